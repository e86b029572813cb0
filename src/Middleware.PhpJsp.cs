/*
 * Static helpers insert ready-made PHP, JSP/Java and HTML snippets into a MyTextBox editor. Most
 * of them build a block line by line in a StringBuilder, indented with Konst.C_TAB, and hand it to
 * editor.InsertZeile. Short inline fragments go to editor.InsertText instead, with no trailing
 * line break. The methods keep no state between calls. The one exception to fixed text is
 * InsertImageCoordsFromSHWFile, which reads an image and a .shw coordinate file and scales each
 * polygon point into the image's pixel space. It then emits HTML image-map area elements for those
 * points.
 */
using HtmlWpfRtf; 
using HtmlWpfRtf.Common;
using System;
using System.Text;
using System.Linq;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using System.IO;

namespace HtmlWpfRtf
{
	public partial class Middleware
	{
		//
		// PHP
		//
		private static Middleware instance = new Middleware ();

        //  PHP-looping operators
        public static void InsertPHP_IsArray(MyTextBox editor)
        {
            // Inserts an is_array guard; the else branch sets $ok to false and appends to
            // $errortext, so the target script must already define both variables.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "if (is_array( $var)) {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "// action;");
            sb.AppendLine(Konst.C_TAB + "}");
            sb.AppendLine(Konst.C_TAB + "else {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=" + "\"" + "Error: no array variable" + "\"" + ";");
            sb.AppendLine(Konst.C_TAB + "}");
            // AppendLine ends every line with a newline, so the block arrives as complete lines; 0
            // is the second argument used by almost every block insert here.
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void PHP_InsertPHP_issetSelectMultiple(MyTextBox editor)
        {
            // Collects a multi-select form field into a PHP array, with the same $ok / $errortext
            // error pattern as InsertPHP_IsArray.
            StringBuilder sb = new StringBuilder();
            // PHP only delivers several selected values as an array in $_GET['liste'] when the
            // element's name ends in [], hence this reminder in the snippet.
            sb.AppendLine(Konst.C_TAB + "// the name of the select ui-element must have a '[]'");
            sb.AppendLine(Konst.C_TAB + "$liste = array();");
            sb.AppendLine(Konst.C_TAB + "if ( isset($_GET['liste']) ){   // Is the list gesetzt?");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "foreach ($_GET['liste'] as $item) {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$liste[] = $item;");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
            sb.AppendLine(Konst.C_TAB + "}");
            sb.AppendLine(Konst.C_TAB + "else {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok =false;");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=" + "\"" + "Error: Der Parameter 'liste' wurde nicht übergeben" + "\"" + ";");
            sb.AppendLine(Konst.C_TAB + "}");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_IntVal(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Converts a numeric string to an integer; $str_zahl is the placeholder source
            // variable, also used by InsertPHP_FloatVal.
            sb.AppendLine(Konst.C_TAB + "$zahl = intval ( $str_zahl );");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_FloatVal(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "$zahl = floatval ( $str_zahl );");
            editor.InsertZeile(sb.ToString(), 0);
        }
		//
		//   Arrays for PHP
		//

		public static void InsertPHP_createArray(MyTextBox editor)
        {
            // Creates an empty PHP array named $feld, which the push, count and foreach snippets
            // below also use.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB+"$feld = array();");
            editor.InsertZeile(sb.ToString(),0);
        }
        public static void InsertPHP_createArrayWithItems(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Indents with two spaces rather than Konst.C_TAB; the quotes are concatenated so the
            // PHP literals come out as "red", "blue", "green".
            sb.AppendLine("  $feld = array(" + "\"" + "red" + "\"" + ", " + "\"" + "blue" + "\"" + ", " + "\"" + "green" + "\""  + ");");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_createMultidimArray(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Each inner array holds a color name followed by three 0–255 component values, giving
            // a four-row table addressable as $colors[row][column].
            sb.AppendLine(Konst.C_TAB + "$colors = array");
            sb.AppendLine(Konst.C_TAB + "(");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "array('green',0,0,255),");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "array('red',255,0,0),");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "array('lightgray',200,200,200),");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "array('orange',255,128,0)");
            sb.AppendLine(Konst.C_TAB + ");");
            editor.InsertZeile(sb.ToString(), 0);
        }

        //
        public static void InsertPHP_pushArray(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The empty brackets append at the next integer index of $feld.
            sb.AppendLine("  $feld[] = " + "\"" + "newItem" + "\"" + ";");
            editor.InsertZeile(sb.ToString(), 0);
        }

        public static void InsertPHP_Arrays_arrayLength(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Counts the elements of $feld from the create-array snippets.
            sb.AppendLine(Konst.C_TAB + "$numberOfElements = count($feld)");
            editor.InsertZeile(sb.ToString(), 0);
        }

        //
        public static void InsertPHP_Arrays_foreach(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Prints each element of $feld followed by an HTML line break.
            sb.AppendLine(Konst.C_TAB + "foreach ($feld as $item) {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "echo $item" + " . " + "'<br />'" + ";");
            sb.AppendLine(Konst.C_TAB + "}");
            editor.InsertZeile(sb.ToString(), 0);
        }

        //
        //
        //            String   funcitons for  PHP
        //
        public static void InsertPHP_Regex(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // The pattern accepts one uppercase letter (umlauts included) followed by 1 to 29
            // lowercase letters, so names of 2 to 30 characters. For example "Müller" matches,
            // while "mueller" and "M" do not.
            sb.AppendLine(Konst.C_TAB + "$match = '/^[A-ZÄÖÜ]{1,1}[a-zäüöß]{1,29}$/';");
            sb.AppendLine(Konst.C_TAB + "if(!preg_match($match, $lastname)) {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "echo 'Fehlerhafter Nachname';");
            sb.AppendLine(Konst.C_TAB + "}");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_char(MyTextBox editor)
        {
            // InsertText places the fragment inline at the caret instead of as a separate block;
            // the trailing PHP comment documents the result.
            editor.InsertText("chr(65);   // ergibt ein A");
        }
        public static void InsertPHP_Explode(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // Worked example in the snippet: splitting on "->" yields three elements, so index 0
            // is the first city.
            sb.AppendLine("$staedte = 'Stuttgart->Esslingen->Filderstadt';");
            sb.AppendLine("$orte = explode(" + "\"" + "->" + "\"" + ", $staedte );");
            sb.AppendLine("echo $orte[0];   // Ausgabe Stuttgart");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_Ltrim(MyTextBox editor)
        {
            editor.InsertText("ltrim($str);   // löschen vorne");
        }
        public static void InsertPHP_Rtrim(MyTextBox editor)
        {
            editor.InsertText("rtrim($str);   // löschen hinten");
        }
        public static void InsertPHP_Trim(MyTextBox editor)
        {
            editor.InsertText("trim($str);   // löschen vorne und hinten");
        }
        public static void InsertPHP_Strlen(MyTextBox editor)
        {
            editor.InsertText("strlen($str);   // String-length");
        }
        public static void InsertPHP_Replace(MyTextBox editor)
        {
            // Replaces every 'a' with 'b' and assigns the result back to $s.
            editor.InsertText("$s = str_replace('a','b',$s);   // ersetze in $s  'a' durch 'b'");
        }
        public static void InsertPHP_Bin2Hex(MyTextBox editor)
        {
            editor.InsertText(Konst.C_TAB + "echo bin2hex('001100011');   // also hex2bin");
        }
        public static void InsertPHP_Str_split(MyTextBox editor)
        {
            // The trailing comment shows the optional chunk-length argument.
            editor.InsertText(Konst.C_TAB + "echo str_split('abcdef');   // str_split($str, 3);  every 3 chars");
        }
        public static void InsertPHP_Strtok(MyTextBox editor)
        {
            editor.InsertText("$tok = strtok($string, 'abc'" + "  // trennen nach jedem 'abc'.");
        }
        public static void InsertPHP_ord(MyTextBox editor)
        {
            editor.InsertText("$chValue = ord('A');   // ergibt 65");
        }
        public static void InsertPHP_Substr(MyTextBox editor)
        {
            // Inserts the PHP signature form with the optional length in brackets; the German note
            // says a negative start counts from the end.
            editor.InsertText("substr ( $str , $start [, int $length ] ); // start<0:vom Ende");
        }
        public static void InsertPHP_Strtolower(MyTextBox editor)
        {
            editor.InsertText("strtolower($str)");
        }
        public static void InsertPHP_Strtoupper(MyTextBox editor)
        {
            editor.InsertText("strtoupper($str)");
        }
        public static void PHP_Startwith(MyTextBox editor)
        {
            // Emits a reusable PHP startsWith function. It compares the first strlen($search)
            // characters of $item with === so the type must match as well. Example:
            // startsWith('abcdef', 'abc') takes substr of length 3 = 'abc' and returns true.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "function startsWith($item, $search) {");
            sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "return (substr($item, 0, strlen($search)) === $search);");
            sb.AppendLine(Konst.C_TAB + "}");
            // Unlike the neighbouring block snippets, this one goes through InsertText even though
            // it spans several lines.
            editor.InsertText(sb.ToString());
        }
        public static void InsertPHP_echoText(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // PHP_EOL adds a line break to the generated HTML source after the paragraph.
            sb.AppendLine(Konst.C_TAB + "echo '<p>Hier kommt ein Text in der HTML-Datei</p>' . PHP_EOL;");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_echoStringAndVariable(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "$Number=42;");
            // The C# literal contains a real CR LF, so in the inserted PHP the double-quoted
            // string spans a line break before its closing quote. The variable is interpolated by
            // PHP because the string is double-quoted.
            sb.AppendLine(Konst.C_TAB + "echo "+"\""+"<p>Number: $Number</p>\r\n"+"\"" + ",PHP_EOL;");
            editor.InsertZeile(sb.ToString(), 0);
        }
        public static void InsertPHP_echoStringAndVariable_withPoint(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Konst.C_TAB + "$zahl=42;");
            // Shows the alternative to interpolation: the string is built with PHP's dot
            // concatenation operator.
            sb.AppendLine(Konst.C_TAB + "echo \"<p>Zahl: \" . $zahl . \"</p>\"" + ",PHP_EOL;");
            editor.InsertZeile(sb.ToString(), 0);
        }

        public static void InsertPHP_weiterleitung(MyTextBox editor)
        {
            StringBuilder sb = new StringBuilder();
            // PHP redirect; the header must be sent before any output, and exit stops the rest of
            // the script from running after the redirect.
            sb.AppendLine(Konst.C_TAB + "header('location:nextHtml.xhtlm');");
            sb.AppendLine(Konst.C_TAB + "exit(1);");
            editor.InsertZeile(sb.ToString(), 0);
        }
		//
		//  for JSP
		//
		public static void InsertJSP_Directive(MyTextBox editor, string import)
		{
			// import is inserted verbatim between the directive delimiters. Passing
			// import="java.util.*" yields <%@ page import="java.util.*" %>, so the caller supplies
			// the complete attribute text.
			editor.InsertZeile("<%@ page " + import + " %>", 0);
		}
		public static void InsertJSP_Deklaration(MyTextBox editor)
		{
			// A JSP declaration (<%! %>) makes n a member of the generated servlet class rather
			// than a local of one request.
			editor.InsertZeile("<%! int n=0; %>", 0);
		}
		public static void InsertJSP_Scriptlet(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<%");
			sb.AppendLine(Konst.C_TAB + "int i=0;");
			// Scriptlet body: out is the JSP implicit writer, so the text goes into the response.
			sb.AppendLine(Konst.C_TAB + "out.println(" + "\"" + "Dieses Wizzard kostet 5,80 Dong" + "\"" + ");");
			sb.AppendLine("%>");
			editor.InsertZeile(sb.ToString(), 0);
		}
		public static void InsertJSP_Expression(MyTextBox editor)
		{
			// Expression tag, inserted inline; value is a placeholder for any Java expression.
			editor.InsertText("<%= value %>");
		}
		public static void InsertJSP_Comment(MyTextBox editor)
		{
			editor.InsertZeile(Konst.C_TAB + "<%-- jsp comment --%>", 0);
		}
		public static void JavaJSP_IncludeJSP(MyTextBox editor, string filename)
		{
			// filename is placed inside the quotes as given, without escaping; the include is
			// resolved when the page is translated.
			editor.InsertZeile(Konst.C_TAB + "<%@ include file=" + "\"" + filename + "\" %>", 0);
		}
		//
		// Funktionen für String- in Utility-Klasse
		//
		public static void mnJSP_getBytes(MyTextBox editor)
		{
			// getBytes() uses the platform default charset, so the byte count can differ from the
			// character count for non-ASCII text.
			editor.InsertZeile(Konst.C_TAB + "byte[] zeichen = s.getBytes();", 0);
		}

		//
		//
		//            String   funcitons for  JAVA
		//
		internal static void mnJSP_charAt(MyTextBox editor)
		{
			// Java string snippets assume a String variable named s, and an index i where needed.
			editor.InsertZeile(Konst.C_TAB + "char ch = s.charAt(i);", 0);
		}
		internal static void mnJSP_toCharArray(MyTextBox editor)
		{
			// Inserts a Java toCharArray call on s.
			editor.InsertZeile(Konst.C_TAB + "char[] zeichen = s.toCharArray()", 0);
		}
		internal static void mnJSP_indexOf(MyTextBox editor)
		{
			// Inserts a Java indexOf search on s for the character 'a'.
			editor.InsertZeile(Konst.C_TAB + "int index = s.indexOf('a')", 0);
		}
		internal static void mnJSP_indexOfStr(MyTextBox editor)
		{
			// Inserts a call for the position of the string "ab" in s.
			editor.InsertZeile(Konst.C_TAB + "int index = s.indexOfStr(" + "\"" + "ab" + "\"" + ")", 0);
		}
		internal static void mnJSP_ltrim(MyTextBox editor)
		{
			// Inserts a left-trim call on s.
			editor.InsertZeile(Konst.C_TAB + "s.ltrim();", 0);
		}
		internal static void mnJSP_rtrim(MyTextBox editor)
		{
			// Inserts a right-trim call on s.
			editor.InsertZeile(Konst.C_TAB + "s.rtrim();", 0);
		}
		internal static void mnJSP_trim(MyTextBox editor)
		{
			// Inserts a Java trim call on s.
			editor.InsertZeile(Konst.C_TAB + "s.trim();", 0);
		}
		internal static void mnJSP_split(MyTextBox editor)
		{
			// split takes a regular expression; "abc" has no special characters, so it splits at
			// each literal occurrence.
			editor.InsertZeile(Konst.C_TAB + "String[] parts=string.split(" + "\"" + "abc\"" + ");", 0);
		}
		internal static void mnJSP_substring(MyTextBox editor)
		{
			// Characters 0 through 3 of s, since the end index 4 is exclusive.
			editor.InsertZeile(Konst.C_TAB + "s1 = s.substring(0,4);", 0);
		}
		internal static void mnJSP_toLowerCase(MyTextBox editor)
		{
			// Inserts a Java toLowerCase call on s.
			editor.InsertZeile(Konst.C_TAB + "s1=s.toLowerCase();", 0);
		}
		internal static void mnJSP_Startswith(MyTextBox editor)
		{
			// Inserts a Java startsWith test of s against "abc".
			editor.InsertZeile(Konst.C_TAB + "boolean b=s.startsWith(" + "\"" + "abc" + "\"" + ");", 0);
		}
		internal static void mnJSP_toUpperCase(MyTextBox editor)
		{
			// Inserts a Java toUpperCase call on s.
			editor.InsertZeile(Konst.C_TAB + "s1=s.toUpperCase();", 0);
		}
		internal static void mnJSP_strlen(MyTextBox editor)
		{
			// Inserts a Java length() call on s.
			editor.InsertZeile(Konst.C_TAB + "int len = s.length();", 0);
		}
		internal static void mnJSP_lastIndexOf(MyTextBox editor)
		{
			// The C# escape puts an actual tab character between the Java single quotes in the
			// inserted text.
			editor.InsertZeile(Konst.C_TAB + "int index = s.lastIndexOf('\t')", 0);
		}
		internal static void mnJSP_ord(MyTextBox editor)
		{
			// Inserts an indented placeholder line for the ord entry.
			editor.InsertZeile(Konst.C_TAB + "xxxx", 0);
		}
		internal static void mnJSP_codePointAt(MyTextBox editor)
		{
			// codePointAt returns the full Unicode code point, which differs from charAt for
			// characters outside the basic plane.
			editor.InsertZeile(Konst.C_TAB + "int ch = s.codePointAt(0);  // unicode", 0);
		}
        //
        // DateTime
        //
		public static void mnJSP_Calender(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			// The snippet uses df, which is declared by the mnJSP_SimpleDateFormat snippet, so
			// that one has to be inserted first. The calendar gets its time from currentTimeMillis
			// before a field is read.
			sb.AppendLine(Konst.C_TAB + "Calendar c = df.getCalendar();  // Dieser Kalender hat noch kein Datum !");
			sb.AppendLine(Konst.C_TAB + "c.setTimeInMillis(System.currentTimeMillis());");
			sb.AppendLine(Konst.C_TAB + "int day = c.get(Calendar.DAY_OF_MONTH);  // MONTH, YEAR, DAY");
			editor.InsertZeile(sb.ToString(), 0);
		}
		public static void mnJSP_SimpleDateFormat(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			// Formats the current time with the pattern given, including the space after the
			// colon, and writes it to the page.
			sb.AppendLine(Konst.C_TAB + "SimpleDateFormat df = new SimpleDateFormat(" + "\"" + "HH: mm:ss" + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + "String uhrzeit = df.format(new Date());");
			sb.AppendLine(Konst.C_TAB + "out.println(uhrzeit);");
			editor.InsertZeile(sb.ToString(), 0);
		}
		//
		// do not use !!!!!!!
		//
		public static void InsertJSP_getParam(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			// getParameter returns the single value as a String, to be converted, for example,
			// with the getIntNumber snippet.
			sb.AppendLine(Konst.C_TAB + "String str_zahl = " + "request.getParameter(" + "\"" + "key" + "\"" + ");");
			editor.InsertZeile(sb.ToString(), 0);
		}
		//
		// do not use !!!!!!!
		//
		public static void InsertJSP_getParams(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			// getParameterValues returns null when the parameter is absent, which is why the
			// snippet checks for null before looping. The snippet expects a boolean ok in the
			// surrounding code.
			sb.AppendLine(Konst.C_TAB + "String[] dummies = request.getParameterValues(" + "\"" + "themen" + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + "if (dummies==null) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "ok=false;");
			sb.AppendLine(Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "else {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "for( String item : dummies) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "// action");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "}");
			editor.InsertZeile(sb.ToString(), 0);
		}

		//
		//  Json - conversion
		//
		public static void mnJSP_Json(MyTextBox editor)
		{
			// Produces one JSP block: two page imports, then a declaration containing three Java
			// helpers. getJSonArray and getJSonArraylist both delegate each element to getJSon, so
			// all three must stay together.
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<%@ page import = " + "\"" + "java.util.* " + "\""+" %>");
			sb.AppendLine("<%@ page import = "+"\""+"java.lang.reflect.* "+"\""+" %>");
			sb.AppendLine();
			sb.AppendLine("<%!");

			sb.AppendLine();
			// Array helper: an empty array gives "[]". Otherwise the result is "[ " plus the
			// elements separated by ", " plus " ]", e.g. two objects give [ {...}, {...} ].
			sb.AppendLine("private String getJSonArray(Object[] objs) {");
			sb.AppendLine(Konst.C_TAB + "StringBuilder sb = new StringBuilder();");
			sb.AppendLine(Konst.C_TAB + "if (objs.length==0) {");
			sb.AppendLine(Konst.C_TAB + "return "+"\""+"[]" + "\"" + ";");
			sb.AppendLine("}");
			sb.AppendLine(Konst.C_TAB + "sb.append(" + "\"" + "[ " + "\"" + " );");
			sb.AppendLine(Konst.C_TAB + "int n = objs.length;       ");
			sb.AppendLine(Konst.C_TAB + "for(int i=0; i<n; i++) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "sb.append(getJSon(objs[i]));");
			// The i<n-1 test puts the separator only between elements, never after the last one.
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "if (i<n-1) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "sb.append(" + "\"" + ", " + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "}  // if");
			sb.AppendLine(Konst.C_TAB + "}  // for");
			sb.AppendLine(Konst.C_TAB + "sb.append(" + "\"" + " ]" + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + "return sb.toString();");
			sb.AppendLine("}");
			sb.AppendLine();

	  	    sb.AppendLine();
		    // Same algorithm as getJSonArray, but it reads size() and get(i) from an ArrayList.
		    sb.AppendLine("private String getJSonArraylist(ArrayList objs) {");
			sb.AppendLine(Konst.C_TAB + "StringBuilder sb = new StringBuilder();");
			sb.AppendLine(Konst.C_TAB + "if (objs.size()==0) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "return "+"\""+"[]" + "\"" + ";");
			sb.AppendLine(Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "sb.append(" + "\"" + "[ " + "\"" + " );");
			sb.AppendLine(Konst.C_TAB + "int n = objs.size();       ");
			sb.AppendLine(Konst.C_TAB + "for(int i=0; i<n; i++) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "sb.append(getJSon(objs.get(i)));");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "if (i<n-1) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "sb.append(" + "\"" + ", " + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "} // for");
			sb.AppendLine(Konst.C_TAB + "sb.append(" + "\"" + " ]" + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + "return sb.toString();");
			sb.AppendLine("}");
			sb.AppendLine();

			sb.AppendLine();
			// Object helper: reflects over the declared fields of the object's class and writes
			// each as "name":value. Any IllegalAccessException is swallowed, and whatever was
			// built so far is returned.
			sb.AppendLine("private String getJSon(Object obj) {");
			sb.AppendLine(Konst.C_TAB + "StringBuilder sb = new StringBuilder();");
			sb.AppendLine(Konst.C_TAB + "try {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "Class c = obj.getClass();");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "Field[] fields; ");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "fields = c.getDeclaredFields();");
			// Sample output in the snippet: a String field is quoted and a numeric field is not.
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "// {  {"+"\"" + "name" + "\"" + ": "+"\"" + "Meier59" + "\"" + ", "+"\"" + "mnr" + "\"" + ":12345} ");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "sb.append(" + "\"" + "{" + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "int n=fields.length;");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "for(int i=0; i<n; i++) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "Field field = fields[i];");
			// Produces the Java statement sb.append("\""); which appends one literal double quote;
			// it is reused around field names and String values.
			string insert = "sb.append(" + "\"" + "\\" + "\"" + "\"" + ");";
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + insert);
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "sb.append(field.getName());");
			// Produces sb.append("\":"); which closes the quoted field name and adds the colon.
			string insertColon = "sb.append(" + "\"" + "\\" + "\"" + ":" + "\"" + ");";
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + insertColon);
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "String s=field.getType().toString();");
			// Type test: field.getType().toString() gives e.g. "class java.lang.String". "String"
			// sits at an index above 0 there, so the value is quoted; other types such as int are
			// appended unquoted.
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (s.indexOf(" + "\"" + "String" + "\"" + ")>0) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + insert);
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "sb.append(field.get(obj));");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + insert);
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "sb.append(field.get(obj));");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (i<n-1) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "sb.append(" + "\"" + ", " + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "sb.append(" + "\"" + "}" + "\"" + ");");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "catch ( IllegalAccessException e) {");
			sb.AppendLine(Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "return sb.toString();");
			sb.AppendLine("}");
			sb.AppendLine(" ");
			sb.AppendLine("%>");
			sb.AppendLine();
			//
			editor.InsertZeile(sb.ToString(), 0);
		}
		//
		// Convert String to an integer 			   int zahl = Integer.parseInt(String_Zahl);
		//
		public static void InsertJSP_parseInt(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<%!");
			// Emits a declaration whose helper returns an Integer, or null when Integer.parseInt
			// throws NumberFormatException, so callers test for null.
			sb.AppendLine("Integer getIntNumber(String str_zahl) {");
			sb.AppendLine(Konst.C_TAB + "try {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "int zahl = Integer.parseInt(str_zahl);");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "return new Integer(zahl);");
			sb.AppendLine(Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "catch (NumberFormatException e) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "return null;");
			sb.AppendLine(Konst.C_TAB + "}");
			sb.AppendLine("}  // getIntNumber");
			sb.AppendLine("%>");
			sb.AppendLine();
			editor.InsertZeile(sb.ToString(), 0);
		}
		//
		// Convert String to an Double 			   double zahl = Double.parseDouble(String_Zahl);
		//
		public static void InsertJSP_parseDouble(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<%!");
			// Emits a parse helper that signals bad input with Double.NaN instead of null. The
			// trailing comment shows the Double.isNaN test, which is needed because NaN never
			// equals itself.
			sb.AppendLine("double getDoubleNumber(String str_zahl) {");
			sb.AppendLine(Konst.C_TAB + "try {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "double zahl = Double.parseDouble(str_zahl);");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "return zahl;");
			sb.AppendLine(Konst.C_TAB + "}");
			sb.AppendLine(Konst.C_TAB + "catch (NumberFormatException e) {");
			sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "return Double.NaN;");
			sb.AppendLine(Konst.C_TAB + "}  // try");
			sb.AppendLine("}  // getDoubleNumber       Abfrage:   if (Double.isNaN(Zahl)) {..}");
			sb.AppendLine("%>");
			editor.InsertZeile(sb.ToString(), 0);
		}
		//
		// do not use
		//
		public static void InsertJSP_echoText(MyTextBox editor)
		{
			// Inserts an indented out.println line with 13 as the second argument.
			editor.InsertZeile(Konst.C_TAB + "out.println();",13);   
		}
		//
		// do not use
		//
		public static void InsertJSP_echoStringAndVariable(MyTextBox editor)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(Konst.C_TAB + "int value=12;");
			// The concatenation produces out.println("<h2>Here is a variable: "+ value+"</h2>");
			// in which Java joins the int into the HTML.
			sb.AppendLine(Konst.C_TAB + "out.println(" + "\"" + "<h2>Here is a variable: " + "\"" + "+ value+" + "\"" + "</h2>" + "\"" + ");");
			editor.InsertZeile(sb.ToString(), 22);
		}
        //
        //  general HTML
        //
        public static void InsertHTML_InsertImage(MyTextBox editor, string sImagefile, bool bWithCoord)
        {
            // Builds an img tag for the file name returned by Basis.getFilename.
            StringBuilder sb = new StringBuilder();
            // With coordinates, the img is tied through usemap="#shapeareaname" to a map of the
            // same name, left with an empty line inside for area elements.
            if (bWithCoord) {
                sb.AppendLine(Konst.C_TAB + "<img src=" + "\"" + Basis.getFilename(sImagefile) +
                    "\"" + " title=" + "\""+"Text of description" + "\"" + "  usemap=" + "\"" + "#shapeareaname" + "\"" + " />");
                sb.AppendLine(Konst.C_TAB + "<map name=" + "\"" + "shapeareaname" + "\"" + ">");
                sb.AppendLine();
                sb.AppendLine(Konst.C_TAB + "</map>");
            } else {
                // Without coordinates, only the img tag with a title is inserted.
                sb.AppendLine(Konst.C_TAB + "<img src=" + "\"" + Basis.getFilename(sImagefile) +
                    "\"" + " title=" + "\""+"Text of description" + "\"" + "  />");
            }
            editor.InsertZeile(sb.ToString(),0);
        }

        // Method1
        public static void InsertImageCoords(MyTextBox editor)
        {
            // Shows the WCoords dialog modally. Text is inserted only when Retcode is true; the
            // getCoords result is indented by two spaces.
            WCoords d = new WCoords();
            d.ShowDialog();
            if (d.Retcode) {
                string res = d.getCoords();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("  "+ res);
                editor.InsertZeile(sb.ToString(), 0);
            }
        }
        //  Method2
        // open image (.png, .jpg, ...) and coords-file (*.shw)
        // width and height of shw-Shape is relative to the image
        public static void InsertImageCoordsFromSHWFile(MyTextBox editor)
        {
            // Needs two files in order: first the image for its size, then a .shw file with
            // polygon points. The .shw file is read twice. The first pass finds the bounding box,
            // which fixes a single zoom factor. The second pass converts each point to pixel
            // coordinates and writes one area element per shape.
            int i, j, k, le, imageWidth, imageHeight;
            // nullX and nullY hold the current point; left/right track the smallest and largest X,
            // and top/bottom the smallest and largest Y.
            double nullX = 0.0;
            double nullY = 0.0;
            double left = 0.0;   // Rand links
            double top = 0.0;   // Rand unten
            double right = 0.0;
            double bottom = 0.0;
            double zoom, ratioX, ratioY, factorY;
            int p, q, n;
            string name, koords;
            //  We must get the image
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".png";
            // Starts in the folder stored in SingVar.LastPath; this method does not update it.
            dlg.InitialDirectory = SingVar.LastPath;
            dlg.Filter = "PNG-Files (*.png)|*.png|JPG-Files (*.jpg;*.jpeg)|*.jpg;*.jpeg|BMP-Files (*.bmp)|*.bmp|GIF-Files (*.gif)|*.gif|All Pictures (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files (*.*)|*.*";
            dlg.Multiselect = false;
            dlg.Title = "Open image file";
            bool? ret = dlg.ShowDialog();
            if (ret == true) {
                // Height and Width aus Image holen
                BitmapImage myimage = new BitmapImage();
                myimage.BeginInit();
                myimage.UriSource = new Uri(dlg.FileName, UriKind.Absolute);
                myimage.EndInit();
                // BitmapImage Width and Height are in device-independent units; they equal the
                // pixel size only for images stored at 96 DPI.
                imageWidth = (int)myimage.Width;
                imageHeight = (int)myimage.Height;
                dlg.Filter = "SHW-Files (*.shw)|*.shw|All files (*.*)|*.*";
                dlg.Title = "Open coords file from ArcView";
                dlg.DefaultExt = ".shw";
                // The same dialog object is reused for the coordinate file, so filter, title,
                // extension and file name are all reset before it opens again.
                dlg.FileName = "*.shw";
                ret = dlg.ShowDialog();
                if (ret == true) {
                    string filename = dlg.FileName;
                    // 2. Lesen zur Ermittlung der Ursprungskoordinaten
                    FileStream fs = new FileStream(filename, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    // 
                    //			Type(Polygon=2)  
                    //			Anzahl Koords
                    //			Koord(x,y)
                    // 
                    le = Convert.ToInt32(sr.ReadLine());
                    if (le != 2 && le != 3) {
                        Basis.ErrorMsg("Die SHW-Datei hat ein falsches Format (Punktshape)", "Hinweis");
                        sr.Close();
                        fs.Close();
                        return;
                    }
                    // Anzahl Shapes
                    le = Convert.ToInt32(sr.ReadLine());
                    for (i = 0; i < le; i++) {
                        // The name line is not needed for the bounding box, so the first pass
                        // discards it.
                        sr.ReadLine();
                        // Anzahl Koords
                        k = Convert.ToInt32(sr.ReadLine());
                        for (j = 0; j < k; j++) {
                            // Invariant culture makes the dot the decimal separator whatever the
                            // user's regional settings are.
                            nullX = Convert.ToDouble(sr.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                            nullY = Convert.ToDouble(sr.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                            // The very first point seeds all four bounds; every later point only
                            // widens them.
                            if (i == 0 && j == 0) {
                                left = nullX;
                                right = nullX;
                                top = nullY;
                                bottom = nullY;
                            }
                            else {
                                if (nullX < left) {
                                    left = nullX;
                                }
                                if (nullX > right) {
                                    right = nullX;
                                }
                                if (nullY < top) {
                                    top = nullY;
                                }
                                if (nullY > bottom) {
                                    bottom = nullY;
                                }
                            }
                        }
                    }
                    sr.Close();
                    fs.Close();
                    //  unser Image soll die gleichen Proportionen haben, typischerweise die kleinere Zahl vergrößern
                    int dWidth = (int)System.Math.Round(right - left);
                    int dHeight = (int)System.Math.Round(bottom - top);
                    ratioX = (double)dWidth / imageWidth;
                    ratioY = (double)dHeight / imageHeight;
                    // The larger ratio is used for both axes so the whole shape set fits inside
                    // the image and keeps its proportions. Example: a 400 x 100 box on a 200 x 100
                    // image gives ratios 2 and 1, so zoom is 2 and the shapes span 200 x 50
                    // pixels.
                    if (ratioX > ratioY) {
                        zoom = ratioX;
                    }
                    else {
                        zoom = ratioY;
                    }
                    // The file is opened again because no point can be converted until zoom and
                    // the bounds from the first pass are known; the header check is repeated.
                    fs = new FileStream(filename, FileMode.Open);
                    sr = new StreamReader(fs);
                    le = Convert.ToInt32(sr.ReadLine());
                    if (le != 2 && le != 3) {
                        Basis.ErrorMsg("Die SHW-Datei hat ein falsches Format (Punktshape)", "Hinweis");
                        sr.Close();
                        fs.Close();
                        return;
                    }
                    // Anzahl Shapes
                    StringBuilder sb = new StringBuilder();
                    le = Convert.ToInt32(sr.ReadLine());
                    for (i = 0; i < le; i++) {
                        // Shape-Name
                        name = sr.ReadLine();
                        // Each shape becomes a poly area whose alt text is the shape name; the
                        // coords attribute value follows on the next lines.
                        sb.AppendLine("    <area shape=" + "\"" + "poly" +
                                "\"" + " alt=" + "\"" + name + "\"" + " coords=" );
                        koords = "       " + "\"";
                        n = 0;
                        k = Convert.ToInt32(sr.ReadLine());
                        for (j = 0; j < k; j++) {
                            nullX = Convert.ToDouble(sr.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                            nullY = Convert.ToDouble(sr.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
                            // X is shifted so the smallest X maps to 0, then divided by zoom.
                            p = (int)(System.Math.Round((nullX - left) / zoom));
                            factorY = (nullY - top) / (bottom - top);
                            // Y is flipped because the source's smallest Y must end up at the
                            // bottom of the image. Example with top 200, bottom 400 and zoom 2: y
                            // = 350 gives factorY = 0.75 and q = round(0.25 * 200 / 2) = 25.
                            q = (int)(System.Math.Round((1.0 - factorY) * (bottom - top) / zoom));   // umkehrt sich !
                            // Every point but the last is followed by " ,", so the list has no
                            // trailing separator.
                            if (j + 1 < k) {
                                koords = koords + p.ToString() + "," + q.ToString() + " ,";
                            }
                            else {
                                koords = koords + p.ToString() + "," + q.ToString() + "";
                            }
                            n++;
                            // After every 10 points the line is flushed and a new, indented-only
                            // line starts; 23 points give lines after points 10 and 20, and the
                            // last 3 go out with the closing text.
                            if (n == 10) {
                                sb.AppendLine(koords);
                                koords = "       ";
                                n = 0;
                            }
                        }
                        // Closes the coords value and links the area to gem_N.xhtml, where N is
                        // the 1-based shape index, e.g. the third shape links to gem_3.xhtml.
                        koords = koords + '"' + " href=" + '"' + "gem_" + (i + 1).ToString() + ".xhtml" + '"' + " />";
                        sb.AppendLine(koords);
                    }
                    sr.Close();
                    fs.Close();
                    // All area elements are inserted as one block, ready to be placed inside the
                    // map element from InsertHTML_InsertImage.
                    editor.InsertZeile(sb.ToString(), 0);
                }
            }
        }
	}   //  class Middleware
}         //  namespace
