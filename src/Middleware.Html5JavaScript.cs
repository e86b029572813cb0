/*
 * Builds ready-made HTML5, canvas and JavaScript text for an editor and hands each result to
 * editor.InsertZeile with a second argument of 0. Most methods collect lines in a StringBuilder
 * with AppendLine and use Konst.C_TAB for indentation; the one-line inline tags pass a plain
 * string with no trailing newline. The methods share no state, so each call stands alone.
 * HTML5_Canvas_GameLoop3 asks two yes/no questions first, and the answers decide which
 * declarations, listener registrations and handler texts go into its output.
 * InsertJavaScript_Function inserts text only if its input dialog reports success.
 */
using System;
using System.Text;
using System.Windows.Controls;
using System.Windows.Threading;


using HtmlWpfRtf.Common;

namespace HtmlWpfRtf  {
  public partial class Middleware {

    #region HTML5
    /// <summary>
    /// Asks both questions before any text is built. withMouseEvents is then checked in three
    /// places (declarations, listener registration, handler text) and withKeyEvents in two. The
    /// result is two 400x400 canvases in one div, a script with onload, gameloop, reset and draw,
    /// and a CSS block at the end. All of it is inserted in a single call.
    /// </summary>
    public static void HTML5_Canvas_GameLoop3( MyTextBox editor ) {
      bool  withMouseEvents = Basis.readYesNo("Canvas Element with mouse-Events?", "Insert canvas");
      bool  withKeyEvents = Basis.readYesNo("Canvas Element with key-Events?", "Insert canvas");
      // One builder holds the markup, the script and the CSS, so the order of the appends is the
      // order of the output. The script-open and CDATA-open lines must come before the handler
      // text, and the CDATA-close and script-close lines after it.
      StringBuilder str=new StringBuilder();
      str.AppendLine("  <div id=\"game_object\">");
      str.AppendLine("  <canvas id=\"bg_canvas\" width=\"400\" height=\"400\"></canvas>");
      str.AppendLine("  <canvas id=\"main_canvas\" width=\"400\" height=\"400\"></canvas>");
      str.AppendLine("  </div>");
      str.AppendLine(  );
      str.AppendLine(  );
      str.AppendLine("  <script type=\"text/javascript\">");
      // The CDATA markers sit inside JavaScript line comments, so an HTML parser skips them while
      // an XHTML parser still treats the script body as character data.
      str.AppendLine("    // <![CDATA[");
      str.AppendLine("     \"use strict\";");
      str.AppendLine(  );
      str.AppendLine("    let bg_ctx;");
      str.AppendLine("    let main_ctx;");
      str.AppendLine("    let bg_canvas;");
      str.AppendLine("    let main_canvas;");
      str.AppendLine("    let myIntervall;  ");
      // These declarations are written only when mouse events are wanted. The canvas variable is
      // not assigned here; the matching block at the mouse listener sets it to main_canvas inside
      // onload.
      if (withMouseEvents) {
        str.AppendLine("    let cssBorderWidth=3;  ");
        str.AppendLine("    let canvas;  // main_canvas, für die Maus-Events");
      }
      str.AppendLine("    let thenTime;");
      str.AppendLine(  );
      str.AppendLine("    window.onload = function() {");
      str.AppendLine("      \"use strict\";");
      str.AppendLine("      bg_canvas = document.getElementById('bg_canvas');");
      str.AppendLine("      main_canvas = document.getElementById('main_canvas');");
      // The generated code checks that getContext exists on both canvases before it draws
      // anything. If it is missing, the else branch shows an alert instead.
      str.AppendLine("      if (bg_canvas.getContext  &&  main_canvas.getContext) {");
      str.AppendLine("        bg_ctx=bg_canvas.getContext('2d');");
      str.AppendLine("        main_ctx=main_canvas.getContext('2d');");
      str.AppendLine(  );
      // The background canvas is filled once at load. Later, draw clears only main_canvas, so this
      // colour stays visible under every frame.
      str.AppendLine("        bg_ctx.fillStyle = '#CAFFFF';");
      str.AppendLine("        bg_ctx.fillRect(0,0, bg_canvas.width, bg_canvas.height);");
      str.AppendLine(  );
      // The interval is 1000/30 ms, about 33.3 ms, so draw runs roughly 30 times a second this
      // way. These calls pass no argument, so deltaTime is undefined on that path.
      str.AppendLine("        myIntervall = setInterval(function() {");
      str.AppendLine("           draw();");
      str.AppendLine("        }, 1000/30);");
      str.AppendLine(  );
      str.AppendLine("        reset();");
      // thenTime must be set before the first gameloop call so that the first delta is measured
      // from here. For example, if now is 1050 and thenTime is 1000, delta is 50 and draw receives
      // 0.05.
      str.AppendLine("        thenTime = Date.now();");
      str.AppendLine("        gameloop();");
      str.AppendLine(  );
      // Listeners are added inside onload, after the canvases have been looked up. Mousedown is
      // attached only to main_canvas, which comes later in the markup and is therefore drawn above
      // bg_canvas once both are absolutely positioned.
      if (withMouseEvents) {
        str.AppendLine(  );
        str.AppendLine("        canvas = main_canvas;");
        str.AppendLine("        canvas.addEventListener('mousedown', onMousedown, false );");
      }
      // Key listeners go on window, so no element needs focus. The names onKeydown, onKeypress and
      // onKeyup are only referenced here; the same flag later calls insert_keyevents on this
      // builder.
      if (withKeyEvents) {
        str.AppendLine(  );
        str.AppendLine("        window.addEventListener( \"keydown\", onKeydown, false );");
        str.AppendLine("        window.addEventListener( \"keypress\", onKeypress, false );");
        str.AppendLine("        window.addEventListener( \"keyup\", onKeyup, false );");
      }
      str.AppendLine("       }");
      str.AppendLine("       else {");
      str.AppendLine("         alert('Ihr Browser untertützt kein HTML5, Canvas');");
      str.AppendLine("       }");
      str.AppendLine("    }  // onload ");
      str.AppendLine(  );
      // gameloop is a let-bound function expression. onload can still call it because onload runs
      // only after the whole script has been evaluated. delta / 1000 turns milliseconds into
      // seconds, and requestAnimationFrame schedules the next pass.
      str.AppendLine("    let gameloop = function () {");
      str.AppendLine("      let now = Date.now();");
      str.AppendLine("      let delta = now - thenTime;");
      str.AppendLine("      draw(delta / 1000);");
      str.AppendLine("      thenTime = now;");
      str.AppendLine("      requestAnimationFrame(gameloop);");
      str.AppendLine("    };");
      str.AppendLine(  );
      // The body of reset is empty. onload calls it once, before the first gameloop.
      str.AppendLine("    function reset() {");
      str.AppendLine("      \"use strict\";");
      str.AppendLine("    } // reset");
      str.AppendLine("");
      // Each call clears the whole main canvas and then draws a 100x50 blue rectangle at (10,10).
      // deltaTime is not used in the body, and every call writes to the console.
      str.AppendLine("    function draw(deltaTime) {");
      str.AppendLine("      \"use strict\";");
      str.AppendLine("      main_ctx.clearRect(0,0, main_canvas.width,main_canvas.height);");
      str.AppendLine("      main_ctx.fillStyle = 'blue';");
      str.AppendLine("      main_ctx.fillRect(10,10, 100, 50);");
      str.AppendLine("      console.log('in draw');");
      str.AppendLine("    } // draw");
      str.AppendLine(  );
      // The handler text is appended after draw and before the CDATA and script close, so it ends
      // up inside the same script element.
      if (withKeyEvents) {
        insert_keyevents( str ) ;
      }
      if (withMouseEvents) {
        insert_mouseevents( str );
      }
      // Everything appended after this point lies outside the script element. That is why the CSS
      // appears as plain text in the editor and the message after the insert asks the user to move
      // it.
      str.AppendLine("  // ]]>");
      str.AppendLine(" </script>");
      str.AppendLine(  );
      str.AppendLine(" /*  CSS-Datei */");
      // Relative positioning on the wrapper makes the absolutely positioned canvases place
      // themselves against it. Both then share the same top-left corner and overlap.
      str.AppendLine("#game_object {");
      str.AppendLine("  position:relative;");
      str.AppendLine("}");
      str.AppendLine(  );
      str.AppendLine("canvas {");
      str.AppendLine("  position:absolute;");
      str.AppendLine("}");
      str.AppendLine(" /*  CSS-Datei */");
      editor.InsertZeile( str.ToString() , 0 );
      // The message is shown only after the text has been inserted.
      Basis.Message("Bitte kopieren Sie den CSS-Abschnitt in die CSS-Datei resp. CSS-Abschnitt", "Hinweis");
    }




    /// <summary>
    /// Writes a path from the origin to (200,100). The snippet uses a ctx variable that the
    /// surrounding page code must already define.
    /// </summary>
    public static void HTML5_Canvas_Line1( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.moveTo(0, 0);");
      str.AppendLine("  ctx.lineTo(200, 100);");
      str.AppendLine("  ctx.stroke();");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// The line width depends on a variable i from the surrounding code. For example, i = 2 gives a
    /// width of 3.
    /// </summary>
    public static void HTML5_Canvas_Line2( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.lineWidth = 1 + i;");
      str.AppendLine("  ctx.strokeStyle = \"blue\";");
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.moveTo(0, 0);");
      str.AppendLine("  ctx.lineTo(200, 100);");
      str.AppendLine("  ctx.stroke();");
      editor.InsertZeile( str.ToString() , 0 );
    }

    /// <summary>
    /// rect only adds a 150x20 rectangle at (30,10) to the current path. Nothing appears until
    /// stroke runs, so beginPath comes first to drop earlier path parts.
    /// </summary>
    public static void HTML5_Canvas_Rect( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.lineWidth = 4;");
      str.AppendLine("  ctx.strokeStyle = \"green\";");
      str.AppendLine("  ctx.rect(30, 10, 150, 20);");
      str.AppendLine("  ctx.stroke();");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// strokeRect draws at once and does not touch the current path, so no beginPath or stroke is
    /// needed here.
    /// </summary>
    public static void HTML5_Canvas_StrokeRect( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.lineWidth = 4;");
      str.AppendLine("  ctx.strokeStyle = \"green\";");
      str.AppendLine("  ctx.strokeRect(30, 10, 150, 20);  // ohne path");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// fillRect paints with fillStyle, here red, and also leaves the current path alone.
    /// </summary>
    public static void HTML5_Canvas_FillRect( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.lineWidth = 4;");
      str.AppendLine("  ctx.strokeStyle = \"green\";");
      str.AppendLine("  ctx.fillStyle = \"red\";");
      str.AppendLine("  ctx.fillRect(30, 10, 150, 20);  // ohne path");
      editor.InsertZeile( str.ToString() , 0 );
    }

    /// <summary>
    /// clearRect makes the given 150x20 area at (30,10) transparent again.
    /// </summary>
    public static void HTML5_Canvas_ClearRect( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("ctx.clearRect(30, 10, 150, 20);  // ohne path");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// An end angle of Math.PI+Math.PI is 2π, so a start of alpha = 0 gives a full circle. x, y, r,
    /// alpha and anticlockwise are names the target code must define.
    /// </summary>
    public static void HTML5_Canvas_Arc( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.lineWidth = 4;");
      str.AppendLine("  ctx.strokeStyle = \"green\";");
      str.AppendLine("  ctx.arc(x,y, r, alpha, Math.PI+Math.PI, anticlockwise);");
      str.AppendLine("  ctx.stroke();");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// The same circular path is filled first and then stroked, both in white. closePath comes
    /// after stroke, so it does not change what is drawn.
    /// </summary>
    public static void HTML5_Canvas_FillArc( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.lineWidth = 2;");
      str.AppendLine("  ctx.arc(x,y, r, 0, Math.PI+Math.PI, false);");
      str.AppendLine("  ctx.fillStyle = 'white';");
      str.AppendLine("  ctx.fill();");
      str.AppendLine("  ctx.strokeStyle = 'white';");
      str.AppendLine("  ctx.stroke();");
      str.AppendLine("  ctx.closePath();");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// The text is placed with its baseline starting at (20,150) in a 24px font, and only its
    /// outline is drawn in blue.
    /// </summary>
    public static void HTML5_Canvas_StrokeText( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.font = \"24px Verdana\";");
      str.AppendLine("  ctx.strokeStyle = \"blue\";");
      str.AppendLine("  ctx.strokeText(\"fillText: strokeText\", 20, 150);");
      editor.InsertZeile( str.ToString() , 0 );
    }



    /// <summary>
    /// fillText fills the glyphs with fillStyle, so red is what shows. strokeStyle does not affect
    /// this call.
    /// </summary>
    public static void HTML5_Canvas_FillText( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.font = \"24px Verdana\";");
      str.AppendLine("  ctx.strokeStyle = \"blue\";");
      str.AppendLine("  ctx.fillStyle = \"red\";");
      str.AppendLine("  ctx.fillText(\"fillText: strokeText\", 20, 150);");
      editor.InsertZeile( str.ToString() , 0 );
    }

    /// <summary>
    /// The curve starts at the moveTo point (10,10). The two control-point names and the end-point
    /// names must exist in the target code.
    /// </summary>
    public static void HTML5_Canvas_BezierCurveTo( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.moveTo(10,10);");
      str.AppendLine("  ctx.bezierCurveTo(cp1x, cp1y, cp2x, cp2y, xEnd, yEnd);");
      str.AppendLine("  ctx.stroke();");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// The image is taken from an element with id lageplan and drawn at (10,10) in its natural
    /// size.
    /// </summary>
    public static void HTML5_Canvas_DrawImage( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("  let img = document.getElementById(\"lageplan\");");
      str.AppendLine("  ctx.drawImage(img, 10, 10); ");
      editor.InsertZeile( str.ToString() , 0 );
    }


    /// <summary>
    /// The generated function draws an X centred on (x,y). w2 is half the width; for example, x=50,
    /// y=50 and width=10 give lines from (45,45) to (55,55) and from (55,45) to (45,55).
    /// </summary>
    public static void HTML5_Canvas_Drawmarker1( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("function drawMarker1(ctx, x, y, width) {");
      str.AppendLine("  \"use strict\";");
      str.AppendLine("  let w2=width*0.5;");
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.moveTo(x-w2,y-w2);");
      str.AppendLine("  ctx.lineTo(x+w2,y+w2);");
      str.AppendLine("  ctx.moveTo(x+w2,y-w2);");
      str.AppendLine("  ctx.lineTo(x-w2,y+w2);");
      str.AppendLine("  ctx.stroke();");
      str.AppendLine("  return;");
      str.AppendLine("}");
      editor.InsertZeile( str.ToString() , 0 );
    }




    /// <summary>
    /// Same signature as the X marker but draws a plus. With x=50, y=50 and width=10, the vertical
    /// line runs from (50,45) to (50,55) and the horizontal one from (45,50) to (55,50).
    /// </summary>
    public static void HTML5_Canvas_Drawmarker2( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("function drawMarker2(ctx, x, y, width) {");
      str.AppendLine("  \"use strict\";");
      str.AppendLine("  let w2=width*0.5;");
      str.AppendLine("  ctx.beginPath();");
      str.AppendLine("  ctx.moveTo(x,y-w2);");
      str.AppendLine("  ctx.lineTo(x,y+w2);");
      str.AppendLine("  ctx.moveTo(x-w2,y);");
      str.AppendLine("  ctx.lineTo(x+w2,y);");
      str.AppendLine("  ctx.stroke();");
      str.AppendLine("  return;");
      str.AppendLine("}");
      editor.InsertZeile( str.ToString() , 0 );
    }
  /////////////  HTML5



    public static void  InsertForm_HTML5_Address( MyTextBox  editor ) {
      // The empty AppendLine leaves a blank line between the opening and closing tags for the
      // content.
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB + "<address>");
      str.AppendLine();
      str.AppendLine(Konst.C_TAB + "</address>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method


    /// <summary>
    /// Uses the same three-line pattern as the address block. The details method below it does too.
    /// </summary>
    public static void  InsertForm_HTML5_Summary( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB + "<summary>");
      str.AppendLine();
      str.AppendLine(Konst.C_TAB + "</summary>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method

    public static void  InsertForm_HTML5_Details( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB + "<details>");
      str.AppendLine();
      str.AppendLine(Konst.C_TAB + "</details>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method

    /// <summary>
    /// Two source elements let the browser pick the first format it can play: MP4 is listed first,
    /// then Ogg.
    /// </summary>
    public static void  InsertForm_HTML5_Video( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB + "<video>");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source  src=\"video1.mp4\"  type=\"video/mp4\">");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source  src=\"video1.ogv\"  type=\"video/ogg\">");
      str.AppendLine(Konst.C_TAB + "</video>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method

    public static void  InsertForm_HTML5_Audio( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB + "<audio>");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source  src=\"audio1.mp3\"  type=\"audio/mpeg\" />");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<source  src=\"audio1.ogg\"  type=\"audio/ogg\" />");
      str.AppendLine(Konst.C_TAB + "</audio>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method

    /// <summary>
    /// The inline-tag methods from here on insert a single string with spaces between the tags.
    /// Unlike the builder-based snippets, they add no line break.
    /// </summary>
    public static void  InsertForm_HTML5_Abbr( MyTextBox  editor ) {
      editor.InsertZeile( "<abbr>  </abbr>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_B( MyTextBox  editor ) {
      editor.InsertZeile( "<b>  </b>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Bdi( MyTextBox  editor ) {
      editor.InsertZeile( "<bdi>  </bdi>", 0 );
    }  // Method

    /// <summary>
    /// Unlike the address block, the code element is written without Konst.C_TAB indentation.
    /// </summary>
    public static void  InsertForm_HTML5_Code( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine("<code>");
      str.AppendLine();
      str.AppendLine("</code>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method

    public static void  InsertForm_HTML5_Cite( MyTextBox  editor ) {
      editor.InsertZeile( "<cite>  </cite>", 0 );
    }  // Method

    /// <summary>
    /// Two dt terms are followed by a single dd, so that one description belongs to both terms.
    /// </summary>
    public static void  InsertForm_HTML5_Dl( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB + "<dl>");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<dt> Point 1</dt>");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<dt> Point 2</dt>");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "<dd>");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "Text");
      str.AppendLine(Konst.C_TAB + Konst.C_TAB + "</dd>");
      str.AppendLine(Konst.C_TAB + "</dl>");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method

    public static void  InsertForm_HTML5_Del( MyTextBox  editor ) {
      editor.InsertZeile( "<del>  </del>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Em( MyTextBox  editor ) {
      editor.InsertZeile( "<em>  </em>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_I( MyTextBox  editor ) {
      editor.InsertZeile( "<i>  </i>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Ins( MyTextBox  editor ) {
      editor.InsertZeile( "<ins>  </ins>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Kdb( MyTextBox  editor ) {
      editor.InsertZeile( "<kbd>  </kbd>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Mark( MyTextBox  editor ) {
      editor.InsertZeile( "<mark>  </mark>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Q( MyTextBox  editor ) {
      editor.InsertZeile( "<q>  </q>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_S( MyTextBox  editor ) {
      editor.InsertZeile( "<s>    </s>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Samp( MyTextBox  editor ) {
      editor.InsertZeile( "<samp>  </samp>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Small( MyTextBox  editor ) {
      editor.InsertZeile( "<small>  </small>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Strong( MyTextBox  editor ) {
      editor.InsertZeile( "<strong>  </strong>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_U( MyTextBox  editor ) {
      editor.InsertZeile( "<u>  </u>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Var( MyTextBox  editor ) {
      editor.InsertZeile( "<var>  </var>", 0 );
    }  // Method

    public static void  InsertForm_HTML5_Wbr( MyTextBox  editor ) {
      editor.InsertZeile( "<wbr>  </wbr>", 0 );
    }  // Method


    /// <summary>
    /// Inserts the element together with a sample sentence rather than empty tags.
    /// </summary>
    public static void  InsertForm_HTML5_Dfn( MyTextBox  editor ) {
      editor.InsertZeile( "<dfn>HTML</dfn> heisst HyperText Markup Language" , 0 );
    }  // Method
    #endregion  // HTML5

    #region JavaScript
    public static void  JavaScript_IncludeJavascript( MyTextBox  editor, string  filename ) {
      // The filename is placed verbatim between the quotes of the src attribute.
      editor.InsertZeile( Konst.C_TAB + "<script type=\"text/javascript\" src=\""+ filename +"\"></script>" , 0 );
    }

    /// <summary>
    /// Writes a script element in CDATA wrappers with strict mode and a calc(form) stub that only
    /// shows an alert. A blank line follows it.
    /// </summary>
    public static void  InsertJavaScript_InsertSector( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+"<script type=\"text/javascript\">");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"// <![CDATA[");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"\"use strict\";");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"function  calc( form ) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"\"use strict\";");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"alert (\"here in calc\") ;");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"}  // function calc");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"// ]]>");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+"</script>");
      str.AppendLine("");
      editor.InsertZeile( str.ToString() , 0 );
    }  // Method


    public static void  JavaScript_FormArray( MyTextBox  editor ) {
      // Picks the first form in the document. The later form snippets use a variable with this
      // name.
      editor.InsertZeile( "let form = document.forms[0];" , 0 );
    }  // Method


    /// <summary>
    /// checkValidity runs the browser's HTML5 constraint checks on a variable form and returns true
    /// or false. The else branch asks the user for valid values.
    /// </summary>
    public static void  JavaScript_FormValidation( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"let valid = form.checkValidity();");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"if (valid) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"// action");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"}");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"else {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"alert('Bitte gültige Werte eintragen');");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"} // validation");
      str.AppendLine("");
      editor.InsertZeile( str.ToString(), 0 );
    }  // Method


    /// <summary>
    /// The generated function looks up the first form, shows an alert and returns true, with a
    /// place marked for the checks.
    /// </summary>
    public static void  JavaScript_validation( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"function  validation( ) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"\"use strict\";");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"let form = document.forms[0];");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"// tests");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"alert('hier in validation');");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"return true;");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"} // validation");
      str.AppendLine("");
      editor.InsertZeile( str.ToString(), 0 );
    }  // Method


    public static void  InsertJavaScript_Function( MyTextBox  editor ) {
      WInputString input=new WInputString( "Insert a java-script function" );
      input.ShowDialog();
      // Text is built only when the dialog's Retcode is true; otherwise nothing is inserted.
      if (input.Retcode) {
        // Lower-cases only the first character and keeps the rest as typed. For example, "CalcSum"
        // becomes "calcSum". The name must have at least one character, because index 0 is read.
        string functionname = input.NameOfFunction[0].ToString().ToLower() + input.NameOfFunction.Substring(1);
        StringBuilder str=new StringBuilder();
        str.AppendLine( Konst.C_TAB+Konst.C_TAB+"function " + functionname + "() {");
        str.AppendLine( Konst.C_TAB+Konst.C_TAB+Konst.C_TAB + "\"use strict\";");
        str.AppendLine( "");
        str.AppendLine( Konst.C_TAB+Konst.C_TAB+Konst.C_TAB + "return;");
        str.AppendLine( Konst.C_TAB+Konst.C_TAB+"}");
        str.AppendLine( "");
        editor.InsertZeile( str.ToString() , 0 );
      } // if
    }  // InsertJavaScript_function


    public static void  InsertJavaScript_Consolelog( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // Inserts a console.log line with a fixed marker text.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"console.log( \"hier beim Punkt1\" );");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_Consolelog


    public static void  mnJavaScript_Accessmulticheckbox( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // Walks every element named chkgroup and marks where each checked box's value can be used.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"let checkboxes=document.getElementsByName('chkgroup');");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"for (let i=0; i<checkboxes.length; i++) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"if (checkboxes[i].checked) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"  // checkboxes[i].value");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"}");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"}");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_Accessmulticheckbox


    public static void  mnJavaScript_AccessRadiobutton( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // select starts as an empty string and stays empty if no radio in form.rb is checked.
      // Otherwise it ends up with the value of the last checked one.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"let select=\"\"");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"for (let i=0; i<form.rb.length; i++) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"if (form.rb[i].checked) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"select = form.rb[i].value;");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"}  // if");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"}  // for ");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_Access_radiobutton

    public static void  JavaScript_Access_comboboxMultiple( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // A name containing brackets has to be looked up with elements[...]. The return false means
      // the snippet belongs inside a function, which stops when no option is selected.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"let select = form.elements['selectFunctions[]'];");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"if (select.selectedOptions.length <= 0) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"alert('Bitte mindestens eine Operation auswählen!');");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"return false;");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+"} // if");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_Access_comboboxMultiple


    public static void  InsertJavaScript_ajax_getElementById( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // getElementById returns one element, or null if no element has that id.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "let element = document.getElementById(\"id\");");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_ajax_getElementById


    public static void  InsertJavaScript_ajax_getElementsByClassName( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // The three getElementsBy snippets each return a collection, not a single element, so the
      // results need indexing or a loop.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "let elements = document.getElementsByClassName(\"myclass\");");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_ajax_getElementsByClassName


    public static void  InsertJavaScript_ajax_getElementsByName( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "let elements = document.getElementsByName(\"checkboxgroupid\");");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_ajax_getElementsByName


    public static void  InsertJavaScript_ajax_getElementsByTagName( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "let elements = document.getElementsByTagName(\"li\");");
      editor.InsertZeile( str.ToString() , 0 );
    }  // InsertJavaScript_ajax_getElementsByTagName


    public static void  InsertJavaScript_ajax_innerhtml( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // The two display lines are meant as alternatives, one to show and one to hide. If both are
      // kept, the later one leaves the element hidden.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "element.innerHTML = '<h2>Hier ist eine Überschrift</h2>';");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "element.style.display = 'block';\t// Einschalten");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "element.style.display = 'none';\t\t// Ausschalten");
      editor.InsertZeile( str.ToString(), 0 );
    }  // InsertJavaScript_ajax_innerhtml


    public static void  InsertJavaScript_Display_None( MyTextBox  editor ) {
      // The three display methods assume that the target code has a variable named elementAjax.
      editor.InsertZeile( Konst.C_TAB+Konst.C_TAB+ "elementAjax.style.display=\"none\";", 0 );
    }  // InsertJavaScript_Display_None


    public static void  InsertJavaScript_Display_Inline( MyTextBox  editor ) {
      editor.InsertZeile( Konst.C_TAB+Konst.C_TAB+"elementAjax.style.display=\"inline\";", 0 );
    }  // InsertJavaScript_Display_Inline


    public static void  InsertJavaScript_Display_Block( MyTextBox  editor ) {
      editor.InsertZeile( Konst.C_TAB+Konst.C_TAB+"elementAjax.style.display=\"block\";", 0 );
    }  // InsertJavaScript_Display_Block


    public static void  InsertJavaScript_jsonforloop( MyTextBox  editor ) {
      StringBuilder str=new StringBuilder();
      // JSON.parse throws a SyntaxError when input1 does not hold valid JSON. for...in walks the
      // keys, and for an array those are the indexes as strings. For example, '[{"a":1,"b":2}]'
      // leads to alerts of 1 and then 2.
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "let objs = JSON.parse(form.input1.value);");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "for (let i in objs) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+ "let obj = objs[i];");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+ "for(let j in obj) {");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+ "alert(obj[j]);");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+Konst.C_TAB+ "}");
      str.AppendLine(Konst.C_TAB+Konst.C_TAB+ "}");
      editor.InsertZeile( str.ToString(), 0 );
    }  // InsertJavaScript_jsonforloop
  #endregion // JavaScript
  } // class
} // Namespace
