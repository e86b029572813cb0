/*
 * Builds ready-made HTML5 and JavaScript snippets and inserts them into a MyTextBox editor: form
 * controls, page-structure elements, input types, media elements and canvas game-loop scripts.
 * Each method assembles its text in a local StringBuilder, one AppendLine per output line, or
 * passes a one-line literal directly, and then hands the result to editor.InsertZeile with 0 as
 * the second argument. onsubmit is the exception: it calls editor.InsertText instead. Nesting
 * depth in the snippets comes from repeated Konst.C_TAB prefixes, except in the second game loop
 * and the shared key and mouse helpers, which indent with literal spaces. The two canvas game-loop
 * builders ask yes/no questions first, and the answers decide which variables, listener
 * registrations and handler functions from insert_keyevents and insert_mouseevents are appended.
 */
using System.Text;

namespace HtmlWpfRtf {
    public partial class Middleware {
        // Ab HTML5 Formulare
        // ----------------
        public static void InsertForm_Button(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            // The onclick handler in the generated button calls calc with the enclosing form, so
            // the target page must define a JavaScript function named calc that takes one
            // argument. Otherwise clicking the button raises a script error in the browser.
            parameter.AppendLine(Konst.C_TAB + "<input type=\"button\" value=\"Send\" onclick=\"calc(this.form)\"/>");
            // InsertZeile receives the snippet with its trailing line break, because AppendLine
            // ends every appended line with Environment.NewLine.
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Appends a reset button, which restores every control of the enclosing form to its
        /// initial value, followed by a line break element on its own line. Both lines go in as one
        /// block.
        /// </summary>
        public static void InsertForm_Reset(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<input type=\"reset\" value=\"Delete\"/>");
            parameter.AppendLine(Konst.C_TAB + "<br />");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Inserts text at the cursor rather than a whole line, because the attribute has to land
        /// inside an existing opening form tag.
        /// </summary>
        public static void InsertForm_onSubmitEvent(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            // The leading and trailing spaces keep the attribute apart from whatever text sits on
            // either side of the insertion point. Returning false from validation cancels the
            // submit, so the page must define that function.
            editor.InsertText(" onsubmit =\"return validation()\" ");
        }

        /// <summary>
        /// Builds a complete form with a fieldset, a labelled text field, submit and reset buttons
        /// and spacing breaks. Unlike the fragment builders, it has no precondition about where the
        /// cursor is.
        /// </summary>
        public static void InsertForm_CompletSample(MyTextBox editor) {
            StringBuilder parameter = new StringBuilder();

            // Indentation grows by one Konst.C_TAB per nesting level: form 1, fieldset 2, legend
            // 3, label 4, input 5.
            parameter.AppendLine(Konst.C_TAB + "<form>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<fieldset>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<legend>Überschrift</legend>");
            // The label's for value must stay equal to the input's id, userID, so that clicking
            // the label focuses the field. Renaming one without the other breaks that link.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<label for=\"userID\"  > Input:");
            // size 14 sets the visible width while maxlength 10 caps what can be typed, so the box
            // is wider than the longest accepted value. required blocks submission while the field
            // is empty, and autofocus puts the cursor in the field when the page loads.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input type=\"text\" name=\"inputText\"  id=\"userID\"   placeholder=\"Vorgabetext(placeholder)\" value=\"Vorgabetext\" size=\"14\" maxlength=\"10\" autofocus=\"autofocus\"  required=\"required\" />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</label>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<br />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<br />");
            // The submit button has no handler of its own, so the form submits to its default
            // action. The two button lines are indented one level less than the input inside the
            // label.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input type=\"submit\" value=\"Send\" />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<input type=\"reset\" value=\"Delete\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<br />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<br />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "</fieldset>");
            parameter.AppendLine(Konst.C_TAB + "</form>");
            // AppendLine with an empty string adds one more line break, so the inserted block ends
            // with a blank line after the closing form tag.
            parameter.AppendLine("");

            editor.InsertZeile(parameter.ToString(), 0);
        }

        // Ab HTML5 Seitenstrukturierung
        // -----------------------------
        public static void InsertForm_HTML5_Header(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            // The header, article and later footer snippets open and close their element with an
            // empty line in between, leaving a place to type the content. header and article are
            // written without Konst.C_TAB, unlike most other snippets here.
            parameter.AppendLine("<header>");
            parameter.AppendLine("");
            parameter.AppendLine("</header>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Same three-line pattern as the header snippet, here for an article element with an empty
        /// line inside.
        /// </summary>
        public static void InsertForm_HTML5_Arcticle(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine("<article>");
            parameter.AppendLine("");
            parameter.AppendLine("</article>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Nests a header and a footer inside a section at two Konst.C_TAB levels. Between them it
        /// leaves four empty lines for the section body.
        /// </summary>
        public static void InsertForm_HTML5_Section(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<section>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<header>");
            // The empty lines inside header and footer carry no indentation, so typed content
            // starts at column zero until the user indents it.
            parameter.AppendLine("");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "</header>");
            parameter.AppendLine("");
            parameter.AppendLine("");
            parameter.AppendLine("");
            parameter.AppendLine("");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<footer>");
            parameter.AppendLine("");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "</footer>");
            parameter.AppendLine(Konst.C_TAB + "</section>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Produces a heading followed by an aside block with its own heading inside.
        /// </summary>
        public static void InsertForm_HTML5_Aside(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            // This h2 lies outside the aside element, so it is a sibling of the aside and not part
            // of it.
            parameter.AppendLine(Konst.C_TAB + "<h2>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "Ein besonderes Angebot");
            parameter.AppendLine(Konst.C_TAB + "</h2>");
            // The id angebot1 is fixed, so inserting this snippet twice into one page gives two
            // elements with the same id.
            parameter.AppendLine(Konst.C_TAB + "<aside id=\"angebot1\">");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<h2>Shop</h2>");
            parameter.AppendLine(Konst.C_TAB + "</aside>");
            editor.InsertZeile(parameter.ToString(), 0);
        }


        /// <summary>
        /// Unlike the unindented header snippet, the footer tags carry one Konst.C_TAB each.
        /// </summary>
        public static void InsertForm_HTML5_Footer(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<footer>");
            parameter.AppendLine("");
            parameter.AppendLine(Konst.C_TAB + "</footer>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Builds a navigation bar whose links sit on one line when rendered.
        /// </summary>
        public static void InsertForm_HTML5_Nav_Hori(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<nav>");
            // The trailing pipe is plain text that appears between the two links as a visual
            // separator. A third link would need another pipe after Link2.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"link1.html\" title=\"link1\">Link1</a> |");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"link2.html\" title=\"link2\">Link2</a>");
            parameter.AppendLine(Konst.C_TAB + "</nav>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Builds navigation as an unordered list, which browsers render stacked vertically by
        /// default, with one li per link.
        /// </summary>
        public static void InsertForm_HTML5_Nav_Verti(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<nav>");
            // Each li holds exactly one anchor, so adding a link means adding one more li line at
            // three Konst.C_TAB levels.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<ul>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"Struktur.html\" title=\"Struktur\">Struktur</a></li>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"Darstellung.html\" title=\"Darstellung\">Darstellung</a></li>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "</ul>");
            parameter.AppendLine(Konst.C_TAB + "</nav>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        // Ab HTML5 andere Elemente
        // ------------------------

        public static void InsertForm_HTML5_Progress(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            // With min 0, max 100 and value 24, the bar renders about 24 percent filled. Changing
            // max to 200 with the same value would show about 12 percent.
            parameter.AppendLine(Konst.C_TAB + "<progress id=\"progress1\"  value=\"24\" min=\"0\"  max=\"100\" >");
            parameter.AppendLine(Konst.C_TAB + "</progress>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Wraps an image and its caption in a figure, so the caption is associated with the image.
        /// </summary>
        public static void InsertForm_HTML5_Figure(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<figure> ");
            // The image tag is written without a closing slash, unlike the input tags in the form
            // snippets.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<img src=\"image1.png\" >");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<figcaption>Hier steht die Beschreibung des Bildes </figcaption>");
            parameter.AppendLine(Konst.C_TAB + "</figure>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        // Ab HTML5 Eingabefeld-Datenfeld
        // ------------------------------
        public static void InsertForm_HTML5_Datalist(MyTextBox editor) {
            // Cursor muss in der form-Coding-Zeile stehen
            StringBuilder parameter = new StringBuilder();
            // The input's list value must equal the datalist id, myDatalist. If they differ, the
            // browser offers no suggestions.
            parameter.AppendLine(Konst.C_TAB + "<input type=\"text\" list=\"myDatalist\">");
            // The three option values Item1 to Item3 become the suggestions shown while typing.
            // The user can still enter any other text.
            parameter.AppendLine(Konst.C_TAB + "<datalist id=\"myDatalist\" >");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<option value=\"Item1\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<option value=\"Item2\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<option value=\"Item3\"/>");
            parameter.AppendLine(Konst.C_TAB + "</datalist>");

            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// The single-line inserters pass a literal with no trailing line break, whereas the
        /// StringBuilder-based methods always end with one. They also carry no Konst.C_TAB
        /// indentation.
        /// </summary>
        public static void InsertForm_HTML5_Datetime(MyTextBox editor) {
            editor.InsertZeile("<input type=\"datetime-local\" name=\"datetime1\" />", 0);
        }


        public static void InsertForm_HTML5_Month(MyTextBox editor) {
            editor.InsertZeile("<input type=\"month\" name=\"month1\" />", 0);
        }

        public static void InsertForm_HTML5_Week(MyTextBox editor) {
            editor.InsertZeile("<input type=\"week\" name=\"week1\" />", 0);
        }

        /// <summary>
        /// The time element is inserted with two spaces between its tags, leaving room to type the
        /// text it should mark up.
        /// </summary>
        public static void InsertForm_HTML5_Time(MyTextBox editor) {
            editor.InsertZeile("<time>  </time>", 0);
        }

        /// <summary>
        /// Inserted with the same spacing between opening and closing tag as the time snippet.
        /// </summary>
        public static void InsertForm_HTML5_Keygen(MyTextBox editor) {
            editor.InsertZeile("<keygen>  </keygen>", 0);
        }

        /// <summary>
        /// Like the other input-type snippets, the name ends in 1, so a second insertion on one
        /// page repeats the same field name.
        /// </summary>
        public static void InsertForm_HTML5_Tel(MyTextBox editor) {
            editor.InsertZeile("<input type=\"tel\" name=\"tel1\" />", 0);
        }

        public static void InsertForm_HTML5_Search(MyTextBox editor) {
            editor.InsertZeile("<input type=\"search\" name=\"search1\" />", 0);
        }

        public static void InsertForm_HTML5_Url(MyTextBox editor) {
            editor.InsertZeile("<input type=\"url\" name=\"url1\" />", 0);
        }

        /// <summary>
        /// The email type lets the browser check the address format before the form is submitted.
        /// </summary>
        public static void InsertForm_HTML5_EMail(MyTextBox editor) {
            editor.InsertZeile("<input type=\"email\" name=\"email1\" />", 0);
        }

        // Ab HTML5 video
        // --------------
        public static void InsertForm_HTML5_Video1(MyTextBox editor) {
            // Builds a video element with three alternative sources and fallback text.
            StringBuilder parameter = new StringBuilder();
            // controls makes the browser show its own play, pause and volume controls, since no
            // script is generated to drive playback.
            parameter.AppendLine(Konst.C_TAB + "<video controls=\"controls\" >");
            // Browsers try the source elements in order and play the first type they support, so
            // MP4 is preferred here, then Ogg, then WebM.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.mp4\"  type=\"video/mp4\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.ogv\"  type=\"video/ogg\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.webm\"  type=\"video/webm\"/>");
            // This text appears only in browsers that do not recognize the video element at all.
            // Supporting browsers ignore it.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "Ihr Browser unterstützt kein HTML5-Video");
            parameter.AppendLine(Konst.C_TAB + "</video>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Same sources and fallback as the first video snippet, plus playback attributes.
        /// </summary>
        public static void InsertForm_HTML5_Video2(MyTextBox editor) {
            StringBuilder parameter = new StringBuilder();
            // The opening tag is split over two output lines. This line has no closing angle
            // bracket, and the next line finishes the attribute list. Browsers generally allow
            // autoplay only for muted media, which is why muted accompanies autoplay.
            parameter.AppendLine(Konst.C_TAB + "<video controls=\"controls\"  autoplay=\"autoplay\" muted=\"muted\" loop=\"loop\" ");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "poster=\"poster.png\" preload=\"metadata\" >");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.mp4\"  type=\"video/mp4\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.ogv\"  type=\"video/ogg\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.webm\"  type=\"video/webm\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "Ihr Browser unterstützt kein HTML5-Video");
            parameter.AppendLine(Konst.C_TAB + "</video>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Extends the second video snippet with two subtitle tracks, placed after the sources and
        /// before the fallback text.
        /// </summary>
        public static void InsertForm_HTML5_Video3(MyTextBox editor) {
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<video controls=\"controls\"  autoplay=\"autoplay\" muted=\"muted\" loop=\"loop\" ");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "poster=\"poster.png\" preload=\"metadata\" >");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.mp4\"  type=\"video/mp4\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.ogv\"  type=\"video/ogg\"/>");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source src=\"myvideo.webm\"  type=\"video/webm\"/>");
            // The empty default attribute marks the German track as the one shown initially.
            // srclang holds the language code of each track file.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<track label=\"German subtitles\" kind=\"subtitles\" srclang=\"de\" src=\"/german-subtitles.vtt\" default=\"\" />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "<track label=\"English subtitles\" kind=\"subtitles\" srclang=\"en\" src=\"/english-subtitles.vtt\"  />");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "Ihr Browser unterstützt kein HTML5-Video");
            parameter.AppendLine(Konst.C_TAB + "</video>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        // Ab HTML5 audio
        // --------------

        public static void InsertForm_HTML5_Audio1(MyTextBox editor) {
            // Builds an audio element with two sources and fallback text that links to the MP3
            // file.
            StringBuilder parameter = new StringBuilder();
            parameter.AppendLine(Konst.C_TAB + "<audio controls=\"controls\" >");
            // The source lines here sit at the same Konst.C_TAB level as the audio tag, not one
            // level deeper as in the video snippets.
            parameter.AppendLine(Konst.C_TAB + "<source src=\"myaudio.mp3\"  type=\"audio/mp3\"/>");
            parameter.AppendLine(Konst.C_TAB + "<source src=\"myaudio.ogv\"  type=\"audio/ogg\"/>");
            // Browsers without audio support show this text, and the anchor gives them a way to
            // open the MP3 file directly.
            parameter.AppendLine(Konst.C_TAB + "Ihr Browser unterstützt kein HTML5-Audio. Klicken Sie auf <a href=\"myaudio.mp3\">myaudio.mp3</a>");
            parameter.AppendLine(Konst.C_TAB + "</audio>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Same sources and fallback as the first audio snippet, with autoplay, muted and loop
        /// added to the opening tag.
        /// </summary>
        public static void InsertForm_HTML5_Audio2(MyTextBox editor) {
            StringBuilder parameter = new StringBuilder();
            // The attributes match the second video snippet, but the whole opening tag stays on
            // one line and there is no poster or preload.
            parameter.AppendLine(Konst.C_TAB + "<audio controls=\"controls\"  autoplay=\"autoplay\" muted=\"muted\" loop=\"loop\"   >");
            parameter.AppendLine(Konst.C_TAB + "<source src=\"myaudio.mp3\"  type=\"audio/mp3\"/>");
            parameter.AppendLine(Konst.C_TAB + "<source src=\"myaudio.ogv\"  type=\"audio/ogg\"/>");
            parameter.AppendLine(Konst.C_TAB + "Ihr Browser unterstützt kein HTML5-Audio. Klicken Sie auf <a href=\"myaudio.mp3\">myaudio.mp3</a>");
            parameter.AppendLine(Konst.C_TAB + "</audio>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        // Ab HTML5 Canvas
        // ---------------
        public static void HTML5_Canvas_Canvas_Element(MyTextBox editor) {
            StringBuilder parameter = new StringBuilder();
            // The id myCanvas and the 600 by 300 size match the canvas that the game-loop snippets
            // create and look up with getElementById.
            parameter.AppendLine(Konst.C_TAB + "<canvas id=\"myCanvas\" width=\"600\" height=\"300\"></canvas>");
            editor.InsertZeile(parameter.ToString(), 0);
        }

        /// <summary>
        /// Asks two yes/no questions through Basis.readYesNo before building anything, mouse events
        /// first. The two answers decide which variables, listener lines and handler functions go
        /// into the script, so the generated code only refers to handlers it also defines.
        /// </summary>
        public static void HTML5_Canvas_GameLoop1(MyTextBox editor) {
            // Cursor muss vor dem einzufügenden Code stehen - mit keysEvenst, mousEvents
            bool withMouseEvents = Basis.readYesNo("Canvas Element with mouse-Events?", "Insert canvas");
            bool withKeyEvents = Basis.readYesNo("Canvas Element with key-Events?", "Insert canvas");
            StringBuilder parameter = new StringBuilder();

            // The canvas tag comes before the script in the output, but the script finds it only
            // inside window.onload, after the page has finished loading.
            parameter.AppendLine(Konst.C_TAB + "<canvas id=\"myCanvas\" width=\"600\" height=\"300\"></canvas>");

            parameter.AppendLine(Konst.C_TAB + "<script type=\"text/javascript\">");
            // The CDATA markers are wrapped in JavaScript line comments. An XHTML parser treats
            // the script body as character data, while an HTML browser just sees comments.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "// <![CDATA[");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB +  "\"use strict\";");
            parameter.AppendLine();
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "let ctx;");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "let canvas;");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "let myIntervall;  ");
            // cssBorderWidth is declared only when mouse events are chosen, and only the mouse
            // handler uses it. Both depend on the same flag, so they must stay together.
            if (withMouseEvents) {
                parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "let cssBorderWidth=3;  ");
            }
            parameter.AppendLine();

            parameter.AppendLine(Konst.C_TAB + "window.onload = function() {");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "\"use strict\";");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "canvas = document.getElementById('myCanvas');");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "if (canvas.getContext) {");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "ctx=canvas.getContext('2d');");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "console.log(canvas.width);");

            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "// delete with clearInterval(myIntervall);");
            // setInterval with 1000/30 runs draw about every 33.3 milliseconds, roughly 30 frames
            // per second. The returned handle is kept in myIntervall so the loop can later be
            // stopped with clearInterval.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "myIntervall = setInterval(function() {");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "draw();");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "}, 1000/30);");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "else {");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "alert('Ihr Browser untertützt kein HTML5, Canvas');");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "}");

            // The listener lines are added after the canvas if/else block, so they are attached
            // even when the browser has no 2D context.
            if (withMouseEvents) {
                parameter.AppendLine();
                parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "canvas.addEventListener('mousedown', onMousedown, false );");
            }
            // The three key listeners go on window, not on the canvas, so key presses register
            // without the canvas having focus.
            if (withKeyEvents) {
                parameter.AppendLine();
                parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "window.addEventListener( \"keydown\", onKeydown, false );");
                parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "window.addEventListener( \"keypress\", onKeypress, false );");
                parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "window.addEventListener( \"keyup\", onKeyup, false );");
            }
            parameter.AppendLine(Konst.C_TAB + "}  // onload ");
            parameter.AppendLine();
            parameter.AppendLine(Konst.C_TAB + "function draw() {");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "\"use strict\";");
            // draw checks for a context again on every frame and then clears the whole canvas,
            // from 0,0 to its width and height, before anything new is drawn.
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "if (canvas.getContext) {");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "ctx.clearRect(0,0, canvas.width,canvas.height);");
            parameter.AppendLine(Konst.C_TAB + Konst.C_TAB + "}  // if (canvas.getContext) ");
            parameter.AppendLine(Konst.C_TAB + "} // draw");
            parameter.AppendLine();
            // Handler functions are appended only after draw, in the order key handlers then mouse
            // handler. Both calls add to the end of parameter, so they must happen before the
            // closing CDATA and script lines.
            if (withKeyEvents) {
                insert_keyevents(parameter);
            }
            if (withMouseEvents) {
                insert_mouseevents(parameter);
            }
            // The closing CDATA marker is commented out in JavaScript for the same reason as the
            // opening one.
            parameter.AppendLine(Konst.C_TAB + "// ]]>");
            parameter.AppendLine(Konst.C_TAB + "</script>");
            editor.InsertZeile(parameter.ToString(), 0);
        }  // OnCanvas_GameLoop

        /// <summary>
        /// Appends three key handler functions to the caller's builder: onKeydown, onKeypress and
        /// onKeyup. The names must match the listener registrations the game-loop builders emit.
        /// Indentation is literal spaces rather than Konst.C_TAB, whatever the caller uses.
        /// </summary>
        public static void insert_keyevents(StringBuilder sb) {
            sb.AppendLine("    function onKeydown(e) {");
            sb.AppendLine("      \"use strict\";");
            // Each handler first checks keyCode. A value above 0 goes to the arrow-key switch with
            // 37 to 40, and otherwise the handler falls back to charCode.
            sb.AppendLine("      if (e.keyCode>0) {");
            sb.AppendLine("         // Zusatzentasten");
            sb.AppendLine("         console.log(\"keyCode: \"+e.keyCode);");
            sb.AppendLine("         switch (e.keyCode) {");
            sb.AppendLine("           case 37: // Pfeil links");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 38: // Pfeil oben");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 39: // Pfeil rechts");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 40: // Pfeil unten");
            sb.AppendLine("                   break;");
            sb.AppendLine("         } // switch ");
            sb.AppendLine("      } // if keyCode");
            // In the charCode branch, 32 is the space character, 48 the digit zero, 65 capital A
            // and 97 lowercase a. Each case contains only break, so the generated handler logs the
            // code and does nothing more.
            sb.AppendLine("      else {");
            sb.AppendLine("        console.log(\"charCode: \"+e.charCode);");
            sb.AppendLine("        switch (e.charCode) {");
            sb.AppendLine("          case 32: // Leerzeichen");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 48: // 0");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 65: // A");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 97: // a");
            sb.AppendLine("                   break;");
            sb.AppendLine("        } // switch ");
            sb.AppendLine("      } // if ");
            sb.AppendLine("    } // keydown");
            sb.AppendLine();
            // The keypress handler has the same body as keydown, so any change to one switch
            // usually needs to be copied to the others.
            sb.AppendLine("    function onKeypress(e) {");
            sb.AppendLine("      \"use strict\";");
            sb.AppendLine("      if (e.keyCode>0) {");
            sb.AppendLine("         // Zusatzentasten");
            sb.AppendLine("         console.log(\"keyCode: \"+e.keyCode);");
            sb.AppendLine("         switch (e.keyCode) {");
            sb.AppendLine("           case 37: // Pfeil links");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 38: // Pfeil oben");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 39: // Pfeil rechts");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 40: // Pfeil unten");
            sb.AppendLine("                   break;");
            sb.AppendLine("         } // switch ");
            sb.AppendLine("      } // if keyCode");
            sb.AppendLine("      else {");
            sb.AppendLine("        console.log(\"charCode: \"+e.charCode);");
            sb.AppendLine("        switch (e.charCode) {");
            sb.AppendLine("          case 32: // Leerzeichen");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 48: // 0");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 65: // A");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 97: // a");
            sb.AppendLine("                   break;");
            sb.AppendLine("        } // switch ");
            sb.AppendLine("      } // if ");
            sb.AppendLine("    }");
            sb.AppendLine();
            // Same body again for keyup. Its closing brace carries no end comment, unlike the
            // keydown handler's.
            sb.AppendLine("    function onKeyup(e) {");
            sb.AppendLine("      \"use strict\";");
            sb.AppendLine("      if (e.keyCode>0) {");
            sb.AppendLine("         // Zusatzentasten");
            sb.AppendLine("         console.log(\"keyCode: \"+e.keyCode);");
            sb.AppendLine("         switch (e.keyCode) {");
            sb.AppendLine("           case 37: // Pfeil links");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 38: // Pfeil oben");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 39: // Pfeil rechts");
            sb.AppendLine("                   break;");
            sb.AppendLine("           case 40: // Pfeil unten");
            sb.AppendLine("                   break;");
            sb.AppendLine("         } // switch ");
            sb.AppendLine("      } // if keyCode");
            sb.AppendLine("      else {");
            sb.AppendLine("        console.log(\"charCode: \"+e.charCode);");
            sb.AppendLine("        switch (e.charCode) {");
            sb.AppendLine("          case 32: // Leerzeichen");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 48: // 0");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 65: // A");
            sb.AppendLine("                   break;");
            sb.AppendLine("          case 97: // a");
            sb.AppendLine("                   break;");
            sb.AppendLine("        } // switch ");
            sb.AppendLine("      } // if ");
            sb.AppendLine("    }");
            sb.AppendLine();
        } // end of insert_keyevents

        /// <summary>
        /// Appends onMousedown, which relies on the script-level variables canvas and
        /// cssBorderWidth. Callers emit cssBorderWidth only under the same mouse flag under which
        /// they call this method.
        /// </summary>
        public static void insert_mouseevents(StringBuilder sb) {
            sb.AppendLine("    function onMousedown(e) {");
            sb.AppendLine("      \"use strict\";");
            // Converts the event position to canvas coordinates by subtracting the canvas offset
            // and the assumed border width. For example, layerX 110 with offsetLeft 8 and border 3
            // gives mouseX 99.
            sb.AppendLine("        let mouseX = e.layerX-canvas.offsetLeft-cssBorderWidth;");
            sb.AppendLine("        let mouseY = e.layerY-canvas.offsetTop-cssBorderWidth;");
            sb.AppendLine("        let message = 'MouseDown position: ' + mouseX + ',' + mouseY; ");
            sb.AppendLine("         console.log(message);");
            sb.AppendLine("    }");
            sb.AppendLine();
        }  // end of insert_mouseevents
        // ---------------------------
        public static void HTML5_Canvas_GameLoop2(MyTextBox editor) {
            // Cursor muss vor dem einzufügenden Code stehen - mit keysEvenst, mousEvents
            bool withMouseEvents = Basis.readYesNo("Canvas Element with mouse-Events?", "Insert canvas");
            // Asks the same two questions as the first game loop. The output uses literal spaces
            // throughout instead of Konst.C_TAB.
            bool withKeyEvents = Basis.readYesNo("Canvas Element with key-Events?", "Insert canvas");
            StringBuilder parameter = new StringBuilder();

            // The canvas line is followed by two empty lines before the script starts.
            parameter.AppendLine("  <canvas id=\"myCanvas\" width=\"600\" height=\"300\"></canvas>");
            parameter.AppendLine();
            parameter.AppendLine();
            parameter.AppendLine("  <script type=\"text/javascript\">");
            parameter.AppendLine("    // <![CDATA[");
            parameter.AppendLine("     \"use strict\";");
            parameter.AppendLine();
            parameter.AppendLine("    let ctx;");
            parameter.AppendLine("    let canvas;");
            parameter.AppendLine("    let myIntervall;  ");
            if (withMouseEvents) {
                parameter.AppendLine("    let cssBorderWidth=3;  ");
            }
            // thenTime holds the timestamp of the previous frame. It is set in onload just before
            // the first gameloop call, so the first delta is close to zero.
            parameter.AppendLine("    let thenTime;");
            parameter.AppendLine();
            parameter.AppendLine("    window.onload = function() {");
            parameter.AppendLine("      \"use strict\";");
            parameter.AppendLine("      canvas = document.getElementById('myCanvas');");
            parameter.AppendLine("      if (canvas.getContext) {");
            parameter.AppendLine("        ctx=canvas.getContext('2d');");
            parameter.AppendLine();
            // This interval calls draw with no argument about 30 times per second, in addition to
            // the requestAnimationFrame loop started below. draw therefore runs from both sources,
            // and deltaTime is undefined on the interval calls.
            parameter.AppendLine("        myIntervall = setInterval(function() {");
            parameter.AppendLine("           draw();");
            parameter.AppendLine("        }, 1000/30);");
            parameter.AppendLine();
            // reset runs once before timing starts, so any setup placed in it is done before the
            // first frame measures its delta.
            parameter.AppendLine("        reset();");
            parameter.AppendLine("        thenTime = Date.now();");
            // gameloop is a let function expression defined later in the script. It can be called
            // here only because onload runs after the whole script has executed. Calling it at the
            // top of the script, before that line, would throw a ReferenceError.
            parameter.AppendLine("        gameloop();");
            parameter.AppendLine();
            if (withMouseEvents) {
                parameter.AppendLine();
                parameter.AppendLine("        canvas.addEventListener('mousedown', onMousedown, false );");
            }
            if (withKeyEvents) {
                parameter.AppendLine();
                parameter.AppendLine("        window.addEventListener( \"keydown\", onKeydown, false );");
                parameter.AppendLine("        window.addEventListener( \"keypress\", onKeypress, false );");
                parameter.AppendLine("        window.addEventListener( \"keyup\", onKeyup, false );");
            }
            parameter.AppendLine("       }");
            parameter.AppendLine("       else {");
            parameter.AppendLine("         alert('Ihr Browser untertützt kein HTML5, Canvas');");
            parameter.AppendLine("       }");
            parameter.AppendLine("    }  // onload ");
            parameter.AppendLine();
            parameter.AppendLine("    let gameloop = function () {");
            parameter.AppendLine("      let now = Date.now();");
            parameter.AppendLine("      let delta = now - thenTime;");
            // delta is in milliseconds, so dividing by 1000 passes seconds. For example, 16 ms
            // between frames gives draw(0.016).
            parameter.AppendLine("      draw(delta / 1000);");
            parameter.AppendLine("      thenTime = now;");
            // requestAnimationFrame schedules the next gameloop call before the browser's next
            // repaint, so the loop keeps itself going with no stop handle.
            parameter.AppendLine("      requestAnimationFrame(gameloop);");
            parameter.AppendLine("    };");
            parameter.AppendLine();
            parameter.AppendLine("    function reset() {");
            parameter.AppendLine("      \"use strict\";");
            parameter.AppendLine("    } // reset");
            parameter.AppendLine("");
            // Unlike draw in the first game loop, this one does not check canvas.getContext. It
            // depends on ctx having been set in onload.
            parameter.AppendLine("    function draw(deltaTime) {");
            parameter.AppendLine("      \"use strict\";");
            parameter.AppendLine("      ctx.clearRect(0,0, canvas.width,canvas.height);");
            parameter.AppendLine("      console.log('in draw');");
            parameter.AppendLine("    } // draw");
            parameter.AppendLine();
            // Same order as in the first game loop: key handlers, then the mouse handler, both
            // before the CDATA and script closing lines.
            if (withKeyEvents) {
                insert_keyevents(parameter);
            }
            if (withMouseEvents) {
                insert_mouseevents(parameter);
            }
            // The closing lines use two and one leading spaces, unlike the four-space indentation
            // of the script body.
            parameter.AppendLine("  // ]]>");
            parameter.AppendLine(" </script>");
            editor.InsertZeile(parameter.ToString(), 0);
        }  // OnCanvas_GameLoop
    }  // end of class
}  // end of namespace
