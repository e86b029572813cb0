/*
 * Builds ready-made HTML, CSS and form markup snippets as text and hands each one to a MyTextBox
 * editor. Every method is static and keeps no state. Each one assembles its text, usually line by
 * line in a StringBuilder with Konst.C_TAB prefixes for indentation. It then passes the text
 * either to InsertZeile with 0 as the second argument, for block snippets, or to InsertText, for
 * inline fragments. createTable is the only generator whose output depends on counts and flags.
 * InsertHTML_Table collects those values from a WInsertHTMLTable dialog and inserts the result
 * only when the dialog's Retcode is true.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using HtmlWpfRtf;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using HtmlWpfRtf.Common;

namespace HtmlWpfRtf
{
    public partial class Middleware
    {
        //~~~~~~~~~~~~ HTML ~~~~~~~~~~~~~~~~~~~~~~~~

        /// <summary>
        /// Pragraph in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Paragraph(MyTextBox editor)
        {
            // Each AppendLine ends its line with Environment.NewLine, so the inserted block is
            // three complete lines: the opening tag, placeholder text one indent deeper, and the
            // closing tag.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "<p>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "Text p");
            sb.AppendLine(Konst.C_TAB + "</p>");
            // Block snippets in this file go through InsertZeile with 0 as the second argument;
            // inline fragments further down use InsertText instead.
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// unordered listing in an source
        /// 
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_UL(MyTextBox editor)
        {
            // Two placeholder list items are written so the repeating item pattern is visible; the
            // ordered-list method below differs only in the outer tag name.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "<ul>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<li>Text1</li>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<li>Text2</li>");
            sb.AppendLine(Konst.C_TAB + "</ul>");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// ordered listing in an source
        /// 
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_OL(MyTextBox editor)
        {
            // Same structure as InsertHTML_UL with ol instead of ul; no value attributes are
            // written, so numbering is left to the browser.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "<ol>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<li>Text1</li>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<li>Text2</li>");
            sb.AppendLine(Konst.C_TAB + "</ol>");
            editor.InsertZeile(sb.ToString(), 0);
        }
        
        /// <summary>
        ///  Generate Table HTML
        /// </summary>
        /// <param name="AnzRow"></param>
        /// <param name="AnzCol"></param>
        /// <param name="bHeaderInFirstRow"></param>
        /// <param name="bHeaderInFirstCol"></param>
        /// <param name="bHead"></param>
        /// <param name="bBody"></param>
        /// <param name="bFoot"></param>
        /// <param name="bCellSpacing"></param>
        /// <param name="bCellPadding"></param>
        /// <param name="bMitColGroup"></param>
        /// <param name="iCellFrame"></param>
        /// <returns></returns>
        public static string createTable(int AnzRow, int AnzCol, bool bHeaderInFirstRow,bool bHeaderInFirstCol, bool bHead, bool bBody, bool bFoot, bool bCellSpacing,
            bool bCellPadding, bool bMitColGroup, int iCellFrame)
        {

            // iZelle has two jobs. It is the loop counter for the colgroup, thead and tfoot
            // columns, and in between it is the running cell number for body cells, which is why
            // it is reset before the body loop.
            int iZelle, iSpalte, iZeile;
            string strTableHtml;
            
            StringBuilder sb = new StringBuilder();
            // The HTML comment marks the start of the generated table in the inserted source.
            sb.AppendLine("<!-- Table -->");
            // The opening tag is built as a separate string so optional attributes can be appended
            // before its closing bracket is added.
            strTableHtml = Konst.C_TAB + "<table ";

            // table attribs
            if (bCellSpacing)
            {
                // The attribute values are fixed; the flags decide only whether each attribute
                // appears, never its size.
                strTableHtml += " cellspacing=\"20\" ";
            }

            if (bCellPadding)
            {
                strTableHtml += " cellpadding=\"20%\" ";
            }

             // iCellFrame selects one frame value, and for 4 and 5 also a matching rules value.
             // There is no default case, so any number outside 1 to 9, such as 0, adds no frame
             // attribute at all.
             switch (iCellFrame)
            {
            case 1:
                    strTableHtml += "frame=\"no\" ";
                    break;
            case 2:
                    strTableHtml += "frame=\"above\" ";
                    break;
            case 3:
                    strTableHtml += "frame=\"below\" ";
                    break;
            case 4:
                    // hsided draws only the top and bottom borders, so rules="rows" adds lines
                    // between rows to match; case 5 pairs vsided with column rules the same way.
                    strTableHtml += "frame=\"hsided\" rules=\"rows\" ";
                    break;
            case 5:
                    strTableHtml += "frame=\"vsided\" rules=\"cols\" ";
                    break;
            case 6:
                    strTableHtml += "frame=\"lhs\" ";
                    break;
            case 7:
                    strTableHtml += "frame=\"rhs\"  ";
                    break;
            case 8:
                    strTableHtml += "frame=\"box\" ";
                    break;
            case 9:
                    strTableHtml += "frame=\"border\" ";
                    break;

             }
            // The closing bracket is appended only after all optional attributes. For example,
            // spacing on, padding off and iCellFrame 8 give a table tag carrying cellspacing="20"
            // and frame="box".
            sb.AppendLine(strTableHtml + ">");


            // colgroup
            if (bMitColGroup)
            {
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<colgroup>");
                // One col element is written per column, all with width 80; an AnzCol of 0 or less
                // yields an empty colgroup.
                for (iZelle = 0; iZelle < AnzCol; iZelle++)
                {
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<col width=\"80\"/>");
                }
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</colgroup>");
            }

            // Head
            if (bHead)
            {
                // The thead row always has exactly AnzCol cells, independent of AnzRow and of the
                // first-row and first-column header options handled in the body loop.
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<thead>");
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<tr>");
                for (iZelle = 0; iZelle < AnzCol; iZelle++)
                {
                    // th
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<th> thead-" + (iZelle + 1).ToString() + "</th>");
                }
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</tr>");
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</thead>");

            }

            // The colgroup and thead loops leave iZelle equal to AnzCol. Resetting it here makes
            // body cell numbering start at 1 whether or not either section was written.
            iZelle = 0;
            // body
            if (bBody)
            {
                // bBody only adds the tbody wrapper; the rows below are written either way.
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<tbody>");
            }

            // Rows and columns count from 1, so iZeile + iSpalte in the header labels is 2 for the
            // top-left cell. An AnzRow of 0 or less writes no body rows.
            for (iZeile = 1; iZeile <= AnzRow; iZeile++)
            {
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<tr>");
                for (iSpalte = 1; iSpalte <= AnzCol; iSpalte++)
                {
                    // iZelle counts every body cell, header cells included, going left to right
                    // and then top to bottom. With AnzCol 3 the first cell of row 2 is number 4.
                    iZelle = iZelle + 1;
                    // The first-column test comes before the first-row test, so the top-left cell
                    // is decided here whenever bHeaderInFirstCol is set. The & operator on two
                    // bools evaluates both sides and gives the same result as &&.
                    if (iSpalte == 1 & bHeaderInFirstCol)
                    {
                        // Inside this branch bHeaderInFirstCol is already true, so the test
                        // reduces to being in row 1. The top-left cell then gets the label th-2
                        // even when bHeaderInFirstRow is false.
                        if (iZeile == 1 & bHeaderInFirstCol)
                        {
                            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<th>th-" + (iZeile + iSpalte).ToString() + "</th>");
                           
                        }
                        else
                        {
                            // First-column header cells below row 1 show the running cell number;
                            // row 2 of a 3-column table gives a th containing 4-zelle.
                            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<th> " + iZelle.ToString() + "-zelle</th>");
                        }
                    }
                    else if (iZeile == 1 & bHeaderInFirstRow)
                    {
                        // With only bHeaderInFirstRow set and AnzCol 3, row 1 becomes th-2, th-3,
                        // th-4, because the label adds the row number 1 to the column number.
                        // These cells still advance iZelle, so row 2 starts at 4-zelle.
                        sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<th>th-" + (iZeile + iSpalte).ToString() + " </th>");
                    }
                    else
                    {
                        // Ordinary data cells carry the running number. A 2 by 2 table with no
                        // header options gives 1-zelle and 2-zelle in the first row, then 3-zelle
                        // and 4-zelle.
                        sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<td> " + iZelle.ToString() + "-zelle</td>");
                    }
                }
                // An AnzCol of 0 or less still writes an empty tr pair for each row.
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</tr>");
            }

            if (bBody)
            {
                // The wrapper is closed only when it was opened above, which keeps the tbody tags
                // paired.
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</tbody>");
            }

            // Foot
            if (bFoot)
            {
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<tfoot>");
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<tr>");
                // iZelle is reused here as a zero-based counter, so footer labels read tfoot-0 up
                // to tfoot-(AnzCol-1), unlike the one-based thead labels. The footer is written
                // after the body rows.
                for (iZelle = 0; iZelle < AnzCol; iZelle++)
                {
                    // td
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<td>tfoot-" + iZelle.ToString() + "</td>");
                }
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</tr>");
                sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</tfoot>");
            }

            // The closing table tag sits at the same single indent as the opening tag; all inner
            // sections are indented one or more levels deeper.
            sb.AppendLine(Konst.C_TAB + "</table>");

            // The caller receives the whole table as one string ending with a line break.
            // createTable touches no editor itself, so it can produce markup without the dialog.
            return sb.ToString();

        }


        /// <summary>
        /// Insert Table in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Table(MyTextBox editor)
        {
            // A new dialog is created on each call, so this method carries no table settings over
            // between insertions.
            WInsertHTMLTable wInsertHTMLTable = new WInsertHTMLTable();
            // ShowDialog is called before any dialog property is read, so the values passed below
            // are those the dialog holds after it closes.
            wInsertHTMLTable.ShowDialog();
            // When Retcode is false, nothing is generated or inserted.
            if (wInsertHTMLTable.Retcode)
            {
                // The dialog properties map onto createTable's parameters in the same order;
                // CellFrame supplies the frame code that createTable maps for values 1 to 9.
                string sTable = createTable(wInsertHTMLTable.AnzRow, wInsertHTMLTable.AnzCol, wInsertHTMLTable.HeaderInFirstRow, wInsertHTMLTable.HeaderInFirstCol, wInsertHTMLTable.Head,
                    wInsertHTMLTable.Body, wInsertHTMLTable.Foot, wInsertHTMLTable.CellSpacing, wInsertHTMLTable.CellPadding, wInsertHTMLTable.Colgroup, wInsertHTMLTable.CellFrame);
                editor.InsertZeile(sTable, 0);
            }
        }

        /// <summary>
        /// Table row in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_TR(MyTextBox editor)
        {
            // Two indent levels match the tr level written by createTable, and the cells three
            // levels, so a row added to a generated table lines up with the existing rows.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<tr>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<td>Text1</td>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<td>Text2</td>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</tr>");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Sets an Horizontal line between in an source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_HR(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // A single-line block, still inserted through InsertZeile like the multi-line
            // snippets.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<hr  />");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Adds a E-Maillink in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_EMailLink(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // This goes through InsertText as an inline fragment. The mailto target is left empty
            // for the address, and AppendLine still adds a trailing line break.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"mailto:\"> Adresse </a>");
            editor.InsertText(sb.ToString());
        }

        /// <summary>
        /// Adds a Hyperlink in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Link(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Unlike the e-mail link, this link goes through InsertZeile; bsp.xhtml is a sample
            // target to be replaced.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"bsp.xhtml\">   text  </a>");
            editor.InsertZeile(sb.ToString(), 0);
        }
        
        /// <summary>
        /// Adds a Anchor in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Anchor(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The empty name attribute is a placeholder for the anchor name; like the e-mail link,
            // this is inserted through InsertText.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a name=\"\"> </a>");
            editor.InsertText(sb.ToString());
        }

        /// <summary>
        /// Create a comment in a source
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Comment(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The comment is inserted as its own line through InsertZeile.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<!--  Kommentar -->");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Font styles
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_Bold(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The inline formatting snippets from here on have no indentation prefix and go
            // through InsertText. The two spaces between the tags leave room for the content, and
            // AppendLine puts a line break after the closing tag.
            sb.AppendLine("<strong>  </strong>");
            editor.InsertText(sb.ToString());
        }

        /// <summary>
        /// Font italic
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_Italic(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same inline pattern as bold, using the i element.
            sb.AppendLine("<i>  </i>");
            editor.InsertText(sb.ToString());
        }

        /// <summary>
        /// Font underline
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_Underline(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same inline pattern, using the u element.
            sb.AppendLine("<u>  </u>");
            editor.InsertText(sb.ToString());
        }

        /// <summary>
        /// Font overstrike (LineThrough)
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_LineThrough(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same inline pattern, using the s element for struck-through text.
            sb.AppendLine("<s>  </s>");
            editor.InsertText(sb.ToString());
        }

        
        /// <summary>
        /// Font Sup
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_Sup(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same inline pattern, using sup for raised text.
            sb.AppendLine("<sup>  </sup>");
            editor.InsertText(sb.ToString());
        }


        /// <summary>
        /// Font sub
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_Sub(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same inline pattern, using sub for lowered text.
            sb.AppendLine("<sub>  </sub>");
            editor.InsertText(sb.ToString());
        }

        /// <summary>
        /// Insert Char
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_Font_Char(MyTextBox editor, string input)
        {
            // The caller's string is inserted exactly as given, with no line break appended and no
            // escaping, unlike the StringBuilder-based snippets.
            editor.InsertText(input);
        }


        /// <summary>
        /// CSS - Referenz to externel CSS-File
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_CSSReferenzExtern(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The leading HTML comment reminds the user that the link element belongs in the head
            // section; the method itself inserts it through InsertZeile like any other block.
            sb.AppendLine("  <!--  Muss in den Header-Abschnitt -->");
            // style_bsp.css and the title style1 are sample values to replace with the real
            // stylesheet path and name.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<link rel=\"stylesheet\" type=\"text/css\"   href=\"style_bsp.css\" title=\"style1\"/>  ");
            // A line of two spaces separates the snippet from the source that follows.
            sb.AppendLine("  ");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// CSS - Local CSS-Style 
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertHTML_CSSReferenzLocal(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<!--  Muss in den Header-Abschnitt -->  ");
            // The id internalStyle lets scripts locate this style element. The body rule inside is
            // a sample with size, colour and weight values to edit.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<style type=\"text/css\"  id=\"internalStyle\" >  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "body {  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "font-size: 1rem;");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "color: rgb(255,100,100);  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "font-weight:300;  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</style>  ");
            sb.AppendLine("  ");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// CSS - SEMANTIC TAGS
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Header(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // An empty rule skeleton: the selector with its opening brace, a blank line for
            // declarations, and the closing brace. The nav, section, aside, footer and article
            // methods below repeat this for their element selectors.
            sb.AppendLine("header{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// CSS Nav
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Nav(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same skeleton with the nav selector.
            sb.AppendLine("nav{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// CSS section
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Section(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same skeleton with the section selector.
            sb.AppendLine("section{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// CSS aside
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Aside(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("aside{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// CSS footer
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Footer(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("footer{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// CSS article
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Article(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("article{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// CSS required
        /// </summary>
        /// <param name="editor"></param>
        internal static void InsertCSS_HTML5_Required(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Two rules are written. Every required input gets a black border, and an input that
            // fails validation gets a red border with error.png shown once at its right edge.
            sb.AppendLine("input:required{");
            sb.AppendLine(Konst.C_TAB + "border:2px solid black;");
            sb.AppendLine("}");
            sb.AppendLine("input:invalid{");
            sb.AppendLine(Konst.C_TAB + "background-image:url(\"error.png\");");
            sb.AppendLine(Konst.C_TAB + "background-position:right;");
            sb.AppendLine(Konst.C_TAB + "background-repeat:no-repeat;");
            sb.AppendLine(Konst.C_TAB + "border:2px solid red;  ");
            sb.AppendLine("}");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// CSS css3 transitions 1.2 item1-6
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_item(MyTextBox editor, string item)
        {
            StringBuilder sb = new StringBuilder();
            // item becomes the selector verbatim. A null item concatenates as an empty string,
            // leaving just an opening brace on the first line.
            sb.AppendLine(item+ "{");
            sb.AppendLine("   ");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// css3 transitions 1.3 insert Transition block
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_InsertTransition(MyTextBox editor, string transition_timing_function)
        {
            StringBuilder sb = new StringBuilder();
            // The transition sits in the :hover rule, so font-size animates to 3rem over 5 seconds
            // when the pointer is over an element with class box.
            sb.AppendLine(".box:hover {");
            sb.AppendLine(Konst.C_TAB + "transition-property:font-size;");
            sb.AppendLine(Konst.C_TAB + "transition-duration:5s;");
            // The caller's value is spliced in unchecked; for example, ease-in gives the line
            // transition-timing-function:ease-in;.
            sb.AppendLine(Konst.C_TAB + "transition-timing-function:" + transition_timing_function + ";");
            sb.AppendLine("");
            sb.AppendLine(Konst.C_TAB + "font-size:3rem;");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// css3 animation 2.2 insert animation block
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_InsertAnimationBlock(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();

            // Only declarations are written, with no selector or braces, so the block is meant to
            // sit inside an existing rule. The inline CSS comments list alternative values for
            // each property.
            sb.AppendLine("  animation-delay:8s;");
            sb.AppendLine("  animation-duration: 7s;");
            sb.AppendLine("  animation-timing-function: linear ;  /* ease, ease-in, ease-out, ease-in-out, linear  */");
            sb.AppendLine("  animation-iteration-count:1; /* 1, 1.5, infinite  */");
            sb.AppendLine("  animation-direction:normal; /* normal,reverse,alternate, alternate-reverse,alternate-reverse  */");
            sb.AppendLine("  /* Which values are guilty at the end; */");
            sb.AppendLine("  animation-fill-mode:none; /* none|forwards|backwards|both|initial|inherit; */");
            // animation-name refers to a @keyframes block named imagetext. The keyframes snippets
            // below are named myID, so one of the two names has to be edited before they connect.
            sb.AppendLine("  animation-name: imagetext;");

            editor.InsertZeile(sb.ToString(), 0);
        }

       
        
        /// <summary>
        /// css3 animation 2.3 insert @keyframes from-to
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_InsertkeyframesFromTo(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Animates width from 10px to 350px; myID is a placeholder name that an animation-name
            // must reference.
            sb.AppendLine("@keyframes myID{");
            sb.AppendLine(Konst.C_TAB + "from {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "width: 10px; ");
            sb.AppendLine(Konst.C_TAB + "}");
            sb.AppendLine(Konst.C_TAB + "to {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "width: 350px;");
            sb.AppendLine(Konst.C_TAB + "}");
            sb.AppendLine("}");
            editor.InsertZeile(sb.ToString(), 0);
        }



        /// <summary>
        /// css3 animation 2.4 insert keyframes %
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_InsertkeyframesProzent(MyTextBox editor)
        {
            // Four stops at 0, 33, 66 and 100 percent cycle the background through white, yellow,
            // green and black.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("@keyframes myID{");
            sb.AppendLine(Konst.C_TAB + "0% {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background:white;");
            sb.AppendLine(Konst.C_TAB + "}  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "33% {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background:yellow;");
            sb.AppendLine(Konst.C_TAB + "}  ");
            sb.AppendLine(Konst.C_TAB + "66% {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background:green;");
            sb.AppendLine(Konst.C_TAB + "}  ");
            sb.AppendLine(Konst.C_TAB + "100% {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background:black;");
            sb.AppendLine(Konst.C_TAB + "}  ");
            sb.AppendLine("}    ");

            editor.InsertZeile(sb.ToString(), 0);
        }



        /// <summary>
        /// css3 2.5 transform rotate
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_Rotate(MyTextBox editor)
        {
            // The transform snippets insert a single declaration through InsertText with no line
            // break, so each one fits on one line inside an existing rule.
            editor.InsertText("transform:rotate(23.5deg);");
        }


        /// <summary>
        /// css3 2.5 transform Translate x
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_TranslateX(MyTextBox editor)
        {
            // The offsets are sample pixel values; the Y and XY variants follow the same form.
            editor.InsertText("transform:translateX(3px);");
        }


        /// <summary>
        /// css3 2.5 transform Translate Y
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_TranslateY(MyTextBox editor)
        {
            editor.InsertText("transform:translateY(3px);");
        }


        /// <summary>
        /// css3 2.5 Transform translate x-y
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_TranslateXY(MyTextBox editor)
        {
            editor.InsertText("transform:translate(3px,1px);");
        }


        /// <summary>
        /// css3 2.5 Transform Scale x
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_ScaleX(MyTextBox editor)
        {
            // Scale factors are unitless multipliers; 1.3 means 130 percent of the original width.
            editor.InsertText("transform:scaleX(1.3);");
        }


        /// <summary>
        /// css3 2.5 Transform Scale Y
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_ScaleY(MyTextBox editor)
        {
            editor.InsertText("transform:scaleY(1.5);");
        }

        
        

        /// <summary>
        /// css3 2.5 Transform scale x-y
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_ScaleXY(MyTextBox editor)
        {
            // With two arguments, scale stretches x by 1.2 and y by 1.6 independently.
            editor.InsertText("transform:scale(1.2, 1.6);");
        }

        /// <summary>
        /// css3 2.5 Transform Skew x
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_SkewX(MyTextBox editor)
        {
            // Skew angles use the deg unit, as rotate does.
            editor.InsertText("transform:skewX(1.3deg);");
        }

        /// <summary>
        /// css3 2.5 Transform Skew y
        /// </summary>
        /// <param name="editor"></param>

        public static void CSS_HTML5_Transform_SkewY(MyTextBox editor)
        {
            editor.InsertText("transform:skewY(1.3deg);");
        }

        /// <summary>
        /// css3 2.5 Transform Skew xy
        /// </summary>
        /// <param name="editor"></param>
        public static void CSS_HTML5_Transform_SkewXY(MyTextBox editor)
        {
            editor.InsertText("transform:skew(1.2deg, 1.3deg);");
        }



        /// <summary>
        /// css3 2.9 Prozent-Gradient (gradient)
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertCSS_HTML5_Gradient(MyTextBox editor, string gradient)
        {
            // The gradient text comes from the caller and is inserted unchanged, without a line
            // break.
            editor.InsertText(gradient);
        }



        //~~~~~~~~~~~~  FORM ~~~~~~~~~~~~~~

        /// <summary>
        /// Form - Formrange1
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Formrange1(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The empty middle line leaves room inside the form for its fields.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<form>");
            sb.AppendLine("");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</form>");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - Formrange2
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Formrange2(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Adds the method and action attributes; with method get the field values travel in
            // the query string, and test.php is a sample handler.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<form method=\"get\" action=\"test.php\" >");
            sb.AppendLine("");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</form>");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form -  Fieldset
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_FieldsetLegend(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<fieldset>");
            // legend gives the fieldset its caption; Überschrift is the placeholder caption.
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<legend>Überschrift</legend>");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</fieldset>");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form  - Label
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Label(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The label's for value matches the input's id userId, and the label also encloses the
            // input, so clicking the label text focuses the field.
            sb.AppendLine(Konst.C_TAB + "<label for=\"userId\" > Username  ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<!-- insert a form element -->  ");
            // maxlength 10 caps the number of characters typed, while size 14 only sets the
            // visible width.
            sb.AppendLine(Konst.C_TAB + "<input type=\"text\" name=\"inputText\"  id=\"userId\" value=\"Vorgabetext\" size=\"14\" maxlength=\"10\" autofocus=\"autofocus\"  />");
            sb.AppendLine(Konst.C_TAB + "</label>  ");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

       


        /// <summary>
        /// Form - Textfeld1
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Textfeld1(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // A plain text field with a preset value; Textfeld2 below adds placeholder, autofocus
            // and required.
            sb.AppendLine(Konst.C_TAB + "<input type=\"text\" name=\"name1\" value=\"Vorgabetext\" size=\"12\" />");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - Textfeld2
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Textfeld2(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Because value is set, the placeholder shows only after the field is emptied;
            // required blocks submission while the field is empty.
            sb.AppendLine(Konst.C_TAB + "<input type=\"text\" name=\"name1\" placeholder=\"Vorgabetext(placeholder)\" value=\"Vorgabetext\" size=\"12\"   autofocus=\"autofocus\"  required=\"required\"/>");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - Password-Textfeld
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Password(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Same as Textfeld1 but with type password, so the browser masks the typed characters.
            sb.AppendLine(Konst.C_TAB + "<input type=\"password\" name=\"name1\" value=\"Vorgabetext\" size=\"12\" />");
            editor.InsertZeile(sb.ToString(), 0);
        }



        /// <summary>
        /// Ajax-div 
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_div_ajax(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // An empty div with id ajax, a target element for scripts to fill.
            sb.AppendLine(Konst.C_TAB + "<div id=\"ajax\"></div>");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form - Textfeld-Pattern
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_TextfeldPattern(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // These two HTML comments keep sample patterns at hand. The first repeats the pattern
            // set on the input below, and the second is a name pattern to swap in.
            sb.AppendLine(Konst.C_TAB + "<!--  IP-Address  pattern=\"[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}\" --> ");
            sb.AppendLine(Konst.C_TAB + "<!--  Name-pattern: pattern=\"[A-Z][a-z]{1,30}\" --> ");

            // The browser checks pattern together with required before it submits the form.
            sb.AppendLine(Konst.C_TAB + "<input type=\"text\" name=\"name1\" placeholder=\"Vorgabetext(placeholder)\" pattern=\"[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}\" value=\"Vorgabetext\" size=\"12\"   autofocus=\"autofocus\"  required=\"required\"/>");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form - Multiline-Text-Box
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Textarea(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "<br />");
            // The comment lists the wrap values to choose from; the textarea itself uses SOFT.
            sb.AppendLine(Konst.C_TAB + "<!-- attribs wrap: a)off b)HARD  c)SOFT -->");
            sb.AppendLine(Konst.C_TAB + "<textarea name=\"editor\" rows=\"10\" cols=\"50\"  wrap=\"SOFT\"> Eingabe eines Textes in einem Editor</textarea>");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - Hidden
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Hidden(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Two hidden carriers are written: a hidden input whose value is submitted but not
            // shown, and a textarea hidden only by the CSS display:none.
            sb.AppendLine(Konst.C_TAB + "<input type=\"hidden\" name=\"geheim\" value=\"passwort\" size=\"12\"/>");
            sb.AppendLine(Konst.C_TAB + "<textarea name=\"hiddeneditor\" rows=\"10\" cols=\"50\" style=\"display:none;\"  wrap=\"SOFT\"> Hidden</textarea>");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form - CheckBox
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_CheckBox(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // A single checkbox with a plain name, which submits CAD1 when checked.
            sb.AppendLine(Konst.C_TAB + "<input type=\"checkbox\" name=\"cad1\" value=\"CAD1\" /> AutoCAD<br />");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form - Multi-CheckBox
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_MultiCheckBox(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The [] suffix lets several checkboxes share one name so that a handler such as PHP
            // receives the checked values as an array; only one sample box is written.
            sb.AppendLine(Konst.C_TAB + "<input type=\"checkbox\" name=\"cad[]\" value=\"CAD1\" /> AutoCAD<br />");
            editor.InsertZeile(sb.ToString(), 0);
        }



        /// <summary>
        /// Form - Radiobutton
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_RadioButton(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "<br />");
            // All three radios share the name R1, so selecting one clears the others; the first
            // starts checked.
            sb.AppendLine(Konst.C_TAB + "<input type=\"radio\" name=\"R1\" value=\"CAD1\" checked=\"checked\" /> AutoCAD  <br />");
            sb.AppendLine(Konst.C_TAB + "<input type=\"radio\" name=\"R1\" value=\"CAD2\"  /> TurboCAD <br />");
            sb.AppendLine(Konst.C_TAB + "<input type=\"radio\" name=\"R1\" value=\"CAD3\"  /> Eagle<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }


        /// <summary>
        /// Form - ComboBox
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_ComboBox(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "<br />");
            // The comment inside the line keeps size and multiple at hand to turn the dropdown
            // into a multi-select list; Square is preselected.
            sb.AppendLine(Konst.C_TAB + "<select name=\"objekte\" >  <!--   size=\"6\" multiple=\"multiple\"  -->   ");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<option > Circle </option >");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<option selected=\"selected\" > Square </option >");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<option  > Polygon </option >");
            sb.AppendLine(Konst.C_TAB + "</select>");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }



        /// <summary>
        /// Form - HTML5 - Color
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Color(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // type color makes the browser offer a colour picker.
            sb.AppendLine(Konst.C_TAB + "Colordialog: <input type=\"color\" name=\"color1\" value=\"color1\" /> <br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - HTML5 - Datum
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Date(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // datum1 in the value attribute is placeholder text, not a date.
            sb.AppendLine(Konst.C_TAB + "1. Date: <input type=\"date\" name=\"datum1\" value=\"datum1\" /><br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - HTML5 - Local_date
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Date_local(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // datetime-local asks for a date and a time without a time zone.
            sb.AppendLine(Konst.C_TAB + "1. Date: <input type=\"datetime-local\" name=\"datum1\" value=\"datum1\" />");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - HTML5 - Number
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Number(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The number field is bounded to 0 through 100 and starts at 12.
            sb.AppendLine(Konst.C_TAB + "1. Number <input type=\"number\" name=\"zahl1\"  min=\"0\"  max=\"100\" value =\"12\" />");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - HTML5 - Range1
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Range1(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // A slider from 10 to 100 in steps of 5 starting at 55, which gives 19 positions; the
            // output element shows 55 as its initial text.
            sb.AppendLine(Konst.C_TAB + "<input type=\"range\" name=\"range1\" min=\"10\" max=\"100\" step=\"5\" value=\"55\" />");
            sb.AppendLine(Konst.C_TAB + "<output name=\"range1_output\" onforminput=\"value=range1.value\"> 55 </output>");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - HTML5 - Range2
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Range2(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Writes the same text as InsertForm_HTML5_Range1.
            sb.AppendLine(Konst.C_TAB + "<input type=\"range\" name=\"range1\" min=\"10\" max=\"100\" step=\"5\" value=\"55\" />");
            sb.AppendLine(Konst.C_TAB + "<output name=\"range1_output\" onforminput=\"value=range1.value\"> 55 </output>");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Form - HTML5 - Meter
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Meter(MyTextBox editor)
        {
            // The string goes straight to InsertZeile without a StringBuilder, so unlike most
            // snippets it has no trailing line break.
            editor.InsertZeile( Konst.C_TAB + "<meter id=\"meter1\" min=\"0\"  max=\"100\" value=\"25.67\" title=\"KW\" > </meter>" ,0);
        }


        /// <summary>
        /// Form - HTML5 - Output
        /// </summary>
        /// <param name="editor"></param>

        public static void InsertForm_HTML5_Output(MyTextBox editor)
        {
            // for="a b" names the ids of the elements whose values feed this output; it is the
            // same direct InsertZeile call with no trailing line break.
            editor.InsertZeile(Konst.C_TAB + "<output for=\"a b\" id=\"ergebnis\">   </output>", 0);
        }

        /// <summary>
        /// Canvas
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_HTML5_Canvas(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // A 600 by 300 pixel canvas with the id myCanvas for drawing scripts to look up.
            sb.AppendLine(Konst.C_TAB + "<canvas id=\"myCanvas\" width=\"600\" height=\"300\"></canvas>");
            sb.AppendLine(Konst.C_TAB + "<br />");
            sb.AppendLine("");
            editor.InsertZeile(sb.ToString(), 0);
        }

       
        /// <summary>
        /// Submit
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_Submit(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // A plain submit button; the enclosing form's action and method decide where the data
            // goes.
            sb.AppendLine(Konst.C_TAB + "<input type=\"submit\" value=\"Send\" />");
            editor.InsertZeile(sb.ToString(), 0);
        }

        /// <summary>
        /// Submit - FormAction
        /// </summary>
        /// <param name="editor"></param>
        public static void InsertForm_SubmitFormAction(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // formaction and formmethod override the enclosing form's action and method for this
            // button only.
            sb.AppendLine(Konst.C_TAB + "<input type=\"submit\" value=\"Send\" formaction=\"page1.xhtml\" formmethod=\"get\" />");
            editor.InsertZeile(sb.ToString(), 0);
        }


    }

}
