/*
 * Implements the editing side of MyTextBox: search and replace over the document's paragraphs and
 * runs, re-indenting JavaScript, CSS and HTML/PHP text, simple checks of CSS text and JavaScript
 * braces, and the editor's keyboard handling with a completion popup. The formatters all follow
 * one path: they read EditorText through Basis.getLines, rebuild it line by line in a
 * StringBuilder, write the result to modell.EditText, set Modified, and hand the same text to
 * parseText so the FlowDocument is rebuilt. The key handler and the listbox handlers share the
 * popup and listbox. Ctrl+Space fills and opens them, and Return or a double click inserts the
 * chosen value at the caret through the clipboard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

namespace HtmlWpfRtf {
    /// <summary>
    /// Contains direct access to the Editing-control and
    /// should be used, in order to execute Editor-Commands.
    /// </summary>
    public partial class MyTextBox : UserControl {

        /// <summary>
        /// Walks every Run of every Paragraph in flowdoc and rewrites matching runs in place. Every
        /// block must be a Paragraph and every inline a Run, otherwise the casts throw. Matching is
        /// limited to one run, so text split across runs is never found.
        /// </summary>
        public void replaceTextOld(String search, String replace) {
            // After the loops these two fields hold the last block and inline index visited, not
            // the position of a match.
            this.indexBlockSuchen = -1;
            this.indexInlinesSuchen = -1;
            String searchTemp = "";
            // With SingVar.ignoreCase both the search text and each run's text are lowered, so the
            // comparison below is case-insensitive while the original casing is used when building
            // the result.
            if (SingVar.ignoreCase) {
                searchTemp = search.ToLower();
            } else {
                searchTemp = search;
            }

            int count = 0;
            Paragraph para = null;
            Run run = null;
            String runText = "";
            StringBuilder builder = new StringBuilder();
            // count is only compared with zero at the end, so it only decides whether the warning
            // box appears.
            for (int indexBlock = 0; indexBlock < flowdoc.Blocks.Count; indexBlock++) {
                this.indexBlockSuchen = indexBlock;
                // Blocks is walked by position through ElementAt. The loop keeps working while run
                // texts change, because the number of blocks and inlines stays the same.
                para = (Paragraph)flowdoc.Blocks.ElementAt(indexBlock);
                for (int indexInlines = 0; indexInlines < para.Inlines.Count; indexInlines++) {
                    this.indexInlinesSuchen = indexInlines;
                    // In ignore-case mode runText is the lowered copy. run.Text keeps the original
                    // text that is actually rewritten.
                    run = (Run)para.Inlines.ElementAt(indexInlines);
                    if (SingVar.ignoreCase) {
                        runText = run.Text.ToLower();
                    } else {
                        runText = run.Text;
                    }

                    // In whole-word mode the entire run text has to equal the search text, so only
                    // a run consisting of exactly that word is replaced.
                    if (SingVar.wholeword) {
                        if (runText.Equals(searchTemp)) {
                            run.Text = replace;
                            count++;
                        }
                    } else {
                        // An empty search value is rejected here, because every string contains
                        // the empty string.
                        if (searchTemp.Length > 0 && runText.Contains(searchTemp)) {
                            count++;
                            // The index found in the lowered copy is used to cut the original
                            // run.Text, so only the first occurrence in the run is replaced in
                            // ignore-case mode.
                            int index = runText.IndexOf(searchTemp);

                            // Example: run "Hello World", search "WORLD", ignore case. runText is
                            // "hello world", index is 6, so "Hello " is kept. 11 is not greater
                            // than 5 + 6, so only the replacement follows, giving "Hello X" for
                            // the replacement "X".
                            if (SingVar.ignoreCase) {
                                builder.Clear();
                                if (index > 0) {
                                    builder.Append(run.Text.Substring(0, index));
                                }

                                // The tail after the match is copied only when text remains past
                                // index plus the search length.
                                if (runText.Length > (searchTemp.Length + index)) {
                                    builder.Append(replace);
                                    builder.Append(run.Text.Substring(index + searchTemp.Length));
                                } else {
                                    builder.Append(replace);
                                }

                                run.Text = builder.ToString();
                                count++;
                            } else {
                                // The case-sensitive branch uses String.Replace with the unlowered
                                // search, which replaces every occurrence in the run, not only the
                                // first.
                                run.Text = run.Text.Replace(search, replace);
                                count++;
                            }
                        }
                    }
                }
            }
            // The warning shows SingVar.search and SingVar.replace, not the method's own
            // arguments.
            if (count == 0) {
                MessageBox.Show("Das Ersetzen war nicht erfolgreich."
                + Environment.NewLine + "Suchwert: " + SingVar.search
                + Environment.NewLine + "Ersetzt durch: " + SingVar.replace, "Suchen",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Re-indents CSS text by brace depth. A line ending with "{" raises the depth after it is
        /// written, and a line starting with "}" lowers it before it is written. Blank lines are
        /// kept as empty lines.
        /// </summary>
        public void formatCSSFile() {
            StringBuilder sb = new StringBuilder();
            String line;
            String[] lines = Basis.getLines(this.EditorText);
            int countKlammerAuf = 0;
            int countKlammerZu = 0;
            int indexPar = 0;
            int countLines = lines.Count();
            for (int indexLine = 0; indexLine < countLines; indexLine++) {
                // Occurrences of Konst.C_TAB become two spaces, and the line is trimmed, so the
                // old indentation is discarded before new indentation is added.
                line = lines[indexLine].Replace(Konst.C_TAB, "  ").Trim();
                if (line.Length == 0) {
                    sb.AppendLine();
                    continue;
                }
                // indexPar is reset per line and becomes -1 for an opening line, so that line is
                // indented at the depth it had before its own brace.
                indexPar = 0;
                // Example: "a {" raises countKlammerAuf to 1 but is written with getTabs(0).
                // "color: red;" gets getTabs(1), and "}" drops back to 0 and gets getTabs(0).
                if (line.EndsWith("{")) {
                    countKlammerAuf++;
                    indexPar = -1;
                }
                // A line like "} b {" both closes and opens, so the depth stays the same and the
                // line is written one level lower.
                if (line.StartsWith("}")) {
                    countKlammerAuf--;
                    countKlammerZu++;
                }
                // The depth is never clamped, so a stray "}" can make the argument passed to
                // getTabs negative.
                sb.Append(getTabs(countKlammerAuf + indexPar));
                sb.AppendLine(line.Trim());
            }
            // modell is updated before parseText so the model text and the rebuilt document hold
            // the same string.
            this.modell.EditText = sb.ToString();
            this.modell.Modified = true;
            this.parseText(sb.ToString());
        }

        /// <summary>
        /// Flat CSS layout without nesting. Selector lines ending with "{" and lines starting with
        /// "}" are written unindented, and every other non-empty line gets exactly one level.
        /// </summary>
        public void formatCSSFile2() {
            StringBuilder sb = new StringBuilder();
            String line;
            String[] lines = Basis.getLines(this.EditorText);
            int countLines = lines.Count();
            for (int indexPar = 0; indexPar < countLines; indexPar++) {
                line = lines[indexPar].Replace(Konst.C_TAB, "  ").Trim();
                if (line.Length == 0) {
                    sb.AppendLine();
                    continue;
                }
                // Because "}" is tested first, a line such as "} a {" is treated as a closing line
                // and written unindented.
                bool first = line.EndsWith("{");
                if (line.StartsWith("}")) {
                    sb.AppendLine(line.Trim());
                } else if (first) {
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(line.Trim());
                } else {
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(getTabs(1) + line.Trim());
                }
            }
            this.modell.EditText = sb.ToString();
            this.modell.Modified = true;
            this.parseText(sb.ToString());
        }

        /// <summary>
        /// Re-indents JavaScript by counting braces in countKlammer. Only a trailing "{" and a
        /// leading "}" are considered, so braces in the middle of a line do not change the depth.
        /// </summary>
        public void formatJavaScriptFile() {
            StringBuilder sb = new StringBuilder();
            int countKlammer = 0;
            String line;
            String[] lines = Basis.getLines(this.EditorText);
            int countLines = lines.Count();
            for (int indexPar = 0; indexPar < countLines; indexPar++) {
                line = lines[indexPar].Replace(Konst.C_TAB, "  ").Trim();
                if (line.Length == 0) {
                    sb.AppendLine();
                    continue;
                }
                bool endsbegin = line.EndsWith("{");
                // The closing line is written one level lower than its contents. For "} else {"
                // the depth is raised again, so the else body stays indented.
                if (line.StartsWith("}")) {
                    countKlammer--;
                    sb.AppendLine(getTabs(countKlammer) + line.Trim());
                    if (endsbegin) {
                        countKlammer++;
                    } else if (countKlammer == 0) {
                        sb.AppendLine("");
                    }
                } else if (endsbegin) {
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(getTabs(countKlammer) + line.Trim());
                    countKlammer++;
                } else {
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(getTabs(countKlammer) + line.Trim());
                }
            }
            this.modell.EditText = sb.ToString();
            this.modell.Modified = true;
            this.parseText(sb.ToString());
        }

        /// <summary>
        /// Reformats the whole text according to the file name: ".js" and ".css" go to their own
        /// formatters, and everything else is treated as HTML with embedded script and PHP. Only
        /// the HTML path restores the caret afterwards.
        /// </summary>
        public void format() {
            // The caret's paragraph index is taken before the text is rebuilt, because parseText
            // replaces the paragraphs and the old TextPointer is no longer useful.
            TextPointer tp = editor.CaretPosition;
            int indexActPara = 0;
            Paragraph comparePara = tp.Paragraph;
            foreach (Paragraph para in this.flowdoc.Blocks.ToList<Block>()) {
                if (para == comparePara) {
                    break;
                }
                indexActPara++;
            }
            // The saved index is moved up two paragraphs when possible. Indexes 0 and 1 stay
            // unchanged.
            if (indexActPara > 1) {
                indexActPara -= 2;
            }

            // The extension test is done on the lowered file name, so ".JS" and ".CSS" are matched
            // too. Both branches return before the caret restore at the end.
            if (this.modell.Filename.ToLower().EndsWith(".js")) {
                this.formatJavaScriptFile();
                return;
            }
            if (this.modell.Filename.ToLower().EndsWith(".css")) {
                this.formatCSSFile();
                return;
            }

            // Tag prefixes without ">" are used, so "<script src=...>" and "</script >" are found
            // as well.
            String cScriptBeginTag = "<script";
            String cScriptEndTag = "</script";
            String cPHPBeginTag = "<%";
            String cPHPEndTag = "%>";
            String cPHPLongBeginTag = "<?php";
            String cPHPLongEndTag = "?>";
            // Line states: inside a script block, inside a short PHP block, or inside a long PHP
            // block. startDoc and startHtml track the part between the doctype and the html tag.
            // countKlammerAuf is the current indentation depth, shared by all states.
            Boolean inCScript = false;
            Boolean inPHP = false;
            Boolean inCPHPLongScript = false;
            Boolean startDoc = false;
            Boolean startHtml = false;
            StringBuilder sb = new StringBuilder();
            int countKlammerAuf = 0;
            int index = 0;
            String line;
            String[] lines = Basis.getLines(this.EditorText);
            int countLines = lines.Count();
            // The checks run in a fixed order. An open script block is handled first, then a
            // script start, then long PHP, then short PHP, then doctype and html/body tags, then
            // generic HTML tags. Reordering them would let tags inside script or PHP be counted as
            // HTML.
            for (int indexPar = 0; indexPar < countLines; indexPar++) {
                line = lines[indexPar].Replace(Konst.C_TAB, "  ").Trim();
                if (line.Length == 0) {
                    sb.AppendLine();
                    continue;
                }
                // Inside a script block, lines are indented by braces until a line containing
                // "</script" closes the block and lowers the depth.
                if (inCScript) {
                    index = line.IndexOf(cScriptEndTag);
                    if (index >= 0) {
                        inCScript = false;
                        countKlammerAuf--;
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        if (countKlammerAuf == 0) {
                            sb.AppendLine("");
                        }
                        continue;
                    }
                    bool endsbegin = line.EndsWith("{");
                    bool startsend = line.StartsWith("}");
                    int j = line.IndexOf('{');
                    int k = line.IndexOf('}');
                    var elsePos = line.IndexOf("else");
                    // Detects "} else {": the first "}" comes before "else" and the first "{"
                    // after it. Example: "} else {" has k=0, elsePos=2, j=7, so it is written one
                    // level lower and the depth is restored afterwards.
                    if ((j >= 0) && (k >= 0) && (k < elsePos) && (j > elsePos)) {
                        line = line.Replace('\t', ' ');
                        countKlammerAuf--;
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        if (countKlammerAuf == 0) {
                            sb.AppendLine("");
                        }
                        countKlammerAuf++;
                        continue;
                    }
                    // A leading "}" lowers the depth before writing. Returning to depth 0 adds an
                    // empty line, as in the JavaScript formatter.
                    if (startsend) {
                        countKlammerAuf--;
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        if (countKlammerAuf == 0) {
                            sb.AppendLine("");
                        }
                        continue;
                    }
                    // A trailing "{" is written at the current depth and opens one more level for
                    // the following lines.
                    if (endsbegin) {
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        index = line.IndexOf(cScriptEndTag);
                        countKlammerAuf++;
                        continue;
                    }
                    {
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        continue;
                    }
                }
                //Java-Script auf einer Zeile
                index = line.IndexOf(cScriptBeginTag);
                // A script start is written at the current depth and opens a level. If "</script"
                // is on the same line, as in "<script src=a.js></script>", the state and the depth
                // are reset at once.
                if (index >= 0) {
                    inCScript = true;
                    line = line.Replace('\t', ' ').Trim();
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    countKlammerAuf++;
                    index = line.IndexOf(cScriptEndTag);
                    // Using > 0 is sufficient here because the line contains "<script", so a
                    // closing tag cannot start at position 0.
                    if (index > 0) {
                        inCScript = false;
                        countKlammerAuf--;
                    }
                    continue;
                }
                // Inside "<?php", braces drive the depth. A line containing "?>" ends the block
                // and lowers the depth.
                if (inCPHPLongScript) {
                    index = line.IndexOf(cPHPLongEndTag);
                    if (index >= 0) {
                        inCPHPLongScript = false;
                        countKlammerAuf--;
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        if (countKlammerAuf == 0) {
                            sb.AppendLine("");
                        }
                        continue;
                    } else {
                        // i and j are the first "{" and "}". They are only checked when neither is
                        // at position 0.
                        int i = line.IndexOf('{');
                        int j = line.IndexOf('}');
                        // If both braces lie after the first '^' and before the last '$', as in a
                        // pattern like "^a{2}$", they are treated as absent and the line keeps the
                        // current depth.
                        if (i > 0 && j > 0) {
                            var posDollar = line.IndexOf('^');
                            var posDollar2 = line.LastIndexOf('$');
                            if (posDollar < i && posDollar < j && posDollar2 > i && posDollar2 > j) {
                                i = -1;
                                j = -1;
                            }
                        }
                        var elsePos = line.IndexOf("else");
                        // Same "} else {" rule as in the script block: write one level lower, then
                        // keep the depth.
                        if ((i >= 0) && (j >= 0) && (j < elsePos) && (i > elsePos)) {
                            line = line.Replace('\t', ' ');
                            countKlammerAuf--;
                            sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                            if (countKlammerAuf == 0) {
                                sb.AppendLine("");
                            }
                            countKlammerAuf++;
                            continue;
                        }
                        // Any "}" on the line is checked before "{", so a line holding both is
                        // handled as a closing line.
                        if (j >= 0) {
                            countKlammerAuf--;
                            sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                            if (countKlammerAuf == 0) {
                                sb.AppendLine("");
                            }
                            continue;
                        }
                        if (i >= 0) {
                            line = line.Replace('\t', ' ');
                            sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                            countKlammerAuf++;
                            continue;
                        }
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        continue;
                    }
                }
                // "<?php" only opens a long PHP block when it starts within the first five
                // characters. Later occurrences fall through to the HTML handling, where they are
                // masked.
                index = line.IndexOf(cPHPLongBeginTag);
                // The depth is set to 1 rather than raised, so the PHP body is always indented
                // exactly one level below the tag, whatever came before.
                if ((index >= 0) && (index < 5)) {
                    inCPHPLongScript = true;
                    countKlammerAuf = 1;
                    line = line.Replace('\t', ' ').Trim();
                    sb.AppendLine(line);
                    continue;
                }
                //PHP
                if (inPHP) {
                    // Inside "<%" blocks a line containing "%>" closes the block. Other lines
                    // follow the same leading "}" and trailing "{" rules as the JavaScript
                    // formatter.
                    index = line.IndexOf(cPHPEndTag);
                    if (index >= 0) {
                        inPHP = false;
                        countKlammerAuf--;
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        if (countKlammerAuf == 0) {
                            sb.AppendLine("");
                        }
                        continue;
                    }
                    bool endsbegin = line.EndsWith("{");
                    bool startsend = line.StartsWith("}");
                    // A "} else {" style line is written one level lower and then re-opens the
                    // level. Reaching depth 0 adds an empty line.
                    if (startsend) {
                        countKlammerAuf--;
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        if (endsbegin) {
                            countKlammerAuf++;
                        } else if (countKlammerAuf == 0) {
                            sb.AppendLine("");
                        }
                        continue;
                    }
                    if (endsbegin) {
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        index = line.IndexOf(cScriptEndTag);
                        countKlammerAuf++;
                        continue;
                    }
                    {
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                        continue;
                    }
                }
                //PHP auf einer Zeile
                index = line.IndexOf(cPHPBeginTag);
                // "<%" opens a short PHP block one level deeper. If "%>" appears later on the same
                // line, the block is closed again right away.
                if (index >= 0) {
                    inPHP = true;
                    line = line.Replace('\t', ' ').Trim();
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    countKlammerAuf++;
                    index = line.IndexOf(cPHPEndTag);
                    // The test is > 0 because "%>" cannot be at position 0 when the line already
                    // contains "<%".
                    if (index > 0) {
                        inPHP = false;
                        countKlammerAuf--;
                    }
                    continue;
                }
                // XML declarations and doctype lines are written flush left. Only a doctype
                // (matched case-insensitively) sets startDoc.
                int pos = line.IndexOf("<?xml");
                int pos2 = line.ToLower().IndexOf("<!doc");
                if (pos >= 0 || pos2 >= 0) {
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(line.Trim());
                    //HTML-File
                    if (pos2 >= 0) {//<!DOCTYPE
                        startDoc = true;
                        continue;
                    }
                    continue;
                }
                //<html>
                if (startDoc && !startHtml) {
                    // Between the doctype and "<html", lines are written one level deeper than the
                    // current depth. The "<html" line itself is flush left and sets the depth to
                    // 1.
                    pos = line.ToLower().IndexOf("<html");
                    if (pos >= 0) {//<html>
                        startHtml = true;
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(line.Trim());
                        countKlammerAuf = 1;
                        continue;
                    } else {
                        line = line.Replace('\t', ' ');
                        sb.AppendLine(getTabs(countKlammerAuf + 1) + line.Trim());
                        continue;
                    }
                }
                //<body>
                pos = line.ToLower().IndexOf("<body");
                // "<body" is written flush left and resets the depth to 1, so the indentation of
                // the head part does not carry over.
                if (pos >= 0) {//<body>
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(line.Trim());
                    countKlammerAuf = 1;
                    continue;
                }
                // "</body>" and "</html>" are written flush left and each lowers the depth by one.
                pos = line.ToLower().IndexOf("</body>");
                if (pos >= 0) {//</body>
                    countKlammerAuf--;
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(line.Trim());
                    continue;
                }
                pos = line.ToLower().IndexOf("</html>");
                if (pos >= 0) {//</html>
                    countKlammerAuf--;
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(line.Trim());
                    continue;
                }
                //HTML
                line = line.Replace('\t', ' ').Trim();
                // A line that both opens and closes a comment is written at the current depth
                // without changing it.
                var zahlOpen = anzTextProZeile(line, "<!--");
                var zahlClose = anzTextProZeile(line, "-->");
                if (zahlClose > 0 && zahlOpen > 0) {
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    continue;
                }
                // "<?php" and "?>" are masked with "!" so their "<" and ">" are not counted as
                // HTML tags.
                var h = line.Replace("<?php", "!?php").Replace("?>", "!>");
                // zahlLtC counts "<" not followed by "/", zahlLtS counts "</", and zahlLtE counts
                // "/>".
                var zahlLtC = anzZeichenProZeileOhneSlash(h, '<');
                var zahlLtS = anzTextProZeile(h, "</");
                var zahlLtE = anzTextProZeile(h, "/>");
                // An opening tag together with a closing or self-closing end keeps the depth. For
                // example "<p>x</p>" gives C=1 and S=1, and "<br/>" gives C=1 and E=1.
                if ((zahlLtC > 0 && zahlLtS > 0) || (zahlLtC > 0 && zahlLtE > 0)) {
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    continue;
                }
                // A lone "/>" ends a tag whose opening line raised the depth, so the line is
                // written first and the depth lowered afterwards.
                if (zahlLtE > 0) {
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    countKlammerAuf--;
                    continue;
                }
                var zahlLtC2 = anzZeichenProZeileOhneSlash(h, '<');
                var zahlLtS2 = anzTextProZeile(h, "</");
                // Only closing tags, as in "</div>" (C=0, S=1): the depth is lowered before
                // writing, so the closing tag lines up with its opening tag.
                if (zahlLtC2 == 0 && zahlLtS2 > 0) {
                    countKlammerAuf--;
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    continue;
                }
                // Only opening tags, as in "<div>": the line is written at the current depth and
                // the following lines go one level deeper.
                if ((zahlLtC > 0)) {
                    line = line.Replace('\t', ' ');
                    sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
                    countKlammerAuf++;
                    continue;
                }
                // Plain text without tags keeps the current depth.
                line = line.Replace('\t', ' ');
                sb.AppendLine(getTabs(countKlammerAuf) + line.Trim());
            }
            // The rebuilt text replaces the model text and is parsed back into flowdoc before the
            // caret is placed.
            this.modell.EditText = sb.ToString();
            this.modell.Modified = true;
            this.parseText(sb.ToString());
            // The caret goes to the start of the paragraph at the saved index. If the new document
            // has fewer paragraphs, the caret is left where parseText put it.
            int actPara = 0;
            foreach (Paragraph para in flowdoc.Blocks.ToList<Block>()) {
                if (actPara == indexActPara) {
                    this.editor.CaretPosition = para.ContentStart;
                    break;
                }
                actPara++;
            }
        }

        /// <summary>
        /// Moves keyboard focus into the editor control itself.
        /// </summary>
        public void setFocus() {
            this.editor.Focus();
        }

        /// <summary>
        /// Checks CSS text and shows at most one error box. The first spaced transform or gradient
        /// function found wins; only when none is found are "//" comments and then "=" checked.
        /// </summary>
        public void checkSpaces() {
            String text = this.EditorText;
            // Each entry ends with a space, so "transform:scale (2)" matches while
            // "transform:scale(2)" does not.
            String[] selectors = new String[]{"transform:rotate ", "transform:translateX ", "transform:translateY ", "transform:translate ", "transform:scaleX ",
            "transform:scaleY ", "transform:scale ", "transform:skewX ", "transform:skewY ", "transform:skew ", "linear-gradient ", "radial-gradient "};
            foreach (String selector in selectors) {
                if (text.IndexOf(selector) < 0) {
                    continue;
                }
                // A new Random is created for each hit. With a probability of about 0.3 the
                // message gets one extra sentence; otherwise it is the same text.
                var rand = new Random();
                if (rand.NextDouble() < 0.3) {
                    Basis.ErrorMsg("The selector \"" + selector.Trim() + "\" must not have one or more spaces\r\nCorrect: " + selector.Trim() + "(value)\r\n\r\nFilename: " + this.Filename + "\r\n\r\nPlease tell everyone in your class, that YOU make an error.", "Error");
                } else {
                    Basis.ErrorMsg("The selector \"" + selector.Trim() + "\" must not have one or more spaces\r\nCorrect: " + selector.Trim() + "(value)\r\n\r\nFilename: " + this.Filename, "Error");
                }
                return;
            }
            // Any "//" in the text triggers this, including one inside a URL.
            if (text.IndexOf("//") >= 0) {
                Basis.ErrorMsg("The css-file hat a wrong comment '//',\r\nbetter use /* ... */\r\n\r\nFilename: " + this.Filename, "Error");
            } else if ((text.IndexOf("=")) >= 0 && (text.IndexOf("type=") < 0)) {
                Basis.ErrorMsg("The css-file hat a wrong char '=,\r\nbetter use ':'\r\n\r\nFilename: " + this.Filename, "Error");
            }
        }

        /// <summary>
        /// Counts how often ch occurs in line, using an ordinal character comparison.
        /// </summary>
        private int anzZeichenProZeile(String line, Char ch) {
            var result = 0;
            var h = line.Length;
            for (var i = 0; i < h; i++) {
                if (line[i].CompareTo(ch) != 0) {
                    continue;
                }
                result++;
            }
            return result;
        }

        /// <summary>
        /// Counts occurrences of ch that are not the last character and are not directly followed
        /// by '/'. Example: "&lt;a&gt;&lt;/a&gt;" counts 1, because the second '&lt;' is followed
        /// by '/'. A '&lt;' at the very end of the line is never counted.
        /// </summary>
        private int anzZeichenProZeileOhneSlash(String line, Char ch) {
            var result = 0;
            var h = line.Length;
            for (var i = 0; i < h; i++) {
                if (!(line[i].CompareTo(ch) == 0 && i < (h - 1))) {
                    continue;
                }
                // The bound check on the previous line keeps i + 1 inside the string.
                if (line[i + 1].CompareTo('/') == 0) {
                    continue;
                }
                result++;
            }
            return result;
        }

        /// <summary>
        /// Counts occurrences of search by cutting the string two characters past each hit.
        /// Example: "&lt;/a&gt;&lt;/b&gt;" with "&lt;/" finds index 0, continues in
        /// "a&gt;&lt;/b&gt;", finds index 2, continues in "b&gt;", and returns 2.
        /// </summary>
        private int anzTextProZeile(String line, String search) {
            int result = 0;
            String line2 = line;
            var index = line2.IndexOf(search);
            while (index >= 0) {
                result++;
                // The loop stops when fewer than three characters would remain after a hit, so a
                // match near the end ends the count.
                if (index + 2 < line2.Length) {
                    line2 = line2.Substring(index + 2);
                    index = line2.IndexOf(search);
                    continue;
                }
                //Ende
                break;
            }
            return result;
        }

        /// <summary>
        /// Checks braces in the JavaScript part of the text. It returns false after showing an
        /// error box, and true when the braces balance or no script range is found.
        /// </summary>
        public Boolean compile() {
            String[] lines = Basis.getLines(this.EditorText);
            int posStart = -1;
            int posEnd = -1;
            //Java-Script
            int count = lines.Length;
            // Each match overwrites the earlier one, so posStart is the last line with "<script>"
            // or "<script type=\"text/javascript\">", and posEnd is the last line with
            // "</script>".
            for (var i = 0; i < count; i++) {
                var line = lines[i];
                // The type attribute must be written exactly like this, after lowering, to count
                // as a script start.
                if (line.ToLower().IndexOf("<script type=\"text/javascript\">") >= 0) {
                    posStart = i;
                }
                if (line.ToLower().IndexOf("<script>") >= 0) {
                    posStart = i;
                }
                if (line.ToLower().IndexOf("</script>") >= 0) {
                    posEnd = i;
                }
            }
            int count1 = 0;
            int count2 = 0;
            String line2;

            // If posEnd lies before posStart the loop does not run, both counts stay 0, and the
            // result is true.
            if (posStart != -1 && posEnd != -1) {
                for (var zeile = posStart; zeile < (posEnd + 1); zeile++) {
                    line2 = lines[zeile];
                    //im Programm-Text eine „//Kommentar“ will ignorieren
                    var indexComm = line2.IndexOf("//");
                    // Everything from the first "//" on is dropped before counting, so braces in
                    // trailing comments are ignored. A "//" inside a string also cuts the line
                    // there.
                    if (indexComm >= 0) {
                        if (indexComm == 0) {
                            line2 = "";
                        } else {
                            line2 = line2.Substring(0, indexComm);
                        }
                    }
                    count1 += anzZeichenProZeile(line2, '{');
                    count2 += anzZeichenProZeile(line2, '}');
                    // The running balance catches a "}" before its "{" at the first such line. The
                    // message gives the 1-based line number and the line's text.
                    if (count2 > count1) {
                        Basis.ErrorMsg("Fehlerhafte Klammerung in Zeile " + (zeile + 1).ToString() + " " + Environment.NewLine + lines[zeile], "Fehler");
                        return false;
                    }
                }
                // After the range, any surplus of "{" is reported without a line number.
                if (count1 != count2) {
                    Basis.ErrorMsg("Fehlerhafte Klammerung im Java-Script-Abschnitt", "Fehler");
                    return false;
                }

            }
            // No script range, or balanced braces, means success.
            return true;
        }

        /// <summary>
        /// Moves forward from the document start, one context position at a time, until the
        /// position just after the start tag of a Run. It returns that position, or null if the
        /// document has no Run.
        /// </summary>
        private TextPointer FindFirstRunInTextContainer() {
            var navigator = flowdoc.ContentStart;
            while (navigator != null) {
                // ElementStart in the backward direction together with a Run parent means the
                // pointer sits right inside the opening of the Run.
                TextPointerContext context = navigator.GetPointerContext(LogicalDirection.Backward);
                if ((context == TextPointerContext.ElementStart) &&
                    (navigator.Parent is Run)) {
                    break;
                }
                navigator = navigator.GetNextContextPosition(LogicalDirection.Forward);
            }
            return navigator;
        }

        // Tab des Editors fügt kein "\t" ein: das Tabsymbol setzt editor_PreviewKeyUp
        private void editor_TabForward(object sender, ExecutedRoutedEventArgs e) {
        }

        /// <summary>
        /// Runs after a key is released in the editor. It handles Tab insertion, Ctrl shortcuts and
        /// Ctrl+Space completion, and marks handled keys so the editor does not process them again.
        /// </summary>
        private void editor_PreviewKeyUp(object sender, KeyEventArgs e) {
            bool isAltDown = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Alt);
            bool isCtrlDown = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Control);
            bool isShiftDown = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Shift);
            //left-ctrl + left-alt?
            bool isCtrlAltDown = isAltDown && isCtrlDown;
            // Ctrl+Shift+N is marked handled and nothing else happens for it.
            if (isCtrlDown && isShiftDown && e.Key == Key.N) {
                e.Handled = true;
                return;
            }

            //Tab-Key expandieren
            if (e.Key == Key.Tab && (Keyboard.Modifiers == ModifierKeys.None)) {
                // Tab without modifiers is inserted by putting Konst.C_TAB on the clipboard,
                // running Copy and Paste on the editor, and then restoring the previous clipboard
                // text. Only the text form of the earlier clipboard content is put back.
                e.Handled = true;
                String oldClipboard = Clipboard.GetText();
                Clipboard.SetDataObject(Konst.C_TAB);
                editor.Copy();
                editor.Paste();
                Clipboard.SetDataObject(oldClipboard);
                TextPointer tp = this.editor.CaretPosition;
                // The result of FindFirstRunInTextContainer is not used here.
                this.FindFirstRunInTextContainer();
                this.Modified = true;
                this.modifiedUndo = true;
            }
            // With Ctrl and Alt both down the method returns early, so the Ctrl shortcuts below do
            // not run for AltGr combinations. Z is marked handled in that case.
            if (isCtrlAltDown) {
                if (Keyboard.IsKeyDown(Key.Z)) {
                    e.Handled = true;
                }
                return;
            }

            if (e.KeyboardDevice.IsKeyDown(Key.LeftAlt)) {
                e.Handled = false;
            } else if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl)) {
                // Ctrl shortcuts are routed to the control's own SelectAll, Paste, Cut, redoClick
                // and undoClick instead of the editor's built-in handling.
                switch (e.Key) {
                    case Key.A: {
                        e.Handled = true;
                        this.SelectAll();
                        break;
                    }
                    case Key.V: {
                        e.Handled = true;
                        this.Paste();
                        break;
                    }
                    // Ctrl+C is only marked handled. No copy is started here.
                    case Key.C: {
                        e.Handled = true;
                        break;
                    }
                    case Key.X: {
                        e.Handled = true;
                        this.Cut();
                        break;
                    }
                    case Key.Y: {
                        e.Handled = true;
                        this.redoClick();
                        break;
                    }
                    case Key.Z: {
                        e.Handled = true;
                        this.undoClick();
                        break;
                    }
                    // Ctrl+2 saves first, so that Notepad.exe opens the current content of the
                    // file named in the model.
                    case Key.D2:
                    case Key.NumPad2: {
                        //z.B. startet die Anwendung Notepad.exe 
                        e.Handled = true;
                        this.saveFile();
                        Process process1 = new Process();
                        process1.StartInfo.FileName = "Notepad.exe";
                        process1.StartInfo.Arguments = this.getModell().Filename;
                        process1.Start();
                        break;
                    }
                    case Key.Oem4: {
                        e.Handled = true;
                        break;
                    }
                }
            }
            // Ctrl+Space opens the completion popup. The prefix is the text of the current run
            // before the caret, with Konst.C_TAB removed.
            if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl)) {
                //left-ctrl + space?
                if (e.Key == Key.Space) {
                    e.Handled = true;
                    TextPointer p = editor.CaretPosition;
                    p.GetLineStartPosition(5);
                    var paragraph = p.Paragraph;
                    paragraph.ContentStart.GetTextInRun(LogicalDirection.Backward);
                    int index = 0;
                    Paragraph compareParagraph = p.Paragraph;
                    foreach (Paragraph o in this.flowdoc.Blocks) {
                        if (o == compareParagraph) {
                            break;
                        }
                        index++;
                    }
                    // If the prefix is empty, nothing is shown.
                    var line = p.GetTextInRun(LogicalDirection.Backward).Replace(Konst.C_TAB,"");
                    if (line.Length > 0) {
                        bool found = false;
                        List<TextBlockIntellisense> listIntellisense2 = new List<TextBlockIntellisense>();
                        listbox.Items.Clear();
                        // A lone "$" lists every token starting with "$" in modell.EditText. The
                        // listed delimiters, including "\r\n", are turned into spaces first, and
                        // the text is then split on spaces.
                        if (line.Equals("$")) {
                            String help = this.modell.EditText;
                            foreach (String del in new string[] { "<", ">", "[", "]", "(", ")", "{", "}", ";", ".", ",", "\"", "'", "+", "-", "*", "/", "=", "\r\n", ":" }) {
                                help = help.Replace(del, " ");
                            }
                            foreach (String del in help.Split(new string[] { " " }, StringSplitOptions.None)) {
                                String d = del.Trim();
                                if (d.Length > 0 && (d.StartsWith("$"))) {
                                    TextBlockIntellisense item = createItem(new Intellisense(d, d, d, 0));
                                    listIntellisense2.Add(item);
                                    found = true;
                                }
                            }
                        } else {
                            // Otherwise every entry of IntellisenseManagement.dataHTML whose key
                            // starts with the prefix, compared case-insensitively, is offered.
                            List<Intellisense> dataHTML = IntellisenseManagement.dataHTML;
                            foreach (Intellisense inh in dataHTML) {
                                if (inh.key.ToLower().StartsWith(line.ToLower())) {
                                    TextBlockIntellisense item = createItem(inh);
                                    listIntellisense2.Add(item);
                                    found = true;
                                    continue;
                                }
                            }
                        }
                        if (found) {
                            //Doppelte entfernen
                            Hashtable hs = new Hashtable();
                            // Entries are keyed by showtext, so duplicates collapse and the last
                            // item with a given text wins.
                            foreach (TextBlockIntellisense item2 in listIntellisense2) {
                                hs[item2.intellisense.showtext] = item2;
                            }
                            ICollection elements = hs.Keys;
                            listIntellisense2.Clear();
                            foreach (String key in elements) {
                                TextBlockIntellisense tbi1 = (TextBlockIntellisense)hs[key];
                                listIntellisense2.Add(tbi1);
                            }

                            // The Hashtable gives no useful order. Sort uses the default comparer
                            // of TextBlockIntellisense, which sets the order shown in the list.
                            listIntellisense2.Sort();

                            // Each item's Tag is set to the editor so the item carries a reference
                            // to the control it belongs to.
                            foreach (TextBlockIntellisense item1 in listIntellisense2) {
                                item1.Tag = editor;
                                listbox.Items.Add(item1);
                            }

                            // More than six entries get a taller popup.
                            if (listIntellisense2.Count > 6) {
                                popup.Height = 300;
                            } else {
                                popup.Height = 175;
                            }
                            // The popup opens near the mouse pointer, not at the caret. Focus
                            // moves to the listbox so that Return and Escape reach the listbox
                            // handlers.
                            popup.PlacementTarget = editor;
                            popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Mouse;
                            popup.HorizontalOffset = 10;
                            popup.VerticalOffset = 10;
                            popup.IsOpen = true;
                            //Fokus auf das Listbox-Ergebnis
                            listbox.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Return inserts the selected entry, but only when one is selected. Escape closes the
        /// popup without inserting.
        /// </summary>
        private void listbox_keydown(object sender, KeyEventArgs e) {
            if (this.listbox.SelectedIndex >= 0) {
                if (e.Key == Key.Return) {
                    this.setSelectItem();
                    return;
                }
            }
            if (e.Key == Key.Escape) {
                this.popup.IsOpen = false;
            }
        }

        /// <summary>
        /// Inserts the chosen entry's value in place of the typed prefix and returns focus to the
        /// editor.
        /// </summary>
        private void setSelectItem() {
            if (this.listbox.SelectedIndex < 0) {
                return;
            }
            TextBlockIntellisense tbi1 = (TextBlockIntellisense)this.listbox.SelectedItem;
            Intellisense inh = tbi1.intellisense;
            this.popup.IsOpen = false;
            // The selection runs from the caret back to the previous context position, which is
            // the start of the current run's text, the same span Ctrl+Space read as the prefix.
            TextPointer tpEnd = this.editor.CaretPosition;
            TextPointer tpBegin = tpEnd.GetNextContextPosition(LogicalDirection.Backward);
            this.editor.Selection.Select(tpEnd, tpBegin);
            // The value goes through the clipboard and replaces the selection. The clipboard is
            // not restored here, so it keeps the inserted value.
            System.Windows.Clipboard.SetText(inh.value);
            this.editor.Paste();
            this.Modified = true;
            this.editor.Focus();
        }
        private void listbox_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            this.setSelectItem();
        }

        /// <summary>
        /// Builds a list entry that displays showtext and keeps the Intellisense object, so
        /// setSelectItem can read its value later.
        /// </summary>
        private TextBlockIntellisense createItem(Intellisense intellisense) {
            return new TextBlockIntellisense {
                Text = intellisense.showtext,
                intellisense = intellisense,
                Margin = new System.Windows.Thickness(2, 3, 2, 3),
                Cursor = System.Windows.Input.Cursors.Hand
            };
        }

        /// <summary>
        /// Same handling as listbox_keydown, run again when the key is released.
        /// </summary>
        private void listbox_keyup(object sender, KeyEventArgs e) {
            if (this.listbox.SelectedIndex >= 0) {
                if (e.Key == Key.Return) {
                    this.setSelectItem();
                    return;
                }
            }
            if (e.Key == Key.Escape) {
                this.popup.IsOpen = false;
            }
        }
    }
}
