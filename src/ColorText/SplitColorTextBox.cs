/*
 * Splits editor text into lines and each line into colored runs for syntax highlighting, and keeps
 * the result in gesamtliste as one StringList per line. splitText walks the lines in order in HTML
 * mode, where checkColorTyp separates tag words, plain text, spaces and special characters. A line
 * with a script, PHP or JSP opening marker switches the following lines to script mode. In script
 * mode a queue of LineAbschnitt2 pieces cuts out comments, checkColorTypScript splits the code,
 * and runs equal to a highlightItems entry become html. Script mode and an open block comment
 * carry across lines, so one text must be handled in a single call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Documents;
using System.Collections.Generic;
using System;

namespace HtmlWpfRtf.ColorText {
  /*
   * Syntax Highlighting fuer html, css, php, js (2020_11_23)
   */
  public class SplitColorTextBox {
    /// <summary>
    /// Color class of a run; html marks tag words in HTML mode and also keywords in script mode,
    /// while comments is only assigned in script mode.
    /// </summary>
    public enum ColorTyp { html=0, text=1 , space=2, specialchars=3, comments=4 }
    /// <summary>
    /// Compared case-sensitively against whole script-mode runs only; a matching run becomes html,
    /// so a run "return" is recolored while "returns" is not.
    /// </summary>
    private string[] highlightItems = {
      "$_GET", "alert", "append", "array", "as", "bin2hex", "case", "charAt", "charCodeAt", "class",
      "concat", "console", "count", "display ", "do", "document", "double", "Double", "echo", "element",
      "else", "explode", "fetch_array", "float", "for", "format", "fromCharCode", "function", "connect_error", "foreach",
      "getElementById", "getParameterValues", "if", "import", "include", "indexOf", "innerHTML", "int", "Integer", "intval",
      "is_numeric", "is_int", "is_float", "is_bool", "is_string", "is_array", "is_object", "isNaN", "isset", "java",
      "json_encode", "lang", "lastIndexOf", "length", "length", "let", "localeCompare", "localhost", "log", "ltrim",
      "match", "mysqli", "NaN", "new", "NumberFormatException", "onreadystatechange", "open", "out", "page", "parseDouble",
      "parseFloat", "parseInt", "preg_match", "print", "println", "push", "query", "readyState", "reflect", "RegExp",
      "replace", "responseText", "request", "return","root", "rtrim", "search", "send", "SimpleDateFormat", "slice",
      "split", "str_split", "strict", "String", "StringBuilder", "strlen", "str_replace", "strtok", "strtoupper", "style",
      "substr", "substring", "this", "toExponential", "toFixed", "toLocaleLowerCase", "toLocaleUpperCase", "toLowerCase",
      "toPrecision", "toString", "toUpperCase", "trim", "trim", "use", "util", "valueOf", "var", "value",
      "while", "window", "catch", "null", "getParameter", "boolean", "Boolean", "double", "Double", "true", "false", "intValue",
      "FileInputStream", "FileOutputStream", "DataInputStream", "DataOutputStream", "PrintStream", "close", "IOException", "Exception", "FileNotFoundException", "finally",
      "Connection", "Statement", "ResultSet", "DriverManager", "getConnection", "createStatement", "executeQuery", "executeUpdate", "try", "ArrayList",
      "Class", "forName", "next", "getString", "add", "XMLHttpRequest"
    };
    /// <summary>
    /// One run of consecutive characters sharing a color type; the builder grows while each next
    /// character has the same type.
    /// </summary>
    public class ColorString {
      public System.Text.StringBuilder sb = new System.Text.StringBuilder();
      public ColorTyp colortyp = ColorTyp.text;
    }
    /// <summary>
    /// One source line: its runs in left-to-right order, plus anzTabs, the count of leading spaces
    /// capped at six.
    /// </summary>
    public class StringList {
      public int anzTabs;
      public List<ColorString> colorstrings = new List<ColorString>();
    }
    private double tabsize = 2;
    /// <summary>
    /// Input after Konst.C_TAB replacement, and its split lines, kept from the last splitText call.
    /// </summary>
    private string editText;
    private string[] lines;
    /// <summary>
    /// Result of the last splitText call, one entry per input line in order; it is cleared at the
    /// start of each call.
    /// </summary>
    public List<StringList> gesamtliste = new List<StringList>();
    // ---------------------------------------------------------
    /*
     * Ermitteln von character (html=true: zwischen < und >)
     */
    private ColorTyp checkColorTyp(bool html, char ch) {
      try {
        int code = ch;
        // Letters, digits, the listed accented Latin-1 letters, ß and § are word characters: html
        // inside a tag and text outside, so in "<p>Hi" the p is html and Hi is text.
        if ((code >= 65 && code <= 90) || (code >= 97 && code <= 122) || (code >= 48 && code <= 57)
            || (code == 220 /*Ü*/) || (code == 196 /*Ä*/) || (code == 214 /*Ö*/)
            || (code == 252 /*ü*/) || (code == 233 /*é*/) || (code == 228 /*ä*/)
            || (code == 218 /*Ú*/) || (code == 217 /*Ù*/) || (code == 219 /*Û*/)
            || (code == 225 /*á*/) || (code == 224 /*à*/) || (code == 226 /*â*/)
            || (code == 250 /*ú*/) || (code == 249 /*ù*/) || (code == 251 /*û*/)
            || (code == 232 /*è*/) || (code == 234 /*ê*/) || (code == 201 /*É*/)
            || (code == 200 /*È*/) || (code == 202 /*Ê*/) || (code == 193 /*Á*/)
            || (code == 192 /*À*/) || (code == 194 /*Â*/) || (code == 246 /*ö*/ || (code == 223) /*ß*/
            || (code == 167) /*§*/)) {
          if (html) {
            return ColorTyp.html;
          }
          else {
            return ColorTyp.text;
          }
        }
        else if (code == 32) {
          return ColorTyp.space;
        }
        else if ((code >= 33 && code <=47) || (code >= 58 && code <= 64) || (code >= 91 && code <= 96)
                 || (code == 176) /*°*/ || (code >= 123 && code <= 126) || (code == 169) /*©*/ || (code > 255)) {
          // ASCII punctuation, including the underscore, plus ° and © and every character above
          // 255 form special runs; anything else, such as control characters or unlisted Latin-1
          // letters, falls to text.
          return ColorTyp.specialchars;
        }
        else {
          return ColorTyp.text;
        }
      }
      catch (Exception ex) {
        // The error is reported through Basis.ErrorMsg and the character falls back to text, so
        // the caller keeps building runs.
        Basis.ErrorMsg("Exception im checkColorTyp\r\n" + ex.ToString(), "Fehler");
        return ColorTyp.text;
      }
    }
    // ---------------------------------------------------------
    /*
     * Festlegen durch welches character eine Trennung erfolgt.
     * Trennung erfolgt bei space und bei special-characters.
     */
    private ColorTyp checkColorTypScript(char ch) {
      try {
        // Word characters here are ASCII letters, digits, the underscore, the German umlauts and
        // ß; the underscore keeps names such as is_numeric in one run so they can match
        // highlightItems, while é or § become special characters.
        int code = ch;
        // letters darf nicht getrennt werden
        if ((code >= 65 && code <= 90) || (code >= 97 && code <= 122) || // A-Z a-z
            (code >= 48 && code <= 57) || // Zahlen
            (code == 95) ||               // underscore
            (code == 220 /*Ü*/) || (code == 196 /*Ä*/) || (code == 214 /*Ö*/) ||
            (code == 252 /*ü*/) || (code == 228 /*ä*/) || (code == 246 /*ö*/) ||
            (code == 223) /*ß*/) {
          return ColorTyp.text;
        }
        else if (code == 32) {
          return ColorTyp.space;
        }
        else {
          // Every other character is special, so a punctuation sequence such as "();" forms a
          // single run.
          return ColorTyp.specialchars;
        }
      }
      catch (Exception ex) {
        Basis.ErrorMsg("Exception im checkColorTypScript\r\n" + ex.ToString(), "Fehler");
        return ColorTyp.text;
      }
    }
    // ---------------------------------------------------------
    /*
     * Teilt einen Text in einzelne Zeilen.
     * Produziert eine gesamtliste mit den einzelnen Zeilen, 
     * auch unterteilt bezüglich: html, text, space, specialchars
     */
    public void splitText(string text) {
      // This runs before the try, so a null text throws to the caller instead of being reported;
      // each Konst.C_TAB becomes one space.
      editText = text.Replace(Konst.C_TAB, " ");
      string[] delimiter = { "\r\n" };
      // Only "\r\n" separates lines, so a bare "\n" stays inside a line; empty text gives one
      // empty line, and a trailing "\r\n" gives a final empty line.
      lines = editText.Split(delimiter, StringSplitOptions.None);
      try {
        // Each call discards the previous result; if an exception occurs later, gesamtliste keeps
        // the lines built so far.
        gesamtliste.Clear();
        bool html = false;          // Flag html=true betrifft alles zwischen < und >
        bool hasScriptPart = false; // Flag start script=<script, end script=</script
        bool setMulticomment = false;
        StringList stringlist = null;
        ColorString colordarstellung = null;
        foreach (string line in lines) { // alle Zeilen durchgehen
          string trimline = line.TrimStart();
          stringlist = new StringList();
          // Indentation is read from the raw line, while runs come from the trimmed line; more
          // than six leading spaces still give 6 and none leaves 0. For example, "   x" gives 3
          // and a single run "x".
          if (line.StartsWith("      ")) {
            stringlist.anzTabs = 6;
          } else if (line.StartsWith("     ")) {
            stringlist.anzTabs = 5;
          } else if (line.StartsWith("    ")) {
            stringlist.anzTabs = 4;
          } else if (line.StartsWith("   ")) {
            stringlist.anzTabs = 3;
          } else if (line.StartsWith("  ")) {
            stringlist.anzTabs = 2;
          } else if (line.StartsWith(" ")) {
            stringlist.anzTabs = 1;
          }
          gesamtliste.Add(stringlist);
          colordarstellung = null;
          // Tag state is reset per line, so a tag spanning two lines is not carried over.
          html = false;
          int pos = 0;
          ColorString singlelinecomment = null;
          // Reset per line, so each continuation line of a block comment gets its own comment run.
          ColorString multilinecomment = null;
          // Decided by the previous lines only; the line holding "<script" is itself still colored
          // as HTML.
          if (hasScriptPart) {
            /**********************************
             * Jetzt der Programmiersprachenanteil
             */
            List<LineAbschnitt2> lalist = new List<LineAbschnitt2>();
            // Work queue taken from the front; pieces are inserted at index 0 in reverse order, so
            // prefix, comment and remainder are handled left to right.
            lalist.Add(new LineAbschnitt2(trimline));
            while (lalist.Count > 0) {
              LineAbschnitt2 la = lalist[0];
              lalist.RemoveAt(0);
              // Reset per piece, so runs from separate pieces never merge.
              colordarstellung = null;
              // Finished comment pieces are emitted as they are; an unclosed one turns on
              // block-comment state for the rest of this line and the following lines.
              if (la.isFertig) {
                stringlist.colorstrings.Add(la.colorstring);
                if (la.setComment) {
                  setMulticomment = true;
                  multilinecomment = la.colorstring;
                }
              }
              else {
                string trimit = la.line;
                if (setMulticomment) {
                  pos = trimit.IndexOf("*/");
                  if (pos >= 0) {
                    setMulticomment = false;
                    string s = trimit.Substring(0, pos + 2);
                    ColorString comments = new ColorString();
                    comments.colortyp = ColorTyp.comments;
                    comments.sb.Append(s);
                    stringlist.colorstrings.Add(comments);
                    s = trimit.Substring(pos + 2);
                    if (s.Trim().Length > 0) {
                      LineAbschnitt2 abschnitt2 = new LineAbschnitt2(s);
                      lalist.Insert(0, abschnitt2);
                    }
                  }
                  else {
                    // Without a closing marker, the whole piece joins this line's comment run,
                    // which is created on first use.
                    if (multilinecomment == null) {
                      multilinecomment = new ColorString();
                      multilinecomment.colortyp = ColorTyp.comments;
                      stringlist.colorstrings.Add(multilinecomment);
                    }
                    multilinecomment.sb.Append(trimit);
                  }
                }
                else {
                  pos = trimit.IndexOf("//");
                  int pos1 = trimit.IndexOf("/*");
                  if (pos >= 0 && pos1 >= 0) {
                    if (pos > pos1) {
                      pos = -1;
                    }
                    else {
                      pos1 = -1;
                    }
                  }
                  // The line comment is cut off and kept aside, to be appended after the line's
                  // other runs.
                  if (pos >= 0) {
                    string rest = trimit.Substring(pos);
                    trimit = trimit.Substring(0, pos);
                    singlelinecomment = new ColorString();
                    singlelinecomment.colortyp = ColorTyp.comments;
                    singlelinecomment.sb.Append(rest);
                  }
                  pos = trimit.IndexOf("/*");
                  if (pos >= 0) {
                    int pos2 = trimit.IndexOf("*/");
                    if (pos2 >= 0) {
                      if (pos2 > pos) {	// multicomment(s) in einer Zeile
                        string rest = trimit.Substring(pos2 + 2);
                        if (rest.Trim().Length > 0) {
                          LineAbschnitt2 abschnitt2 = new LineAbschnitt2(rest);
                          lalist.Insert(0, abschnitt2);
                        }
                        rest = trimit.Substring(pos, pos2 - pos + 2);
                        ColorString ss = new ColorString();
                        ss.colortyp = ColorTyp.comments;
                        ss.sb.Append(rest);
                        LineAbschnitt2 abschnitt2comment = new LineAbschnitt2(ss);
                        abschnitt2comment.isFertig = true;
                        abschnitt2comment.setComment = false;
                        lalist.Insert(0, abschnitt2comment);
                        if (pos > 0) {
                          rest = trimit.Substring(0, pos);
                          if (rest.Length > 0) {
                            LineAbschnitt2 abschnitt = new LineAbschnitt2(rest);
                            lalist.Insert(0, abschnitt);
                          }
                        }
                      }
                      else {
                        string rest = trimit.Substring(pos);
                        ColorString ss = new ColorString();
                        ss.colortyp = ColorTyp.comments;
                        ss.sb.Append(rest);
                        LineAbschnitt2 abschnitt2comment = new LineAbschnitt2(ss);
                        abschnitt2comment.isFertig = true;
                        abschnitt2comment.setComment = true;
                        lalist.Insert(0, abschnitt2comment);
                        rest = trimit.Substring(0, pos);
                        if (rest.Length > 0) {
                          LineAbschnitt2 abschnitt = new LineAbschnitt2(rest);
                          lalist.Insert(0, abschnitt);
                        }
                      }
                    }
                    else {
                      // With no closing marker, the rest of the piece opens a block comment that
                      // continues on the following lines.
                      string rest = trimit.Substring(pos);
                      ColorString ss = new ColorString();
                      ss.colortyp = ColorTyp.comments;
                      ss.sb.Append(rest);
                      LineAbschnitt2 abschnitt2comment = new LineAbschnitt2(ss);
                      abschnitt2comment.isFertig = true;
                      abschnitt2comment.setComment = true;
                      lalist.Insert(0, abschnitt2comment);
                      if (pos > 0) {
                        rest = trimit.Substring(0, pos);
                        if (rest.Length > 0) {
                          LineAbschnitt2 abschnitt = new LineAbschnitt2(rest);
                          lalist.Insert(0, abschnitt);
                        }
                      }
                    }
                  }
                  else {
                    // For plain code, consecutive characters of the same script class merge, so "x
                    // = 1;" yields x, space, =, space, 1 and ;.
                    foreach (char ch in trimit) {
                      if (colordarstellung == null) {
                        colordarstellung = new ColorString();
                        stringlist.colorstrings.Add(colordarstellung);
                        colordarstellung.colortyp = checkColorTypScript(ch);
                        colordarstellung.sb.Append(ch);
                      }
                      else {
                        ColorTyp colortyp = checkColorTypScript(ch);
                        if (colordarstellung.colortyp == colortyp) {
                          colordarstellung.sb.Append(ch);
                        }
                        else {
                          colordarstellung = new ColorString();
                          stringlist.colorstrings.Add(colordarstellung);
                          colordarstellung.colortyp = colortyp;
                          colordarstellung.sb.Append(ch);
                        }
                      }
                    }
                  }
                }
              }
            }
            if (singlelinecomment != null) {
              stringlist.colorstrings.Add(singlelinecomment);
            }
            // Keyword pass over this line's non-comment runs; it happens in script mode only.
            foreach (ColorString cs  in stringlist.colorstrings) {
              if (cs.colortyp != ColorTyp.comments) {
                foreach (string hliString in highlightItems) {
                  if (cs.sb.ToString().Equals(hliString)) {
                    cs.colortyp = ColorTyp.html;
                    break;
                  }
                }
              }
            }
          }
          else {
            /******************************************************
             * kompletter HTML-Anteil
             */
            foreach (char ch in trimline) {
              // '<' turns tag state on before it is classified and '>' turns it off; both are
              // special characters either way, so "<p>Hi</p>" yields <, p as html, >, Hi as text,
              // </, p, >.
              if (ch == '<') {
                html = true;
              }
              else if (ch == '>') {
                html = false;
              }
              if (colordarstellung == null) {
                colordarstellung = new ColorString();
                stringlist.colorstrings.Add(colordarstellung);
                colordarstellung.colortyp = checkColorTyp(html, ch);
                colordarstellung.sb.Append(ch);
              }
              else {
                ColorTyp colortyp = checkColorTyp(html, ch);
                if (colordarstellung.colortyp == colortyp) {
                  colordarstellung.sb.Append(ch);
                }
                else {
                  colordarstellung = new ColorString();
                  stringlist.colorstrings.Add(colordarstellung);
                  colordarstellung.colortyp = colortyp;
                  colordarstellung.sb.Append(ch);
                }
              }
            }
          }
          // Checked after the line is colored, so script mode starts on the next line; the end
          // check runs second, so a line holding both "<script" and "</script" leaves script mode
          // off.
          if (trimline.IndexOf("<script") >= 0 || trimline.IndexOf("<?php") >= 0 || trimline.IndexOf("<%") >= 0) {
            hasScriptPart = true;
          }
          if (trimline.IndexOf("</script") >= 0 || trimline.IndexOf("?>") >= 0 || trimline.IndexOf("%>") >= 0) {
            hasScriptPart = false;
          }
        }
      }
      catch (Exception ex) {
        // Errors are reported through Basis.ErrorMsg rather than thrown.
        Basis.ErrorMsg("Exception im splitText\r\n" + ex.ToString(), "Fehler");
      }
    }
    // ---------------------------------------------------------
    /*
     * Klasse fuer den Programmier-Code seitlich in der Zeile.
     */
    private class LineAbschnitt2 {
      public bool isFertig = false;
      public bool setComment = false;
      public string line = "";
      public ColorString colorstring;

      public LineAbschnitt2(string line) {
        this.line = line;
      }

      public LineAbschnitt2(ColorString colorstring) {
        this.colorstring = colorstring;
      }
    }
  }
}
