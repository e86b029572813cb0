/*
 * Builds fixed JavaScript and PHP source snippets and inserts them into a MyTextBox editor, with
 * one static method per snippet on the Middleware partial class. Each method assembles its text,
 * usually line by line with StringBuilder.AppendLine so that every line ends in a newline, and
 * then passes it to the editor in a single call: InsertZeile everywhere except
 * JavaScript_lengthArray, which uses InsertText. A few methods first open a modal WInputString
 * dialog, read NameOfFunction only when Retcode is true, and splice that text into the snippet.
 * The C# methods share no state. The generated PHP validation snippets do share PHP variables: $ok
 * and $errortext are set across snippets, and the numeric checks read $str_-prefixed variables
 * that the isset snippet creates.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Threading;
using HtmlWpfRtf.Common;

namespace HtmlWpfRtf {
   public partial class Middleware {

      /// <summary>
      /// Inserts the bare member text through InsertText instead of InsertZeile, so it takes the
      /// editor's other insertion path.
      /// </summary>
      public static void JavaScript_lengthArray(MyTextBox editor) {
         editor.InsertText(".length");
      }

      /// <summary>
      /// Emits one indented JavaScript line that pushes a new MyClass instance onto an array named
      /// feld. MyClass matches the constructor that JavaScript_Class_createClass emits.
      /// </summary>
      public static void JavaScript_Arrays_pushArray(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine("   feld.push( new MyClass() );");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// This single-line snippet still ends in a newline because of AppendLine. The one-line PHP
      /// methods further down pass a literal with no trailing newline.
      /// </summary>
      public static void JavaScript_Arrays_sliceArray(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine("   feld.slice( i, 1 );");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Emits a JavaScript constructor function MyClass(x, y). It stores both arguments on this
      /// and defines sysoX, getX and setX as per-instance function properties, then adds a usage
      /// line. The argument-less AppendLine calls produce the blank separator lines between
      /// members.
      /// </summary>
      public static void JavaScript_Class_createClass(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine("   function MyClass (x,y) {");
         s.AppendLine("      this.x = x;");
         s.AppendLine("      this.y = y;");
         s.AppendLine();
         s.AppendLine("      this.sysoX = function () {");
         s.AppendLine("         alert('x:'+this.x);");
         s.AppendLine("      }");
         s.AppendLine();
         s.AppendLine("      this.getX = function () {");
         s.AppendLine("         return this.x;");
         s.AppendLine("      }");
         s.AppendLine();
         s.AppendLine("      this.setX = function (x) {");
         s.AppendLine("        this.x=x;");
         s.AppendLine("      }");
         s.AppendLine("   } // MyClass");
         s.AppendLine();
         s.AppendLine("    // used: ");
         s.AppendLine("    let instance = new MyClass ();");
         editor.InsertZeile(s.ToString());

      }

      /// <summary>
      /// Assigns the property directly on the MyClass function object, so it lives on the
      /// constructor itself and not on each instance the constructor creates.
      /// </summary>
      public static void JavaScript_Class_StaticAttribut(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine("   MyClass.color='blue';");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// The snippet starts with a dot, so it is meant to follow an expression already typed in the
      /// editor.
      /// </summary>
      public static void mnJavaScript_toPrecision(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(".toPrecision(4);  // return the string with 4 chars.");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Emits an opening and a closing PHP tag with two lines of Konst.C_TAB between them as an
      /// empty body.
      /// </summary>
      public static void InsertPHP_Sector(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine("<?php");
         s.AppendLine(Konst.C_TAB);
         s.AppendLine(Konst.C_TAB);
         s.AppendLine("?>");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// ShowDialog blocks until the WInputString window closes. Nothing is inserted unless Retcode
      /// is true afterwards.
      /// </summary>
      public static void InsertPHP_Funktion(MyTextBox editor) {
         WInputString win = new WInputString("Insert a php function");
         win.ShowDialog();
         if (win.Retcode) {
            // Lowercases only the first character and keeps the rest as typed. For example,
            // "MyFunc" becomes "myFunc" and "HTTPGet" becomes "hTTPGet". The name must hold at
            // least one character, because indexing [0] on an empty string throws
            // IndexOutOfRangeException.
            string name = win.NameOfFunction[0].ToString().ToLower() + win.NameOfFunction.Substring(1);
            StringBuilder s = new StringBuilder();
            // The emitted function is indented two Konst.C_TAB units and has an empty line
            // followed by a bare return as its body. A blank line follows the closing brace.
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "function " + name + "() {");
            s.AppendLine("");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "return;");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
            s.AppendLine("");
            editor.InsertZeile(s.ToString());
         }
      }

      /// <summary>
      /// From here the one-line PHP snippets pass a string literal straight to InsertZeile, with no
      /// trailing newline. They use placeholder operands such as $x or $number that the user
      /// replaces.
      /// </summary>
      public static void InsertPHP_Numberformat(MyTextBox editor) {
         editor.InsertZeile("number_format($x, 2);");
      }

      public static void InsertPHP_Round(MyTextBox editor) {
         editor.InsertZeile("round($number, 2);");
      }

      public static void InsertPHP_Sprintf(MyTextBox editor) {
         editor.InsertZeile("sprintf('%.2f', $number);");
      }

      public static void InsertPHP_Printf(MyTextBox editor) {
         editor.InsertZeile("printf('%.2f', $number);");
      }

      public static void InsertPHP_Abs(MyTextBox editor) {
         editor.InsertZeile("abs($number);");
      }

      public static void InsertPHP_Ceil(MyTextBox editor) {
         // The text after // inside the literal becomes a PHP line comment in the inserted code.
         editor.InsertZeile("ceil($number);  // nearest integer  0,6=>1   5,1=>6   -5.1=>-5");
      }

      public static void InsertPHP_Dechex(MyTextBox editor) {
         editor.InsertZeile("dechex('30'); // 0> 1E");
      }

      public static void InsertPHP_Decoct(MyTextBox editor) {
         editor.InsertZeile("decoct('12');  // => 10");
      }

      public static void InsertPHP_Floor(MyTextBox editor) {
         editor.InsertZeile("floor($number);  // nearest integer  0,6=>0   5,1=>5   -5.1=>-6");
      }

      public static void InsertPHP_Intdiv(MyTextBox editor) {
         editor.InsertZeile("intdiv(8, 4);  // wie in Java");
      }

      public static void InsertPHP_Max(MyTextBox editor) {
         editor.InsertZeile("max(2,5,4,33);");
      }

      public static void InsertPHP_Min(MyTextBox editor) {
         editor.InsertZeile("min(2,5,4,33);");
      }

      public static void InsertPHP_Pi(MyTextBox editor) {
         editor.InsertZeile("pi();");
      }

      public static void InsertPHP_Pow(MyTextBox editor) {
         editor.InsertZeile("pow(-2,-3.2);");
      }

      /// <summary>
      /// Emits a PHP function createMatrix($n, $m) that builds $n rows of $m zeros by appending
      /// with $row[] and $mat[]. For example, createMatrix(2, 3) returns two arrays of three zeros
      /// each. With $n at 0, the outer loop never runs and an empty array is returned.
      /// </summary>
      public static void InsertPHP_Matrix(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "function createMatrix($n, $m) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$mat = array();");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for ($r = 0; $r <$n; $r++) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$row = array();");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for ($c = 0; $c <$m; $c++) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$row[] = 0;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$mat[] = $row;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "return $mat;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// The caller-supplied filename goes verbatim between single quotes, with no escaping or
      /// check. include_once loads a file at most once per request, and in PHP a missing file only
      /// raises a warning.
      /// </summary>
      public static void PHP_IncludePHPFile(MyTextBox editor, string filename) {
         editor.InsertZeile(Konst.C_TAB + "include_once('" + filename + "');");
      }
      /// <summary>
      /// Same as PHP_IncludePHPFile but uses require_once, which in PHP stops the script with a
      /// fatal error when the file cannot be loaded.
      /// </summary>
      public static void PHP_RequirePHPFile(MyTextBox editor, string filename) {
         editor.InsertZeile(Konst.C_TAB + "require_once('" + filename + "');");
      }

      /// <summary>
      /// The control-structure snippets indent their header four Konst.C_TAB units and their empty
      /// body line five. They leave the condition parentheses empty for the user to fill, and end
      /// with a blank line.
      /// </summary>
      public static void InsertPHP_If(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if() {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine("");
         editor.InsertZeile(s.ToString());
      }

      public static void InsertPHP_If_Else(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if() {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine("");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// PHP accepts elseif as one keyword, so the middle branch is emitted that way.
      /// </summary>
      public static void InsertPHP_If_ElseIf(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if() {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "elseif () {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine("");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Unlike the other block snippets, this one appends no trailing blank line after the closing
      /// "} while();".
      /// </summary>
      public static void InsertPHP_Dowhile(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "do {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "} while();");
         editor.InsertZeile(s.ToString());
      }

      public static void InsertPHP_While(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "while() {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine("");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// $liste and $item are placeholders for the iterated array and the loop variable.
      /// </summary>
      public static void InsertPHP_Foreach(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "foreach ($liste as $item) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine("");
         
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// This is the only InsertZeile call in the class with a second argument, 11.
      /// </summary>
      public static void InsertPHP_For_i(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "for ($i=$n; $i<$n ; $i++ ) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB);
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine("");

         editor.InsertZeile(s.ToString(),11);
      }

      /// <summary>
      /// Emits a switch with a "$??" placeholder subject, two numbered cases and a default, each
      /// closed by break so that control does not fall through.
      /// </summary>
      public static void InsertPHP_Switch(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "switch ($??) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "case 0:");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "break;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "case 1:");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "break;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "default:");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "break;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // switch");
         s.AppendLine("");

         editor.InsertZeile(s.ToString());
      }



      /// <summary>
      /// Emits a PHP class whose public fields start as 0, an empty string and false.
      /// </summary>
      public static void PHP_ClassResult(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "class Result {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public $zahl=0;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public $errortext='';");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public $isError=false;");
         s.AppendLine(Konst.C_TAB + "}");
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Emits a one-field PHP class holding a numeric $zahl that starts at 0.
      /// </summary>
      public static void PHP_ClassNumber(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "class Number {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public $zahl=0;");
         s.AppendLine(Konst.C_TAB + "}");
         editor.InsertZeile(s.ToString());
      }



      /// <summary>
      /// The title and label are changed after construction but before ShowDialog, so the window
      /// already shows them when it opens.
      /// </summary>
      public static void PHP_AttributeSetGet(MyTextBox editor) {
         WInputString win = new WInputString("Insert a setter/getter of an attrib");
         win.Title = "New attrib";
         win.labelTitel.Content = "Name of the new attrib (without $)";
         win.ShowDialog();
         if (win.Retcode) {
            string n = win.NameOfFunction;
            // Strips at most one leading $. For example, "$$x" becomes "$x".
            if (n.StartsWith("$")) {
               n = n.Substring(1);
            }
            // ToLower runs on the whole string, but only its first character is kept, followed by
            // the rest unchanged. For example, "$Color" gives "Color" and then "color". If nothing
            // remains after stripping (input "" or "$"), Substring(0, 1) throws
            // ArgumentOutOfRangeException.
            n = n.ToLower().Substring(0, 1) + n.Substring(1);

            StringBuilder s = new StringBuilder();

            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "private $" + n + ";");

            // The accessor names are get or set followed by the name exactly as normalised. For
            // "color", this gives getcolor() and setcolor($value), both reading or writing
            // $this->color.
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public function get" + n + "() {");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "return $this->" + n + ";");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");

            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public function set" + n + "($value) {");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$this->" + n + "=$value;");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");

            editor.InsertZeile(s.ToString());
         }
      }


      /// <summary>
      /// only a template . have to change the echo body
      /// </summary>
      public static void PHP_JSon_encodepur(MyTextBox editor) {
			// The "..." argument is literal text in the emitted echo line.
			editor.InsertZeile(Konst.C_TAB + Konst.C_TAB + "echo json_encode(...);" );
		}


      /// <summary>
      /// Emits two PHP methods meant to sit inside a class. toArray feeds the object's properties
      /// to processArray, which returns a copy in which nested objects and arrays are turned into
      /// plain arrays. PHP_json_encode emits the call that consumes this result.
      /// </summary>
      public static void PHP_JSon(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "private function processArray($array)  {");
         // The foreach iterates over a copy of $array, and results are written back by key into
         // the function's local $array. The converted copy is what gets returned.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "foreach ($array as $key => $value) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (is_object($value)) {");
         // Objects are converted through their own toArray. Every object stored in a property must
         // therefore offer toArray, for example by carrying this same snippet.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$array[$key] = $value->toArray();");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}  // if");


         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (is_array($value)) {");
         // Arrays recurse through processArray, so objects nested at any depth inside arrays are
         // converted too.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$array[$key] = $this->processArray($value);");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "} // foreach");

         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "// If the property isn't an object or array, leave it untouched");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "return $array;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine();
         s.AppendLine();

         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "public function toArray()  {");
         // Called from inside the object, get_object_vars($this) also returns private and
         // protected properties. The emitted setters' private fields are therefore included.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "return $this->processArray(get_object_vars($this));");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }


      /// <summary>
      /// Calls toArray on the placeholder $std, as produced by the PHP_JSon snippet, and
      /// JSON-encodes the resulting array into $ergebnis.
      /// </summary>
      public static void PHP_json_encode(MyTextBox editor) {
         editor.InsertZeile("  $ergebnis = json_encode($std->toArray());");
      }

      public static void PHP_InsertPHP_isset(MyTextBox editor) {
         WInputString win = new WInputString("Insert an isset: key");
         win.ShowDialog();
         if (win.Retcode) {
            // The key is spliced into the PHP verbatim when the snippet is generated. For example,
            // key "id" yields isset($_GET['id']), $str_id = $_GET['id'], and an error message
            // naming 'id'.
            string key = win.NameOfFunction;
            StringBuilder s = new StringBuilder();
            // The \t escapes in this C# literal put real tab characters into the output. The text
            // after // is a PHP comment.
            s.AppendLine(Konst.C_TAB + "if ( isset($_GET['" + key + "']) ){\t\t //\tIst gesetzt?");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$str_" + key + " = $_GET['" + key + "'];");
            s.AppendLine(Konst.C_TAB + "}");
            s.AppendLine(Konst.C_TAB + "else {");
            // The failure branch clears $ok and appends with .= rather than assigning. Several
            // failed checks in one request therefore accumulate messages in $errortext.
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error: The param '" + key + "' are not passed\";");
            s.AppendLine(Konst.C_TAB + "}");

            editor.InsertZeile(s.ToString());
         }
      }



      /// <summary>
      /// Emits a PHP function that reads $_GET[$bez] and returns it as an int. It returns 0 when
      /// the parameter is missing or not numeric, and in both cases also clears $ok and appends a
      /// message. For example, ?n=42 returns 42, while ?n=abc returns 0 with $ok false.
      /// </summary>
      public static void PHP_InsertcheckIssetInt(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         // The emitted PHP comment states that the function relies on the globals $ok and
         // $errortext, which it pulls in with global.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// global $ok $errortext");
         s.AppendLine(Konst.C_TAB + "function checkIssetInt($bez) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "global $ok;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "global $errortext;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$zahl = 0;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "if (isset($_GET[$bez])) {   // Ist gesetzt?");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$str_zahl = $_GET[$bez];");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (is_numeric($str_zahl)) {");
         // is_numeric also accepts strings such as "4.7", and intval with base 10 then truncates
         // that to 4.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$zahl = intval( $str_zahl, 10);");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         // The escaped quotes make this a PHP double-quoted string, so PHP interpolates '$bez' at
         // run time. In the isset snippet, by contrast, C# splices the key in while generating.
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$errortext.= \"Error in number conversion: the variable '$bez' is not any number\";");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$errortext.= \"Error: The param '$bez' are not passed\";");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "return $zahl;");
         s.AppendLine(Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }



      /// <summary>
      /// Float counterpart of PHP_InsertcheckIssetInt, with the same control flow and messages. It
      /// starts from 0.0 and converts with floatval. The emitted function name differs, so both
      /// functions can live in one script.
      /// </summary>
      public static void PHP_InsertcheckIssetFloat(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// global $ok $errortext");
         s.AppendLine(Konst.C_TAB + "function checkIssetFloat($bez) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "global $ok;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "global $errortext;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$zahl = 0.0;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "if (isset($_GET[$bez])) {   // Ist gesetzt?");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$str_zahl = $_GET[$bez];");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "if (is_numeric($str_zahl)) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$zahl = floatval( $str_zahl);");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$errortext.= \"Error in number conversion: the variable '$bez' is not any number\";");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "$errortext.= \"Error: The param '$bez' are not passed\";");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "return $zahl;");
         s.AppendLine(Konst.C_TAB + "}");
         
         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Expects $str_&lt;key&gt; to exist already, as the isset snippet creates it for the same
      /// key, and writes the number into $&lt;key&gt;. For example, key "age" yields
      /// is_numeric($str_age) and then $age = intval ( $str_age, 10 ).
      /// </summary>
      public static void InsertPHP_IsnumericInt(MyTextBox editor) {
         WInputString win = new WInputString("Insert an isIntNumeric-Code, key:");
         win.ShowDialog();
         if (win.Retcode) {
            string key = win.NameOfFunction;
            StringBuilder s = new StringBuilder();
            s.AppendLine(Konst.C_TAB + "if (is_numeric($str_" + key + ")) {");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$" + key + " = intval ( $str_" + key + ", 10 );");
            s.AppendLine(Konst.C_TAB + "}");
            s.AppendLine(Konst.C_TAB + "else {");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error in number conversion: the variable '" + key + "' is not any number\";");
            s.AppendLine(Konst.C_TAB + "}");

            editor.InsertZeile(s.ToString());
         }
      }


      /// <summary>
      /// Float counterpart of InsertPHP_IsnumericInt. It reads $str_&lt;key&gt; the same way and
      /// assigns floatval of it to $&lt;key&gt;.
      /// </summary>
      public static void InsertPHP_IsnumericFloat(MyTextBox editor) {
         WInputString win = new WInputString("Insert an isFloatNumeric-Code, key:");
         win.ShowDialog();
         if (win.Retcode) {
            string key = win.NameOfFunction;
            StringBuilder s = new StringBuilder();
            s.AppendLine(Konst.C_TAB + "if (is_numeric($str_" + key + ")) {");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$" + key + " = floatval ( $str_" + key + ");");
            s.AppendLine(Konst.C_TAB + "}");
            s.AppendLine(Konst.C_TAB + "else {");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
            s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error in number conversion: the variable '" + key + "' is not any number\";");
            s.AppendLine(Konst.C_TAB + "}");

            editor.InsertZeile(s.ToString());
         }
      }

      /// <summary>
      /// is_int tests the PHP type, not the content, so a numeric string such as "5" taken from
      /// $_GET fails it, whereas is_numeric would accept it. $var is a placeholder.
      /// </summary>
      public static void InsertPHP_IsInt(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "if (is_int( $var)) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// action;");
         s.AppendLine(Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error: no int variable\";");
         s.AppendLine(Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// is_float is true only for values of PHP float type, so an int such as 5 takes the error
      /// branch.
      /// </summary>
      public static void InsertPHP_IsFloat(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "if (is_float( $var)) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// action;");
         s.AppendLine(Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error: no float variable\";");
         s.AppendLine(Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Only true and false pass is_bool. Strings such as "1" or "true" take the error branch.
      /// </summary>
      public static void InsertPHP_IsBool(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "if (is_bool( $var)) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// action;");
         s.AppendLine(Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error: no bool variable\";");
         s.AppendLine(Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Every value read from $_GET arrives as a string or an array, so only arrays fail this
      /// check for request parameters.
      /// </summary>
      public static void InsertPHP_IsString(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "if (is_string( $var)) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// action;");
         s.AppendLine(Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error: no string variable\";");
         s.AppendLine(Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }

      /// <summary>
      /// Arrays are not objects in PHP, so an array in $var takes the error branch here.
      /// </summary>
      public static void InsertPHP_IsObject(MyTextBox editor) {
         StringBuilder s = new StringBuilder();
         s.AppendLine(Konst.C_TAB + "if (is_object( $var)) {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "// action;");
         s.AppendLine(Konst.C_TAB + "}");
         s.AppendLine(Konst.C_TAB + "else {");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$ok = false;");
         s.AppendLine(Konst.C_TAB + Konst.C_TAB + "$errortext.=\"Error: no object variable\";");
         s.AppendLine(Konst.C_TAB + "}");

         editor.InsertZeile(s.ToString());
      }
   }


}
