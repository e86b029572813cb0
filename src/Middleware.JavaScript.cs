/*
 * Builds ready-made JavaScript and HTML fragments for an HTML editor and hands them to a
 * MyTextBox. Multi-line snippets are built line by line in a StringBuilder and then passed to
 * editor.InsertZeile. AppendLine ends each line with Environment.NewLine, and indentation is made
 * of repeated Konst.C_TAB units. Short attribute fragments such as onclick handlers go straight to
 * editor.InsertText. The methods share no state and can be called in any order, and only the
 * XMLHttpRequest skeleton asks the user for input first, through a modal dialog. The generated
 * code refers to names such as objs, sn, MAX, wert or form, which the page itself has to supply.
 */
using System;
using System.Windows;
using System.Text;

namespace HtmlWpfRtf
{
    public partial class Middleware
    {
        /// <summary>
        /// Emits a complete XMLHttpRequest script block, but only after the user confirms the
        /// dialog; if Retcode is false, nothing is inserted. The trimmed suffix from the dialog is
        /// appended to both generated identifiers, so several such blocks can sit in one page
        /// without name clashes. For example, suffix "2" yields xmlhttp2 and receiveJson2, while an
        /// empty suffix yields plain xmlhttp and receiveJson.
        /// </summary>
        public static void InsertJavaScript_ajaxStructur(Window parent, MyTextBox editor)
        {
            HtmlWpfRtf.Common.WReadXMLHttpRequest dlg = new HtmlWpfRtf.Common.WReadXMLHttpRequest(parent);
            // ShowDialog blocks until the dialog closes, so Retcode and tSuffix are read only
            // after the user has finished with them.
            dlg.ShowDialog();
            if (dlg.Retcode)
            {
                string s = dlg.tSuffix.Text.Trim();
                string v1 = "xmlhttp" + s;
                string v2 = "receiveJson" + s;

                StringBuilder item = new StringBuilder();
                // The script body is wrapped in a CDATA section whose markers are themselves
                // hidden in JavaScript line comments. An XHTML parser then treats the body as
                // character data, while the JavaScript engine just sees two comments.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + "<script type=\"text/javascript\">");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "// <![CDATA[");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "\"use strict\";");
                item.AppendLine( "" );

                // The request object is created once at script level, and its onreadystatechange
                // is wired here, before the handler function appears in the text. This works
                // because JavaScript hoists function declarations, and it means every call to
                // startAjax reuses the same object and handler.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let " + v1 + " = new XMLHttpRequest();");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + v1 + ".onreadystatechange = " + v2 + ";");
                item.AppendLine( "" );
                item.AppendLine( "" );

                // startAjax builds a fixed GET URL with two sample query parameters, shows it in
                // an alert, then opens and sends the request. The two no-cache headers must be set
                // after open and before send, which is why they sit between those calls.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "function startAjax(form) {");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "\"use strict\";");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let param = 'Bsp01.php?Wert=' + 123 + '&Name=' + 'abc';");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert(param);");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + v1 + ".open(\"GET\", param);");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + v1 + ".setRequestHeader('Pragma', 'no-cache');");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + v1 + ".setRequestHeader('Cache-Control', 'must-revalidate');");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + v1 + ".send();");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // startAjax");
                item.AppendLine( "" );
                item.AppendLine( "" );

                // The handler ignores the intermediate ready states and acts only on state 4, when
                // the response is complete. Within that state, status 200 shows the response text,
                // and any other status builds an alert with the numeric status and the status
                // text.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "function " + v2 + "() {");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "\"use strict\";");

                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "// alert(" + v1 + ".readyState);");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (" + v1 + ".readyState == 4) {");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (" + v1 + ".status == 200) {");
                // The element with id ajax is looked up so the output can be written into the
                // page, which requires the page to contain such an element. In this template the
                // write itself is commented out, and the JSON branch below sits inside a block
                // comment for the user to enable.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let elementAjax = document.getElementById(\"ajax\");");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert(" + v1 + ".responseText);");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "//elementAjax.innerHTML= " + v1 + ".responseText;");
                item.AppendLine( "" );
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "/*");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let result = JSON.parse(" + v1 + ".responseText);");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (result.isError) {");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "elementAjax.innerHTML = '<h2>Fehler</h2>' + result.errortext;");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
                // A line of indentation only marks where the handling of a successfully parsed
                // JSON result is to be typed.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "*/");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // if");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
                // The doubled backslashes make the C# literal emit a backslash-n sequence, so the
                // generated JavaScript string contains real line breaks between the status parts
                // in the alert.
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let error = 'Fehler:\\nStatus: '+" + v1 + ".status +'\\nStatusText: '+" + v1 + ".statusText;");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert(error);");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // if");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  //" + v2);
                item.AppendLine( "" );
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "// ]]>");
                item.AppendLine( Konst.C_TAB + Konst.C_TAB + "</script>");
                // The whole block, blank lines included, is handed to the editor in a single
                // InsertZeile call.
                editor.InsertZeile(item.ToString(), 0);
            }
        }  // InsertJavaScript_ajaxStructur

        /// <summary>
        /// Emits a stylesheet link to style.css, a path relative to the page, indented by one
        /// Konst.C_TAB unit.
        /// </summary>
        internal static void InsertHTML_CSSLink(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + "<link rel=\"stylesheet\" type=\"text/css\"  href=\"style.css\"/>");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertHTML_CSSLink

        /// <summary>
        /// Emits a script tag that loads a minified jQuery build from a public CDN. The page needs
        /// it before any code produced by InsertJavaScript_JQUery_ajax can run, since that code
        /// calls $.
        /// </summary>
        public static void InsertJavaScript_JQUery_link(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + "<script src='https://ajax.aspnetcdn.com/ajax/jQuery/jquery-3.4.1.min.js'></script>");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_JQUery_link

        /// <summary>
        /// Emits a $.ajax call skeleton: a GET to a placeholder PHP target, with a data object
        /// whose value comes from a page variable named wert. Because dataType is json, jQuery
        /// parses the reply before success runs, and a reply that is not valid JSON goes to the
        /// error callback instead. complete runs after either callback.
        /// </summary>
        public static void InsertJavaScript_JQUery_ajax(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + "$.ajax({");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "type: \"GET\", //oder POST");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "url: \"zieldatei.php\",");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "dataType: \"json\",");
            // For a GET, jQuery appends the data object to the URL as a query string, so with wert
            // = 5 the request carries zahl1=5.
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "data: {zahl1: wert},");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "success: function(result){");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "//let obj = JSON.parse(result);");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$(\"#ajax\").html(result);");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "},");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "error: function(jqXhr, textStatus, error){");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert('Fehler');");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "},");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "complete: function(jqXhr, textStatus){");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert('Abschluss');");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
            item.AppendLine(Konst.C_TAB +"});");
            // The final empty AppendLine leaves a blank line after the closing line of the call.
            item.AppendLine();
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_JQUery_ajax
        
        /// <summary>
        /// Emits an empty window.onload handler at three indentation units. Assigning window.onload
        /// replaces any handler set the same way earlier in the page, so only the last such
        /// assignment takes effect.
        /// </summary>
        public static void InsertJavaScript_Event_onload(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "window.onload = function() {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "\"  use strict\";");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // onload ");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_Event_onload
        
        /// <summary>
        /// Same shape as the onload snippet, but for window.onunload, with the same
        /// last-assignment-wins behaviour.
        /// </summary>
        public static void InsertJavaScript_Event_onUnload(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "window.onunload = function() {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "\"  use strict\";");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // onunload ");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_Event_onUnload

        /// <summary>
        /// The event methods from here on insert only an attribute fragment through InsertText, not
        /// a whole line, so the text belongs inside an opening tag. The called function, here
        /// myClick, has to be defined by the page's own script.
        /// </summary>
        public static void InsertJavaScript_Event_onClick(MyTextBox editor)
        {
            editor.InsertText("onclick=\"myClick()\"");
        }  // InsertJavaScript_Event_onClick


        /// <summary>
        /// Unlike the other attribute snippets, this one ends the handler call with a semicolon,
        /// which JavaScript accepts either way.
        /// </summary>
        public static void InsertJavaScript_onDblclick(MyTextBox editor)
        {
            editor.InsertText("ondblclick=\"myDblClick();\"");
        }  // InsertJavaScript_onDblclick

        public static void InsertJavaScript_Event_onMouseDown(MyTextBox editor)
        {
            editor.InsertText("onmouseDown=\"myMouseDown()\"");
        }  // InsertJavaScript_Event_onMouseDown

        public static void InsertJavaScript_Event_onMouseUp(MyTextBox editor)
        {
            editor.InsertText("onmouseup=\"myMouseUp()\"");
        }  // InsertJavaScript_Event_onMouseUp

        public static void InsertJavaScript_Event_onMouseOver(MyTextBox editor)
        {
            editor.InsertText("onmouseover=\"myMouseOver()\"");
        }  // InsertJavaScript_Event_onMouseOver

        public static void InsertJavaScript_Event_onMouseMove(MyTextBox editor)
        {
            editor.InsertText("onmousemove=\"myMouseMove()\"");
        }  // InsertJavaScript_Event_onMouseMove

        public static void InsertJavaScript_Event_onMouseOut(MyTextBox editor)
        {
            editor.InsertText("onmouseout=\"myMouseOut()\"");
        }  // InsertJavaScript_Event_onMouseOut

        public static void InsertJavaScript_Event_onFocus(MyTextBox editor)
        {
            editor.InsertText("onfocus=\"myOnFocus()\"");
        }  //  InsertJavaScript_Event_onFocus

        public static void InsertJavaScript_Event_onBlur(MyTextBox editor)
        {
            editor.InsertText("onblur=\"myOnBlur()\"");
        }  // InsertJavaScript_Event_onBlur

        /// <summary>
        /// The three key snippets differ only in the event: keydown and keyup fire for every
        /// physical key, while keypress fires only for keys that produce a character.
        /// </summary>
        public static void InsertJavaScript_Event_onKeypress(MyTextBox editor)
        {
            editor.InsertText("onkeypress=\"myOnKeyPress()\"");
        }  // InsertJavaScript_Event_onKeypress

        public static void InsertJavaScript_Event_onKeydown(MyTextBox editor)
        {
            editor.InsertText("onkeydown=\"myOnKeyDown()\"");
        }  // InsertJavaScript_Event_onKeydown

        public static void InsertJavaScript_Event_onKeyup(MyTextBox editor)
        {
            editor.InsertText("onkeyup=\"myOnKeyUp()\"");
        }  // InsertJavaScript_Event_onKeyup

        /// <summary>
        /// onselect fires when text is selected inside an input or textarea, and onreset belongs on
        /// a form element, so these two only take effect on those tags.
        /// </summary>
        public static void InsertJavaScript_Event_onSelect(MyTextBox editor)
        {
            editor.InsertText("onselect=\"myOnSelect()\"");
        }  // InsertJavaScript_Event_onSelect

        public static void InsertJavaScript_Event_onReset(MyTextBox editor)
        {
            editor.InsertText("onreset=\"myOnReset()\"");
        }  // InsertJavaScript_Event_onReset

        /// <summary>
        /// onchange fires when the value is committed, which for text fields means on losing focus,
        /// not on each keystroke.
        /// </summary>
        public static void InsertJavaScript_Event_onChange(MyTextBox editor)
        {
            editor.InsertText("onchange=\"myOnChange()\"");
        }  // InsertJavaScript_Event_onChange


        /// <summary>
        /// The control-flow templates share one layout: the opening line at four Konst.C_TAB units,
        /// an indentation-only line one unit deeper as the place for the body, the closing brace,
        /// and a trailing blank line. The condition parentheses are left empty for the user to
        /// fill.
        /// </summary>
        public static void InsertJavaScript_If(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if() {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_If

        /// <summary>
        /// Same layout as the if template, with an else block appended; both bodies are
        /// indentation-only lines.
        /// </summary>
        public static void InsertJavaScript_If_Else(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if() {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_If_Else
        
        /// <summary>
        /// The do-while body runs at least once because the condition is tested after it. This
        /// template has no trailing blank line, unlike its neighbours.
        /// </summary>
        public static void InsertJavaScript_Dowhile(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "do {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "} while();");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_Dowhile

        public static void InsertJavaScript_While(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "while() {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_While

        /// <summary>
        /// The loop header carries ?? placeholders for the bounds. This is the only snippet in the
        /// file that passes 11 rather than 0 as InsertZeile's second argument.
        /// </summary>
        public static void InsertJavaScript_For_i(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for (i=??; i<?? ; i++ ) {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 11);
        }  // InsertJavaScript_For_i

        /// <summary>
        /// for...in walks the keys (for arrays, the index strings "0", "1", and so on), whereas the
        /// for...of template below walks the values themselves. Both expect a page variable named
        /// objs.
        /// </summary>
        public static void InsertJavaScript_Foreach(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for (let i in objs) {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_Foreach

        public static void InsertJavaScript_ForeachOf(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for (let item of objs) {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}" );
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_ForeachOf

        /// <summary>
        /// Emits a switch with two numeric cases and a default, each ending in break so control
        /// does not fall through into the next case. The discriminant is left empty.
        /// </summary>
        public static void InsertJavaScript_Switch(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "switch () {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "case 0:");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "break;");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "case 1:");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "break;");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "default:");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "break;");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // switch");
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_Switch

        /// <summary>
        /// parseInt reads leading digits and stops at the first non-digit, so "12.7" gives 12 and
        /// "abc" gives NaN. The indentation here is five spaces instead of Konst.C_TAB.
        /// </summary>
        public static void InsertJavaScript_ParseInt(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine("     let n = parseInt(sn);");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_ParseInt

        /// <summary>
        /// parseFloat keeps the fraction, so "12.7" gives 12.7, but "12,7" stops at the comma and
        /// gives 12. The komma2Point snippet below converts such a comma first.
        /// </summary>
        public static void InsertJavaScript_ParseFloat(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine("     let n = parseFloat(sn);");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_ParseFloat

        /// <summary>
        /// Pairs with the parse snippets: isNaN is true when parsing failed, for example on the
        /// result of parseFloat("abc"). The tested variable is named preis.
        /// </summary>
        public static void InsertJavaScript_isNaN(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if ( isNaN(preis) ) {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB );
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "} // if isNaN");
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_isNaN

        public static void InsertJavaScript_komma2Point(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // With a string pattern, JavaScript replace changes only the first match, so "1,5"
            // becomes "1.5" but "1,000,5" becomes "1.000,5".
            item.AppendLine("sn = sn.replace( ',' , '.' );");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_komma2Point

        public static void InsertJavaScript_toFixed(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // toFixed returns a string rounded to three decimals, not a number; for example, 2.5
            // gives "2.500".
            item.AppendLine(Konst.C_TAB + "let erg = x.toFixed(3);");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_toFixed

        public static void InsertJavaScript_split(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // Splitting "Abba;Beatles;Zappa" on the semicolon yields three elements, so indices 0
            // to 2 are filled; a fourth index would read undefined.
            item.AppendLine(Konst.C_TAB + "let musik = \"Abba;Beatles;Zappa\";");
            item.AppendLine(Konst.C_TAB + "let values = musik.split(\";\")");
            item.AppendLine(Konst.C_TAB + "let erg1 = values[0];");
            item.AppendLine(Konst.C_TAB + "let erg2 = values[1];");
            item.AppendLine(Konst.C_TAB + "let erg3 = values[2];");
            item.AppendLine("");
            editor.InsertZeile(item.ToString(), 0);
        }  // InsertJavaScript_split

        /// <summary>
        /// window.open gets the URL, an empty target name and a comma-separated feature string with
        /// a size and resizable. The commented line lists further features that can be copied into
        /// args. The return value is the new window, or null if the browser blocks the popup.
        /// </summary>
        public static void InsertJavaScript_Popupwindow(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + "let url = 'popup.xhtml';");
            item.AppendLine(Konst.C_TAB + "// _blank,location=1,menubar=1,toolbar=1,personalbar=1,status=1,scrollbars=1,");
            item.AppendLine(Konst.C_TAB + "let args = 'width=123,height=345,resizable';");
            item.AppendLine(Konst.C_TAB + "let ok = window.open(url, '', args);");
            editor.InsertZeile(item.ToString(), 0);
        }

        public static void InsertJavaScript_WindowLocation(MyTextBox editor)
        {
            // The text goes to InsertZeile directly, without AppendLine, so unlike the other
            // snippets it carries no trailing line break. Assigning window.location navigates the
            // current page to the given relative URL.
            editor.InsertZeile(Konst.C_TAB + "window.location = 'BspAmacon.php'", 0);
        }  // InsertJavaScript_WindowLocation

        /// <summary>
        /// The string-method snippets from here on start with a dot. They only form a call once
        /// placed right after a string expression; for example, name followed by .charAt(0) gives
        /// the first character.
        /// </summary>
        public static void mnJavaScript_charAt(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".charAt(0); // return the first Character");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_charAt

        public static void mnJavaScript_charCodeAt(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".charCodeAt(0);// return the unicode of the first Character");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_charCodeAt

        public static void mnJavaScript_concat(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // concat returns a new string and leaves the original unchanged, so "x".concat("abc")
            // is "xabc".
            item.AppendLine(".concat(\"abc\");");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_concat

        /// <summary>
        /// Unlike its neighbours, this emits a full statement, on a variable named str_input.
        /// </summary>
        public static void mnJavaScript_length(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + "let n = str_input.length;");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_length

        /// <summary>
        /// The emitted pattern accepts one uppercase letter (A–Z or an umlaut) followed by 1 to 29
        /// lowercase letters, for lengths of 2 to 30: "Anna" passes, while "anna" and a lone "A"
        /// fail. The check reads form.firstname, so it must sit inside a function with a form
        /// variable, and the return ends that function on a failed test.
        /// </summary>
        public static void mnJavaScript_regex(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let regex = new RegExp('^[A-ZÄÖÜ]{1,1}[a-zäüöß]{1,29}$');");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (!regex.test(form.firstname.value)) {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert('Fehlerhafter Vorname');");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "return;");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_regex

        public static void mnJavaScript_fromCharCode(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine("String.fromCharCode(65); // return an 'A' 48=0,  97=a");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_fromCharCode

        public static void mnJavaScript_indexOf(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // indexOf and search both return the start position or -1. indexOf takes its argument
            // literally, while search treats it as a regular expression, which the two emitted
            // comments contrast.
            item.AppendLine(".indexOf(\"abc\");  // return the position of abc, -1=not found, no regular expression, faster");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_indexOf

        public static void mnJavaScript_lastIndexOf(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".lastIndexOf(\"abc\");");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_lastIndexOf

        public static void mnJavaScript_localeCompare(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".localeCompare(\"abc\"); // compare two strings, return: -1  0  +1 ");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_localeCompare

        public static void mnJavaScript_match(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(" // search in the string for a match: ");
            item.AppendLine(" // \"The rain in SPAIN stays mainly in the plain\" ; result an array ain,ain,ain" );
            item.AppendLine(" // see regular expression");
            item.AppendLine(" // http://www.w3schools.com/js/js_regexp.asp");
            item.AppendLine(" // http://www.w3schools.com/jsref/jsref_obj_regexp.asp");
            // match with the g flag returns every occurrence as an array, or null when there is
            // none; the emitted comment lines illustrate this with a sample sentence.
            item.AppendLine("let ch = mystring.match(/ain/g); ");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_match

        public static void mnJavaScript_replace(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // replace with a string pattern changes only the first "abc". The replaceAll snippet
            // below uses the /abc/g regular expression so every occurrence changes: "abcabc"
            // becomes "xyzxyz" instead of "xyzabc".
            item.AppendLine("item = item.replace(\"abc\", \"xyz\");");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_replace

        public static void mnJavaScript_replaceAll(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine("item = item.replace(/abc/g, \"xyz\");");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_replaceAll

        public static void mnJavaScript_search(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".search(\"abc\");  // return the position of abc, -1=not found, regular expression, slower");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_search
        
        public static void mnJavaScript_slice(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine("  // extract from the string, start, end (0->n-1)");
            item.AppendLine("  // startindex<y0, then it start from the end");
            // slice(1,5) on "abcdefg" returns "bcde", indices 1 up to but not including 5; a
            // negative index counts from the end.
            item.AppendLine(".slice(1,5); ");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_slice

        public static void mnJavaScript_split(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // Comma split; unlike InsertJavaScript_split above, this emits a single line on a
            // variable named mystring.
            item.AppendLine("let items = mystring.split(',');  // split the string between the comma");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_split

        public static void mnJavaScript_substr(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".substr(1,5);  // start<= chars <= end; (0->n-1)");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_substr

        public static void mnJavaScript_substring(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // substring(1,5) on "abcdefg" returns "bcde". If start is larger than end, substring
            // swaps the two.
            item.AppendLine(".substring(1,5);  // start<= chars < end; (0->n-1)");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_substring

        public static void mnJavaScript_toLocaleLowerCase(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // The locale variants apply language-specific case rules, such as the Turkish dotted
            // and dotless i, whereas the plain toLowerCase and toUpperCase snippets use the
            // default Unicode mappings.
            item.AppendLine(".toLocaleLowerCase();");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_toLocaleLowerCase

        public static void mnJavaScript_toLocaleUpperCase(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".toLocaleUpperCase();");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_toLocaleUpperCase

        public static void mnJavaScript_toLowerCase(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".toLowerCase();");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_toLowerCase

        public static void mnJavaScript_toString(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".toString();  // one get a copy, not a reference");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_toString

        public static void mnJavaScript_toUpperCase(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".toUpperCase();");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_toUpperCase

        public static void mnJavaScript_trim(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".trim(); // remove the spaces at the start and end");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_trim

        public static void mnJavaScript_valueOf(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".valueOf();  // The valueOf() method returns the primitive value of a String object.");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_valueOf

        public static void mnJavaScript_toExponential(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(".toExponential();  // return the Exponential-Number.");
            editor.InsertZeile(item.ToString(), 0);
        }  // mnJavaScript_toExponential

        /// <summary>
        /// Lets callers insert arbitrary snippet text through the same InsertText path that the
        /// event attributes use, passing it on unchanged.
        /// </summary>
        public static void mnJavaScript_Insert(MyTextBox editor, String item)
        {
            editor.InsertText(item);
        }
        #region JavaScript-Arrays

        public static void JavaScript_Arrays_createArray(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            // Emits an empty array literal; the trailing comment in the emitted line mentions the
            // new Array(MAX) form for a preset length.
            item.AppendLine("   let feld = [];  // new Array(MAX);  MAX elements");
            editor.InsertZeile(item.ToString(), 0);
        }  // JavaScript_Arrays_createArray

        /// <summary>
        /// Builds a MAX by MAX grid: the outer array gets MAX slots, and the loop fills each with
        /// its own new Array(MAX). With MAX = 3 there are 3 rows of 3 undefined cells, and MAX must
        /// be defined in the page.
        /// </summary>
        public static void JavaScript_Arrays_createMultidimArray(MyTextBox editor)
        {
            StringBuilder item = new StringBuilder();
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "let feld = new Array(MAX)");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for (let i=0; i<MAX; i++) {");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "feld[i] = new Array(MAX)");
            item.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
            editor.InsertZeile(item.ToString(), 0);
        }  // JavaScript_Arrays_createMultidimArray

        #endregion JavaScript-Arrays
    }  // Middleware
}  // namespace
