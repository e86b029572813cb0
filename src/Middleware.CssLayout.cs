/*
 * Builds fixed CSS and HTML text snippets and hands each one to a MyTextBox editor. Each method
 * that produces text creates its own StringBuilder, appends the lines in order with AppendLine (so
 * every line, including the last, ends with a newline), then converts it to a string once and
 * passes it to editor.InsertZeile with 0 as the second argument. No fields are used and the editor
 * is the only parameter, so the snippets never vary and the methods can be called in any order.
 * The output ranges from single indented declaration lines without selector or braces, through
 * complete rule blocks, to whole HTML page skeletons. Indentation comes only from prefixing one,
 * two or three copies of Konst.C_TAB.
 */
using System.Text;

using System.Windows; // für MessageBox

namespace HtmlWpfRtf
{
    public partial class Middleware
    {
        // Gridlayout 

        static public void InsertCSS_Gridlayout1(MyTextBox editor)
        {
            // Builds a three-column grid: two fixed 10rem side tracks and an auto middle track
            // that takes the remaining width. For example, in a 60rem wide #wrapper the two 5px
            // column gaps and the 20rem of side tracks leave 40rem minus 10px for the middle
            // column.
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();

            // Unlike most snippets here, the selectors start with one Konst.C_TAB and the
            // declarations with two, so the whole block sits one level deeper than the other rule
            // blocks.
            sb1.AppendLine(Konst.C_TAB + "#wrapper {");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "display: grid;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-columns: 10rem auto 10rem;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-rows: auto;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column-gap: 5px;  /* nur zwischen den Elementen oder bei den Bereichen mit margin */");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row-gap: 5px;");

            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color:yellow;");
            sb1.AppendLine(Konst.C_TAB + "}");

            sb1.AppendLine("");
            // The .aussehen class only sets margin, border and radius and leaves grid placement
            // alone. It can therefore be added to header, section or aside without moving them to
            // another track.
            sb1.AppendLine(Konst.C_TAB + ".aussehen {");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "margin: 5px;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "border: 2px ridge #C5D8E1;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "border-radius: 10px;");
            sb1.AppendLine(Konst.C_TAB + "}");

            sb1.AppendLine("");
            // header, section and aside all sit in grid row 1, in columns 1, 2 and 3, which maps
            // them left to right onto the three tracks of #wrapper. Changing a grid-column number
            // here moves that element to another track.
            sb1.AppendLine(Konst.C_TAB + "header {");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: deepskyblue;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
            sb1.AppendLine(Konst.C_TAB + "}");

            sb1.AppendLine("");
            sb1.AppendLine(Konst.C_TAB + "section {");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: orange;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 2;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
            // Only section gets a min-height. All three elements share the single auto row, so the
            // row grows to at least 150px. Grid items stretch to the row height by default, so
            // header and aside follow that height without their own setting.
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
            sb1.AppendLine(Konst.C_TAB + "}");

            sb1.AppendLine("");
            sb1.AppendLine(Konst.C_TAB + "aside {");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: limegreen;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 3;");
            sb1.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
            sb1.AppendLine(Konst.C_TAB + "}");

            // The finished block is inserted with a single InsertZeile call, in the same way as
            // every other builder here.
            editor.InsertZeile(sb1.ToString(), 0);
        }

        static public void InsertCSS_Gridlayout2(MyTextBox editor)
        {
        }
        static public void InsertCSS_Gridlayout3(MyTextBox editor)
        {
        }

        static public void InsertCSS_GridlayoutDialog(MyTextBox editor)
        {
            // Two-column grid: the first track is as wide as its widest content (auto) and the
            // second takes all remaining space (1fr). For example, in a 400px wrapper with 120px
            // of content in column 1, the 10px gap leaves 270px for column 2. The three auto rows
            // each size to their own content.
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            sb1.AppendLine("#wrapperdialog {");
            // The CSS comment written into the output refers to fr ratios. With 2fr 4fr in 600px
            // and no gaps, the columns would be 200px and 400px.
            sb1.AppendLine(Konst.C_TAB + "/*  2fr 4fr ==> das verhältnis zwischen den Spalten ist 2:4*/");
            sb1.AppendLine(Konst.C_TAB + "display: grid;");
            sb1.AppendLine(Konst.C_TAB + "grid-template-columns: auto 1fr;");
            sb1.AppendLine(Konst.C_TAB + "grid-template-rows: auto auto auto;");
            sb1.AppendLine(Konst.C_TAB + "grid-column-gap: 10px;");
            sb1.AppendLine(Konst.C_TAB + "grid-row-gap: 10px;");
            sb1.AppendLine(Konst.C_TAB + "background-color:yellow;");
            sb1.AppendLine("}");
            sb1.AppendLine("");
            sb1.AppendLine(".column1 {");
            sb1.AppendLine(Konst.C_TAB + "color:blue;");
            // The bare AppendLine leaves an empty line inside the .column1 block.
            sb1.AppendLine();
            sb1.AppendLine("}");
            sb1.AppendLine("");
            sb1.AppendLine(".column2 {");
            sb1.AppendLine(Konst.C_TAB + "margin-right:5px;");
            sb1.AppendLine("}");
            sb1.AppendLine("");

            editor.InsertZeile(sb1.ToString(), 0);
        }


        // Flexlayout 

        static public void InsertCSS_Flexlayout1a(MyTextBox editor)
        {
            // .flexContainer1 stacks its children vertically. .flexContainer2 lays them out side
            // by side, and align-items: baseline lines items of different font sizes up on their
            // first text baseline instead of their top edges.
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            sb1.AppendLine(".flexContainer1 {");
            sb1.AppendLine(Konst.C_TAB + "display: flex;");
            sb1.AppendLine(Konst.C_TAB + "flex-direction: column;");
            sb1.AppendLine("}");
            sb1.AppendLine("");
            sb1.AppendLine(".flexContainer2 {");
            sb1.AppendLine(Konst.C_TAB + "display: flex;");
            sb1.AppendLine(Konst.C_TAB + "flex-direction: row;");
            sb1.AppendLine(Konst.C_TAB + "align-items: baseline;");
            sb1.AppendLine("}");
            sb1.AppendLine("");
            sb1.AppendLine(".fbox {");
            sb1.AppendLine(Konst.C_TAB + "bborder:solid 2px blue;");
            // Every .fbox item is 10rem wide with 0.5rem margin on all sides. Flex item margins do
            // not collapse, so two neighbouring items in a row sit 1rem apart.
            sb1.AppendLine(Konst.C_TAB + "width:10rem;");
            sb1.AppendLine(Konst.C_TAB + "margin:0.5rem;");
            sb1.AppendLine("}");
            sb1.AppendLine("");

            editor.InsertZeile(sb1.ToString(), 0);
        }
        static public void InsertCSS_Flexlayout2(MyTextBox editor)
        {
            // Uses the same class names as InsertCSS_Flexlayout1a, but the directions are swapped:
            // here .flexContainer1 is the row and .flexContainer2 the column, and there is no
            // baseline alignment. If both snippets go into one stylesheet, the later rule wins for
            // each class.
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            sb1.AppendLine(".flexContainer1 {");
            sb1.AppendLine(Konst.C_TAB + "display: flex;");
            sb1.AppendLine(Konst.C_TAB + "flex-direction: row;");
            sb1.AppendLine("}");
            sb1.AppendLine("");
            sb1.AppendLine(".flexContainer2 {");
            sb1.AppendLine(Konst.C_TAB + "display: flex;");
            sb1.AppendLine(Konst.C_TAB + "flex-direction: column;");
            sb1.AppendLine("}");
            sb1.AppendLine("");
            sb1.AppendLine(".fbox {");
            sb1.AppendLine(Konst.C_TAB + "bborder:solid 2px blue;");
            sb1.AppendLine(Konst.C_TAB + "width:10rem;");
            sb1.AppendLine(Konst.C_TAB + "margin:0.5rem;");
            sb1.AppendLine("}");
            sb1.AppendLine("");
            // .labelinput removes the border and sets a light background. It uses the same 0.5rem
            // margin as .fbox, so these elements keep the same spacing as the boxes.
            sb1.AppendLine(".labelinput {");
            sb1.AppendLine(Konst.C_TAB + "border: none;");
            sb1.AppendLine(Konst.C_TAB + "background-color:#FAFAFA;");
            sb1.AppendLine(Konst.C_TAB + "margin:0.5rem;");
            sb1.AppendLine("}");
            sb1.AppendLine("");

            editor.InsertZeile(sb1.ToString(), 0);
        }

        // css für justify 

        static public void InsertCSS_Textalign_justify(MyTextBox editor)
        {
            // Emits a single declaration without selector or braces, indented one Konst.C_TAB. It
            // is valid CSS only where it ends up inside an existing rule block.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "text-align:justify; /* Blocksatz */");
            editor.InsertZeile(b.ToString(), 0);
        }

        #region InsertCSS_UL

        /// <summary>
        /// The list-style methods in the UL and OL regions differ only in the keyword and each
        /// emits one indented declaration line. InsertCSS_UL_liste_None and InsertCSS_OL_Liste_None
        /// produce identical text.
        /// </summary>
        static public void InsertCSS_UL_liste_None(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: none;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_UL_Liste_circle(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: circle;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_UL_Liste_square(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: square;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// disc is the browser default marker for unordered lists, so this line only changes the
        /// output when it overrides an earlier or inherited value.
        /// </summary>
        static public void InsertCSS_UL_Liste_disc(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();

            b.AppendLine(Konst.C_TAB + "list-style-type: disc;");

            editor.InsertZeile(b.ToString(), 0);
        }

        #endregion

        #region InsertCSS_OL

        static public void InsertCSS_OL_Liste_None(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: none;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// decimal is the browser default for ordered lists: items are numbered 1, 2, 3 and so on.
        /// </summary>
        static public void InsertCSS_OL_Liste_decimal(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: decimal;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// decimal-leading-zero pads numbers to two digits: items 1 to 9 show as 01 to 09, and item
        /// 10 shows as 10.
        /// </summary>
        static public void InsertCSS_OL_Liste_decimalleadingzero(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: decimal-leading-zero;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// lower-roman numbers with small roman numerals, so item 4 shows as iv.
        /// </summary>
        static public void InsertCSS_OL_Liste_lowerroman(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: lower-roman;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// upper-roman uses capital roman numerals, so item 9 shows as IX.
        /// </summary>
        static public void InsertCSS_OL_Liste_upperroman(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: upper-roman;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// lower-greek counts through the small Greek letters, so item 3 shows as γ.
        /// </summary>
        static public void InsertCSS_OL_Liste_lowergreek(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: lower-greek;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// lower-latin is alphabetic: items 1 to 26 get a to z, and item 27 continues with aa.
        /// </summary>
        static public void InsertCSS_OL_Liste_lowerlatin(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: lower-latin;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// upper-latin behaves like lower-latin with capital letters, so item 2 shows as B.
        /// </summary>
        static public void InsertCSS_OL_Liste_Upperlatin(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-type: upper-latin;");
            editor.InsertZeile(b.ToString(), 0);
        }

        #endregion

        // UL, OL 

        static public void InsertCSS_ListStylePosition_inside(MyTextBox editor)
        {
            // inside puts the marker into the list item's content box, so wrapped lines start
            // underneath the marker. outside, the default, keeps the marker left of the box, and
            // wrapped lines align with the first text character.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-position: inside;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_ListStylePosition_outside(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "list-style-position: outside;");
            editor.InsertZeile(b.ToString(), 0);
        }

        // Tabellen

        static public void InsertCSS_BlockTR(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("tr {");
            b.AppendLine(Konst.C_TAB + "color1: #FF00FF;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_BlockTH(MyTextBox editor)
        {
            // font-family lists fallbacks in order: the browser uses the first font it has and
            // ends with the generic sans-serif. 1.5rem is relative to the root font size, so with
            // a 16px root the header text is 24px.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("th {");
            b.AppendLine(Konst.C_TAB + "font-family : Arial, Helvetica, Verdana, sans-serif;");
            b.AppendLine(Konst.C_TAB + "font-size: 1.5rem;");
            b.AppendLine(Konst.C_TAB + "color1: #0000FF;");
            // th text is bold by default, and font-weight: normal cancels that so header cells
            // match td weight.
            b.AppendLine(Konst.C_TAB + "font-weight : normal;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_BlockTD(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("td {");
            b.AppendLine(Konst.C_TAB + "font-family : Arial, Helvetica, Verdana, sans-serif;");
            // 1.1rem against a 16px root gives 17.6px, smaller than the 1.5rem used in the th
            // block.
            b.AppendLine(Konst.C_TAB + "font-size: 1.1rem;");
            b.AppendLine(Konst.C_TAB + "color1: #FF00FF;");
            b.AppendLine(Konst.C_TAB + "font-weight : normal;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_Table_th_td_Border(MyTextBox editor)
        {
            // The first block outlines the table itself and merges cell borders. The second gives
            // every td and th its own 1px line, because the table border alone draws only the
            // outer edge.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("/* Aussenrand */");
            b.AppendLine("table {");
            b.AppendLine(Konst.C_TAB + "border: 1px solid; ");
            b.AppendLine(Konst.C_TAB + "border-collapse:collapse; /* verhindert doppelte Ränder */ ");
            b.AppendLine("}");
            b.AppendLine("");
            b.AppendLine("/* einfacher Rand in der Tabelle */");
            // Without collapse, each cell would draw its own 1px border, and neighbouring cells
            // would show two lines with spacing between them.
            b.AppendLine("td, th {");
            b.AppendLine(Konst.C_TAB + "border: 1px solid; ");
            b.AppendLine(Konst.C_TAB + "border-color: black;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_Table_css_hover(MyTextBox editor)
        {
            // Styles the table sections separately: thead is blue right-aligned text on yellow,
            // and tfoot is red centred text on light grey, each with a 1px border.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("thead {");
            b.AppendLine(Konst.C_TAB + "border:1px solid;");
            b.AppendLine(Konst.C_TAB + "color:blue;");
            b.AppendLine(Konst.C_TAB + "text-align:right;");
            b.AppendLine(Konst.C_TAB + "background-color:yellow;");
            b.AppendLine("}");

            // nth-child(odd) matches rows 1, 3, 5 of each tbody and nth-child(even) matches rows
            // 2, 4, 6. Counting restarts in every tbody, so the row stripes alternate per body.
            b.AppendLine("tbody tr:nth-child(odd) td {");
            b.AppendLine(Konst.C_TAB + "background-color:#CCFFFF;");
            b.AppendLine("}");
            b.AppendLine();
            b.AppendLine("tbody tr:nth-child(even) td {");
            b.AppendLine(Konst.C_TAB + "background-color:lightgreen;");
            b.AppendLine("}");
            b.AppendLine();
            // The hover selectors carry one more pseudo-class than the stripe selectors, so they
            // win whatever their order. A hovered odd row changes from #CCFFFF to gray, and a
            // hovered even row from lightgreen to yellow.
            b.AppendLine("tbody tr:hover:nth-child(odd) td {");
            b.AppendLine(Konst.C_TAB + "background-color:gray;");
            b.AppendLine(Konst.C_TAB + "cursor: pointer;");
            b.AppendLine("}");
            b.AppendLine();
            b.AppendLine("tbody tr:hover:nth-child(even) td {");
            b.AppendLine(Konst.C_TAB + "background-color:yellow;");
            b.AppendLine(Konst.C_TAB + "cursor:pointer;");
            b.AppendLine("}");
            b.AppendLine();
            b.AppendLine("tfoot {");
            b.AppendLine(Konst.C_TAB + "border: 1px solid;");
            b.AppendLine(Konst.C_TAB + "color: red;");
            b.AppendLine(Konst.C_TAB + "text-align:center;");
            b.AppendLine(Konst.C_TAB + "background-color: #EEEEEE;");
            b.AppendLine("}");
            b.AppendLine();

            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// border-color alone draws nothing until a border-style other than none is set, because
        /// none is the initial style.
        /// </summary>
        static public void InsertCSS_Bordercolor(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-color: red;");
            editor.InsertZeile(b.ToString(), 0);
        }

        /// <summary>
        /// none and hidden both draw no border. In a table with border-collapse: collapse, hidden
        /// also suppresses the neighbouring cell's border on that edge, while none gives way to it.
        /// </summary>
        static public void InsertCSS_Border_None(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style: none;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Hidden(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style: hidden;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Dotted(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style: dotted;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Dashed(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style:dashed;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Solid(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style:solid;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// double needs a width of at least 3px to show two separate lines. The 5px from
        /// InsertCSS_BorderWidth is enough.
        /// </summary>
        static public void InsertCSS_Border_Double(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style: double;");
            editor.InsertZeile(b.ToString(), 0);
        }
        /// <summary>
        /// groove and ridge draw a 3D effect from shades of the border colour and are inverses of
        /// each other. The same holds for inset and outset below.
        /// </summary>
        static public void InsertCSS_Border_Groove(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style:groove;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Ridge(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style:ridge;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Inset(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style:inset;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_Border_Outset(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-style:outset;");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_BorderWidth(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "border-width:5px;");
            editor.InsertZeile(b.ToString(), 0);
        }

        /// <summary>
        /// With one value, padding sets all four sides to 10px. The two-value and four-value
        /// variants below spell out the same 10px for every side.
        /// </summary>
        static public void InsertCSS_PaddingOneForfour(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "padding: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_PaddingTwoForTwo(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "padding: 10px 10px;  /* T/B  und L/R */"); ;
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_PaddingFourForFour(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            // Four values go clockwise from the top: top, right, bottom, left. For example,
            // padding: 10px 20px 30px 40px puts 40px on the left.
            b.AppendLine(Konst.C_TAB + "padding: 10px 10px 10px 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_PaddingTop(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "padding-top: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_PaddingLeft(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "padding-left: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_PaddingBottom(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "padding-bottom: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_Paddingright(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "padding-right: 10px;;");
            editor.InsertZeile(b.ToString(), 0);
        }

        // CSS Margin 

        static public void InsertCSS_MarginOneForFour(MyTextBox editor)
        {
            // The margin builders use the same shorthand rules as the padding ones: one value for
            // all sides, two for vertical and horizontal, four clockwise from the top.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "margin: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_MarginTwoForTwo(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            // The alternative in the emitted CSS comment, 10px auto, centres a block that has a
            // set width. For example, a 600px wide block in an 800px parent gets 100px on each
            // side.
            b.AppendLine(Konst.C_TAB + "margin: 10px 10px;  /* oder 10px  auto;  */");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_MarginFourForFour(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "margin: 10px 10px 10px 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_MarginTop(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "margin-top: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }
        static public void InsertCSS_MarginLeft(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "margin-left: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_MarginBottom(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "margin-bottom: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_MarginRight(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "margin-right: 10px;");
            editor.InsertZeile(b.ToString(), 0);
        }

        // CSS links 

        static public void InsertCSS_Links_NoneVisited(MyTextBox editor)
        {
            // a:link matches only links that have not been visited. Visited links fall under
            // a:visited instead.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("a:link{");
            b.AppendLine(Konst.C_TAB + "color: #0000FF;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_Links_Visited(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("a:visited{");
            b.AppendLine(Konst.C_TAB + "color: #00FF00;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        /// <summary>
        /// a:active applies while a link is being activated, for example while the mouse button is
        /// held down on it.
        /// </summary>
        static public void InsertCSS_Links_Activate(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("a:active{");
            b.AppendLine(Konst.C_TAB + "color: #FF0000;");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_Links_ThreeLinks(MyTextBox editor)
        {
            // The three rules have equal specificity, so a later one wins when more than one
            // matches. An active link that has already been visited therefore turns #FF0000 rather
            // than #00FF00, because active comes last. Two empty lines end the block.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("a:link{");
            b.AppendLine(Konst.C_TAB + "color: #0000FF;");
            b.AppendLine("}");
            b.AppendLine("");
            b.AppendLine("a:visited{");
            b.AppendLine(Konst.C_TAB + "color: #00FF00;");
            b.AppendLine("}");
            b.AppendLine("");
            b.AppendLine("a:active{");
            b.AppendLine(Konst.C_TAB + "color: #FF0000;");
            b.AppendLine("}");
            b.AppendLine("");
            b.AppendLine("");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertCSS_Links_ThreeLinksTogether(MyTextBox editor)
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            // A selector list gives all three states one shared colour, so the order of rules does
            // not matter here. The text-decoration declaration is emitted inside a CSS comment, so
            // it has no effect.
            b.AppendLine("a:link, a:visited, a:active{");
            b.AppendLine(Konst.C_TAB + "color: #FF0000;");
            b.AppendLine(Konst.C_TAB + "  /*text-decoration:none;*/");
            b.AppendLine("}");
            editor.InsertZeile(b.ToString(), 0);
        }


        // HTML 5 

        static public void InsertHTML_HTML5_strict11(MyTextBox editor)
        {
            // Builds a complete HTML5 page. The short <!DOCTYPE html> puts browsers into standards
            // mode, and the charset meta declares UTF-8. The body holds an h1 followed by a
            // section with empty header and footer elements.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("<!DOCTYPE html>");
            b.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" >");
            b.AppendLine(Konst.C_TAB + "<head>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<title> Beispiel 1 </title>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta charset=\"utf-8\"/>");
            b.AppendLine(Konst.C_TAB + "</head>");
            b.AppendLine(Konst.C_TAB + "<body>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<h1>Überschrift</h1>");


            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<section>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<header>");
            // The bare AppendLine calls leave empty lines inside header, between header and
            // footer, and inside footer.
            b.AppendLine();
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</header>");
            b.AppendLine();
            b.AppendLine();
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB +  "<footer>");
            b.AppendLine();
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</footer>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "</section>");
            
            
            b.AppendLine(Konst.C_TAB + "</body>");
            b.AppendLine("</html>");
            editor.InsertZeile(b.ToString(), 0);
        }


        static public void InsertHTML_Basic_XHTML_strict11(MyTextBox editor)
        {
            // XHTML 1.0 Strict skeleton: an XML declaration first, then the public DOCTYPE
            // identifier with its DTD on the following lines. The html element carries both
            // xml:lang and lang, and the title, meta and h1 lines are indented two Konst.C_TAB.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            b.AppendLine("<!DOCTYPE html");
            b.AppendLine("     PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
            b.AppendLine("    \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
            b.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
            b.AppendLine(Konst.C_TAB + "<head>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<title> Beispiel 1 </title>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"/>");
            b.AppendLine(Konst.C_TAB + "</head>");
            b.AppendLine(Konst.C_TAB + "<body>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB +  "<h1>Überschrift</h1>");
            b.AppendLine(Konst.C_TAB + "</body>");
            b.AppendLine("</html>");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertHTML_Basic_XHTML(MyTextBox editor)
        {
            // The head and body follow the same layout as InsertHTML_Basic_XHTML_strict11, but
            // with a shorter XML declaration and a different DOCTYPE. The h1 here is indented by
            // one Konst.C_TAB instead of two.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("<?xml version=\"1.0\" ?>");
            b.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\"");
            b.AppendLine("        \"http://www.w3.org/TR/html4/strict.dtd\">");
            b.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
            b.AppendLine(Konst.C_TAB + "<head>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<title> Beispiel 1 </title>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"/>");
            b.AppendLine(Konst.C_TAB + "</head>");
            b.AppendLine(Konst.C_TAB + "<body>");
            b.AppendLine(Konst.C_TAB + "<h1>Überschrift</h1>");
            b.AppendLine(Konst.C_TAB + "</body>");
            b.AppendLine("</html>");
            editor.InsertZeile(b.ToString(), 0);
        }


        static public void InsertHTML_HTML4(MyTextBox editor)
        {
            // Transitional DOCTYPE without an XML declaration. The head and body lines match those
            // of InsertHTML_Basic_XHTML_strict11, including the two-tab h1.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"");
            b.AppendLine("          \"http://www.w3.org/TR/html4/loose.dtd\">");
            b.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
            b.AppendLine(Konst.C_TAB + "<head>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<title> Beispiel 1 </title>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"/>");
            b.AppendLine(Konst.C_TAB + "</head>");
            b.AppendLine(Konst.C_TAB + "<body>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<h1>Überschrift</h1>");
            b.AppendLine(Konst.C_TAB + "</body>");
            b.AppendLine("</html>");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertHTML_Basic_Pur(MyTextBox editor)
        {
            // Minimal page without a DOCTYPE, so browsers render it in quirks mode. The body holds
            // one paragraph with placeholder text indented three Konst.C_TAB deep.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine("<html>");
            b.AppendLine(Konst.C_TAB + "<head>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<title> Beispiel 1 </title>");
            b.AppendLine(Konst.C_TAB + "</head>");
            b.AppendLine(Konst.C_TAB + "<body>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "<p>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "1. Zeile");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "</p>");
            b.AppendLine(Konst.C_TAB + "</body>");
            b.AppendLine("</html>");
            editor.InsertZeile(b.ToString(), 0);
        }

        static public void InsertHTML_Header1_6(MyTextBox editor)
        {
            // Only an h1 is produced. The opening and closing tags are at one Konst.C_TAB and the
            // text at two, so another heading level needs both tag names changed together.
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.AppendLine(Konst.C_TAB + "<h1>");
            b.AppendLine(Konst.C_TAB + Konst.C_TAB + "Text H1");
            b.AppendLine(Konst.C_TAB +  "</h1>");
            editor.InsertZeile(b.ToString(), 0);
        }
    }
}
