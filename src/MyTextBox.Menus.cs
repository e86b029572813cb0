/*
 * Builds the editor's menu tree from a fixed sequence of calls, picking one of two layouts from
 * the editor type passed in. Each entry comes from createMenuItem, which is given a parent (null
 * for a top-level entry), a name and a display text and returns a MenuItem; this code puts only
 * the top-level entries into mainMenu itself. Three local variables act as cursors for the first,
 * second and third menu level, so where an entry lands depends on which cursor was last reassigned
 * before its call. Separators go straight into a parent's Items between groups. The HTML layout
 * nests most CSS topics under one CSS menu, while the CSS layout lifts those topics, under the
 * same names, to menus of their own.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace HtmlWpfRtf
{
    public partial class MyTextBox : UserControl
    {
        /// <summary>
        /// Fills mainMenu according to editorTyp and returns nothing. Nothing here clears
        /// mainMenu.Items first, so a second call on the same control appends another full set of
        /// top-level menus after the first. The switch handles only TextBoxTyp.HTML and
        /// TextBoxTyp.CSS and has no default, so any other value leaves the menu bar as it was.
        /// Names are not unique within one layout: several names are given to more than one entry,
        /// so two items can carry the same name while sitting in different submenus.
        /// </summary>
        private void createmenus(TextBoxTyp editorTyp)
        {
            // Level-one cursor holding the top-level menu being filled. Each reassignment from
            // createMenuItem(null, ...) starts a new top-level menu, and every later call that
            // passes MN1 targets that new menu, never the one before it.
            MenuItem MN1;
            // Level-two cursor holding the submenu being filled inside the current MN1. Whenever a
            // new top-level menu starts, MN2 is reassigned under it before it is used again, so
            // entries never reach a submenu of an earlier top-level menu through a stale MN2.
            MenuItem MN2;
            // Level-three cursor, used only where a submenu has submenus of its own. In the HTML
            // layout it appears only under the CSS and Java script menus; in the CSS layout only
            // under Background-gradient.
            MenuItem MN3;
            // Only one case runs per call, so the two layouts are never mixed in one menu bar,
            // although many names recur in both.
            switch (editorTyp)
            {
                // HTML layout: nine top-level menus are added in this order: Basic html, Fonts,
                // CSS, Forms, Java script, PHP, JSP, HTML_5 and Canvas. Their order in mainMenu
                // follows the order of the mainMenu.Items.Add calls below.
                case TextBoxTyp.HTML:
                    // A null parent marks a top-level entry. This code attaches it to mainMenu
                    // only through the Add on the next line, so removing that Add would leave
                    // nothing here that puts Basic html on the bar.
                    MN1 = createMenuItem(null, "mainHTML", "Basic html");
                    mainMenu.Items.Add(MN1);

                    // MN2 now holds the page-skeleton submenu; the five calls below pass MN2, so
                    // they become its children rather than siblings inside Basic html. The five
                    // labels differ only in the doctype they describe.
                    MN2 = createMenuItem(MN1, "mainInsertHTMLBasic", "Basic pattern (strukture)");
                    createMenuItem(MN2, "mnInsertHTML_Basic_XHTML_strict11", "with doctype for new CSS-pages, XHTML (Version 1.01)");
                    createMenuItem(MN2, "mnInsertHTML_HTML5_strict11", "HTML5 Strict");
                    createMenuItem(MN2, "mnInsertHTML_Basic_XHTML", "With doctype for new CSS-pages, XHTML (HTML Version 4.01)");
                    createMenuItem(MN2, "mnInsertHTML_HTML4", "With doctype for old pages");
                    createMenuItem(MN2, "mnInsertHTML_Basic_Pur", "only HTML, without doctype");
                    // The separator is added to MN1, not MN2, so it closes the skeleton group
                    // inside Basic html. It lands after whatever MN1.Items holds at this moment,
                    // which is why it has to stay after the skeleton block and before the header
                    // entries.
                    MN1.Items.Add(new Separator());

                    // MN1 is the parent again, so these two entries sit directly in Basic html
                    // between two separators. An underscore in a display text such as '_Paragraph'
                    // follows the WPF access-key convention for menu headers, where the character
                    // after the underscore becomes the Alt key for the item.
                    createMenuItem(MN1, "mnInsertHTML_Header1_6", "Header (h1..h6)");
                    createMenuItem(MN1, "mnInsertHTML_Paragraph", "_Paragraph");
                    MN1.Items.Add(new Separator());

                    // Reassigning MN2 changes only the local reference; the skeleton submenu is
                    // left as it was and calls that pass MN2 now add to Lists instead.
                    MN2 = createMenuItem(MN1, "mainHTML_ListeSub", "Lists");
                    createMenuItem(MN2, "mnInsertHTML_UL", "Unordered list");
                    createMenuItem(MN2, "mnInsertHTML_OL", "Ordered list (numeric list)");
                    MN1.Items.Add(new Separator());

                    // Same pattern as Lists: a new MN2, its children, then a separator on MN1.
                    // Every group in Basic html ends this way except the last one, Images, which
                    // is followed directly by the next top-level menu.
                    MN2 = createMenuItem(MN1, "mainHTML_TableSub", "Tables");
                    createMenuItem(MN2, "mnInsertHTML_Table", "Insert table");
                    createMenuItem(MN2, "mnInsertHTML_TR", "Insert a row");
                    MN1.Items.Add(new Separator());

                    // Four single entries straight under Basic html. The name
                    // mnInsertHTML_CSS_ColorConstant used two lines below is given again to an
                    // entry in the CSS > Colors submenu, so two items in this layout carry that
                    // name.
                    createMenuItem(MN1, "mnInsertHTML_HR", "Horizontal row");
                    createMenuItem(MN1, "mnInsertHTML_FontColor", "Colordialog (hexadecimal)");
                    createMenuItem(MN1, "mnInsertHTML_CSS_ColorConstant", "Color from constant of text");
                    createMenuItem(MN1, "mnInsertHTML_Comment", "Comment");
                    MN1.Items.Add(new Separator());

                    // Links submenu: e-mail link, plain link and anchor, followed by a separator
                    // on Basic html.
                    MN2 = createMenuItem(MN1, "mainLinks", "Links");
                    createMenuItem(MN2, "mnInsertHTML_EMailLink", "Link for an email");
                    createMenuItem(MN2, "mnInsertHTML_Link", "Link");
                    createMenuItem(MN2, "mnInsertHTML_Anchor", "Anchor");
                    MN1.Items.Add(new Separator());

                    // Images is the last group of Basic html. The submenu and its first entry
                    // share the display text 'Images' but not the name: one is mainImages, the
                    // other mnInsertImages.
                    MN2 = createMenuItem(MN1, "mainImages", "Images");
                    createMenuItem(MN2, "mnInsertImages", "Images");
                    createMenuItem(MN2, "mnInsertImageCoords", "Images-Coords");
                    createMenuItem(MN2, "mnImagesCoordsausSHWFile", "Images-Coords from a shw-file");

                    // MN1 now holds the new top-level Fonts menu; from here on, calls that pass
                    // MN1 target Fonts, and Basic html is reached only through mainMenu.
                    MN1 = createMenuItem(null, "mainFonts", "Fonts"); //Menü Fonts
                    mainMenu.Items.Add(MN1);

                    // Four inline-formatting entries directly in Fonts; the separator after them
                    // divides them from the three character submenus, which follow one another
                    // with no separator between them.
                    createMenuItem(MN1, "mnInsertHTML_Font_Bold", "Bold");
                    createMenuItem(MN1, "mnInsertHTML_Font_Italic", "Italic (kursiv)");
                    createMenuItem(MN1, "mnInsertHTML_Font_Sup", "Sup");
                    createMenuItem(MN1, "mnInsertHTML_Font_Sub", "Sub");
                    MN1.Items.Add(new Separator());

                    // Several display texts here contain character references such as '&#x0020;'.
                    // A C# string literal is plain text and is not parsed as XML, so the reference
                    // stays in the label exactly as written, and '<', '>' and '&' need no escaping
                    // either.
                    MN2 = createMenuItem(MN1, "mainFont_SpezialChars", "Spezial chars");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Space", "Space (&#x0020;)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Tab", "Tab (&#x0009;)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_CR", "Carriage Return (&#x000D;)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_LF", "Line Feed (&#x000A;)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Blank", "Non breaking space");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Dash", "Character separator");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Copyright", "Copyright (c)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Copyright_R", "Copyright (R)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Trademark", "Trademark TM");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_LT", "< (less than)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_GT", "> (greater than)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_LTLT", "<< (less than)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_GTGT", ">> (greater than)");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Ampersand", "& (Ampersand)");

                    // The display texts are the umlauts and ß themselves; these non-ASCII literals
                    // depend on the source being read with its correct encoding, or the labels
                    // change.
                    MN2 = createMenuItem(MN1, "mainFont_Umlaute", "Special german chars");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Ae", "Ä");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Oe", "Ö");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_Ue", "Ü");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_ae", "ä");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_oe", "ö");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_ue", "ü");
                    createMenuItem(MN2, "mnInsertHTML_Font_Char_ss", "ß");

                    // Third character submenu, added directly after the umlaut submenu. It is the
                    // last group of Fonts; no separator follows before the CSS menu starts.
                    MN2 = createMenuItem(MN1, "mainFont_Anfuehrungszeichen", "quotation mark chars");
                    createMenuItem(MN2, "mnInsertHTML_Font_doublequotationmarkfirst", "double quotation mark (first)");
                    createMenuItem(MN2, "mnInsertHTML_Font_doublequotationmarkend", "double quotation mark (end)");
                    createMenuItem(MN2, "mnInsertHTML_Font_singlequotationmarkfirst", "single quotation mark (first)");
                    createMenuItem(MN2, "mnInsertHTML_Font_singlequotationmarkend", "single quotation mark (end)");
                    createMenuItem(MN2, "mnInsertHTML_Font_anglequotationmarkfirst", "angle quotation mark (<<)");
                    createMenuItem(MN2, "mnInsertHTML_Font_anglequotationmarkend", "angle quotation mark (>>)");

                    // Third top-level menu. In this layout every CSS topic sits one level deeper
                    // than in the CSS layout: Courier New is reached as CSS > Fonts > Fonttype >
                    // Courier New here, but as Fonts > Fonttype > Courier New when editorTyp is
                    // CSS. The CSS menu adds no separators at all, so its entries and submenus run
                    // as one block.
                    MN1 = createMenuItem(null, "mainCSS", "CSS");
                    mainMenu.Items.Add(MN1);
                    // The two CSS-reference entries exist only in this layout; the CSS layout's
                    // Basic CSS menu starts with mnInsertCSS_Body and mnInsertCSS, which here
                    // follow these two under a different label for mnInsertCSS_Body.
                    createMenuItem(MN1, "mnInsertHTML_CSSReferenzExtern", "Insert CSS-reference extern");
                    createMenuItem(MN1, "mnInsertHTML_CSSReferenzLocal", "Insert CSS-reference local");
                    createMenuItem(MN1, "mnInsertCSS_Body", "CSS-basic structure");
                    createMenuItem(MN1, "mnInsertCSS", "Empty selector");

                    // Same name and same five children as the 'Complete CSS selectors' submenu of
                    // the CSS layout, so both layouts offer the same selector blocks under the
                    // same names.
                    MN2 = createMenuItem(MN1, "mainCSSBsp", "Complete CSS selectors");
                    createMenuItem(MN2, "mnInsert_CSSBlock_H2", "H2");
                    createMenuItem(MN2, "mnInsert_CSSBlock_OL", "OL");
                    createMenuItem(MN2, "mnInsert_CSSBlock_UL", "UL");
                    createMenuItem(MN2, "mnInsert_CSSBlock_TH", "TH");
                    createMenuItem(MN2, "mnInsert_CSSBlock_TD", "TD");

                    // Passed MN1 after the MN2 block, so Scrolling selector sits directly in CSS
                    // below the selector submenu, not inside it.
                    createMenuItem(MN1, "mnInsert_HTMLBlock_Scrolling", "Scrolling selector");

                    // Body background properties: image, repeat, attachment and position. In the
                    // CSS layout these four names form a top-level Images menu instead.
                    MN2 = createMenuItem(MN1, "mainCSS_Image", "Images in the body");
                    createMenuItem(MN2, "mnInsertCSS_background_image", "Body: background-image");
                    createMenuItem(MN2, "mnInsertCSS_Body_backgroundrepeat", "Body: background-repeat");
                    createMenuItem(MN2, "mnInsertCSS_Bodybackgroundattachment", "Body: background-attachment");
                    createMenuItem(MN2, "mnInsertCSS_Body_backgroundposition", "Body: background-position");

                    // Colors reuses mnInsertHTML_CSS_ColorConstant from Basic html. Its dialog
                    // entry is named mnInsertCSS_Farbe, unlike the Basic html dialog entry
                    // mnInsertHTML_FontColor, although both labels read 'Colordialog
                    // (hexadecimal)'.
                    MN2 = createMenuItem(MN1, "mainCSS_Colors", "Colors");
                    createMenuItem(MN2, "mnInsertHTML_CSS_ColorConstant", "Color from constant of text");
                    createMenuItem(MN2, "mnInsertCSS_Farbe", "Colordialog (hexadecimal)");
                    createMenuItem(MN2, "mnInsert_CSS_Backgroundcolor", "Background color");

                    // Fonts gets four third-level submenus (Fonttype, relative Fontsize,
                    // Text-decoration and Text-transform), more than any other submenu of CSS.
                    // Each is built by reassigning MN3 with MN2 as parent, which keeps MN2
                    // pointing at Fonts throughout.
                    MN2 = createMenuItem(MN1, "mainCSS_Fonts", "Fonts");
                    createMenuItem(MN2, "mnInsertCSS_Schrift12em", "Size=1,2em");
                    createMenuItem(MN2, "mnInsertCSS_FontColor", "Font color");
                    createMenuItem(MN2, "mnInsertCSS_FontWeight", "Font weight");

                    // MN3 takes the Fonttype submenu inside Fonts; its three entries are
                    // font-family choices.
                    MN3 = createMenuItem(MN2, "mainCSS_Fonts", "Fonttype");
                    createMenuItem(MN3, "mnInsertCSS_VerdanaArialHelveticaSwiss", "Verdana, Arial, Helvetica, Swiss");
                    createMenuItem(MN3, "mnInsertCSS_CourierNew", "Courier New");
                    createMenuItem(MN3, "mnInsertCSS_Monospace", "Monospace");

                    // Reassigning MN3 starts relative Fontsize; the two 'Font greater as' entries
                    // differ only in whether the label names em or percent.
                    MN3 = createMenuItem(MN2, "mainInsertCSS_SmallFont", "relative Fontsize");
                    createMenuItem(MN3, "mnInsertCSS_SmallestFont", "Smallest font");
                    createMenuItem(MN3, "mnInsertCSS_SmallerFont", "Smaller");
                    createMenuItem(MN3, "mnInsertCSS_BiggerFont", "Greater");
                    createMenuItem(MN3, "mnInsertCSS_BigFont", "Big font");
                    createMenuItem(MN3, "mnInsertCSS_FontSize_15Em2", "Font greater as (em)");
                    createMenuItem(MN3, "mnInsertCSS_Bigger_Percentage", "Font greater as (%)");

                    // These two calls pass MN2, so they go into Fonts itself, between relative
                    // Fontsize and Text-decoration, even though MN3 still holds relative Fontsize
                    // at this point.
                    createMenuItem(MN2, "mnInsertCSS_WordSpacing", "Word-Spacing");
                    createMenuItem(MN2, "mnInsertCSS_LetterSpacing", "Letter-Spacing");
                    // Text-decoration collects six decoration entries as MN3 children.
                    MN3 = createMenuItem(MN2, "mainInsertCSS_Textdecoration", "Text-decoration");
                    createMenuItem(MN3, "mnInsertCSS_Textdecoration_None", "None");
                    createMenuItem(MN3, "mnInsertCSS_Textdecoration_Underline", "Underline");
                    createMenuItem(MN3, "mnInsertCSS_Textdecoration_Overline", "Overline");
                    createMenuItem(MN3, "mnInsertCSS_Textdecoration_Linethrough", "Struck through");
                    createMenuItem(MN3, "mnInsertCSS_Textdecoration_Blinkend", "Flashing");
                    createMenuItem(MN3, "mnInsertCSS_Textdecoration_Italic", "Italic/kursiv");

                    // Text-transform gets four entries; the call after them passes MN2 again.
                    MN3 = createMenuItem(MN2, "mainInsertCSS_Texttransform", "Text-transform");
                    createMenuItem(MN3, "mnInsertCSS_Texttransform_None", "None");
                    createMenuItem(MN3, "mnInsertCSS_Texttransform_Uppercase", "Uppercase");
                    createMenuItem(MN3, "mnInsertCSS_Texttransform_Lowercase", "Lowercase");
                    createMenuItem(MN3, "mnInsertCSS_Texttransform_Capitalize", "Capitalize");
                    // Text-indent is passed MN2, not MN3, so it ends Fonts as a sibling of
                    // Text-transform rather than a child of it. The CSS layout's matching call
                    // passes its top-level Fonts menu, that layout's counterpart of this MN2.
                    createMenuItem(MN2, "mnInsertCSS_Text_Indent", "Text-indent (Texteinrückung)");

                    // Lists contains only third-level submenus: each entry below is passed MN3,
                    // and MN3 is reassigned three times (Ul, Ol, List-style-position) under the
                    // same MN2.
                    MN2 = createMenuItem(MN1, "mainCSS_Lists", "Lists");
                    MN3 = createMenuItem(MN2, "mainCSS_Lists_UL", "Ul");
                    createMenuItem(MN3, "mnCSS_Lists_UL_None", "None");
                    createMenuItem(MN3, "mnCSS_Lists_UL_Circle", "Circle");
                    createMenuItem(MN3, "mnCSS_Lists_UL_Square", "Square");
                    createMenuItem(MN3, "mnCSS_Lists_UL_Disc", "Disc");
                    // Eight numbering styles for ordered lists, from None to Upper-latin.
                    MN3 = createMenuItem(MN2, "mainCSS_Lists_OL", "Ol");
                    createMenuItem(MN3, "mnCSS_Lists_OL_None", "None");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Decimal", "Decimal");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Decimalleadingzero", "Decimal-leading-zero");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Lowerroman", "Lower-roman");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Upperroman", "Upper-roman");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Lowergreek", "Lower-greek");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Lowerlatin", "Lower-latin");
                    createMenuItem(MN3, "mnCSS_Lists_OL_Upperlatin", "Upper-latin");
                    MN3 = createMenuItem(MN2, "mainCSS_Lists_Liststyleposition", "List-style-position");
                    createMenuItem(MN3, "mnCSS_Lists_Inside", "Inside");
                    createMenuItem(MN3, "mnCSS_Lists_Outside", "Outside");

                    // Tables is flat: five entries, no third level.
                    MN2 = createMenuItem(MN1, "mainCSS_Tables", "Tables");
                    createMenuItem(MN2, "mnInsertCSS_TR", "Tr");
                    createMenuItem(MN2, "mnInsertCSS_TH", "Th");
                    createMenuItem(MN2, "mnInsertCSS_TD", "Td");
                    createMenuItem(MN2, "mnInsertCSS_Table_th_td_Border", "Table with border");
                    createMenuItem(MN2, "mnInsertCSS_Table_css_hover", "Table with css hover");

                    // Borders holds a direct entry for the border color, then a Border-Styles
                    // submenu of ten styles at the third level.
                    MN2 = createMenuItem(MN1, "mainCSS_Borders", "Borders");
                    createMenuItem(MN2, "mnInsertCSS_BorderColor", "Color of a border");
                    MN3 = createMenuItem(MN2, "mainInsertCSS_BorderStyles", "Border-Styles");
                    createMenuItem(MN3, "mnInsertCSS_Border_None", "None");
                    createMenuItem(MN3, "mnInsertCSS_Border_Hidden", "Hidden");
                    createMenuItem(MN3, "mnInsertCSS_Border_Dotted", "Dotted");
                    createMenuItem(MN3, "mnInsertCSS_Border_Dashed", "Dashed");
                    createMenuItem(MN3, "mnInsertCSS_Border_Solid", "Solid");
                    createMenuItem(MN3, "mnInsertCSS_Border_Double", "Double");
                    createMenuItem(MN3, "mnInsertCSS_Border_Groove", "Groove");
                    createMenuItem(MN3, "mnInsertCSS_Border_Ridge", "Ridge");
                    createMenuItem(MN3, "mnInsertCSS_Border_Inset", "Inset");
                    createMenuItem(MN3, "mnInsertCSS_Border_Outset", "Outset");
                    // This call passes MN1, so Border-Width lands in CSS itself, after the Borders
                    // submenu; in the CSS layout the matching call places Border-Width inside its
                    // Borders menu.
                    createMenuItem(MN1, "mnInsertCSS_BorderWidth", "Border-Width");

                    // Padding and Margin are built the same way, seven entries each, with names
                    // that differ only in the Padding/Margin part. The same fourteen names appear
                    // again in the CSS layout, there as submenus of its Borders menu.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_Padding", "Padding (Innenrand)");
                    createMenuItem(MN2, "mnInsertCSS_Padding_OneForFour", "One value for all paddings");
                    createMenuItem(MN2, "mnInsertCSS_Padding_TwoForTwo", "Two values for all paddings (top/bottom  und left/right)");
                    createMenuItem(MN2, "mnInsertCSS_Padding_FourForFour", "Four values for all paddings (top,bottom,left,right)");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Top", "Padding-top");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Left", "Padding-left");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Bottom", "Padding-Bottom");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Right", "Padding-right");

                    MN2 = createMenuItem(MN1, "mainInsertCSS_Margin", "Margin (Außenrand)");
                    createMenuItem(MN2, "mnInsertCSS_Margin_OneForFour", "One value for all margins");
                    createMenuItem(MN2, "mnInsertCSS_Margin_TwoForTwo", "Two values for all margins (top/bottom  und left/right)");
                    createMenuItem(MN2, "mnInsertCSS_Margin_FourForFour", "Four values for all margins (top,bottom,left,right)");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Top", "Margin-top");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Left", "Margin-left");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Bottom", "Margin-Bottom");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Right", "Margin-right");

                    // Links: five entries, including two that cover all three link states at once,
                    // separately or together.
                    MN2 = createMenuItem(MN1, "mainCSS_Links", "Links");
                    createMenuItem(MN2, "mnCSS_Links_NoneVisited", "None visited");
                    createMenuItem(MN2, "mnCSS_Links_Visited", "Visited");
                    createMenuItem(MN2, "mnCSS_Links_Activate", "Activate");
                    createMenuItem(MN2, "mnCSS_Links_ThreeLinks", "All three types of links (separate)");
                    createMenuItem(MN2, "mnCSS_Links_ThreeLinksTogether", "All three types of links (together)");

                    // Horizontal Alignment: four entries directly under this MN2.
                    MN2 = createMenuItem(MN1, "mainCSS_HAlign", "Horizontal Alignment");
                    createMenuItem(MN2, "mnCSS_HAlign_Left", "Left");
                    createMenuItem(MN2, "mnCSS_HAlign_Center", "Center");
                    createMenuItem(MN2, "mnCSS_HAlign_Right", "Right");
                    createMenuItem(MN2, "mnCSS_HAlign_Justify", "Justify (Blocksatz)");
                    // The vertical submenu is named mainnCSS_VAlign here and mainCSS_VAlign in the
                    // CSS layout, so the two layouts do not share this container name. It also
                    // carries the -0.3em and +0.3em entries, which the CSS layout's vertical
                    // submenu lacks.
                    MN2 = createMenuItem(MN1, "mainnCSS_VAlign", "Vertical Alignment");
                    createMenuItem(MN2, "mnCSS_VAlign_Baseline", "Baseline");
                    createMenuItem(MN2, "mnCSS_VAlign_Sub", "Sub");
                    createMenuItem(MN2, "mnCSS_VAlign_Sup", "Sup");
                    createMenuItem(MN2, "mnCSS_VAlign_Sub03em", "-0.3em");
                    createMenuItem(MN2, "mnCSS_VAlign_Sup03em", "+0.3em");
                    createMenuItem(MN2, "mnCSS_VAlign_Texttop", "Text-top");
                    createMenuItem(MN2, "mnCSS_VAlign_Textbottom", "Text-bottom");
                    createMenuItem(MN2, "mnCSS_VAlign_Middle", "Middle");
                    createMenuItem(MN2, "mnCSS_VAlign_Top", "Top");
                    createMenuItem(MN2, "mnCSS_VAlign_Bottom", "Bottom");
                    createMenuItem(MN2, "mnCSS_VAlign_Percentage", "Percentage");

                    // Four layout entries placed directly in CSS after the alignment submenus. The
                    // CSS layout spreads the same four names over its Forms and Layouts menus,
                    // while the HTML Forms menu has similar entries under mnInsertForm_ names.
                    createMenuItem(MN1, "mnCSS_FieldsetLegend", "Fieldset/Legend");
                    createMenuItem(MN1, "mnCSS_GridlayoutDialog", "Gridlayout (label / input text)");
                    createMenuItem(MN1, "mnCSS_Flexlayout1", "Flexlayout (label / input text)");
                    createMenuItem(MN1, "mnCSS_Flexlayout2", "Flexlayout (input text / input text)");

                    // Fourth top-level menu, Forms; under the same access-key convention the
                    // underscore in '_Forms' precedes F. Separators divide it into form sectors,
                    // fieldset and layouts, elements, events, buttons, input rules and a closing
                    // sample.
                    MN1 = createMenuItem(null, "mainForms", "_Forms"); //Menü _Forms
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertForm_Formrange1", "Insert form sector");
                    createMenuItem(MN1, "mnInsertForm_Formrange2", "Insert form sector with action-script");
                    MN1.Items.Add(new Separator());

                    // Fieldset/Legend sits directly in Forms, while the three layouts go into a
                    // Layouts submenu; these use mnInsertForm_ names, distinct from the mnCSS_
                    // names of the similar entries in the CSS menu.
                    createMenuItem(MN1, "mnInsertForm_FieldsetLegend", "Fieldset / Legend");
                    MN2 = createMenuItem(MN1, "mainnForm_Layout", "Layouts");
                    createMenuItem(MN2, "mnInsertForm_Gridlayout1", "Grid Layout (label/input text)");
                    createMenuItem(MN2, "mnInsertForm_Flexlayout1", "Flex Layout (label/input text)");
                    createMenuItem(MN2, "mnInsertForm_Flexlayout2", "Flex Layout (input text / input text)");
                    MN1.Items.Add(new Separator());

                    // Eleven form-element entries, from Label to Password, added straight to Forms
                    // in menu order.
                    createMenuItem(MN1, "mnInsertForm_Label", "Label");
                    createMenuItem(MN1, "mnInsertForm_Textfeld", "Simple textfield");
                    createMenuItem(MN1, "mnInsertForm_Textfeld2", "Textfield with properties");
                    createMenuItem(MN1, "mnInsertForm_TextfeldPattern", "Textfield with pattern");
                    createMenuItem(MN1, "mnInsertForm_Textarea", "Textarea (mehrzeiligen Editor)");
                    createMenuItem(MN1, "mnInsertForm_Hidden", "Hidden element");
                    createMenuItem(MN1, "mnInsertForm_CheckBox", "CheckBox");
                    createMenuItem(MN1, "mnInsertForm_MultiCheckBox", "Multi-CheckBox");
                    createMenuItem(MN1, "mnInsertForm_RadioButton", "RadioButton");
                    createMenuItem(MN1, "mnInsertForm_ComboBox", "ComboBox / List");
                    createMenuItem(MN1, "mnInsertForm_Password", "Password");

                    // These two carry mnHTML5_ names yet sit in Forms. mnHTML5_Formelements_Number
                    // is also given to the Number entry under HTML_5 > HTML5 active form elements,
                    // so two items in this layout share that name.
                    createMenuItem(MN1, "mnHTML5_Formelements_Number", "Number");
                    createMenuItem(MN1, "mnHTML5_Formelements_div_ajax", "div Ajax");

                    MN1.Items.Add(new Separator());

                    // Sixteen event entries. mnInsertForm_onSubmitEvent among them is given again
                    // to an entry in the button group below, so both items carry one name although
                    // their labels differ.
                    MN2 = createMenuItem(MN1, "mainForm_Event", "Events");
                    createMenuItem(MN2, "mnForm_Event_onClick", "OnClick");
                    createMenuItem(MN2, "mnForm_Event_onDblclick", "OnDblclick");
                    createMenuItem(MN2, "mnForm_Event_onMouseDown", "OnMousedDown");
                    createMenuItem(MN2, "mnForm_Event_onMouseUp", "OnMouseUp");
                    createMenuItem(MN2, "mnForm_Event_onMouseOver", "OnMouseOver");
                    createMenuItem(MN2, "mnForm_Event_onMouseMove", "OnMouseMove");
                    createMenuItem(MN2, "mnForm_Event_onMouseOut", "OnMouseOut");
                    createMenuItem(MN2, "mnForm_Event_onFocus", "OnFocus");
                    createMenuItem(MN2, "mnForm_Event_onBlur", "OnBlur (outFocus)");
                    createMenuItem(MN2, "mnForm_Event_onKeypress", "OnKeypress");
                    createMenuItem(MN2, "mnForm_Event_onKeydown", "OnKeydown");
                    createMenuItem(MN2, "mnForm_Event_onKeypup", "OnKeypup");
                    createMenuItem(MN2, "mnInsertForm_onSubmitEvent", "OnSubmit");
                    createMenuItem(MN2, "mnForm_Event_onReset", "OnReset");
                    createMenuItem(MN2, "mnForm_Event_onSelect", "OnSelect");
                    createMenuItem(MN2, "mnForm_Event_onChange", "OnChange");
                    MN1.Items.Add(new Separator());

                    // Five button entries, then a separator on Forms before the Input submenu.
                    createMenuItem(MN1, "mnInsertForm_Submit", "Submit button");
                    createMenuItem(MN1, "mnInsertForm_Button", "Button button");
                    createMenuItem(MN1, "mnInsertForm_Reset", "Reset button");
                    createMenuItem(MN1, "mnInsertForm_onSubmitEvent", "Submit-Schalter mit onSubmit-Event");
                    createMenuItem(MN1, "mnInsertForm_SubmitFormAction", "Submit button (FormAction)");
                    MN1.Items.Add(new Separator());

                    // Input holds two pseudo-class entries whose names begin with 'main', as
                    // container names do, so a name prefix alone does not tell a submenu from a
                    // leaf entry. The CSS layout places the same two names under its Forms menu.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_Input", "Input");
                    createMenuItem(MN2, "mainInsertCSS_Input_required", "input:required");
                    createMenuItem(MN2, "mainInsertCSS_Input_invalid", "input:invalid");
                    MN1.Items.Add(new Separator());

                    // Last entry of Forms; the next line starts a new top-level menu with no
                    // separator in between.
                    createMenuItem(MN1, "mnInsertForm_CompletSample", "Complete sample");

                    // Fifth top-level menu, Java script. Every call passing MN1 or MN2 from here
                    // belongs to it until MN1 is reassigned for PHP.
                    MN1 = createMenuItem(null, "mainJavaScript", "_Java script"); //Menü _JavaScript
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnJavaScript_InsertSector", "Insert Java-script sector");
                    createMenuItem(MN1, "mnJavaScript_IncludeJavascript", "Include Javascript (statisch)");
                    MN1.Items.Add(new Separator());

                    // Get form-Array sits directly in Java script; the validation submenu that
                    // follows holds two script entries.
                    createMenuItem(MN1, "mnJavaScript_FormArray", "Get form-Array");
                    MN2 = createMenuItem(MN1, "mainJavaScript_form", "validation");
                    createMenuItem(MN2, "mnJavaScript_FormValidation", "form validation");
                    createMenuItem(MN2, "mnJavaScript_validation", "Insert Validation Script");
                    MN1.Items.Add(new Separator());

                    createMenuItem(MN1, "mnJavaScript_Function", "function");
                    createMenuItem(MN1, "mnJavaScript_Consolelog", "console.log");
                    MN1.Items.Add(new Separator());

                    MN1.Items.Add(new Separator());

                    // jQuery submenu with an include link and an AJAX structure entry.
                    MN2 = createMenuItem(MN1, "mainJavaScript_jQuery", "jQuery");
                    createMenuItem(MN2, "mnJavaScript_jQuery_link", "jQuery Include Link");
                    createMenuItem(MN2, "mnJavaScript_jQuery_ajax", "jQuery AJAX Struktur");
                    MN1.Items.Add(new Separator());

                    // Events: page load and unload entries only.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Event", "Events");
                    createMenuItem(MN2, "mnJavaScript_Event_onload", "Onload");
                    createMenuItem(MN2, "mnJavaScript_Event_onUnload", "OnUnload");
                    MN1.Items.Add(new Separator());

                    // The separator inside AJAX is added to MN2, so it divides the structure entry
                    // from the DOM-access entries within AJAX, not within Java script.
                    MN2 = createMenuItem(MN1, "mainJavaScript_ajax", "AJAX");
                    createMenuItem(MN2, "mnJavaScript_ajaxStructur", "Ajax Structur");
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnJavaScript_ajax_getElementById", "getElementById");
                    createMenuItem(MN2, "mnJavaScript_ajax_getElementsByClassName", "getElementsByClassName");
                    createMenuItem(MN2, "mnJavaScript_ajax_getElementsByName", "getElementsByName");
                    createMenuItem(MN2, "mnJavaScript_ajax_getElementsByTagName", "getElementsByTagName");
                    createMenuItem(MN2, "mnJavaScript_ajax_innerhtml", "innerHTML");
                    createMenuItem(MN2, "mnJavaScript_jsonforloop", "Json for each loop");

                    MN1.Items.Add(new Separator());

                    // The display texts here begin with a space; that space is part of each label
                    // string.
                    MN2 = createMenuItem(MN1, "mainJavaScript_AccessUI", "Access to form-elements in java-script");
                    createMenuItem(MN2, "mnJavaScript_Access_form0", " get form[0]");
                    createMenuItem(MN2, "mnJavaScript_Access_formName", " get form with name");
                    createMenuItem(MN2, "mnJavaScript_Access_textValue", " text value");
                    createMenuItem(MN2, "mnJavaScript_Access_checkbox", " checkbox");
                    createMenuItem(MN2, "mnJavaScript_Access_multicheckbox", " multi checkbox");
                    createMenuItem(MN2, "mnJavaScript_Access_radiobutton", " radiobutton");
                    createMenuItem(MN2, "mnJavaScript_Access_comboboxSingle", " combobox single-selection");
                    createMenuItem(MN2, "mnJavaScript_Access_comboboxMultiple", " combobox multiple-selection");

                    // Control-flow snippets: two if forms, two loops with a condition, three
                    // for-style loops and switch.
                    MN2 = createMenuItem(MN1, "mainJavaScript_IfWhile", "If/While/Switch");
                    createMenuItem(MN2, "mnJavaScript_If", "If");
                    createMenuItem(MN2, "mnJavaScript_If_Else", "If else");
                    createMenuItem(MN2, "mnJavaScript_Dowhile", "Do...while");
                    createMenuItem(MN2, "mnJavaScript_While", "While");
                    createMenuItem(MN2, "mnJavaScript_For_i", "For (i)");
                    createMenuItem(MN2, "mnJavaScript_Foreach", "Foreach (i)");
                    createMenuItem(MN2, "mnJavaScript_ForeachOf", "Foreach (x of list)");
                    createMenuItem(MN2, "mnJavaScript_Switch", "Switch");

                    MN1.Items.Add(new Separator());

                    // Number parsing and the isNaN check, grouped under one MN2.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Numeric", "Parse / isNaN");
                    createMenuItem(MN2, "mnJavaScript_ParseInt", "ParseInt");
                    createMenuItem(MN2, "mnJavaScript_ParseFloat", "ParseFloat");
                    createMenuItem(MN2, "mnJavaScript_isNaN", "IsNaN");

                    // String methods is one long submenu with no separators; the blank lines
                    // between the calls only group the source and add nothing to the menu.
                    MN2 = createMenuItem(MN1, "mainJavaScript_StringMethode", "String methods");
                    createMenuItem(MN2, "mnJavaScript_charAt", "charAt");
                    createMenuItem(MN2, "mnJavaScript_charCodeAt", "charCodeAt");
                    createMenuItem(MN2, "mnJavaScript_concat", "concat");
                    createMenuItem(MN2, "mnJavaScript_length", "length");
                    // The label's example pairs code 65 with 'A', the character
                    // String.fromCharCode(65) returns in JavaScript.
                    createMenuItem(MN2, "mnJavaScript_fromCharCode", "String.fromCharCode (65 return A)");
                    createMenuItem(MN2, "mnJavaScript_indexOf", "indexOf");
                    createMenuItem(MN2, "mnJavaScript_lastIndexOf", "lastIndexOf");

                    createMenuItem(MN2, "mnJavaScript_localeCompare", "localeCompare");
                    createMenuItem(MN2, "mnJavaScript_match", "match");
                    createMenuItem(MN2, "mnJavaScript_replace", "replace");
                    createMenuItem(MN2, "mnJavaScript_replaceAll", "replace all");
                    createMenuItem(MN2, "mnJavaScript_search", "search");
                    createMenuItem(MN2, "mnJavaScript_slice", "slice");
                    createMenuItem(MN2, "mnJavaScript_split", "split");

                    createMenuItem(MN2, "mnJavaScript_substr", "substr (start<= ch <= end)");
                    createMenuItem(MN2, "mnJavaScript_substring", "substring (start<= ch < end)");
                    createMenuItem(MN2, "mnJavaScript_toLocaleLowerCase", "toLocaleLowerCase");
                    createMenuItem(MN2, "mnJavaScript_toLocaleUpperCase", "toLocaleUpperCase");
                    createMenuItem(MN2, "mnJavaScript_toLowerCase", "toLowerCase");
                    createMenuItem(MN2, "mnJavaScript_toString", "toString");
                    createMenuItem(MN2, "mnJavaScript_toUpperCase", "toUpperCase");
                    createMenuItem(MN2, "mnJavaScript_trim", "trim");

                    createMenuItem(MN2, "mnJavaScript_valueOf", "valueOf");
                    MN1.Items.Add(new Separator());

                    // Arrays: creation, multidimensional creation, length, add and delete,
                    // followed by a separator.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Arrays", "Arrays");
                    createMenuItem(MN2, "mnJavaScript_Arrays_createArray", "create an array");
                    createMenuItem(MN2, "mnJavaScript_Arrays_createMultidimArray", "create a Multidim-Array");
                    createMenuItem(MN2, "mnJavaScript_lengthArray", "get length of an array");
                    createMenuItem(MN2, "mnJavaScript_Arrays_pushArray", "add element to an array");
                    createMenuItem(MN2, "mnJavaScript_Arrays_sliceArray", "delete element from an array");
                    MN1.Items.Add(new Separator());

                    // Class submenu: a class skeleton and a static attribute.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Class", "Class");
                    createMenuItem(MN2, "mnJavaScript_Class_createClass", "create Class");
                    createMenuItem(MN2, "mnJavaScript_Class_StaticAttribut", "insert static attribut");
                    MN1.Items.Add(new Separator());

                    // The name mnJavaScript_toString appears in three submenus of Java script:
                    // String methods, this Number methods submenu and date > to methods.
                    MN2 = createMenuItem(MN1, "mainJavaScript_NumberMethoden", "Number methods");
                    createMenuItem(MN2, "mnJavaScript_toExponential", "toExponential");
                    createMenuItem(MN2, "mnJavaScript_toFixed", "toFixed (Nachkommazahlen)");
                    createMenuItem(MN2, "mnJavaScript_toPrecision", "toPrecision");
                    createMenuItem(MN2, "mnJavaScript_toString", "toString");
                    createMenuItem(MN2, "mnJavaScript_komma2Point", "Komma2Point");

                    // Each label states a JavaScript Math constant with the digits JavaScript
                    // prints for it, for example Math.PI prints as 3.141592653589793 and
                    // Math.SQRT2 as 1.4142135623730951.
                    MN2 = createMenuItem(MN1, "mainJavaScript_MathMethoden", "Math constants");
                    createMenuItem(MN2, "mnJavaScript_E", "e = 2.718281828459045");
                    createMenuItem(MN2, "mnJavaScript_LN2", "ln(2) = 0.6931471805599453");
                    createMenuItem(MN2, "mnJavaScript_Ln10", "ln(10) = 2.302585092994046");
                    createMenuItem(MN2, "mnJavaScript_Ln2e", "log2(e) = 1.4426950408889634");
                    createMenuItem(MN2, "mnJavaScript_Log10E", "lg(e) = 0.4342944819032518");
                    createMenuItem(MN2, "mnJavaScript_Pi", "Pi = 3.141592653589793");
                    createMenuItem(MN2, "mnJavaScript_Sqrt1_2", "Sqrt(1/2) = 0.7071067811865476");
                    createMenuItem(MN2, "mnJavaScript_Sqrt2", "Sqrt(2) = 1.4142135623730951");

                    // Math methods: nineteen entries in alphabetical order, with random listed
                    // twice in different forms.
                    MN2 = createMenuItem(MN1, "mainJavaScript_MathMethoden", "Math methods");
                    createMenuItem(MN2, "mnJavaScript_Abs", "abs(x)");
                    createMenuItem(MN2, "mnJavaScript_Acos", "acos(x)");
                    createMenuItem(MN2, "mnJavaScript_Asin", "asin(x)");
                    createMenuItem(MN2, "mnJavaScript_Atan", "atan(x)");
                    createMenuItem(MN2, "mnJavaScript_Atan2", "atan2(y,x)");
                    createMenuItem(MN2, "mnJavaScript_Ceil", "ceil(x)");
                    createMenuItem(MN2, "mnJavaScript_Cos", "cos(x)");
                    createMenuItem(MN2, "mnJavaScript_Exp", "exp(x)");
                    createMenuItem(MN2, "mnJavaScript_Floor", "floor(x)");
                    createMenuItem(MN2, "mnJavaScript_Log", "log(x)");
                    createMenuItem(MN2, "mnJavaScript_Max", "max(x,y,z,...,n)");
                    createMenuItem(MN2, "mnJavaScript_Min", "min(x,y,z,...,n)");
                    createMenuItem(MN2, "mnJavaScript_Pow", "pow(x,y)  x^y");
                    createMenuItem(MN2, "mnJavaScript_Random1", "random()");
                    // In JavaScript Math.random() returns a value from 0 up to but not including
                    // 1, so Math.floor(Math.random()*10) yields an integer from 0 to 9; a draw of
                    // 0.734 gives 7.34 and then 7. The label starts with two spaces, which stay in
                    // the text.
                    createMenuItem(MN2, "mnJavaScript_Random2", "  Math.floor( random()*10 );");
                    createMenuItem(MN2, "mnJavaScript_Round", "round(x)");
                    createMenuItem(MN2, "mnJavaScript_Sin", "sin(x)");
                    createMenuItem(MN2, "mnJavaScript_Sqrt", "sqrt(x)");
                    createMenuItem(MN2, "mnJavaScript_Tan", "tan(x)");

                    // mnJavaScript_length is also given to the length entry in String methods, so
                    // two items share it. The other overlapping names are capitalized here
                    // (mnJavaScript_Concat, mnJavaScript_IndexOf, mnJavaScript_LastIndexOf)
                    // against the lower-case names in String methods, so those pairs differ only
                    // by letter case.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Array", "Array methods");
                    createMenuItem(MN2, "mnJavaScript_Concat", "concat");
                    createMenuItem(MN2, "mnJavaScript_length", "length");
                    createMenuItem(MN2, "mnJavaScript_IndexOf", "indexOf");
                    createMenuItem(MN2, "mnJavaScript_Join", "join");
                    createMenuItem(MN2, "mnJavaScript_LastIndexOf", "lastIndexOf");
                    createMenuItem(MN2, "mnJavaScript_Pop", "pop (remove last)");
                    createMenuItem(MN2, "mnJavaScript_Push", "push (add at end)");
                    createMenuItem(MN2, "mnJavaScript_Reverse", "reverse");
                    createMenuItem(MN2, "mnJavaScript_Shift", "shift (remove first)");
                    createMenuItem(MN2, "mnJavaScript_Slice", "slice (part of array)");
                    createMenuItem(MN2, "mnJavaScript_Sort", "sort");
                    createMenuItem(MN2, "mnJavaScript_Splice", "splice (add/remove)");
                    createMenuItem(MN2, "mnJavaScript_Unshift", "unshift (add at begin)");


                    // date methods is the only Java script submenu with a third level: MN3 takes
                    // get, set and to methods in turn.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Dates", "date methods");

                    MN3 = createMenuItem(MN2, "mainJavaScript_GetMethods", "get methods");
                    createMenuItem(MN3, "mnJavaScript_GetDate", "getDate (actual date)");
                    // In JavaScript getDay numbers the week from 0 for Sunday to 6 for Saturday,
                    // which is the range the label gives.
                    createMenuItem(MN3, "mnJavaScript_GetDay", "getDay (from 0 to 6)");
                    createMenuItem(MN3, "mnJavaScript_GetFullYear", "getFullYear (4 digits)");
                    createMenuItem(MN3, "mnJavaScript_GetHours", "getHours");
                    createMenuItem(MN3, "mnJavaScript_GetMilliseconds", "getMilliseconds");
                    createMenuItem(MN3, "mnJavaScript_GetMinutes", "getMinutes");
                    createMenuItem(MN3, "mnJavaScript_GetSeconds", "getSeconds");
                    createMenuItem(MN3, "mnJavaScript_GetTime", "getTime");
                    createMenuItem(MN3, "mnJavaScript_GetTimezoneOffset", "getTimezoneOffset");
                    createMenuItem(MN3, "mnJavaScript_GetUTCDate", "getUTCDate (day of the universal time)");
                    createMenuItem(MN3, "mnJavaScript_GetUTCDay", "getUTCDay (day of week)");
                    createMenuItem(MN3, "mnJavaScript_GetUTCFullYear", "getUTCFullYear");
                    createMenuItem(MN3, "mnJavaScript_GetUTCHours", "getUTCHours");
                    createMenuItem(MN3, "mnJavaScript_GetUTCMilliseconds", "getUTCMilliseconds");
                    createMenuItem(MN3, "mnJavaScript_GetUTCMinutes", "getUTCMinutes");
                    createMenuItem(MN3, "mnJavaScript_GetUTCMonth", "getUTCMonth");
                    createMenuItem(MN3, "mnJavaScript_GetUTCSeconds", "getUTCSeconds");
                    createMenuItem(MN3, "mnJavaScript_GetYear", "getYear");

                    // set methods: fifteen setters, local and UTC, as MN3 children.
                    MN3 = createMenuItem(MN2, "mainJavaScript_SetMethods", "set methods");
                    createMenuItem(MN3, "mnJavaScript_SetDate", "setDate(15)  setday");
                    createMenuItem(MN3, "mnJavaScript_SetFullYear", "setFullYear");
                    createMenuItem(MN3, "mnJavaScript_SetHours", "setHours");
                    createMenuItem(MN3, "mnJavaScript_SetMilliseconds", "setMilliseconds");
                    createMenuItem(MN3, "mnJavaScript_SetMinutes", "setMinutes");
                    createMenuItem(MN3, "mnJavaScript_setMonth", "setMonth");
                    createMenuItem(MN3, "mnJavaScript_setSeconds", "setSeconds");
                    createMenuItem(MN3, "mnJavaScript_setTime", "setTime");
                    createMenuItem(MN3, "mnJavaScript_setUTCDate", "setUTCDate(15)");
                    createMenuItem(MN3, "mnJavaScript_setUTCFullYear", "setUTCFullYear(2017)");
                    createMenuItem(MN3, "mnJavaScript_setUTCHours", "setUTCHours");
                    createMenuItem(MN3, "mnJavaScript_setUTCMilliseconds", "setUTCMilliseconds");
                    createMenuItem(MN3, "mnJavaScript_setUTCMinutes", "setUTCMinutes");
                    createMenuItem(MN3, "mnJavaScript_setUTCMonth", "setUTCMonth");
                    createMenuItem(MN3, "mnJavaScript_setUTCSeconds", "setUTCSeconds");

                    // to methods: nine conversions of a date to text.
                    MN3 = createMenuItem(MN2, "mainJavaScript_ToMethods", "to methods");
                    createMenuItem(MN3, "mnJavaScript_toDateString", "toDateString");
                    createMenuItem(MN3, "mnJavaScript_toISOString", "toISOString (ISO Standard)");
                    createMenuItem(MN3, "mnJavaScript_toJSON", "toJSON (JSON Format)");
                    createMenuItem(MN3, "mnJavaScript_toLocaleDateString", "toLocaleDateString");
                    createMenuItem(MN3, "mnJavaScript_toLocaleTimeString", "toLocaleTimeString");
                    createMenuItem(MN3, "mnJavaScript_toLocaleString", "toLocaleString");
                    createMenuItem(MN3, "mnJavaScript_toString", "toString");
                    createMenuItem(MN3, "mnJavaScript_toTimeString", "toTimeString");
                    createMenuItem(MN3, "mnJavaScript_toUTCString", "toUTCString");
                    // parse and UTC are passed MN2, so they come after the to-methods submenu
                    // inside date methods rather than inside it. The escaped quotes put literal
                    // double quotes into the label.
                    createMenuItem(MN2, "mnJavaScript_Parse", "parse(\"March 21, 2015\")");
                    createMenuItem(MN2, "mnJavaScript_UTC", "UTC, milliseconds 1,1,1970");
                    MN1.Items.Add(new Separator());

                    // Window methods: a popup window and a location change.
                    MN2 = createMenuItem(MN1, "mainJavaScript_Window", "Window methods");
                    createMenuItem(MN2, "mnJavaScript_Show_Popupwindow", "insert popupwindow");
                    createMenuItem(MN2, "mnJavaScript_Location", "Location (next link)");
                    MN1.Items.Add(new Separator());

                    // Regex ends Java script as a direct entry after the last separator.
                    createMenuItem(MN1, "mnJavaScript_regex", "Regex");

                    // Sixth top-level menu, PHP; the first entry inserts a PHP sector directly in
                    // it.
                    MN1 = createMenuItem(null, "mainPHP", "_PHP"); //Menü _PHP
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnPHP_InsertPHP_Sector", "PHP-sector");

                    // isSet submenu: existence and numeric checks and the intval/floatval
                    // conversions.
                    MN2 = createMenuItem(MN1, "mainPHP_isSet", "isSet...");
                    createMenuItem(MN2, "mnPHP_InsertPHP_ISSET", "Isset");
                    createMenuItem(MN2, "mnPHP_InsertcheckIssetInt", "InsertcheckIssetInt");
                    createMenuItem(MN2, "mnPHP_InsertcheckIssetFloat", "InsertcheckIssetFloat");
                    createMenuItem(MN2, "mnPHP_InsertPHP_issetSelectMultiple", "Isset Select multiple");
                    createMenuItem(MN2, "mnPHP_IsnumericInt", "Is_numeric (Int)");
                    createMenuItem(MN2, "mnPHP_IsnumericFloat", "Is_numeric (Float)");
                    createMenuItem(MN2, "mnPHP_Intval", "Intval");
                    createMenuItem(MN2, "mnPHP_Floatval", "Floatval");
                    MN1.Items.Add(new Separator());

                    // Type checks from is_int to is_object.
                    MN2 = createMenuItem(MN1, "mainPHP_is", "is...");
                    createMenuItem(MN2, "mnPHP_IsInt", "Is_int");
                    createMenuItem(MN2, "mnPHP_IsFloat", "Is_float");
                    createMenuItem(MN2, "mnPHP_IsBool", "Is_bool");
                    createMenuItem(MN2, "mnPHP_IsString", "Is_string");
                    createMenuItem(MN2, "mnPHP_IsArray", "Is_array");
                    createMenuItem(MN2, "mnPHP_IsObject", "Is_object");
                    MN1.Items.Add(new Separator());

                    // Control flow for PHP; it has an elseif variant that the Java script submenu
                    // does not.
                    MN2 = createMenuItem(MN1, "mainPHPScript_IfWhile", "If/While/Switch");
                    createMenuItem(MN2, "mnPHP_If", "If");
                    createMenuItem(MN2, "mnPHP_If_Else", "If else");
                    createMenuItem(MN2, "mnPHP_If_ElseIf", "If elseif else");
                    createMenuItem(MN2, "mnPHP_Dowhile", "Do...while");
                    createMenuItem(MN2, "mnPHP_While", "While");
                    createMenuItem(MN2, "mnPHP_For_i", "For (i)");
                    createMenuItem(MN2, "mnPHP_Foreach", "Foreach");
                    createMenuItem(MN2, "mnPHP_Switch", "Switch");

                    // Arrays follows If/While/Switch with no separator between them; the separator
                    // comes only after Arrays.
                    MN2 = createMenuItem(MN1, "mainPHP_Arrays", "Arrays");
                    createMenuItem(MN2, "mnPHP_Arrays_createArray", "create Array");
                    createMenuItem(MN2, "mnPHP_Arrays_createArrayWithItems", "create Array with items");
                    createMenuItem(MN2, "mnPHP_Arrays_createMultidimArray", "create Multidim-Array");
                    createMenuItem(MN2, "mnPHP_Arrays_InsertPHP_Matrix", "Insert createMatrix");
                    createMenuItem(MN2, "mnPHP_Arrays_pushArray", "add element to Array");
                    createMenuItem(MN2, "mnPHP_Arrays_arrayLength", "Array length");
                    createMenuItem(MN2, "mnPHP_Arrays_foreach", "foreach Array");

                    MN1.Items.Add(new Separator());

                    // Class submenu with two class templates and a getter/setter entry.
                    MN2 = createMenuItem(MN1, "mainPHP_Class", "Class");
                    createMenuItem(MN2, "mnPHP_ClassResult", "Insert class Result");
                    createMenuItem(MN2, "mnPHP_ClassNumber", "Insert class Number");
                    createMenuItem(MN2, "mnPHP_Attribute", "PHP-Attribute (set/get)");

                    MN1.Items.Add(new Separator());

                    // Funktions carries two separators of its own on MN2, splitting it into three
                    // groups: defining a function, number formatting and output, and numeric
                    // functions.
                    MN2 = createMenuItem(MN1, "mainPHP_Funktions", "Funktions");
                    createMenuItem(MN2, "mnPHP_Function", "create a function");

                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnPHP_numberformat", "number_format");
                    createMenuItem(MN2, "mnPHP_round", "round");
                    createMenuItem(MN2, "mnPHP_sprintf", "sprintf");
                    createMenuItem(MN2, "mnPHP_printf", "printf");

                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnPHP_abs", "abs");
                    createMenuItem(MN2, "mnPHP_ceil", "ceil");
                    createMenuItem(MN2, "mnPHP_dechex", "dechex");
                    createMenuItem(MN2, "mnPHP_decoct", "decoct");
                    createMenuItem(MN2, "mnPHP_floor", "floor");
                    createMenuItem(MN2, "mnPHP_intdiv", "intdiv");
                    createMenuItem(MN2, "mnPHP_max", "max");
                    createMenuItem(MN2, "mnPHP_pi", "pi");
                    createMenuItem(MN2, "mnPHP_pow", "pow");
                    // This separator is on MN1 and closes Funktions within PHP.
                    MN1.Items.Add(new Separator());

                    createMenuItem(MN1, "mnPHP_Include_oncePHPFile", "Include_once PHP-File");
                    createMenuItem(MN1, "mnPHP_Require_oncePHPFile", "Require_once PHP-File");
                    MN1.Items.Add(new Separator());

                    // Json submenu of three entries. The Regex call right after it passes MN1, so
                    // Regex sits in PHP after Json, not in it.
                    MN2 = createMenuItem(MN1, "mainPHP_JSon", "Json");
                    createMenuItem(MN2, "mnPHP_JSon_encodepur", "JSon json_encode (pur)");
                    createMenuItem(MN2, "mnPHP_JSon", "JSon-method in class (private attrib)");
                    createMenuItem(MN2, "mnPHP_json_encode", "json_encode  (public attrib)");
                    createMenuItem(MN1, "mnPHP_regex", "Regex");

                    // String Methoden: the labels show the character/code mapping in both
                    // directions, 65==>A for mnPHP_char and A==>65 for mnPHP_ord.
                    MN2 = createMenuItem(MN1, "mainPHP_StringMethoden", "String Methoden");
                    createMenuItem(MN2, "mnPHP_char", "char (65==>A)");
                    createMenuItem(MN2, "mnPHP_explode", "explode");
                    createMenuItem(MN2, "mnPHP_ltrim", "ltrim");
                    createMenuItem(MN2, "mnPHP_rtrim", "rtrim");
                    createMenuItem(MN2, "mnPHP_trim", "trim");
                    createMenuItem(MN2, "mnPHP_strlen", "strlen");
                    createMenuItem(MN2, "mnPHP_replace", "replace");
                    createMenuItem(MN2, "mnPHP_bin2hex", "bin2hex");
                    createMenuItem(MN2, "mnPHP_str_split", "str_split (splitten nach Anzahl)");
                    createMenuItem(MN2, "mnPHP_strtok", "strtok");

                    createMenuItem(MN2, "mnPHP_ord", "ord (A==>65)");
                    createMenuItem(MN2, "mnPHP_substr", "substr");
                    createMenuItem(MN2, "mnPHP_strtolower", "strtolower");
                    createMenuItem(MN2, "mnPHP_strtoupper", "strtoupper");
                    createMenuItem(MN2, "mnPHP_Startwith", "startwith");

                    // These four calls pass MN1, so after String Methoden they continue PHP
                    // itself, following that submenu directly with no separator.
                    createMenuItem(MN1, "mnPHP_echoText", "Echo text");
                    createMenuItem(MN1, "mnPHP_echoStringAndVariable", "Echo text and a variable");
                    createMenuItem(MN1, "mnPHP_echoStringAndVariable_withPoint", "echo text und Variable (separator ,)");
                    createMenuItem(MN1, "mnPHP_weiterleitung", "Weiterleitung");

                    // Seventh top-level menu, JSP.
                    MN1 = createMenuItem(null, "mainJSP", "_JSP"); //Menü JSP
                    mainMenu.Items.Add(MN1);

                    // Directive submenu: four import directives, each label naming the Java
                    // package and an example class from it.
                    MN2 = createMenuItem(MN1, "mainJSP_ImportDirective", "Directive (import ...)");
                    createMenuItem(MN2, "mnJSP_InsertJSP_Directive_util", "java.util.* (ArrayList, Calendar)");
                    createMenuItem(MN2, "mnJSP_InsertJSP_Directive_io", "java.io.*");
                    createMenuItem(MN2, "mnJSP_InsertJSP_Directive_text", "java.text.* (SimpleDateFormat)");
                    createMenuItem(MN2, "mnJSP_InsertJSP_Directive_reflect", "reflect.* (Json-Objekt)");

                    // Five JSP building blocks placed directly in JSP, from declaration to
                    // including another JSP file.
                    createMenuItem(MN1, "mnJSP_InsertJSP_Deklaration", "Deklaration");
                    createMenuItem(MN1, "mnJSP_InsertJSP_Scriptlet", "Scriptlet");
                    createMenuItem(MN1, "mnJSP_InsertJSP_Expression", "Expression, direkte Ausgabe");
                    createMenuItem(MN1, "mnJSP_InsertJSP_Comment", "Comment");
                    createMenuItem(MN1, "mnJSP_IncludeJSP", "Include JSP file");
                    MN1.Items.Add(new Separator());

                    // Json and the two number-reading helpers sit directly in JSP after the
                    // separator.
                    createMenuItem(MN1, "mnJSP_Json", "Json (3 methods)");
                    createMenuItem(MN1, "mnJSP_getIntNumber", "getIntNumber");
                    createMenuItem(MN1, "mnJSP_getDoubleNumber", "getDoubleNumber");

                    // String Methoden for JSP: seventeen entries with no separators inside.
                    MN2 = createMenuItem(MN1, "mainJSP_StringMethoden", "String Methoden");
                    createMenuItem(MN2, "mnJSP_codePointAt", "codePointAt (65==>A)");
                    createMenuItem(MN2, "mnJSP_getBytes", "getBytes()");
                    createMenuItem(MN2, "mnJSP_charAt", "charAt(i)");
                    createMenuItem(MN2, "mnJSP_ord", "ord (A==>65)");
                    createMenuItem(MN2, "mnJSP_toCharArray", "toCharArray()");
                    createMenuItem(MN2, "mnJSP_indexOf", "indexOf(i)");
                    createMenuItem(MN2, "mnJSP_indexOfStr", "indexOf(String)");
                    createMenuItem(MN2, "mnJSP_lastIndexOf", "lastIndexOf(i)");
                    createMenuItem(MN2, "mnJSP_ltrim", "ltrim");
                    createMenuItem(MN2, "mnJSP_rtrim", "rtrim");
                    createMenuItem(MN2, "mnJSP_trim", "trim");
                    createMenuItem(MN2, "mnJSP_strlen", "length");
                    createMenuItem(MN2, "mnJSP_split", "split");
                    createMenuItem(MN2, "mnJSP_substring", "substring");

                    createMenuItem(MN2, "mnJSP_toLowerCase", "toLowerCase");
                    createMenuItem(MN2, "mnJSP_toUpperCase", "toUpperCase");
                    createMenuItem(MN2, "mnJSP_Startswith", "startdwith");

                    // Passed MN1, so both echo entries follow String Methoden directly in JSP.
                    createMenuItem(MN1, "mnJSP_echoText", "Echo text");
                    createMenuItem(MN1, "mnJSP_echoStringAndVariable", "Echo text and a variable");

                    MN1.Items.Add(new Separator());

                    // Datum holds two date entries, SimpleDateFormat and Calender.
                    MN2 = createMenuItem(MN1, "mainJSP_Datum", "Datum");
                    createMenuItem(MN2, "mnJSP_SimpleDateFormat", "SimpleDateFormat");
                    createMenuItem(MN2, "mnJSP_Calender", "Calender");

                    MN1.Items.Add(new Separator());

                    // Request-parameter entries, single and multiple, end the JSP menu.
                    createMenuItem(MN1, "mnJSP_getParam", "getParam");
                    createMenuItem(MN1, "mnJSP_getParams", "getParams, mutiple");

                    // Eighth top-level menu; under the access-key convention the underscore in
                    // 'HTML_5' precedes the 5.
                    MN1 = createMenuItem(null, "mainHTML5", "HTML_5"); //Menü _HTML5
                    mainMenu.Items.Add(MN1);
                    // The separator is added to MN2, so inside HTML5 elements it splits the five
                    // page-region entries from the two navigation variants.
                    MN2 = createMenuItem(MN1, "mainHTML5Sectors", "HTML5 elements");
                    createMenuItem(MN2, "mnHTML5_Article", "Article selector");
                    createMenuItem(MN2, "mnHTML5_Header", "Header selector");
                    createMenuItem(MN2, "mnHTML5_Section", "Section selector");
                    createMenuItem(MN2, "mnHTML5_Aside", "ASide selector");
                    createMenuItem(MN2, "mnHTML5_Footer", "Footer selector");
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnHTML5_Nav_Hori", "Navigator selector (horizontal)");
                    createMenuItem(MN2, "mnHTML5_Nav_Verti", "Navigator selector (vertical)");
                    // group selectors: Summary and Details.
                    MN2 = createMenuItem(MN1, "mainHTML5_Group_selectors", "group selectors");
                    createMenuItem(MN2, "mnHTML5_Summary", "Summary");
                    createMenuItem(MN2, "mnHTML5_Details", "Details");
                    // Twenty-one text-level entries named mnHTML5_. The CSS layout's text-level
                    // semantics submenu uses the same suffixes with mnCSS_HTML5_, so the two sets
                    // never share a name.
                    MN2 = createMenuItem(MN1, "mainHTML5_Auszeichungen", "text-level semantics");
                    createMenuItem(MN2, "mnHTML5_Abbr", "Abbr");
                    createMenuItem(MN2, "mnHTML5_B", "B (Firmennamen)");
                    createMenuItem(MN2, "mnHTML5_Bdi", "Bdi");
                    createMenuItem(MN2, "mnHTML5_Cite", "Cite");
                    createMenuItem(MN2, "mnHTML5_Code", "Code");
                    createMenuItem(MN2, "mnHTML5_DEL", "Del");
                    createMenuItem(MN2, "mnHTML5_DL", "DL");
                    createMenuItem(MN2, "mnHTML5_Dfn", "Dfn");
                    createMenuItem(MN2, "mnHTML5_Em", "Em");
                    createMenuItem(MN2, "mnHTML5_I", "I (Fachausdrücke)");
                    createMenuItem(MN2, "mnHTML5_Ins", "Ins (del,s)");
                    createMenuItem(MN2, "mnHTML5_Kdb", "Kdb (Keybord)");
                    createMenuItem(MN2, "mnHTML5_Mark", "Mark");
                    createMenuItem(MN2, "mnHTML5_Q", "Q (Zitat)");
                    createMenuItem(MN2, "mnHTML5_S", "S Struck through");
                    createMenuItem(MN2, "mnHTML5_Samp", "Samp");
                    createMenuItem(MN2, "mnHTML5_Small", "Small");
                    createMenuItem(MN2, "mnHTML5_Strong", "Strong");
                    createMenuItem(MN2, "mnHTML5_U", "U (wrong spelling)");
                    createMenuItem(MN2, "mnHTML5_Var", "Var");
                    createMenuItem(MN2, "mnHTML5_Wbr", "Wbr");

                    // Two entries for specific content, Figure and Keygen.
                    MN2 = createMenuItem(MN1, "mainHTML5NewElements", "HTML5 Tag's for spezific content");
                    createMenuItem(MN2, "mnHTML5_Formelements_Figure", "Figure");
                    createMenuItem(MN2, "mnHTML5_Formelements_keygen", "Keygen");

                    // Eighteen HTML5 input types and output elements, in roughly alphabetical
                    // order.
                    MN2 = createMenuItem(MN1, "mainHTML5FormsElements", "HTML5 active form elements");
                    createMenuItem(MN2, "mnHTML5_Formelements_Color", "Color");
                    createMenuItem(MN2, "mnHTML5_Formelements_Date", "Date");
                    createMenuItem(MN2, "mnHTML5_Formelements_DateTime", "DateTime");
                    createMenuItem(MN2, "mnHTML5_Formelements_Datetime_local", "DateTime local");
                    createMenuItem(MN2, "mnHTML5_Formelements_Datalist", "Datalist");
                    createMenuItem(MN2, "mnHTML5_Formelements_EMail", "E-Mail");
                    createMenuItem(MN2, "mnHTML5_Formelements_Month", "Month");
                    createMenuItem(MN2, "mnHTML5_Formelements_Number", "Number");
                    createMenuItem(MN2, "mnHTML5_Formelements_Meter", "Meter");
                    createMenuItem(MN2, "mnHTML5_Formelements_Output", "Output");
                    createMenuItem(MN2, "mnHTML5_Formelements_Progress", "Progress");
                    createMenuItem(MN2, "mnHTML5_Formelements_Range1", "Range");
                    createMenuItem(MN2, "mnHTML5_Formelements_Range2", "Range with Textfield");
                    createMenuItem(MN2, "mnHTML5_Formelements_Search", "Search");
                    createMenuItem(MN2, "mnHTML5_Formelements_Tel", "Tel");
                    createMenuItem(MN2, "mnHTML5_Formelements_Time", "Time");
                    createMenuItem(MN2, "mnHTML5_Formelements_Url", "Url");
                    createMenuItem(MN2, "mnHTML5_Formelements_Week", "Week");

                    // The separator on MN2 divides the three video entries from the two audio
                    // entries inside this submenu.
                    MN2 = createMenuItem(MN1, "mainHTML5VideoAudios", "HTML5 Video / Audio");
                    createMenuItem(MN2, "mnHTML5_Video1", "simple Video-Definition");
                    createMenuItem(MN2, "mnHTML5_Video2", "complex Video-Definition");
                    createMenuItem(MN2, "mnHTML5_Video3", "complex Video-Definition with Tracks");
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnHTML5_Audio1", "simple Audio-Definition");
                    createMenuItem(MN2, "mnHTML5_Audio2", "complex Audio-Definition");

                    // Ninth and last top-level menu of the HTML layout, Canvas. It has no
                    // submenus: every entry is passed MN1, and six separators split it into seven
                    // groups: element and game loops, lines, rectangles, arcs, text, curve and
                    // image, markers.
                    MN1 = createMenuItem(null, "mainHTML5Canvas", "Canvas");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnHTML5_Canvas_Canvas_Element", "Canvas-Element");
                    createMenuItem(MN1, "mnHTML5_Canvas_GameLoop1", "Canvas mit Game-Loop (setInterval)");
                    createMenuItem(MN1, "mnHTML5_Canvas_GameLoop2", "Canvas mit Game-Loop (requestAnimationFrame)");
                    createMenuItem(MN1, "mnHTML5_Canvas_GameLoop3", "ZWEI Canvas mit Game-Loop (requestAnimationFrame)");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mnHTML5_Canvas_Line1", "simple line");
                    createMenuItem(MN1, "mnHTML5_Canvas_Line2", "line with path");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mnHTML5_Canvas_Rect", "rect");
                    createMenuItem(MN1, "mnHTML5_Canvas_StrokeRect", "strokeRect");
                    createMenuItem(MN1, "mnHTML5_Canvas_FillRect", "fillRect");
                    createMenuItem(MN1, "mnHTML5_Canvas_ClearRect", "clearRect");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mnHTML5_Canvas_Arc", "arc");
                    createMenuItem(MN1, "mnHTML5_Canvas_FillArc", "FillArc");
                    MN1.Items.Add(new Separator());

                    createMenuItem(MN1, "mnHTML5_Canvas_StrokeText", "strokeText");
                    createMenuItem(MN1, "mnHTML5_Canvas_FillText", "fillText");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mnHTML5_Canvas_BezierCurveTo", "moveTo, bezierCurveTo");
                    createMenuItem(MN1, "mnHTML5_Canvas_DrawImage", "drawImage");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mnHTML5_Canvas_Drawmarker1", "drawMarker1");
                    createMenuItem(MN1, "mnHTML5_Canvas_Drawmarker2", "drawMarker2");
                    // Ends the HTML case; C# does not allow control to fall from a non-empty case
                    // into the next, so this break is required for the code to compile.
                    break;
                // CSS layout: twelve top-level menus, in order Basic CSS, Images, Colors, Fonts,
                // Lists, Tables, Forms, Layouts, Borders, Links, Alignment and HTML5. Several are
                // the HTML layout's CSS submenus lifted one level, built from the same names.
                case TextBoxTyp.CSS:
                    // This top-level menu reuses the name mainCSS that the HTML layout gives its
                    // CSS menu; since one call builds only one layout, the name occurs once per
                    // layout.
                    MN1 = createMenuItem(null, "mainCSS", "Basic CSS");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertCSS_Body", "Basic selectors");
                    createMenuItem(MN1, "mnInsertCSS", "Empty selector");
                    createMenuItem(MN1, "mnInsertCSS_H2", "H2");
                    MN1.Items.Add(new Separator());
                    // Positioning and combined-selector entries, set off by separators before and
                    // after.
                    createMenuItem(MN1, "mnInsertCSS_PositionAbsolute", "Position absolute");
                    createMenuItem(MN1, "mnInsertCSS_PositionRelativ", "Position relativ");
                    createMenuItem(MN1, "mnInsertCSS_Multidefinition", "Multiple selectors");
                    createMenuItem(MN1, "mnInsertCSS_SelektorenBehind", "Child selector (Nachfahr: body > h2)");
                    createMenuItem(MN1, "mnInsertCSS_SelektorenTopDown", "Adjacent sibling selectors (h1+h2)");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mnInsertCSS_LeftRightSelektor", "Left / Right selectors");

                    // Same submenu and entries as under CSS in the HTML layout; Scrolling selector
                    // after it is passed MN1 and sits in Basic CSS.
                    MN2 = createMenuItem(MN1, "mainCSSBsp", "Complete CSS selectors");
                    createMenuItem(MN2, "mnInsert_CSSBlock_H2", "H2");
                    createMenuItem(MN2, "mnInsert_CSSBlock_OL", "OL");
                    createMenuItem(MN2, "mnInsert_CSSBlock_UL", "UL");
                    createMenuItem(MN2, "mnInsert_CSSBlock_TH", "TH");
                    createMenuItem(MN2, "mnInsert_CSSBlock_TD", "TD");

                    createMenuItem(MN1, "mnInsert_HTMLBlock_Scrolling", "Scrolling selector");

                    // Images is built with a null parent and added to mainMenu, so the
                    // body-background entries that sit two levels deep in the HTML layout are only
                    // one level deep here.
                    MN1 = createMenuItem(null, "mainCSS_Image", "Images");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertCSS_background_image", "Body: background-image");
                    createMenuItem(MN1, "mnInsertCSS_Body_backgroundrepeat", "Body: background-repeat");
                    createMenuItem(MN1, "mnInsertCSS_Bodybackgroundattachment", "Body: background-attachment");
                    createMenuItem(MN1, "mnInsertCSS_Body_backgroundposition", "Body: background-position");

                    // Colors as a top-level menu; here mnInsertHTML_CSS_ColorConstant occurs once,
                    // as this layout has no Basic html menu.
                    MN1 = createMenuItem(null, "mainCSS_Colors", "Colors");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertHTML_CSS_ColorConstant", "Color from constant of text");
                    createMenuItem(MN1, "mnInsertCSS_Farbe", "Colordialog (hexadecimal)");
                    createMenuItem(MN1, "mnInsert_CSS_Backgroundcolor", "Background color");

                    // Top-level Fonts; Fonttype and relative Fontsize become MN2 children here,
                    // one level higher than in the HTML layout, and MN3 is not used in this menu.
                    MN1 = createMenuItem(null, "mainCSS_Fonts", "Fonts");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertCSS_Schrift12em", "Size=1,2em");
                    createMenuItem(MN1, "mnInsertCSS_FontColor", "Font color");
                    createMenuItem(MN1, "mnInsertCSS_FontWeight", "Font weight");

                    MN2 = createMenuItem(MN1, "mainCSS_Fonts", "Fonttype");
                    createMenuItem(MN2, "mnInsertCSS_VerdanaArialHelveticaSwiss", "Verdana, Arial, Helvetica, Swiss");
                    createMenuItem(MN2, "mnInsertCSS_CourierNew", "Courier New");
                    createMenuItem(MN2, "mnInsertCSS_Monospace", "Monospace");

                    MN2 = createMenuItem(MN1, "mainInsertCSS_SmallFont", "relative Fontsize");
                    createMenuItem(MN2, "mnInsertCSS_SmallestFont", "Smallest font");
                    createMenuItem(MN2, "mnInsertCSS_SmallerFont", "Smaller");
                    createMenuItem(MN2, "mnInsertCSS_BiggerFont", "Greater");
                    createMenuItem(MN2, "mnInsertCSS_BigFont", "Big font");
                    createMenuItem(MN2, "mnInsertCSS_FontSize_15Em2", "Font greater as (em)");
                    createMenuItem(MN2, "mnInsertCSS_Bigger_Percentage", "Font greater as (%)");

                    // Passed MN1, so both spacing entries sit in Fonts between relative Fontsize
                    // and Text-decoration.
                    createMenuItem(MN1, "mnInsertCSS_WordSpacing", "Word-Spacing");
                    createMenuItem(MN1, "mnInsertCSS_LetterSpacing", "Letter-Spacing");

                    // Text-decoration as an MN2 submenu; it has five entries here against six in
                    // the HTML layout.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_Textdecoration", "Text-decoration");
                    createMenuItem(MN2, "mnInsertCSS_Textdecoration_None", "None");
                    createMenuItem(MN2, "mnInsertCSS_Textdecoration_Underline", "Underline");
                    createMenuItem(MN2, "mnInsertCSS_Textdecoration_Overline", "Overline");
                    createMenuItem(MN2, "mnInsertCSS_Textdecoration_Blinkend", "Flashing");
                    createMenuItem(MN2, "mnInsertCSS_Textdecoration_Italic", "Italic/kursiv");

                    MN2 = createMenuItem(MN1, "mainInsertCSS_Texttransform", "Text-transform");
                    createMenuItem(MN2, "mnInsertCSS_Texttransform_None", "None");
                    createMenuItem(MN2, "mnInsertCSS_Texttransform_Uppercase", "Uppercase");
                    createMenuItem(MN2, "mnInsertCSS_Texttransform_Lowercase", "Lowercase");
                    createMenuItem(MN2, "mnInsertCSS_Texttransform_Capitalize", "Capitalize");
                    // Passed MN1, so Text-indent ends the Fonts menu after Text-transform.
                    createMenuItem(MN1, "mnInsertCSS_Text_Indent", "Text-indent (Texteinrückung)");

                    // Lists as a top-level menu; its three submenus and their entries match those
                    // of the HTML layout one level higher.
                    MN1 = createMenuItem(null, "mainCSS_Lists", "Lists");
                    mainMenu.Items.Add(MN1);
                    MN2 = createMenuItem(MN1, "mainCSS_Lists_UL", "Ul");
                    createMenuItem(MN2, "mnCSS_Lists_UL_None", "None");
                    createMenuItem(MN2, "mnCSS_Lists_UL_Circle", "Circle");
                    createMenuItem(MN2, "mnCSS_Lists_UL_Square", "Square");
                    createMenuItem(MN2, "mnCSS_Lists_UL_Disc", "Disc");
                    MN2 = createMenuItem(MN1, "mainCSS_Lists_OL", "Ol");
                    createMenuItem(MN2, "mnCSS_Lists_OL_None", "None");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Decimal", "Decimal");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Decimalleadingzero", "Decimal-leading-zero");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Lowerroman", "Lower-roman");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Upperroman", "Upper-roman");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Lowergreek", "Lower-greek");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Lowerlatin", "Lower-latin");
                    createMenuItem(MN2, "mnCSS_Lists_OL_Upperlatin", "Upper-latin");
                    MN2 = createMenuItem(MN1, "mainCSS_Lists_Liststyleposition", "List-style-position");
                    createMenuItem(MN2, "mnCSS_Lists_Inside", "Inside");
                    createMenuItem(MN2, "mnCSS_Lists_Outside", "Outside");

                    // Tables as a flat top-level menu with the same five names as in the HTML
                    // layout.
                    MN1 = createMenuItem(null, "mainCSS_Tables", "Tables");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertCSS_TR", "Tr");
                    createMenuItem(MN1, "mnInsertCSS_TH", "Th");
                    createMenuItem(MN1, "mnInsertCSS_TD", "Td");
                    createMenuItem(MN1, "mnInsertCSS_Table_th_td_Border", "Table with border");
                    createMenuItem(MN1, "mnInsertCSS_Table_css_hover", "Table with css hover");

                    // Forms here holds only CSS entries: fieldset/legend and, after a separator,
                    // the two input pseudo-class entries whose names begin with 'main'.
                    MN1 = createMenuItem(null, "mainCSS_Legends", "Forms");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnCSS_FieldsetLegend", "Fieldset/Legend");
                    MN1.Items.Add(new Separator());
                    createMenuItem(MN1, "mainInsertCSS_Input_required", "input:required");
                    createMenuItem(MN1, "mainInsertCSS_Input_invalid", "input:invalid");

                    // Layouts: three ready-made form layouts, a separator, then two flexbox
                    // submenus. In CSS flexbox, the first group lists properties set on the flex
                    // container and the second lists properties set on the items inside it.
                    MN1 = createMenuItem(null, "mainCSS_Layout", "Layouts");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnCSS_GridlayoutDialog", "Gridlayout (label / input text)");
                    createMenuItem(MN1, "mnCSS_Flexlayout1", "Flexlayout (label / input text)");
                    createMenuItem(MN1, "mnCSS_Flexlayout2", "Flexlayout (input text / input text)");
                    MN1.Items.Add(new Separator());
                    // Container properties: display, direction, wrapping and the three alignment
                    // settings.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_FlexLayout_Parent", "FlexLayout Parent");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_DisplayFlex", "Display:flex");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_Direction", "Display:direction");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_Wrap", "Display:wrap");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_justify_content", "Display:justify-content");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_align_items", "align-items");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_align_content", "align-content");

                    // Item properties: flex-basis, flex-grow, flex-shrink and align-self.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_FlexLayout_Childs", "FlexLayout Childs");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_flex_basis", "flex-basis");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_flex_grow", "flex-grow");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_flex_shrink", "flex-shrink");
                    createMenuItem(MN2, "mnInsertCSS_FlexLayout_align_self", "align-self");

                    // Borders: unlike the HTML layout, Border-Width here is passed MN1 after the
                    // styles submenu and stays inside Borders, and the Padding and Margin submenus
                    // below also become children of Borders.
                    MN1 = createMenuItem(null, "mainCSS_Borders", "Borders");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnInsertCSS_BorderColor", "Color of a border");
                    MN2 = createMenuItem(MN1, "mainInsertCSS_BorderStyles", "Border-Styles");
                    createMenuItem(MN2, "mnInsertCSS_Border_None", "None");
                    createMenuItem(MN2, "mnInsertCSS_Border_Hidden", "Hidden");
                    createMenuItem(MN2, "mnInsertCSS_Border_Dotted", "Dotted");
                    createMenuItem(MN2, "mnInsertCSS_Border_Dashed", "Dashed");
                    createMenuItem(MN2, "mnInsertCSS_Border_Solid", "Solid");
                    createMenuItem(MN2, "mnInsertCSS_Border_Double", "Double");
                    createMenuItem(MN2, "mnInsertCSS_Border_Groove", "Groove");
                    createMenuItem(MN2, "mnInsertCSS_Border_Ridge", "Ridge");
                    createMenuItem(MN2, "mnInsertCSS_Border_Inset", "Inset");
                    createMenuItem(MN2, "mnInsertCSS_Border_Outset", "Outset");
                    createMenuItem(MN1, "mnInsertCSS_BorderWidth", "Border-Width");

                    // Padding submenu, placed inside Borders in this layout with the same seven
                    // names as in the HTML layout.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_Padding", "Padding (Innenrand)");
                    createMenuItem(MN2, "mnInsertCSS_Padding_OneForFour", "One value for all paddings");
                    createMenuItem(MN2, "mnInsertCSS_Padding_TwoForTwo", "Two values for all paddings (top/bottom  und left/right)");
                    createMenuItem(MN2, "mnInsertCSS_Padding_FourForFour", "Four values for all paddings (top,bottom,left,right)");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Top", "Padding-top");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Left", "Padding-left");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Bottom", "Padding-Bottom");
                    createMenuItem(MN2, "mnInsertCSS_Padding_Right", "Padding-right");

                    // Margin submenu, built like Padding with the same names as in the HTML
                    // layout.
                    MN2 = createMenuItem(MN1, "mainInsertCSS_Margin", "Margin (Außenrand)");
                    createMenuItem(MN2, "mnInsertCSS_Margin_OneForFour", "One value for all margins");
                    createMenuItem(MN2, "mnInsertCSS_Margin_TwoForTwo", "Two values for all margins (top/bottom  und left/right)");
                    createMenuItem(MN2, "mnInsertCSS_Margin_FourForFour", "Four values for all margins (top,bottom,left,right)");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Top", "Margin-top");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Left", "Margin-left");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Bottom", "Margin-Bottom");
                    createMenuItem(MN2, "mnInsertCSS_Margin_Right", "Margin-right");

                    // Links as a top-level menu with the same five names as the HTML layout's
                    // Links submenu under CSS.
                    MN1 = createMenuItem(null, "mainCSS_Links", "Links");
                    mainMenu.Items.Add(MN1);
                    createMenuItem(MN1, "mnCSS_Links_NoneVisited", "None visited");
                    createMenuItem(MN1, "mnCSS_Links_Visited", "Visited");
                    createMenuItem(MN1, "mnCSS_Links_Activate", "Activate");
                    createMenuItem(MN1, "mnCSS_Links_ThreeLinks", "All three types of links (separate)");
                    createMenuItem(MN1, "mnCSS_Links_ThreeLinksTogether", "All three types of links (together)");

                    // Alignment has no counterpart in the HTML layout; it groups the horizontal
                    // and vertical submenus that the HTML layout places directly in its CSS menu.
                    MN1 = createMenuItem(null, "mainCSS_Alignments", "Alignment");
                    mainMenu.Items.Add(MN1);
                    MN2 = createMenuItem(MN1, "mainCSS_HAlign", "Horizontal Alignment");
                    createMenuItem(MN2, "mnCSS_HAlign_Left", "Left");
                    createMenuItem(MN2, "mnCSS_HAlign_Center", "Center");
                    createMenuItem(MN2, "mnCSS_HAlign_Right", "Right");
                    createMenuItem(MN2, "mnCSS_HAlign_Justify", "Justify (Blocksatz)");
                    // Vertical Alignment named mainCSS_VAlign, with nine entries.
                    MN2 = createMenuItem(MN1, "mainCSS_VAlign", "Vertical Alignment");
                    createMenuItem(MN2, "mnCSS_VAlign_Baseline", "Baseline");
                    createMenuItem(MN2, "mnCSS_VAlign_Sub", "Sub");
                    createMenuItem(MN2, "mnCSS_VAlign_Sup", "Sup");
                    createMenuItem(MN2, "mnCSS_VAlign_Texttop", "Text-top");
                    createMenuItem(MN2, "mnCSS_VAlign_Textbottom", "Text-bottom");
                    createMenuItem(MN2, "mnCSS_VAlign_Middle", "Middle");
                    createMenuItem(MN2, "mnCSS_VAlign_Top", "Top");
                    createMenuItem(MN2, "mnCSS_VAlign_Bottom", "Bottom");
                    createMenuItem(MN2, "mnCSS_VAlign_Percentage", "Percentage");

                    // HTML5 as the last top-level menu of this layout, holding CSS rules for HTML5
                    // elements and effects.
                    MN1 = createMenuItem(null, "mainCSSHTML5", "HTML5");
                    mainMenu.Items.Add(MN1);
                    MN2 = createMenuItem(MN1, "mainCSSHTML5Sectors", "HTML5 sectors");
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Article", "Article selector");
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Header", "Header selector");
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Section", "Section selector");
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Nav", "Navigator selector");
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Aside", "ASide selector");
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Footer", "Footer selector");
                    // The separator on MN2 sets Textbox Required apart from the six page-region
                    // selectors inside HTML5 sectors.
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnInsertCSS_HTML5_Required", "Textbox Required");
                    // Twenty-one text-level entries using the mnCSS_HTML5_ prefix.
                    MN2 = createMenuItem(MN1, "mainCSSHTML5_Auszeichungen", "text-level semantics");
                    createMenuItem(MN2, "mnCSS_HTML5_Abbr", "Abbr");
                    createMenuItem(MN2, "mnCSS_HTML5_B", "B (Firmennamen)");
                    createMenuItem(MN2, "mnCSS_HTML5_Bdi", "Bdi");
                    createMenuItem(MN2, "mnCSS_HTML5_Cite", "Cite");
                    createMenuItem(MN2, "mnCSS_HTML5_Code", "Code");
                    createMenuItem(MN2, "mnCSS_HTML5_DEL", "Del");
                    createMenuItem(MN2, "mnCSS_HTML5_DL", "DL");
                    createMenuItem(MN2, "mnCSS_HTML5_Dfn", "Dfn");
                    createMenuItem(MN2, "mnCSS_HTML5_Em", "Em");
                    createMenuItem(MN2, "mnCSS_HTML5_I", "I (Fachausdrücke)");
                    createMenuItem(MN2, "mnCSS_HTML5_Ins", "Ins (del,s)");
                    createMenuItem(MN2, "mnCSS_HTML5_Kdb", "Kdb (Keybord)");
                    createMenuItem(MN2, "mnCSS_HTML5_Mark", "Mark");
                    createMenuItem(MN2, "mnCSS_HTML5_Q", "Q (Zitat)");
                    createMenuItem(MN2, "mnCSS_HTML5_S", "Struck through");
                    createMenuItem(MN2, "mnCSS_HTML5_Samp", "Samp");
                    createMenuItem(MN2, "mnCSS_HTML5_Small", "Small");
                    createMenuItem(MN2, "mnCSS_HTML5_Strong", "Strong");
                    createMenuItem(MN2, "mnCSS_HTML5_U", "U (wrong spelling)");
                    createMenuItem(MN2, "mnCSS_HTML5_Var", "Var");
                    createMenuItem(MN2, "mnCSS_HTML5_Wbr", "Wbr");

                    MN2 = createMenuItem(MN1, "mainCSS_HTML5_Group_selectors", "group selectors");
                    createMenuItem(MN2, "mnCSS_HTML5_Summary", "Summary");
                    createMenuItem(MN2, "mnCSS_HTML5_Details", "Details");

                    // Transition: four entries, one per named timing function.
                    MN2 = createMenuItem(MN1, "mainCSSHTML5_Transition", "Transition");
                    createMenuItem(MN2, "mnCSS_HTML5_Transition_Ease", "ease");
                    createMenuItem(MN2, "mnCSS_HTML5_Transition_Ease_In", "ease-in");
                    createMenuItem(MN2, "mnCSS_HTML5_Transition_Ease_Out", "ease-out");
                    createMenuItem(MN2, "mnCSS_HTML5_Transition_Ease_In_Out", "ease-in-out");

                    // Animation: an animation block and two keyframes forms, from/to and
                    // percentage steps.
                    MN2 = createMenuItem(MN1, "mainCSSHTML5Animation", "Animation");
                    createMenuItem(MN2, "mnCSS_HTML5_AnimationBlock", "Animationsblock");
                    createMenuItem(MN2, "mnCSS_HTML5_keyframesFromTo", "keyframes (from to)");
                    createMenuItem(MN2, "mnCSS_HTML5_keyframesProzent", "keyframes (Prozent)");

                    // Separators on MN2 divide Transform into rotate, translate, scale and skew
                    // groups.
                    MN2 = createMenuItem(MN1, "mainCSSHTML5_Transform", "Transform");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_Rotate", "rotate(12°)");
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_TranslateX", "translateX(3px)");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_TranslateY", "translateY(3px)");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_TranslateXY", "translate(3px,4px)");
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_ScaleX", "scaleX(2.76)");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_ScaleY", "scaleY(2.76)");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_ScaleXY", "scale(1.45,2.76)");
                    MN2.Items.Add(new Separator());
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_SkewX", "skewX(1.55°)");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_SkewY", "skewY(1.55°)");
                    createMenuItem(MN2, "mnCSS_HTML5_Transform_SkewXY", "skewX(1.45°, 1.55°)");
                    MN2.Items.Add(new Separator());

                    // Background-gradient contains only third-level submenus built with MN3; it is
                    // the only place in this layout that reaches three levels below a top-level
                    // menu.
                    MN2 = createMenuItem(MN1, "mainCSSHTML5_Gradient", "Background-gradient");

                    // Nine linear-gradient entries, numbered 1 to 9 in menu order, each label
                    // giving a direction with an angle.
                    MN3 = createMenuItem(MN2, "mainCSSHTML5_Lin_Gradient", "Linear-gradient");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient1", "linear gradient( to top, 0°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient2", "linear gradient( to top right, 45°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient3", "linear gradient( to right, 90°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient4", "linear gradient( to bottom right, 135°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient5", "linear gradient( to bottom, 90°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient6", "linear gradient( to bottom left, 225°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient7", "linear gradient( to left, 270°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient8", "linear gradient( to top left, 315°)");
                    createMenuItem(MN3, "mnCSS_HTML5_Lin_Gradient9", "linear gradient( 315°)");

                    // Radial-gradient: color-list, ellipse and circle variants.
                    MN3 = createMenuItem(MN2, "mainCSSHTML5_Radial_Gradient", "Radial-gradient");
                    createMenuItem(MN3, "mnCSS_HTML5_Radial_Gradient1", "radial-gradient(red, yellow, green)");
                    createMenuItem(MN3, "mnCSS_HTML5_Radial_Gradient2", "radial-gradient(ellipse, red, yellow, green)");

                    // After a blank line but still passed MN3, so the circle variant stays inside
                    // Radial-gradient as its third entry.
                    createMenuItem(MN3, "mnCSS_HTML5_Radial_Gradient3", "radial-gradient(circle, red, yellow, green)");

                    // Four size keywords for radial gradients, as MN3 children of
                    // Background-gradient.
                    MN3 = createMenuItem(MN2, "mainCSSHTML5_Size_Gradient", "Radial Size-gradient");
                    createMenuItem(MN3, "mnCSS_HTML5_Size_Gradient1", "closest-side");
                    createMenuItem(MN3, "mnCSS_HTML5_Size_Gradient2", "closest-corner");
                    createMenuItem(MN3, "mnCSS_HTML5_Size_Gradient3", "farthest-side");
                    createMenuItem(MN3, "mnCSS_HTML5_Size_Gradient4", "farthest-corner");
                    // Ends the CSS case; the method then returns with the twelve CSS-layout menus
                    // appended to mainMenu.
                    break;
            }
        }

    }
}
