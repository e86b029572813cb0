/*
 * Builds ready-made CSS rules, single CSS declarations and small HTML form snippets as text and
 * inserts them into a MyTextBox editor. Most methods add lines to a StringBuilder, indent
 * declarations with Konst.C_TAB, and end with one editor.InsertZeile call that passes 0 as the
 * second argument. The two color methods work differently: they open a modal dialog and call
 * editor.InsertText only when the dialog reports a confirmed choice. None of the methods share
 * state, so they can be called in any order, and each call inserts a new copy of its snippet. The
 * private constructor and getInstance expose the class's static instance field.
 */
using HtmlWpfRtf.Common;
using System;
using System.Text;

namespace HtmlWpfRtf  {
  public partial class Middleware {
    /// <summary>
    /// Because the constructor is private, only code inside Middleware can create an instance, so
    /// outside callers must use getInstance.
    /// </summary>
    private Middleware() { }
    /// <summary>
    /// Returns whatever the static instance field currently holds. The static Insert methods below
    /// never touch it, so they work without an instance.
    /// </summary>
    public static Middleware getInstance() {
      return instance;
    }

    /// <summary>
    /// Builds a starter stylesheet with four rules: body, img, a, and a grouped h1,h2,strong rule.
    /// The body rule caps the width at 40rem, and margin:auto splits the leftover horizontal space
    /// evenly, which centers the column. At a 16px root font size that column is at most 640px
    /// wide. The whole text goes to the editor in a single InsertZeile call.
    /// </summary>
    public static void InsertCSS_Body(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("body {");
      s.AppendLine(Konst.C_TAB + "color: rgb(2,2,2);");
      s.AppendLine(Konst.C_TAB + "background-color:#FAFAFA;");
      s.AppendLine(Konst.C_TAB + "font-family: 'Fira Sans', Verdana, sans-serif, Arial, Helvetica;");
      s.AppendLine(Konst.C_TAB + "line-height: 1.6;");
      s.AppendLine(Konst.C_TAB + "max-width: 40rem;");
      s.AppendLine(Konst.C_TAB + "padding:2rem;");
      s.AppendLine(Konst.C_TAB + "margin:auto;");
      s.AppendLine("}");
      // Two empty AppendLine calls put two blank lines between rules. The last rule is not
      // followed by any, so the inserted block ends at its closing brace.
      s.AppendLine();
      s.AppendLine();

      s.AppendLine( "img {");
      s.AppendLine(Konst.C_TAB + "max-width: 100 %;");
      s.AppendLine("}");
      s.AppendLine();
      s.AppendLine();

      s.AppendLine("a {");
      s.AppendLine(Konst.C_TAB + "color:#FF4444;");
      s.AppendLine("}");
      s.AppendLine();
      s.AppendLine();

      // A grouped selector applies one declaration block to h1, h2 and strong elements alike.
      s.AppendLine("h1,h2, strong {");
      s.AppendLine(Konst.C_TAB +"color:#010101;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }
    
    /// <summary>
    /// As written, the selector xx matches only elements named xx, so the rule affects no standard
    /// HTML element until the selector text is edited.
    /// </summary>
    public static void InsertCSS(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("xx {");
      s.AppendLine(Konst.C_TAB + "font-family : Arial, Helvetica, Verdana, sans-serif;");
      s.AppendLine(Konst.C_TAB + "font-size: 1.4rem;");
      s.AppendLine(Konst.C_TAB + "color: #0000FF;");
      s.AppendLine(Konst.C_TAB + "font-weight : normal;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_H2(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("h2{");
      s.AppendLine(Konst.C_TAB + "font-size: 1.2rem;");
      s.AppendLine(Konst.C_TAB + "color: #0000FF;");
      s.AppendLine(Konst.C_TAB + "font-weight : ligther;");
      s.AppendLine(Konst.C_TAB + "background-color: yellow;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// upper-alpha numbers the list items A, B, C and so on instead of 1, 2, 3.
    /// </summary>
    public static void InsertCSS_OL(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("ol{");
      s.AppendLine(Konst.C_TAB + "list-style-type:upper-alpha;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// square replaces the default round bullet of unordered list items.
    /// </summary>
    public static void InsertCSS_UL(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("ul{");
      s.AppendLine(Konst.C_TAB + "list-style-type:square;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// The th rule and the td rule below use the same font stack and weight and differ in size:
    /// 1.5rem for headers against 1.2rem for cells, which is 24px against 19.2px at a 16px root
    /// size.
    /// </summary>
    public static void InsertCSS_TH(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("th{");
      s.AppendLine(Konst.C_TAB + "font-family : Tahoma, Geneva, Arial, Helvetica, sans-serif;");
      s.AppendLine(Konst.C_TAB + "font-size: 1.5rem;");
      s.AppendLine(Konst.C_TAB + "color1: #0000FF;");
      s.AppendLine(Konst.C_TAB + "font-weight : normal;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_TD(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("td{");
      s.AppendLine(Konst.C_TAB + "font-family : Tahoma, Geneva, Arial, Helvetica, sans-serif;");
      s.AppendLine(Konst.C_TAB + "font-size: 1.2rem;");
      s.AppendLine(Konst.C_TAB + "color1: #FF00FF;");
      s.AppendLine(Konst.C_TAB + "font-weight : normal;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Inserts HTML rather than CSS. overflow:auto gives the fixed 100 by 100 pixel box scrollbars
    /// only when its content is larger than the box, instead of letting the content spill out. The
    /// HTML comment marks where the content goes.
    /// </summary>
    public static void InsertHTML_Scrolling(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("<div style=\"overflow: auto; width: 100px; height: 100px; \">");
      s.AppendLine(Konst.C_TAB + "<!-- Inhalt -->");
      s.AppendLine("</div>");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Emits declarations only, with no selector or braces, so the text is valid CSS only when
    /// placed inside an existing rule's braces. With absolute, the element leaves the normal flow
    /// and top is measured from its nearest positioned ancestor.
    /// </summary>
    public static void InsertCSS_PositionAbsolute(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "position: absolute;");
      s.AppendLine(Konst.C_TAB + "top: 50px;");
      s.AppendLine(Konst.C_TAB + "left: 5;");
      s.AppendLine(Konst.C_TAB + "width: 250px;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Uses the same declarations as the absolute variant, but relative keeps the element's place
    /// in the normal flow and only shifts its drawn box down by the top offset, 50px here.
    /// </summary>
    public static void InsertCSS_PositionRelativ(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "position: relative;");
      s.AppendLine(Konst.C_TAB + "top: 50px;");
      s.AppendLine(Konst.C_TAB + "left: 5;");
      s.AppendLine(Konst.C_TAB + "width: 250px;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Multidefinition(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      // Both selectors share the same block, so changing the color here recolors h1 and h2
      // together.
      s.AppendLine("h1, h2 {");
      s.AppendLine(Konst.C_TAB + "color: #0000FF;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }
    
    /// <summary>
    /// The child combinator matches an h2 only when it is a direct child of body, not a deeper
    /// descendant. The rule body is left empty.
    /// </summary>
    public static void InsertCSS_SelektorenBehind(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("body > h2 {");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }
    
    /// <summary>
    /// The adjacent sibling combinator matches an h2 only when it comes immediately after an h1
    /// that has the same parent.
    /// </summary>
    public static void InsertCSS_SelektorenTopDown(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("h1 + h2 {");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }
    
    /// <summary>
    /// Emits two ID rules, each preceded by a CSS comment showing the div markup it expects. #left
    /// floats left at 11rem wide plus a 1px border on each side. #right's margin-left of 11.2rem
    /// clears that: at a 16px root size the float takes 176 + 2 = 178px and the margin is 179.2px,
    /// so the right box starts just past the float.
    /// </summary>
    public static void InsertCSS_LeftRightSelektor(MyTextBox editor) {
      StringBuilder s = new StringBuilder();
      s.AppendLine("/*  <div id=\"left\">  */");
      s.AppendLine("#left{");
      s.AppendLine(Konst.C_TAB + "float: left;");
      s.AppendLine(Konst.C_TAB + "top: 0;");
      s.AppendLine(Konst.C_TAB + "left: 0;");
      s.AppendLine(Konst.C_TAB + "width: 11rem;");
      s.AppendLine(Konst.C_TAB + "height:1000px;");
      s.AppendLine(Konst.C_TAB + "border: 1px solid black;");
      s.AppendLine("}");
      s.AppendLine("");
      s.AppendLine("/*  <div id=\"right\">  */");
      s.AppendLine("#right{");
      s.AppendLine(Konst.C_TAB + "right:100%;");
      s.AppendLine(Konst.C_TAB + "height:1000px;");
      s.AppendLine(Konst.C_TAB + "width: 300px;");
      s.AppendLine(Konst.C_TAB + "padding-left: 10px;");
      s.AppendLine(Konst.C_TAB + "margin-left: 11.2rem;");
      s.AppendLine(Konst.C_TAB + "border: 1px inset  black;");

      s.AppendLine("}");
      s.AppendLine("");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// This is a declaration only. A relative url such as this file name is resolved against the
    /// location of the stylesheet that contains it.
    /// </summary>
    public static void InsertCSS_background_image(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "background-image:url(\"bild.jpg\");");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// The CSS comment after the declaration lists the other repeat modes, so users can switch
    /// modes by editing the inserted text.
    /// </summary>
    public static void InsertCSS_Body_backgroundrepeat(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "background-repeat:no-repeat;  /* repeat-x  repeat-y repeat */");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Bodybackgroundattachment(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "background-attachment:scroll;  /* scroll  fixed=bleibt beim scrollen fixed */");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Body_backgroundposition(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "background-position:left;  /* left center right top bottom,   w% x% y% z%, 0.3rem */");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Opens the color-constant dialog modally and inserts text only when RetCode is true after it
    /// closes, so a cancelled dialog changes nothing. Unlike the StringBuilder helpers, this uses
    /// InsertText with a literal tab and adds no line ending. SelectedColor is joined into the text
    /// through its string conversion.
    /// </summary>
    public static void InsertCSS_ColorConstant(MyTextBox editor) {
      WSelectColorConstant dialog = new WSelectColorConstant();
      dialog.ShowDialog();
      if (dialog.RetCode)
      {
        var color = dialog.SelectedColor;
        editor.InsertText("\tcolor:" + color  + ";");
      }
    }

    public static void InsertCSS_BackgroundColor(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "background-color: gray;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// rem is measured against the root font size, so 1.2rem is 19.2px at a 16px root.
    /// </summary>
    public static void InsertCSS_FontSize_12em(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: 1.2rem;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Opens WColorDialog modally and inserts nothing unless Retcode is set. A fully opaque color
    /// becomes a hex value, and any other alpha becomes an rgba() value so the transparency is
    /// kept.
    /// </summary>
    public static void InsertCSS_FontColor(MyTextBox editor) {
      WColorDialog dialog = new WColorDialog();
      dialog.ShowDialog();

      if (dialog.Retcode) {
        // Alpha 255 means fully opaque, so the short hex form is enough. "x2" writes each channel
        // as two lower-case hex digits, so Red 255, Green 128, Blue 0 gives "color:#ff8000;".
        if (dialog.Alpha == 255) {
          string color = dialog.Red.ToString("x2") +
                          dialog.Green.ToString("x2") +
                          dialog.Blue.ToString("x2");

          editor.InsertText("color:#" + color + ";");
        }
        else {
          // The alpha is scaled from 0 to 255 down to 0 to 1 and rounded to one decimal by "#0.0".
          // For example, 128 gives 0.50196 and prints "0.5", and 64 gives 0.251 and prints "0.3".
          // Replace turns a culture's decimal comma into the dot that CSS requires.
          editor.InsertText("color:rgba(" +
                              dialog.Red.ToString() + "," +
                              dialog.Green.ToString() + "," +
                              dialog.Blue.ToString() +
                              "," + (dialog.Alpha / 255.0).ToString("#0.0").Replace(',', '.') +
                              ");");
        }
      }
    }

    /// <summary>
    /// The browser uses the first listed font that is installed, so Arial and Helvetica only take
    /// effect when Verdana is missing.
    /// </summary>
    public static void InsertCSS_Fonttyp_Verdana(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-family: VERDANA,ARIAL,HELVETICA;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Fonttyp_CourierNew(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-family: COURIER NEW;");
      editor.InsertZeile(s.ToString(), 0);
    }
    public static void InsertCSS_Fonttyp_Monospace(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-family: MONOSPACE;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// xx-small and xx-large, inserted by InsertCSS_BigFont, are the two ends of CSS's
    /// absolute-size keyword scale.
    /// </summary>
    public static void InsertCSS_SmallestFont(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: xx-small;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_SmallerFont(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: -1;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_BiggerFont(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: +1;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_BigFont(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: xx-large;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// 1.5rem is 24px at a 16px root font size, regardless of the parent's size.
    /// </summary>
    public static void InsertCSS_FontSize_15Em(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: 1.5rem;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Unlike rem, a percentage is measured against the parent's font size: a 16px parent gives
    /// 24px, and nested elements compound the effect.
    /// </summary>
    public static void InsertCSS_Bigger_Percentage(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-size: 150%;");
      editor.InsertZeile(s.ToString(), 0);
    }
    
    /// <summary>
    /// The keyword bold matches the numeric weight 700 within the 100 to 900 range noted in the
    /// trailing comment.
    /// </summary>
    public static void InsertCSS_FontWeight(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-weight:bold;  /* 100 bis 900 */");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// pt is an absolute unit of 1/72 inch, so this adds a fixed 2pt to each gap between words
    /// whatever the font size. The letter-spacing helper works the same way between characters.
    /// </summary>
    public static void InsertCSS_WordSpacing(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "word-spacing:2pt;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_LetterSpacing(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "letter-spacing:3pt;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textdecoration_None(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-decoration: none;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textdecoration_Underline(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-decoration: underline;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textdecoration_Overline(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-decoration: overline;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textdecoration_Linethrough(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-decoration: line-through;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textdecoration_blink(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-decoration:blink");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Emits font-style rather than text-decoration, because italic is a font property in CSS.
    /// </summary>
    public static void InsertCSS_Textdecoration_Italic(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "font-style:italic;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// The text-transform helpers change only how the text is displayed; the text in the HTML stays
    /// as written.
    /// </summary>
    public static void InsertCSS_TextTransform_none(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-transform: none;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_TextTransform_uppercase(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-transform: uppercase;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_TextTransform_lowercase(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-transform: lowercase;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_TextTransform_capitalize(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-transform: capitalize;");
      editor.InsertZeile(s.ToString(), 0);
    }
    /// <summary>
    /// text-indent moves only the first line of a block. 1.0in equals 96 CSS pixels.
    /// </summary>
    public static void InsertCSS_Text_Indent(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-indent: 1.0in;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textalign_left(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-align: left;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// text-align positions the inline content inside a block, not the block itself within its
    /// parent.
    /// </summary>
    public static void InsertCSS_Textalign_center(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-align:center;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Textalign_right(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "text-align:right;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// vertical-align affects only inline and table-cell elements; on block elements the emitted
    /// declaration has no effect.
    /// </summary>
    public static void InsertCSS_Valign_baseline(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align: baseline;");
      editor.InsertZeile(s.ToString(), 0);
    }
    public static void InsertCSS_Valign_Sub(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:sub;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Valign_Super(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:super;");
      editor.InsertZeile(s.ToString(), 0);
    }



    /// <summary>
    /// A negative length lowers the element below the baseline by that amount, which is 4.8px at a
    /// 16px root size. The +0.3rem variant below raises it by the same distance.
    /// </summary>
    public static void InsertCSS_Valign_Sub03em(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:-0.3rem;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_VAlign_Sup03em(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:+0.3rem;");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// text-top and text-bottom align with the parent's font box, while top and bottom further down
    /// align with the whole line box.
    /// </summary>
    public static void InsertCSS_Valign_texttop(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:text-top;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Valign_textbottom(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:text-bottom;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Valign_middle(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:middle;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Valign_top(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:top;");
      editor.InsertZeile(s.ToString(), 0);
    }

    public static void InsertCSS_Valign_bottom(MyTextBox editor) {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align:bottom;");
      editor.InsertZeile(s.ToString(), 0);
    }


    /// <summary>
    /// A vertical-align percentage is taken from the element's own line-height, so with a 20px
    /// line-height, 20% raises it by 4px. The negative values in the trailing comment lower it
    /// instead.
    /// </summary>
    public static void InsertCSS_Valign_percentage(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "vertical-align: 20%;  /*  -20%  oder +20% */");
      editor.InsertZeile(s.ToString(), 0);
    }


    /// <summary>
    /// Emits a fieldset rule and a legend rule separated by one blank line. border-radius rounds
    /// the fieldset's border corners, and the legend is drawn across that top border.
    /// </summary>
    public static void InsertCSS_FieldsetLegend(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();
      s.AppendLine("fieldset {");
      s.AppendLine( Konst.C_TAB + "border: 2px solid #C5D8E1;");
      s.AppendLine(Konst.C_TAB + "border-radius: 10px;");
      s.AppendLine(Konst.C_TAB + "background: white;");
      s.AppendLine(Konst.C_TAB + "margin: 0;");
      s.AppendLine(Konst.C_TAB + "width:23rem;");
      s.AppendLine("}");

      s.AppendLine("");
      s.AppendLine("legend { ");
      s.AppendLine(Konst.C_TAB + "color:red;");
      s.AppendLine("} ");
      editor.InsertZeile(s.ToString(), 0);
    }


    /// <summary>
    /// :required matches inputs that carry the required attribute. An empty required field also
    /// matches :invalid from the next method, and because both selectors have equal specificity,
    /// whichever rule comes later in the stylesheet sets the border.
    /// </summary>
    public static void InsertCSS_Input_required(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();
      s.AppendLine("input:required {");
      s.AppendLine(Konst.C_TAB + "border: solid 2px black;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }


    /// <summary>
    /// :invalid matches inputs that currently fail the browser's constraint validation, so the red
    /// border appears and disappears as the user edits the value.
    /// </summary>
    public static void InsertCSS_Input_invalid(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();
      s.AppendLine("input:invalid {");
      s.AppendLine(Konst.C_TAB + "border: solid 2px red;");
      s.AppendLine("}");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// display:flex makes the element a flex container. The direction, wrap, justify-content,
    /// align-items and align-content declarations below act on that container, while flex-basis,
    /// flex-grow, flex-shrink and align-self act on its children.
    /// </summary>
    public static void InsertCSS_FlexLayout_DisplayFlex(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "display:flex;");
      editor.InsertZeile(s.ToString(), 0);
    }


    /// <summary>
    /// The main axis follows flex-direction, and justify-content and align-items are measured along
    /// that axis and across it.
    /// </summary>
    public static void InsertCSS_FlexLayout_Direction(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "flex-direction: row;  /* row | row-reverse | column | column-reverse;  */");
      editor.InsertZeile(s.ToString(), 0);
    }


    public static void InsertCSS_FlexLayout_Wrap(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "flex-wrap: nowrap; /* nowrap  | wrap | wrap-reverse;  */");
      editor.InsertZeile(s.ToString(), 0);
    }


    /// <summary>
    /// justify-content places items along the main axis. The space-* values spread only the free
    /// space left over after the items are sized.
    /// </summary>
    public static void InsertCSS_FlexLayout_justify_content(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "justify-content:flex-start;   /*  flex-start | flex-end | center | space-between | space-around | space-evenly;  */");

      editor.InsertZeile(s.ToString(), 0);
    }
    public static void InsertCSS_FlexLayout_align_items(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "align-items:stretch;   /*  flex-start | flex-end | center | baseline | stretch;  */");

      editor.InsertZeile(s.ToString(), 0);
    }
    /// <summary>
    /// align-content spaces whole flex lines, so it changes nothing unless wrapping produces more
    /// than one line.
    /// </summary>
    public static void InsertCSS_FlexLayout_align_content(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "align-content:stretch;    /*  flex-start | flex-end | center | space-between | space-around | stretch;  */");
      editor.InsertZeile(s.ToString(), 0);
    }
    /// <summary>
    /// A percentage basis is taken from the container's main size, so a 500px wide row gives each
    /// item a 100px starting size before any growing or shrinking.
    /// </summary>
    public static void InsertCSS_FlexLayout_flex_basis(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "flex-basis: 20%;   /* <length> | auto; /* default auto */");
      editor.InsertZeile(s.ToString(), 0);
    }
    /// <summary>
    /// Free space is shared in proportion to the grow factors. With the factors 1, 5 and 2 from the
    /// trailing comment and 80px of free space, the items gain 10px, 50px and 20px.
    /// </summary>
    public static void InsertCSS_FlexLayout_flex_grow(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "flex-grow: 1;    /*  1 5 2  */");
      editor.InsertZeile(s.ToString(), 0);
    }
    /// <summary>
    /// Overflow is removed in proportion to each item's shrink factor times its basis, so a larger
    /// factor gives up more space.
    /// </summary>
    public static void InsertCSS_FlexLayout_flex_shrink(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "flex-shrink: 1;    /* 1 5 2 */");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// align-self overrides the container's align-items for this one item only.
    /// </summary>
    public static void InsertCSS_FlexLayout_align_self(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();

      s.AppendLine(Konst.C_TAB + "align-self:flex-start;   /*  auto | flex-start | flex-end | center | baseline | stretch;  */");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Inserts three label and input pairs inside a wrapper div. Each label's for value matches its
    /// input's id, so clicking a label focuses that input. The classes alternate between column1
    /// and column2, but this method emits no CSS for them.
    /// </summary>
    public static void InsertForm_Gridlayout1(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + "<div id=\"wrapperdialog\">");                                             // 2
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<label class=\"column1\"  for=\"t1Id\">input1</label>");    // 3
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input type=\"text\" class=\"column2\" name=\"t1\" id=\"t1Id\" value=\"abc\" size=\"12\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<label class=\"column1\"  for=\"t2Id\">input2*********</label>");   // 3
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input type=\"text\" class=\"column2\" name=\"t2\" id=\"t2Id\" value=\"123\" size=\"12\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<label class=\"column1\"  for=\"t3Id\">input3</label>");    // 3
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input type=\"text\" class=\"column2\" name=\"t3\" id=\"t3Id\" value=\"123\" size=\"12\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + "</div>");                                                                       // 2
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// Nests two flexContainer2 groups inside one flexContainer1 div. Each group stacks a label, a
    /// line break and its input, and the label's for value matches the input's id.
    /// </summary>
    public static void InsertForm_Flexlayout1(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + "<div class=\"flexContainer1\">");
      // The empty lines only space out the inserted source; whitespace between block-level divs
      // does not change how the page renders.
      s.AppendLine();
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<div class=\"flexContainer2\">");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<label class=\"fbox\" for=\"input1\">input1</label>");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<br />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input class=\"fbox\" type=\"text\" id=\"input1\"  name=\"input1\"  value=\"12\" size=\"14\" maxlength=\"10\" autofocus=\"autofocus\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<br />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</div>");
      s.AppendLine();
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<div class=\"flexContainer2\">");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<label class=\"fbox\" for=\"input2\">input2</label>");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<br />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input class=\"fbox\" type=\"text\" id=\"input2\"  name=\"input2\"  value=\"34\" size=\"14\" maxlength=\"10\" autofocus=\"autofocus\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<br />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</div>");
      s.AppendLine();
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + "</div>");
      editor.InsertZeile(s.ToString(), 0);
    }

    /// <summary>
    /// The first inner group holds two readonly inputs that only show the texts input1 and input2.
    /// They have no name attribute, so a submitted form leaves them out and sends only the two
    /// named inputs in the second group.
    /// </summary>
    public static void InsertForm_Flexlayout2(MyTextBox editor)
    {
      StringBuilder s = new StringBuilder();
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + "<div class=\"flexContainer1\">");
      s.AppendLine();

      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<div class=\"flexContainer2\">");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input class=\"labelinput\" type=\"text\"    value=\"input1\" size=\"14\" readonly=\"readonly\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input class=\"labelinput\" type=\"text\"    value=\"input2\" size=\"14\" readonly=\"readonly\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</div>");
      s.AppendLine();

      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<div class=\"flexContainer2\">");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input class=\"fbox\" type=\"text\"   name=\"input2\"  value=\"12\" size=\"14\" maxlength=\"10\" autofocus=\"autofocus\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input class=\"fbox\" type=\"text\"   name=\"input1\"  value=\"34\" size=\"14\" maxlength=\"10\" autofocus=\"autofocus\" />");
      s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</div>");
      s.AppendLine();

      s.AppendLine(Konst.C_TAB + Konst.C_TAB + "</div>");

      editor.InsertZeile(s.ToString(), 0);
    }

  }
}
