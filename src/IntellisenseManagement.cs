/*
 * Builds four static lists of completion entries once, when the class is first used: dataHTML,
 * dataJavaScript, dataPHPScript and dataJSPScript. The static constructor fills them through four
 * private builder methods that only append. setJavaScript, setPHPScript and setJSPScript each run
 * twice: once into their own list, and once into dataHTML after setDataHTML. As a result, dataHTML
 * holds every entry from all four builders in that order, while each other list holds one
 * language. Keys repeat freely, both within a builder and across the builders merged into
 * dataHTML.
 */
using System.Collections.Generic;

namespace HtmlWpfRtf
{
    public class IntellisenseManagement
    {
        /// <summary>
        /// Receives the HTML entries first and then the JavaScript, PHP and JSP entries, so it is
        /// the only list that mixes languages. For example, the key "for" has six entries here:
        /// three from setJavaScript, two from setPHPScript and one from setJSPScript.
        /// </summary>
        public static List<Intellisense> dataHTML = new List<Intellisense>();

        /// <summary>
        /// Each of these three lists holds one builder's entries only: dataJavaScript from
        /// setJavaScript, dataPHPScript from setPHPScript and dataJSPScript from setJSPScript.
        /// </summary>
        public static List<Intellisense> dataJavaScript = new List<Intellisense>();
        public static List<Intellisense> dataPHPScript = new List<Intellisense>();
        public static List<Intellisense> dataJSPScript = new List<Intellisense>();
        /// <summary>
        /// Runs once, before the first access to any static member of the class. The field
        /// initializers above have already created the empty lists, so the builders can add to
        /// them. Nothing here clears a list, so running a builder a second time on the same list
        /// would append a second copy of its entries.
        /// </summary>
        static IntellisenseManagement()
        {
            // setDataHTML runs first so the HTML tag entries sit at the start of dataHTML, ahead
            // of the script entries that the next three calls append.
            setDataHTML();
            setJavaScript(ref dataHTML);
            setPHPScript(ref dataHTML);
            setJSPScript(ref dataHTML);

            // The same builders run again on separate lists. Each call constructs new Intellisense
            // objects, so dataJavaScript and dataHTML hold distinct entry objects with equal
            // contents.
            setJavaScript(ref dataJavaScript);

            setPHPScript(ref dataPHPScript);

            setJSPScript(ref dataJSPScript);

        }

        /// <summary>
        /// Appends JavaScript entries to the list it is given. It only calls Add and never
        /// reassigns data, so the caller keeps the same list object, now filled. Where an entry
        /// passes an empty showtext, the constructor sets showtext to the key.
        /// </summary>
        private static void setJavaScript(ref List<Intellisense> data)
        {
            // Key and showtext are both empty, so the constructor first sets key to the whole
            // multi-line script block, then sets showtext to that same key. All three strings end
            // up equal, and offset is 0.
            data.Add(new Intellisense("", "", "<script type=\"text/javascript\">\r\n" +
               "      // <![CDATA[\r\n" +
               "      \"use strict\";\r\n" +
               "      function  f(form) {\r\n" +
               "        \"use strict\";\r\n" +
               "        alert(\"here in f\") ;\r\n" +
               "      }\r\n" +
               "      // ]]>\r\n" +
               "</script>\r\n", 0));


            // The empty showtext becomes "parseInt". The value starts with Konst.C_TAB ahead of
            // the call text.
            data.Add(new Intellisense("parseInt", "", Konst.C_TAB + "parseInt(str_n)"));
            data.Add(new Intellisense("parseFloat", "", Konst.C_TAB + "parseFloat(str_n)"));

            // Here the Konst.C_TAB prefix is on showtext and value has none. On the "document"
            // entry below, it is the other way round.
            data.Add(new Intellisense("getElementById", Konst.C_TAB + "let element = document.getElementById",
                "let element = document.getElementById(\"id\",0));",0));

            data.Add(new Intellisense("document", "document.getElementById",
            Konst.C_TAB + "document.getElementById(\"id\",0));",0));

            data.Add(new Intellisense("innerHTML", "", ".innerHTML = '<h2>Hier ist eine Überschrift</h2>';"));
            data.Add(new Intellisense("const", "const Konstante", Konst.C_TAB + "const Konstante = 1;"));


            // Three entries share the key "for" and differ only in showtext and value, so a key
            // alone does not pick out one entry.
            data.Add(new Intellisense("for", "for (let i=; i< ; i++ )", Konst.C_TAB + "for (let i=; i< ; i++ ) {\r\n\r\n}"));
            data.Add(new Intellisense("for", "for (let i in objs)", Konst.C_TAB + "for (let i in objs) {\r\n\r\n}"));
            data.Add(new Intellisense("for", "for (let item of objs)", Konst.C_TAB + "for (let item of objs) {\r\n\r\n}"));
            // The if variants pass offset 3, while "while" passes 7 and "switch" passes 8. The
            // constructor stores offset unchanged; entries that omit it get 0.
            data.Add(new Intellisense("if", "", Konst.C_TAB+"if(bed) {\r\n}", 3));
            data.Add(new Intellisense("if", "if () else", Konst.C_TAB+ "if(bed) {\r\n}\r\nelse{\r\n}", 3));
            data.Add(new Intellisense("if", "if ($ok) else", Konst.C_TAB+"if($ok) {\r\n" + Konst.C_TAB+"}\r\nelse{\r\n" + Konst.C_TAB+"}", 3));
            data.Add(new Intellisense("if", "if ($ok) else Error", Konst.C_TAB+"if($ok) {\r\n" + Konst.C_TAB+"}\r\nelse{\r\n" + Konst.C_TAB + Konst.C_TAB+"echo '<h2>Fehler</h2>';\r\n" + Konst.C_TAB + Konst.C_TAB+"echo $errortext;\r\n" + Konst.C_TAB+"}", 3));
            data.Add(new Intellisense("if", "if ($ok) Result else Result Error", Konst.C_TAB+"if ($ok) {\r\n" + Konst.C_TAB + Konst.C_TAB+"$result = new Result();\r\n" + Konst.C_TAB + Konst.C_TAB + "echo json_encode($result);\r\n" + Konst.C_TAB+"} else {\r\n" + Konst.C_TAB+ Konst.C_TAB+"$result = new Result();\r\n" + Konst.C_TAB + Konst.C_TAB+"$result->isError=true';\r\n" + Konst.C_TAB + Konst.C_TAB+"$result->errortext =$errortext';\r\n" + Konst.C_TAB + Konst.C_TAB+"echo json_encode($result);\r\n" + Konst.C_TAB+"}", 3));
            data.Add(new Intellisense("while", "while (bed)", Konst.C_TAB+"while (bed){\r\n}", 7));
            // The key is the whole text "switch (Bed) {..}". Because showtext is empty, showtext
            // becomes that same string.
            data.Add(new Intellisense("switch (Bed) {..}", "", Konst.C_TAB+"switch (Bed) {\r\n" + Konst.C_TAB + Konst.C_TAB + "  case 0:\r\n" + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "    break;\r\n" + Konst.C_TAB + Konst.C_TAB + "  case 1:\r\n" + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "   break;\r\n" + Konst.C_TAB + Konst.C_TAB + "  default:\r\n" + Konst.C_TAB + Konst.C_TAB + "   break;\r\n" + Konst.C_TAB+"}", 8));
            // From here to toPrecision every showtext is empty, so showtext equals the key, e.g.
            // "charAt". All values but the "array" one start with a dot, as in ".charAt(0)".
            data.Add(new Intellisense("charAt", "", ".charAt(0)"));
            data.Add(new Intellisense("charCodeAt", "", ".charCodeAt()"));
            data.Add(new Intellisense("concat", "", ".concat(\"abc\",0));",0));
            data.Add(new Intellisense("length", "", ".length"));
            data.Add(new Intellisense("fromCharCode", "", ".fromCharCode(65);"));
            data.Add(new Intellisense("indexOf", "", ".indexOf(\"abc\",0));",0));
            data.Add(new Intellisense("lastIndexOf", "", ".lastIndexOf(\"\\);",0));
            data.Add(new Intellisense("localeCompare", "", ".localeCompare(\"abc\",0));",0));
            data.Add(new Intellisense("replace", "", ".replace(\"abc\", \"xyz\",0));",0));
            data.Add(new Intellisense("search", "", ".search((\"abc\",0));  // return the position of abc, -1=not found, regular expression, slower "));
            data.Add(new Intellisense("slice", "", ".slice(1,5);"));
            data.Add(new Intellisense("split", "", ".split(',');"));
            data.Add(new Intellisense("substr", "", ".substr(1,5);  // start<= chars <= end; (0->n-1)"));
            data.Add(new Intellisense("substring", "", ".substring(1,5);  // start<= chars < end; (0->n-1)"));
            data.Add(new Intellisense("toLocaleLowerCase", "", ".toLocaleLowerCase();"));
            data.Add(new Intellisense("toLocaleUpperCase", "", ".toLocaleUpperCase();"));
            data.Add(new Intellisense("toLowerCase", "", ".toLowerCase();"));
            data.Add(new Intellisense("toUpperCase", "", ".toUpperCase();"));
            data.Add(new Intellisense("trim", "", ".trim();"));
            data.Add(new Intellisense("toExponential", "", ".toExponential();"));
            data.Add(new Intellisense("array", "", "new array(MAX)"));
            data.Add(new Intellisense("toPrecision", "", ".toPrecision(4);"));
            // Repeats the entries above under keys with a leading dot, such as ".charAt", but
            // passes the undotted name as showtext. Both "charAt" and ".charAt" therefore display
            // "charAt" and carry the same value ".charAt(0)"; likewise ".array" keeps "new
            // array(MAX)".
            data.Add(new Intellisense(".charAt", "charAt", ".charAt(0)"));
            data.Add(new Intellisense(".charCodeAt", "charCodeAt", ".charCodeAt()"));
            data.Add(new Intellisense(".concat", "concat", ".concat(\"abc\",0));",0));
            data.Add(new Intellisense(".length", "length", ".length"));
            data.Add(new Intellisense(".fromCharCode", "fromCharCode", ".fromCharCode(65);"));
            data.Add(new Intellisense(".indexOf", "indexOf", ".indexOf(\"abc\",0));",0));
            data.Add(new Intellisense(".lastIndexOf", "lastIndexOf", ".lastIndexOf(\"\\);",0));
            data.Add(new Intellisense(".localeCompare", "localeCompare", ".localeCompare(\"abc\",0));",0));
            data.Add(new Intellisense(".replace", "replace", ".replace(\"abc\", \"xyz\",0));",0));
            data.Add(new Intellisense(".search", "search", ".search((\"abc\",0));  // return the position of abc, -1=not found, regular expression, slower "));
            data.Add(new Intellisense(".slice", "slice", ".slice(1,5);"));
            data.Add(new Intellisense(".split", "split", ".split(',');"));
            data.Add(new Intellisense(".substr", "substr", ".substr(1,5);  // start<= chars <= end; (0->n-1)"));
            data.Add(new Intellisense(".substring", "substring", ".substring(1,5);  // start<= chars < end; (0->n-1)"));
            data.Add(new Intellisense(".toLocaleLowerCase", "toLocaleLowerCase", ".toLocaleLowerCase();"));
            data.Add(new Intellisense(".toLocaleUpperCase", "toLocaleUpperCase", ".toLocaleUpperCase();"));
            data.Add(new Intellisense(".toLowerCase", "toLowerCase", ".toLowerCase();"));
            data.Add(new Intellisense(".toUpperCase", "toUpperCase", ".toUpperCase();"));
            data.Add(new Intellisense(".trim", "trim", ".trim();"));
            data.Add(new Intellisense(".toExponential", "toExponential", ".toExponential();"));
            data.Add(new Intellisense(".array", "array", "new array(MAX)"));
            data.Add(new Intellisense(".toPrecision", "toPrecision", ".toPrecision(4);"));



        }
        /// <summary>
        /// Adds to dataHTML directly instead of taking a list parameter, so no list other than
        /// dataHTML receives these tag entries. Most entries give an explicit showtext that differs
        /// from the key, and most values begin with Konst.C_TAB.
        /// </summary>
        private static void setDataHTML()
        {
            // Opening and closing tags share one key. For example, "html" yields two entries told
            // apart by the showtexts "<html>" and "</html>". These first six values have no
            // Konst.C_TAB prefix.
            dataHTML.Add(new Intellisense("html", "<html>", "<html>"));
            dataHTML.Add(new Intellisense("html",  "</html>", "</html>"));
            dataHTML.Add(new Intellisense("body", "<body>", "<body>"));
            dataHTML.Add(new Intellisense("body",  "</body>",  "</body>"));
            // Both "br" entries carry the same value and differ only in showtext.
            dataHTML.Add(new Intellisense("br", " '<br />';", " '<br />';"));
            dataHTML.Add(new Intellisense("br", "<br />",  " '<br />';"));
            // Both entries hold the same table skeleton: a header row and a data row, with lines
            // separated by \r\n. They differ only in showtext.
            dataHTML.Add(new Intellisense("table", "<table>...", Konst.C_TAB + "<table>\r\n<tr><th></th><th></th></tr>\r\n<tr><td></td><td></td></tr>\r\n</table>"));
            dataHTML.Add(new Intellisense("table", "<table>...</table>", Konst.C_TAB + "<table>\r\n<tr><th></th><th></th></tr>\r\n<tr><td></td><td></td></tr>\r\n</table>"));
            dataHTML.Add(new Intellisense("table", "<table>", Konst.C_TAB +"<table>"));
            dataHTML.Add(new Intellisense("table", "</table>", Konst.C_TAB +"</table>"));
            // "/table" is a second key for the same closing-tag value as the "table" entry with
            // showtext "</table>".
            dataHTML.Add(new Intellisense("/table",  "</table>", Konst.C_TAB+"</table>"));
            dataHTML.Add(new Intellisense("tr", "<tr>", Konst.C_TAB +"<tr>"));
            dataHTML.Add(new Intellisense("tr", "</tr>", Konst.C_TAB +"</tr>"));
            dataHTML.Add(new Intellisense("th", "<th>", Konst.C_TAB +"<th>"));
            dataHTML.Add(new Intellisense("th", "</th>", Konst.C_TAB +"</th>"));
            dataHTML.Add(new Intellisense("td", "<td>", Konst.C_TAB +"<td>"));
            dataHTML.Add(new Intellisense("td", "</td>", Konst.C_TAB +"</td>"));
            dataHTML.Add(new Intellisense("ajax", "<div id=\"ajax\"></div>", Konst.C_TAB +"<div id=\"ajax\"></div>"));
            dataHTML.Add(new Intellisense("div", "<div>", Konst.C_TAB +"<div>"));
            dataHTML.Add(new Intellisense("div", "</div>", Konst.C_TAB +"</div>"));
            dataHTML.Add(new Intellisense("h1", "<h1>", Konst.C_TAB + "<h1>"));
            dataHTML.Add(new Intellisense("h1", "</h1>", Konst.C_TAB +"</h1>"));
            dataHTML.Add(new Intellisense("h2", "<h2>", Konst.C_TAB +"<h2>"));
            dataHTML.Add(new Intellisense("h2", "</h2>", Konst.C_TAB +"</h2>"));
            dataHTML.Add(new Intellisense("h3", "<h3>", Konst.C_TAB +"<h3>"));
            dataHTML.Add(new Intellisense("h3", "</h3>", Konst.C_TAB +"</h3>"));
            dataHTML.Add(new Intellisense("h4", "<h4>", Konst.C_TAB +"<h4>"));
            dataHTML.Add(new Intellisense("h4", "</h4>", Konst.C_TAB +"</h4>"));
            dataHTML.Add(new Intellisense("h5", "<h5>", Konst.C_TAB +"<h5>"));
            dataHTML.Add(new Intellisense("h5", "</h5", Konst.C_TAB +"</h5"));
            dataHTML.Add(new Intellisense("ul", "<ul>", Konst.C_TAB +"<ul>"));
            dataHTML.Add(new Intellisense("ul", "</ul>", Konst.C_TAB +"</ul>"));
            dataHTML.Add(new Intellisense("ol", "<ol>", Konst.C_TAB +"<ol>"));
            dataHTML.Add(new Intellisense("ol", "</ol>", Konst.C_TAB +"</ol>"));
            // List items get two Konst.C_TAB prefixes, where the surrounding tag entries get one.
            dataHTML.Add(new Intellisense("li", "<li>", Konst.C_TAB + Konst.C_TAB+"<li>"));
            dataHTML.Add(new Intellisense("li", "</li>", Konst.C_TAB + Konst.C_TAB+"</li>"));
            dataHTML.Add(new Intellisense("form", "<form>", Konst.C_TAB+"<form>"));
            dataHTML.Add(new Intellisense("form", "<form method=\"get\" ...", Konst.C_TAB+ "<form method=\"get\" action=\"test.php\" >"));
            dataHTML.Add(new Intellisense("form", "</form>", Konst.C_TAB+"</form>"));
            // The empty showtext falls back to the key, so this entry displays "/form".
            dataHTML.Add(new Intellisense("/form",  "", Konst.C_TAB+"</form>"));
            dataHTML.Add(new Intellisense("fieldset", "<fieldset><legend>", Konst.C_TAB+"<fieldset><legend>Überschrift</legend>"));
            dataHTML.Add(new Intellisense("fieldset", "</fieldset>", Konst.C_TAB+"</fieldset>"));

            // Each input variant appears twice: under the key "input" here, and under a per-type
            // key such as "hidden" or "submit" further down, with identical showtext and value.
            // The text-pattern variant is repeated under the key "pattern".
            dataHTML.Add(new Intellisense("input", "input hidden", Konst.C_TAB + "<input type=\"hidden\" name=\"geheim\" value=\"passwort\" size =\"12\" />"));
            dataHTML.Add(new Intellisense("input", "input text", Konst.C_TAB + "<input type=\"text\" name=\"input\" value =\"12\" size =\"12\" />"));
            dataHTML.Add(new Intellisense("input", "input number", Konst.C_TAB + "<input type=\"number\" name=\"zahl1\"  min=\"0\"  max=\"100\" value =\"12\" />\r\n<br />"));
            dataHTML.Add(new Intellisense("input", "input submit", Konst.C_TAB + "<input type=\"submit\" value=\"Send\" />"));
            dataHTML.Add(new Intellisense("input", "input button", Konst.C_TAB + "<input type=\"button\" value=\"Send\" onclick=\"calc(this.form)\" />"));
            dataHTML.Add(new Intellisense("input", "input reset", Konst.C_TAB + "<input type=\"reset\" value=\"Delete\" />\r\n<br />)"));
            dataHTML.Add(new Intellisense("input", "input submit, formaction", Konst.C_TAB + "<input type=\"submit\" value=\"Send\" formaction=\"page1.xhtml\" formmethod=\"get\" />"));
            dataHTML.Add(new Intellisense("input", "input text pattern", Konst.C_TAB + "<input type=\"text\" name=\"lastname\"\r\nplaceholder=\"Vorgabetext(placeholder)\"\r\npattern=\"[A-ZÜÄÖ]{1}[a-züäöß]{1,29}\" value=\"Vorgabetext\" size=\"12\"\r\nautofocus=\"autofocus\" required=\"required\" />"));
            dataHTML.Add(new Intellisense("pattern", "input text pattern", Konst.C_TAB + "<input type=\"text\" name=\"lastname\"\r\nplaceholder=\"Vorgabetext(placeholder)\"\r\npattern=\"[A-ZÜÄÖ]{1}[a-züäöß]{1,29}\" value=\"Vorgabetext\" size=\"12\"\r\nautofocus=\"autofocus\" required=\"required\" />"));
            dataHTML.Add(new Intellisense("hidden", "input hidden", Konst.C_TAB + "<input type=\"hidden\" name=\"geheim\" value=\"passwort\" size =\"12\" />"));
            dataHTML.Add(new Intellisense("text", "input text", Konst.C_TAB + "<input type=\"text\" name=\"input\" value =\"12\" size =\"12\" />"));
            dataHTML.Add(new Intellisense("number", "input number", Konst.C_TAB + "<input type=\"number\" name=\"zahl1\"  min=\"0\"  max=\"100\" value =\"12\" />\r\n<br />"));
            dataHTML.Add(new Intellisense("submit", "input submit", Konst.C_TAB + "<input type=\"submit\" value=\"Send\" />"));
            dataHTML.Add(new Intellisense("button", "input button", Konst.C_TAB + "<input type=\"button\" value=\"Send\" onclick=\"calc(this.form)\" />"));
            dataHTML.Add(new Intellisense("reset", "input reset", Konst.C_TAB + "<input type=\"reset\" value=\"Delete\" />\r\n<br />)"));
            dataHTML.Add(new Intellisense("submit", "input submit, formaction", Konst.C_TAB + "<input type=\"submit\" value=\"Send\" formaction=\"page1.xhtml\" formmethod=\"get\" />"));
            // A second "pattern" entry, with an empty showtext, so it displays "pattern". Its
            // value differs from the first one's in the name and the pattern attribute. The next
            // entry repeats this value under the key "<pattern".
            dataHTML.Add(new Intellisense("pattern", "", Konst.C_TAB + "<input type=\"text\" name=\"zahl\"\r\nplaceholder=\"Vorgabetext(placeholder)\"\r\npattern=\"[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}\" value=\"Vorgabetext\" size=\"12\"\r\nautofocus=\"autofocus\" required=\"required\" />"));
            dataHTML.Add(new Intellisense("<pattern", "", Konst.C_TAB + "<input type=\"text\" name=\"zahl\"\r\nplaceholder=\"Vorgabetext(placeholder)\"\r\npattern=\"[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}\" value=\"Vorgabetext\" size=\"12\"\r\nautofocus=\"autofocus\" required=\"required\" />"));
            // Checkbox and radio pass an empty showtext, so each displays its own key.
            dataHTML.Add(new Intellisense("checkbox", "", Konst.C_TAB + "<input type=\"checkbox\" name=\"cad1\" value=\"CAD1\" /> AutoCAD\r\n<br />"));
            dataHTML.Add(new Intellisense("radio", "", Konst.C_TAB + "<input type=\"radio\" name = \"R1\" value=\"CAD1\" checked=\"checked\" /> AutoCAD\r\n<br />"));

            // "select" and "combox" are two keys for the same showtext and value.
            dataHTML.Add(new Intellisense("select", "select combobox", Konst.C_TAB + "<select name=\"objekte\" >\r\n  <option>Circle</option>\r\n"+ Konst.C_TAB + "<option selected=\"selected\"> Square </ option >\r\n" + Konst.C_TAB + "</select>"));
            dataHTML.Add(new Intellisense("combox", "select combobox", Konst.C_TAB + "<select name=\"objekte\" >\r\n  <option>Circle</option>\r\n" + Konst.C_TAB + "<option selected=\"selected\"> Square </ option >\r\n" + Konst.C_TAB + "</select>"));
            // "label" and "<label" carry the same value, and each displays its own key because
            // showtext is empty.
            dataHTML.Add(new Intellisense("label", "", Konst.C_TAB + "<label for=\"userId\">\r\n1. Zahl\r\n</label>"));
            dataHTML.Add(new Intellisense("<label", "", Konst.C_TAB + "<label for=\"userId\">\r\n1. Zahl\r\n</label>"));
            dataHTML.Add(new Intellisense("stylesheet", "<link rel=\"stylesheet\" ...",  Konst.C_TAB + "<link rel=\"stylesheet\" type=\"text/ css\" href=\"testmi.css\" title=\"style1\"/>"));
        }

        /// <summary>
        /// Appends PHP entries; it is called with dataHTML and with dataPHPScript, so every entry
        /// here appears in both lists. The keys "array", "trim" and "substr" also come from
        /// setJavaScript, so in dataHTML they carry entries from both languages.
        /// </summary>
        private static void setPHPScript(ref List<Intellisense> data)
        {
            // Values here carry no Konst.C_TAB prefix, except the three loop entries below.
            data.Add(new Intellisense("intval", "", "intval ( $str_zahl );"));
            data.Add(new Intellisense("array", "", "array();"));
            // A second "array" entry. The first, with an empty showtext, displays "array"; this
            // one displays "append an element", and its value starts with "[]" and names no
            // variable.
            data.Add(new Intellisense("array", "append an element", "[] = 'newItem';"));
            data.Add(new Intellisense("echo", "", "echo ' < p > Hier kommt ein Text in der HTML - Datei </ p > ' . PHP_EOL;"));
            data.Add(new Intellisense("count", "count(array)", "count($feld)"));
            data.Add(new Intellisense("char", "", "char"));

            // The loop entries pass offset 5. The key "for" covers both the counting loop and
            // foreach, and "foreach" is a second key for the foreach value.
            data.Add(new Intellisense("for", "for ($i=0; $i<$n; $i++) ", Konst.C_TAB+"for ($i=0; $i<$n; $i++) {\r\n}", 5));
            data.Add(new Intellisense("for", "foreach ($liste as $item)", Konst.C_TAB + "foreach ($liste as $item) {\r\n}", 5));
            data.Add(new Intellisense("foreach", "foreach ($liste as $item)", Konst.C_TAB + "foreach ($liste as $item) {\r\n}", 5));
            data.Add(new Intellisense("explode", "", "explode('->', $staedte );"));

            // These string-function values stop after the opening parenthesis, e.g. "strlen(", and
            // each displays its key because showtext is empty.
            data.Add(new Intellisense("ltrim", "", "ltrim("));
            data.Add(new Intellisense("rtim", "", "rtrim("));
            data.Add(new Intellisense("trim", "", "trim("));
            data.Add(new Intellisense("strlen", "", "strlen("));
            data.Add(new Intellisense("bin2hex", "", "bin2hex("));
            data.Add(new Intellisense("str_split", "", "str_split("));
            data.Add(new Intellisense("strtok", "", "strtok("));
            data.Add(new Intellisense("substr", "", "substr("));
            // "lower" and "upper" are alias keys whose showtext is the full function name. The
            // next two entries give the same values under those full names, with showtext falling
            // back to the key.
            data.Add(new Intellisense("lower", "strtolower", "strtolower("));
            data.Add(new Intellisense("upper", "strtoupper", "strtoupper("));
            data.Add(new Intellisense("strtolower", "", "strtolower("));
            data.Add(new Intellisense("strtoupper", "", "strtoupper("));

        }
        /// <summary>
        /// Appends JSP entries to the list it is given; it is called for dataHTML and for
        /// dataJSPScript. Every value here begins with Konst.C_TAB.
        /// </summary>
        private static void setJSPScript(ref List<Intellisense> data)
        {

            // Both "request" entries share one key and differ in showtext and value.
            data.Add(new Intellisense("request", "request.getParameter", Konst.C_TAB + "request.getParameter(\"key\",0));"));
            data.Add(new Intellisense("request", "request.getParameterValues", Konst.C_TAB + "request.getParameterValues(\"themen\",0));"));
            data.Add(new Intellisense("for", "for (int i=0; i<n; i++)", Konst.C_TAB + "for (int i=0; i<n; i++) {\r\n}", 5));
            // "out" and "syso" are two keys for the same showtext and value, both with offset 12.
            data.Add(new Intellisense("out", "out.println()", Konst.C_TAB + "out.println();", 12));
            data.Add(new Intellisense("syso", "out.println()", Konst.C_TAB + "out.println();", 12));
            // The short keys "util" and "io" each map to a page-import directive that is shown and
            // stored as the same text.
            data.Add(new Intellisense("util", "<%@ page import = \"java.util.* \" %>", Konst.C_TAB + "<%@ page import = \"java.util.* \" %>"));
            data.Add(new Intellisense("io", "<%@ page import = \"java.io.* \" %>", Konst.C_TAB + "<%@ page import = \"java.io.* \" %>"));
            // Keys can be punctuation: "=" maps to the expression tag and "//" to the JSP comment
            // tag.
            data.Add(new Intellisense("=", "<%= value %>", Konst.C_TAB + "<%= value %>"));
            data.Add(new Intellisense("//", "<%-- jsp comment --%>", Konst.C_TAB + "<%-- jsp comment --%>"));
        }
    }
}
