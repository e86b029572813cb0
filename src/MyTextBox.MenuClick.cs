/*
 * Turns a menu click into one editing action on this MyTextBox. The clicked MenuItem's Name is
 * read from the routed event, and the event is marked handled. The name is then compared in fixed
 * order against a long chain of literals grouped by HTML, forms, JavaScript, PHP, JSP, HTML5 and
 * CSS; the first equal literal calls one Middleware routine with this control, sometimes plus a
 * fixed text, and returns. Five items first open an OpenFileDialog at SingVar.LastPath and call
 * Middleware only on a confirmed file, and the image item also asks Basis.readYesNo for a flag.
 * Unmatched names change nothing here.
 */
namespace HtmlWpfRtf
{
public partial class MyTextBox : System.Windows.Controls.UserControl
{
    /// <summary>
    /// Single Click handler behind the whole menu tree. An item is tied to its action only by
    /// string equality between its markup Name and a literal below. Renaming either side breaks the
    /// link without any compile-time error: the click falls through every comparison and does
    /// nothing. Order matters for cost, since a name near the end is compared against every literal
    /// before it, several hundred in all.
    /// </summary>
    private void mn_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        // Holds the one value every comparison tests. Nothing below reassigns it, so all branches
        // see the same name.
        string mn;
        // Source rather than sender: for a bubbling routed event, sender is the element whose
        // handler is running, while Source stays the element where the click began. The clicked
        // item is therefore found even if this handler is attached to an ancestor menu. The hard
        // cast throws InvalidCastException before any branch runs if that source is not a
        // MenuItem.
        mn = ((System.Windows.Controls.MenuItem)e.Source).Name;
        // Marked handled before dispatch, so the Click stops bubbling. Ancestor MenuItems that may
        // carry this same handler do not receive it again and repeat the action. It is set even
        // when no branch matches.
        e.Handled = true;
        //##########################################
        // HTML
        if (mn == "mnInsertHTML_Basic_XHTML_strict11")
        {
            // Middleware receives the control itself, not a piece of text. The routine decides
            // what to produce and where it goes in this box; this method only chooses which
            // routine runs.
            Middleware.InsertHTML_Basic_XHTML_strict11(this);
            // Each matched branch returns at once, so the remaining comparisons are skipped.
            // Without it the scan would continue to the end; no other literal equals this one, so
            // nothing else would run, only the extra comparisons would cost time.
            return;
        }

        // Like every HTML template branch, this passes only the control. Changing the inserted
        // skeleton means editing the Middleware routine, not this dispatcher.
        if (mn == "mnInsertHTML_HTML5_strict11")
        {
            Middleware.InsertHTML_HTML5_strict11(this);
            return;
        }

        // "mnInsertHTML_Basic_XHTML" is a prefix of "mnInsertHTML_Basic_XHTML_strict11", which is
        // tested first at the top. Exact equality keeps the two apart; a StartsWith-style test
        // would let one literal capture both names.
        if (mn == "mnInsertHTML_Basic_XHTML")
        {
            Middleware.InsertHTML_Basic_XHTML(this);
            return;
        }
        if (mn == "mnInsertHTML_HTML4")
        {
            Middleware.InsertHTML_HTML4(this);
            return;
        }

        // Each template variant has its own routine, so the entries share no code path in this
        // file. Adding a variant needs a new branch and a matching Name in the markup.
        if (mn == "mnInsertHTML_Basic_Pur")
        {
            Middleware.InsertHTML_Basic_Pur(this);
            return;
        }
        if (mn == "mnInsertHTML_Header1_6")
        {
            Middleware.InsertHTML_Header1_6(this);
            return;
        }

        if (mn == "mnInsertHTML_Paragraph")
        {
            Middleware.InsertHTML_Paragraph(this);
            return;
        }

        // One of three CSS-reference entries. The other two, mnInsertHTML_CSSReferenzExtern and
        // mnInsertHTML_CSSReferenzLocal, come later in the chain and call separate Middleware
        // routines, so changing one leaves the others as they are.
        if (mn == "mnInsertHTML_CSSLink")
        {
            Middleware.InsertHTML_CSSLink(this);
            return;
        }

        // UL and OL are separate items with separate routines. The list kind is chosen by which
        // branch matches, not by a parameter.
        if (mn == "mnInsertHTML_UL")
        {
            Middleware.InsertHTML_UL(this);
            return;
        }
        if (mn == "mnInsertHTML_OL")
        {
            Middleware.InsertHTML_OL(this);
            return;
        }

        // Table and TR are separate entries, so a single row can be requested apart from a whole
        // table. Each routine works from the control alone.
        if (mn == "mnInsertHTML_Table")
        {
            Middleware.InsertHTML_Table(this);
            return;
        }

        if (mn == "mnInsertHTML_TR")
        {
            Middleware.InsertHTML_TR(this);
            return;
        }

        if (mn == "mnInsertHTML_HR")
        {
            Middleware.InsertHTML_HR(this);
            return;
        }

        // CSS farbe
        if (mn == "mnInsertHTML_FontColor")
        {
            // The literal starts with mnInsertHTML_ yet calls InsertCSS_FontColor. That routine is
            // also reached from mnInsertCSS_Farbe and mnInsertCSS_FontColor further down, so a
            // change there affects three menu entries.
            Middleware.InsertCSS_FontColor(this);
            return;
        }

        if (mn == "mnInsertHTML_CSS_ColorConstant")
        {
            Middleware.InsertCSS_ColorConstant(this);
            return;
        }

        if (mn == "mnInsertHTML_Comment")
        {
            Middleware.InsertHTML_Comment(this);
            return;
        }

        // The e-mail link and the plain link are separate branches. As elsewhere, only this is
        // passed; nothing about the address or target is supplied by the dispatcher.
        if (mn == "mnInsertHTML_EMailLink")
        {
            Middleware.InsertHTML_EMailLink(this);
            return;
        }

        if (mn == "mnInsertHTML_Link")
        {
            Middleware.InsertHTML_Link(this);
            return;
        }

        if (mn == "mnInsertHTML_Anchor")
        {
            Middleware.InsertHTML_Anchor(this);
            return;
        }

        // Unlike most branches, this one has no return. After the dialog block, execution goes on
        // through every later comparison; none equals this name, so the method just ends with no
        // further effect. A later branch given the same literal would also run.
        if (mn == "mnInsertImages")
        {
            // A new dialog is built on every click, so its settings do not carry over between
            // uses. The starting folder is read from SingVar.LastPath each time.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Set filter for file extension and default file extension 
            openFileDialog.DefaultExt = ".XHTML";
            // set initialDirectory
            openFileDialog.InitialDirectory =
                SingVar.LastPath;
            // Filter holds description|pattern pairs joined by '|', with ';' between patterns of
            // one entry; the JPG entry accepts both .jpg and .jpeg. With the default FilterIndex
            // of 1 the PNG entry is preselected. The last pair lets any file through.
            openFileDialog.Filter = "PNG-Files (*.png)|*.png|" +
                    "JPG-Files (*.jpg;*.jpeg)|*.jpg;*.jpeg|" +
                    "BMP-Files (*.bmp)|*.bmp|" +
                    "GIF-Files (*.gif)|*.gif|" +
                     "All files (*.*)|*.*";
            openFileDialog.Multiselect = true;
            openFileDialog.Title = "Open image file";
            // Display OpenFileDialog by calling ShowDialog method 
            var result = openFileDialog.ShowDialog();
            // Insert the selected file
            if (result == true)
            {
                // Reached only when ShowDialog returned true. ShowDialog returns a nullable bool,
                // and the test is == true, so false and null (closed or cancelled) both skip the
                // block and insert nothing. The yes/no answer only picks the third argument; the
                // same path is passed in both calls.
                if (Basis.readYesNo("Would you want, to insert optionals coords as link?", "Area Shapes"))
                {
                    // FileName is the full path of the chosen file. Unlike the script and include
                    // branches further down, this branch passes the path on without
                    // Basis.getFilename.
                    Middleware.InsertHTML_InsertImage(this, openFileDialog.FileName, true);
                }
                else
                {
                    Middleware.InsertHTML_InsertImage(this, openFileDialog.FileName, false);
                }

            }

        }
        if (mn == "mnInsertImageCoords")
        {
            Middleware.InsertImageCoords(this);
            return;
        }

        // No dialog is opened here, even though the entry refers to a file. Any file handling for
        // it happens inside Middleware.InsertImageCoordsFromSHWFile.
        if (mn == "mnImagesCoordsausSHWFile")
        {
            Middleware.InsertImageCoordsFromSHWFile(this);
            return;
        }

        // Bold, italic, superscript and subscript each have their own routine. No selection or
        // range is passed from here, so whatever they do with the current text is decided in
        // Middleware.
        if (mn == "mnInsertHTML_Font_Bold")
        {
            Middleware.InsertHTML_Font_Bold(this);
            return;
        }
        if (mn == "mnInsertHTML_Font_Italic")
        {
            Middleware.InsertHTML_Font_Italic(this);
            return;
        }
        if (mn == "mnInsertHTML_Font_Sup")
        {
            Middleware.InsertHTML_Font_Sup(this);
            return;
        }
        if (mn == "mnInsertHTML_Font_Sub")
        {
            Middleware.InsertHTML_Font_Sub(this);
            return;
        }

        // From here, each special-character item calls one shared routine, InsertHTML_Font_Char,
        // and differs only in the character reference passed. Adding a character means adding a
        // branch with its reference; the routine itself needs no change. References in the &#x...;
        // form are hexadecimal, and those in the &#...; form are decimal.
        if (mn == "mnInsertHTML_Font_Char_Space")
        {
            // Written in hex with leading zeros. &#x0020; and &#x20; name the same code point,
            // since leading zeros do not change the number.
            Middleware.InsertHTML_Font_Char(this, "&#x0020;");
            return;
        }

        if (mn == "mnInsertHTML_Font_Char_Tab")
        {
            Middleware.InsertHTML_Font_Char(this, "&#x0009;");
            return;
        }

        if (mn == "mnInsertHTML_Font_Char_CR")
        {
            // CR and LF are separate items, so a CR LF pair takes two insertions, CR first and
            // then LF.
            Middleware.InsertHTML_Font_Char(this, "&#x000D;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_LF")
        {
            Middleware.InsertHTML_Font_Char(this, "&#x000A;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Blank")
        {
            // Space and Blank pass different references: hex 20 above is decimal 32, not the
            // decimal 160 used here. The two items therefore insert different characters.
            Middleware.InsertHTML_Font_Char(this, "&#160;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Dash")
        {
            Middleware.InsertHTML_Font_Char(this, "&#173;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Copyright")
        {
            Middleware.InsertHTML_Font_Char(this, "&#169;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Copyright_R")
        {
            Middleware.InsertHTML_Font_Char(this, "&#174;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Trademark")
        {
            Middleware.InsertHTML_Font_Char(this, "&#x8482;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_LT")
        {
            // The LT and GT items insert references rather than the bare signs because a literal <
            // in HTML text can start a tag. The reference keeps the sign as text when the page is
            // parsed.
            Middleware.InsertHTML_Font_Char(this, "&#60;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_GT")
        {
            Middleware.InsertHTML_Font_Char(this, "&#62;");
            return;
        }

        if (mn == "mnInsertHTML_Font_Char_LTLT")
        {
            // LTLT uses decimal 171, while the angle-quotation item further down uses hex AB. AB
            // is 10×16+11 = 171, so both items insert the same character in different notation.
            // Likewise, GTGT's 187 equals the later hex BB, which is 11×16+11.
            Middleware.InsertHTML_Font_Char(this, "&#171;");
            return;
        }

        if (mn == "mnInsertHTML_Font_Char_GTGT")
        {
            Middleware.InsertHTML_Font_Char(this, "&#187;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Ampersand")
        {
            // The ampersand is itself the start of every reference, so it is inserted as one too.
            // A bare & followed by letters could be read as the beginning of another reference.
            Middleware.InsertHTML_Font_Char(this, "&#38;");
            return;
        }

        if (mn == "mnInsertHTML_Font_Char_Ae")
        {
            // These entries use decimal references, so only ASCII digits are written. The inserted
            // text then does not depend on the character encoding the page declares.
            Middleware.InsertHTML_Font_Char(this, "&#196;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Oe")
        {
            Middleware.InsertHTML_Font_Char(this, "&#214;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_Ue")
        {
            Middleware.InsertHTML_Font_Char(this, "&#220;");
            return;
        }

        if (mn == "mnInsertHTML_Font_Char_ae")
        {
            Middleware.InsertHTML_Font_Char(this, "&#228;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_oe")
        {
            Middleware.InsertHTML_Font_Char(this, "&#246;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_ue")
        {
            Middleware.InsertHTML_Font_Char(this, "&#252;");
            return;
        }
        if (mn == "mnInsertHTML_Font_Char_ss")
        {
            Middleware.InsertHTML_Font_Char(this, "&#223;");
            return;
        }

        if (mn == "mnInsertHTML_Font_doublequotationmarkfirst")
        {
            // The quotation-mark entries use four-digit hex references. Opening and closing marks
            // are separate items, so the user chooses which one goes in rather than the code
            // working it out from context.
            Middleware.InsertHTML_Font_Char(this, "&#x201C;");
            return;
        }
        if (mn == "mnInsertHTML_Font_doublequotationmarkend")
        {
            Middleware.InsertHTML_Font_Char(this, "&#x201D;");
            return;
        }

        if (mn == "mnInsertHTML_Font_singlequotationmarkfirst")
        {
            Middleware.InsertHTML_Font_Char(this, "&#x2018;");
            return;
        }
        if (mn == "mnInsertHTML_Font_singlequotationmarkend")
        {
            Middleware.InsertHTML_Font_Char(this, "&#x2019;");
            return;
        }

        if (mn == "mnInsertHTML_Font_anglequotationmarkfirst")
        {
            Middleware.InsertHTML_Font_Char(this, "&#xAB;");
            return;
        }
        if (mn == "mnInsertHTML_Font_anglequotationmarkend")
        {
            Middleware.InsertHTML_Font_Char(this, "&#xBB;");
            return;
        }

        //#########################################
        if (mn == "mnInsertHTML_CSSReferenzExtern")
        {
            // The external and local CSS reference entries call separate routines. Which one runs
            // depends only on this literal, not on any state of the control.
            Middleware.InsertHTML_CSSReferenzExtern(this);
            return;
        }

        if (mn == "mnInsertHTML_CSSReferenzLocal")
        {
            Middleware.InsertHTML_CSSReferenzLocal(this);
            return;
        }

        // FORMS
        //*************************************************************
        // Formated Textarea using \r\n
        if (mn == "mnInsertForm_Formrange1")
        {
            // Formrange1 and Formrange2 are two distinct routines. The trailing digit in the
            // literal is the only thing that selects between them, so markup and code must agree
            // on it.
            Middleware.InsertForm_Formrange1(this);
            return;
        }

        if (mn == "mnInsertForm_Formrange2")
        {
            Middleware.InsertForm_Formrange2(this);
            return;
        }

        // Legend
        if (mn == "mnInsertForm_FieldsetLegend")
        {
            Middleware.InsertForm_FieldsetLegend(this);
            return;
        }

        // FlexLayout
        if (mn == "mnInsertForm_Gridlayout1")
        {
            // These form layout entries are separate from the CSS grid and flex entries near the
            // end (mnCSS_GridlayoutDialog, mnCSS_Flexlayout1, mnCSS_Flexlayout2), which call
            // InsertCSS_ routines instead.
            Middleware.InsertForm_Gridlayout1(this);
            return;
        }

        if (mn == "mnInsertForm_Flexlayout1")
        {
            Middleware.InsertForm_Flexlayout1(this);
            return;
        }

        if (mn == "mnInsertForm_Flexlayout2")
        {
            Middleware.InsertForm_Flexlayout2(this);
            return;
        }

        if (mn == "mnInsertForm_Label")
        {
            Middleware.InsertForm_Label(this);
            return;
        }
        if (mn == "mnInsertForm_Textfeld")
        {
            // The literal has no digit but the routine does: mnInsertForm_Textfeld goes to
            // InsertForm_Textfeld1. Pairing here is by explicit literal, not by any naming
            // pattern, so neither side can be derived from the other.
            Middleware.InsertForm_Textfeld1(this);
            return;
        }
        if (mn == "mnInsertForm_Textfeld2")
        {
            Middleware.InsertForm_Textfeld2(this);
            return;
        }

        if (mn == "mnInsertForm_TextfeldPattern")
        {
            // The pattern text field has its own routine separate from both plain text fields. No
            // pattern value is passed from here.
            Middleware.InsertForm_TextfeldPattern(this);
            return;
        }

        if (mn == "mnInsertForm_Textarea")
        {
            Middleware.InsertForm_Textarea(this);
            return;
        }

        if (mn == "mnInsertForm_Hidden")
        {
            Middleware.InsertForm_Hidden(this);
            return;
        }

        if (mn == "mnInsertForm_CheckBox")
        {
            Middleware.InsertForm_CheckBox(this);
            return;
        }

        if (mn == "mnInsertForm_MultiCheckBox")
        {
            // Distinct from mnJavaScript_Access_multicheckbox later in the chain. This one calls a
            // form routine; the later one calls a JavaScript access routine.
            Middleware.InsertForm_MultiCheckBox(this);
            return;
        }

        if (mn == "mnInsertForm_RadioButton")
        {
            Middleware.InsertForm_RadioButton(this);
            return;
        }

        if (mn == "mnInsertForm_ComboBox")
        {
            Middleware.InsertForm_ComboBox(this);
            return;
        }

        if (mn == "mnInsertForm_Password")
        {
            Middleware.InsertForm_Password(this);
            return;
        }

        if (mn == "mnHTML5_Formelements_div_ajax")
        {
            // The literal starts with mnHTML5_Formelements_ but sits in the forms block and calls
            // InsertForm_div_ajax. Where a branch sits in the chain affects only how many
            // comparisons come before it, not what runs.
            Middleware.InsertForm_div_ajax(this);
            return;
        }

        // Eventhandling #####################################
        if (mn == "mnForm_Event_onClick")
        {
            // mnForm_Event_onClick calls the same routine as mnJavaScript_Event_onClick further
            // down. The two onDblclick entries likewise share InsertJavaScript_onDblclick.
            // Changing either routine therefore changes two menu entries.
            Middleware.InsertJavaScript_Event_onClick(this);
            return;
        }

        if (mn == "mnForm_Event_onDblclick")
        {
            // The routine name has no Event_ part, unlike its neighbours. It must be called
            // exactly as named, and the later onDblclick entry calls it the same way.
            Middleware.InsertJavaScript_onDblclick(this);
            return;
        }

        if (mn == "mnForm_Event_onMouseDown")
        {
            Middleware.InsertJavaScript_Event_onMouseDown(this);
            return;
        }

        if (mn == "mnForm_Event_onMouseUp")
        {
            Middleware.InsertJavaScript_Event_onMouseUp(this);
            return;
        }

        if (mn == "mnForm_Event_onMouseOver")
        {
            Middleware.InsertJavaScript_Event_onMouseOver(this);
            return;
        }

        if (mn == "mnForm_Event_onMouseMove")
        {
            Middleware.InsertJavaScript_Event_onMouseMove(this);
            return;
        }

        if (mn == "mnForm_Event_onMouseOut")
        {
            Middleware.InsertJavaScript_Event_onMouseOut(this);
            return;
        }

        if (mn == "mnForm_Event_onFocus")
        {
            Middleware.InsertJavaScript_Event_onFocus(this);
            return;
        }

        if (mn == "mnForm_Event_onBlur")
        {
            Middleware.InsertJavaScript_Event_onBlur(this);
            return;
        }

        if (mn == "mnForm_Event_onKeypress")
        {
            Middleware.InsertJavaScript_Event_onKeypress(this);
            return;
        }

        if (mn == "mnForm_Event_onKeydown")
        {
            Middleware.InsertJavaScript_Event_onKeydown(this);
            return;
        }

        if (mn == "mnForm_Event_onKeypup")
        {
            // The literal has to stay as spelled because it must equal the Name in the markup. It
            // routes to InsertJavaScript_Event_onKeyup.
            Middleware.InsertJavaScript_Event_onKeyup(this);
            return;
        }

        if (mn == "mnForm_Event_onReset")
        {
            Middleware.InsertJavaScript_Event_onReset(this);
            return;
        }

        if (mn == "mnForm_Event_onSelect")
        {
            Middleware.InsertJavaScript_Event_onSelect(this);
            return;
        }

        if (mn == "mnForm_Event_onChange")
        {
            Middleware.InsertJavaScript_Event_onChange(this);
            return;
        }

        //#####################################################
        if (mn == "mnInsertForm_Submit")
        {
            // Submit, Button and Reset each have their own routine. The onSubmit event and
            // form-action entries just below are separate again, so each piece can be inserted on
            // its own.
            Middleware.InsertForm_Submit(this);
            return;
        }

        if (mn == "mnInsertForm_Button")
        {
            Middleware.InsertForm_Button(this);
            return;
        }

        if (mn == "mnInsertForm_Reset")
        {
            Middleware.InsertForm_Reset(this);
            return;
        }

        if (mn == "mnInsertForm_onSubmitEvent")
        {
            Middleware.InsertForm_onSubmitEvent(this);
            return;
        }

        if (mn == "mnInsertForm_SubmitFormAction")
        {
            Middleware.InsertForm_SubmitFormAction(this);
            return;
        }

        if (mn == "mnInsertForm_CompletSample")
        {
            // The complete-sample entry calls one routine of its own. It does not call the
            // individual form branches above, so changing those routines does not change this
            // sample.
            Middleware.InsertForm_CompletSample(this);
            return;
        }

        // Javascript #####################################################
        if (mn == "mnJavaScript_InsertSector")
        {
            // Starts the JavaScript block. The script sector entry and the include entry below are
            // independent, and neither calls the other.
            Middleware.InsertJavaScript_InsertSector(this);
            return;
        }

        if (mn == "mnJavaScript_IncludeJavascript")
        {
            // Same shape as the image dialog, but with Multiselect off, so FileName holds exactly
            // one path.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Set filter for file extension and default file extension 
            openFileDialog.DefaultExt = ".js";
            // set initialDirectory
            openFileDialog.InitialDirectory = SingVar.LastPath;
            openFileDialog.Filter = "Javascript-Files (*.js)|*.js|" +
                    "All files (*.*)|*.*";
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "Open javascript file";
            // Display OpenFileDialog by calling ShowDialog method 
            var result = openFileDialog.ShowDialog();
            // Insert the selected file
            if (result == true)
            {

                // Only the value Basis.getFilename returns for the chosen path is passed on, not
                // the raw FileName as in the image branch.
                Middleware.JavaScript_IncludeJavascript(this, Basis.getFilename(openFileDialog.FileName));
            }
            // This return sits outside the if, so the dispatch ends whether the user confirmed or
            // cancelled. A cancelled dialog leaves the text untouched.
            return;
        }

        if (mn == "mnJavaScript_Function")
        {
            Middleware.InsertJavaScript_Function(this);
            return;
        }

        if (mn == "mnJavaScript_FormArray")
        {
            Middleware.JavaScript_FormArray(this);
            return;
        }

        if (mn == "mnJavaScript_FormValidation")
        {
            Middleware.JavaScript_FormValidation(this);
            return;
        }

        if (mn == "mnJavaScript_validation")
        {
            Middleware.JavaScript_validation(this);
            return;
        }

        if (mn == "mnJavaScript_Consolelog")
        {
            Middleware.InsertJavaScript_Consolelog(this);
            return;
        }

        //#####################################################
        // Form
        if (mn == "mnJavaScript_Access_form0")
        {
            // From here many items insert fixed JavaScript text through mnJavaScript_Insert. The
            // literal goes in exactly as written, so its two leading spaces become the indentation
            // seen in the editor.
            Middleware.mnJavaScript_Insert(this, "  let f=document.forms[0];");
            return;
        }

        if (mn == "mnJavaScript_Access_formName")
        {
            Middleware.mnJavaScript_Insert(this, "  let f=form.theName1;");
            return;
        }
        if (mn == "mnJavaScript_Access_textValue")
        {
            Middleware.mnJavaScript_Insert(this, "  let s = form.myTextbox.value;");
            return;
        }

        if (mn == "mnJavaScript_Access_checkbox")
        {
            // \r\n inside the literal splits the snippet into two lines: the if header with its
            // opening brace, and the closing brace. The body goes between them.
            Middleware.mnJavaScript_Insert(this, "   if (form.myChk.checked ) {\r\n}");
            return;
        }

        if (mn == "mnJavaScript_Access_multicheckbox")
        {
            Middleware.mnJavaScript_Accessmulticheckbox(this);
            return;
        }

        if (mn == "mnJavaScript_Access_radiobutton")
        {
            Middleware.mnJavaScript_AccessRadiobutton(this);
            return;
        }
        if (mn == "mnJavaScript_Access_comboboxSingle")
        {
            // The snippet carries its own trailing // comment, which JavaScript ignores when the
            // code runs. It pairs the selectedIndex read with the options[i].value lookup it hints
            // at.
            Middleware.mnJavaScript_Insert(this, "  index = form.myCombobox.selectedIndex;  // form.myCombobox.options[i].value");
            return;
        }

        if (mn == "mnJavaScript_Access_comboboxMultiple")
        {
            // Multiple selection gets a dedicated routine, while single selection just above is a
            // one-line literal. A multi-select needs more than one statement to read, which a
            // single literal line here does not give.
            Middleware.JavaScript_Access_comboboxMultiple(this);
            return;
        }

        // jQuery / ajax
        if (mn == "mnJavaScript_jQuery_link")
        {
            // The jQuery link and jQuery ajax entries call separate routines. Neither checks
            // whether the other was inserted first.
            Middleware.InsertJavaScript_JQUery_link(this);
            return;
        }

        if (mn == "mnJavaScript_jQuery_ajax")
        {
            Middleware.InsertJavaScript_JQUery_ajax(this);
            return;
        }

        if (mn == "mnJavaScript_Event_onload")
        {
            // The window load and unload entries have their own routines. The click entries right
            // after reuse the routines already reached from the form event block above.
            Middleware.InsertJavaScript_Event_onload(this);
            return;
        }
        if (mn == "mnJavaScript_Event_onUnload")
        {
            Middleware.InsertJavaScript_Event_onUnload(this);
            return;
        }
        if (mn == "mnJavaScript_Event_onClick")
        {
            Middleware.InsertJavaScript_Event_onClick(this);
            return;
        }
        if (mn == "mnJavaScript_Event_onDblclick")
        {
            Middleware.InsertJavaScript_onDblclick(this);
            return;
        }

        // ajax # # # # # # # # # # # # # # #
        if (mn == "mnJavaScript_ajax_getElementById")
        {
            // Each DOM lookup (by id, class name, name, tag name) has its own routine, and
            // innerHTML has one too. None of them receives the element name from here.
            Middleware.InsertJavaScript_ajax_getElementById(this);
            return;
        }

        if (mn == "mnJavaScript_ajax_getElementsByClassName")
        {
            Middleware.InsertJavaScript_ajax_getElementsByClassName(this);
            return;
        }

        if (mn == "mnJavaScript_ajax_getElementsByName")
        {
            Middleware.InsertJavaScript_ajax_getElementsByName(this);
            return;
        }

        if (mn == "mnJavaScript_ajax_getElementsByTagName")
        {
            Middleware.InsertJavaScript_ajax_getElementsByTagName(this);
            return;
        }

        if (mn == "mnJavaScript_ajax_innerhtml")
        {
            Middleware.InsertJavaScript_ajax_innerhtml(this);
            return;
        }

        // Data structur ############################################
        // DOM
        if (mn == "mnJavaScript_Display_None")
        {
            // The three display entries are separate routines. The value (none, inline, block) is
            // fixed by which branch matches, not passed as text.
            Middleware.InsertJavaScript_Display_None(this);
            return;
        }

        if (mn == "mnJavaScript_Display_Inline")
        {
            Middleware.InsertJavaScript_Display_Inline(this);
            return;
        }

        if (mn == "mnJavaScript_Display_Block")
        {
            Middleware.InsertJavaScript_Display_Block(this);
            return;
        }

        if (mn == "mnJavaScript_jsonforloop")
        {
            Middleware.InsertJavaScript_jsonforloop(this);
            return;
        }

        if (mn == "mnJavaScript_ajaxStructur")
        {
            // The only branch that also passes a Window. Window.GetWindow(this) returns the Window
            // hosting this control, or null if the control is not inside one, so the routine must
            // cope with null when the control is hosted elsewhere.
            Middleware.InsertJavaScript_ajaxStructur(System.Windows.Window.GetWindow(this), this);
            return;
        }

        // for loop, while, if, foreach
        if (mn == "mnJavaScript_If")
        {
            // The control-flow templates (if, if/else, do-while, while, for, foreach, for-of,
            // switch) each call their own routine. None of them is shared with the PHP
            // control-flow entries of the same kind later in the chain.
            Middleware.InsertJavaScript_If(this);
            return;
        }

        if (mn == "mnJavaScript_If_Else")
        {
            Middleware.InsertJavaScript_If_Else(this);
            return;
        }

        if (mn == "mnJavaScript_Dowhile")
        {
            Middleware.InsertJavaScript_Dowhile(this);
            return;
        }

        if (mn == "mnJavaScript_While")
        {
            Middleware.InsertJavaScript_While(this);
            return;
        }

        if (mn == "mnJavaScript_For_i")
        {
            Middleware.InsertJavaScript_For_i(this);
            return;
        }

        if (mn == "mnJavaScript_Foreach")
        {
            Middleware.InsertJavaScript_Foreach(this);
            return;
        }

        if (mn == "mnJavaScript_ForeachOf")
        {
            Middleware.InsertJavaScript_ForeachOf(this);
            return;
        }

        if (mn == "mnJavaScript_Switch")
        {
            Middleware.InsertJavaScript_Switch(this);
            return;
        }

        //####################################################
        // Type conversion
        if (mn == "mnJavaScript_ParseInt")
        {
            // The conversion entries call routines rather than inserting literals. Some routine
            // names start with mnJavaScript_, others with InsertJavaScript_; only the literal here
            // decides which one runs.
            Middleware.InsertJavaScript_ParseInt(this);
            return;
        }
        // parseFloat()
        if (mn == "mnJavaScript_ParseFloat")
        {
            Middleware.InsertJavaScript_ParseFloat(this);
            return;
        }
        // isNaN(27);
        if (mn == "mnJavaScript_isNaN")
        {
            Middleware.InsertJavaScript_isNaN(this);
            return;
        }

        // toExponential(argument);
        if (mn == "mnJavaScript_toExponential")
        {
            Middleware.mnJavaScript_toExponential(this);
            return;
        }

        // toPrecision(argument);
        if (mn == "mnJavaScript_toPrecision")
        {
            Middleware.mnJavaScript_toPrecision(this);
            return;
        }

        if (mn == "mnJavaScript_toFixed")
        {
            Middleware.InsertJavaScript_toFixed(this);
            return;
        }

        if (mn == "mnJavaScript_toString")
        {
            Middleware.mnJavaScript_toString(this);
            return;
        }

        if (mn == "mnJavaScript_komma2Point")
        {
            // A separate routine, with no literal text passed. Whatever it inserts for turning a
            // comma into a point comes from Middleware.
            Middleware.InsertJavaScript_komma2Point(this);
            return;
        }

        //  constants using the Math object ############################################
        // var value = Math.E;   //    returns the Euler's number (approx. 2.718)
        if (mn == "mnJavaScript_E")
        {
            // The Math constant entries insert bare property names with no assignment or
            // semicolon. They can therefore be dropped into an expression already being typed, for
            // example after "let r = 2 * ".
            Middleware.mnJavaScript_Insert(this, "Math.E");
            return;
        }
        // var value = Math.LN2;   //    returns the natural logarithm of 2 (approx. 0.693)
        if (mn == "mnJavaScript_LN2")
        {
            // Math.LN2 is about 0.693, the same value the Math.log(2) entry further down evaluates
            // to.
            Middleware.mnJavaScript_Insert(this, "Math.LN2");
            return;
        }

        // var value = Math.LN10;    //    returns the natural logarithm of 10 (approx. 2.302)
        if (mn == "mnJavaScript_Ln10")
        {
            Middleware.mnJavaScript_Insert(this, "Math.LN10");
            return;
        }

        // var value = Math.LOG2E;    //    returns the base-2 logarithm of E (approx. 1.443)
        if (mn == "mnJavaScript_Ln2e")
        {
            Middleware.mnJavaScript_Insert(this, "Math.LOG2E");
            return;
        }

        // var value = Math.LOG10E;    //    returns the base-10 logarithm of E (approx. 0.434)

        if (mn == "mnJavaScript_Log10E")
        {
            Middleware.mnJavaScript_Insert(this, "Math.LOG10E");
            return;
        }
        // var value = Math.PI;   //    returns PI (approx. 3.14)
        if (mn == "mnJavaScript_Pi")
        {
            Middleware.mnJavaScript_Insert(this, "Math.PI");
            return;
        }
        // var value = Math.SQRT1_2;    //    returns the square root of 1/2 (approx. 0.707)
        if (mn == "mnJavaScript_Sqrt1_2")
        {
            Middleware.mnJavaScript_Insert(this, "Math.SQRT1_2");
            return;
        }

        // var value = Math.SQRT2;    //    returns the square root of 2 (approx. 1.414)
        if (mn == "mnJavaScript_Sqrt2")
        {
            Middleware.mnJavaScript_Insert(this, "Math.SQRT2");
            return;
        }

        // Math methods ############################################################

        // var value = Math.abs(-3);    //     absolute value (3)
        if (mn == "mnJavaScript_Abs")
        {
            // The Math method entries insert a complete call with sample arguments for the user to
            // edit in place. Math.abs(-3) evaluates to 3.
            Middleware.mnJavaScript_Insert(this, "Math.abs(-3)");
            return;
        }

        // var value = Math.acos(0.5);   //     arccosine (returns the radient)
        if (mn == "mnJavaScript_Acos")
        {
            // Worked value: Math.acos(0.5) is about 1.0472 radians, that is π/3.
            Middleware.mnJavaScript_Insert(this, "Math.acos(0.5) // radient");
            return;
        }
        // var value = Math.asin(0.5);   //     arcsine (returns the radient)
        if (mn == "mnJavaScript_Asin")
        {
            // Worked value: Math.asin(0.5) is about 0.5236 radians, that is π/6, which added to
            // the acos result above gives π/2.
            Middleware.mnJavaScript_Insert(this, "Math.asin(0.5) // radient");
            return;
        }
        // var value = Math.atan(2);   //     arctangent (returns the radient)
        if (mn == "mnJavaScript_Atan")
        {
            Middleware.mnJavaScript_Insert(this, "Math.atan(2) // radient");
            return;
        }
        // var value = Math.atan2(8,4);  //     arctangent of (x,y) coordinates (returns the radient)
        if (mn == "mnJavaScript_Atan2")
        {
            // atan2 takes y first, then x. With y = 8 and x = 4 the ratio is 2 and both are
            // positive, so the result is about 1.107, the same as Math.atan(2) above.
            Middleware.mnJavaScript_Insert(this, "Math.atan2(8,4) // radient");
            return;
        }
        // var value = Math.ceil(1.4);   //     rounds number up (2)
        if (mn == "mnJavaScript_Ceil")
        {
            // ceil rounds toward positive infinity, so Math.ceil(-1.4) would give -1, not -2.
            Middleware.mnJavaScript_Insert(this, "Math.ceil(1.4); // result 2");
            return;
        }

        // var value = Math.cos(3);    //     cosine (returns the radient)
        if (mn == "mnJavaScript_Cos")
        {
            Middleware.mnJavaScript_Insert(this, "Math.cos(3) // radient");
            return;
        }

        // var value = Math.exp(1);    //     returns number e (euler's number)
        if (mn == "mnJavaScript_Exp")
        {
            Middleware.mnJavaScript_Insert(this, "Math.exp(1)");
            return;
        }

        // var value = Math.floor(1.6);   //     rounds number down (1)
        if (mn == "mnJavaScript_Floor")
        {
            // floor rounds toward negative infinity, so Math.floor(-1.6) would give -2, not -1.
            Middleware.mnJavaScript_Insert(this, "Math.floor(1.6); // result 1");
            return;
        }

        // var value = Math.log(2);    //     natural logarithm (ln)return of 2
        if (mn == "mnJavaScript_Log")
        {
            Middleware.mnJavaScript_Insert(this, "Math.log(2)  // =ln(2)");
            return;
        }

        // var value = Math.max(3,6,2);   //     returns highest value (value works with strings and integers)
        if (mn == "mnJavaScript_Max")
        {
            // Math.max(3,6,2) gives 6, and Math.min below gives 2. Called with no arguments, max
            // gives -Infinity and min gives Infinity.
            Middleware.mnJavaScript_Insert(this, "Math.max(3,6,2)");
            return;
        }

        // var value = Math.min(3,6,2);   //     returns lowest value (works with strings and integers)
        if (mn == "mnJavaScript_Min")
        {
            Middleware.mnJavaScript_Insert(this, "Math.min(3,6,2)");
            return;
        }

        // var value = Math.pow(2,4);    //     x to the power of y
        if (mn == "mnJavaScript_Pow")
        {
            Middleware.mnJavaScript_Insert(this, "Math.pow(2,4); // result 16");
            return;
        }

        // var value = Math.random();    //     random number between 0 and 1
        if (mn == "mnJavaScript_Random1")
        {
            // The literal begins with '=', so it completes an assignment whose left side is
            // already in the editor, for example after "let x ".
            Middleware.mnJavaScript_Insert(this, "=Math.random(); // result 0>=x<1");
            return;
        }

        //  var value = Math.floor( func_random()*10 );     // random number between 0 and 9
        if (mn == "mnJavaScript_Random2")
        {
            // Worked range: if the random value is 0.73, times 10 is 7.3 and floor gives 7. Since
            // the value stays below 1, the product stays below 10 and the largest result is 9.
            Middleware.mnJavaScript_Insert(this, "=Math.floor( random()*10 );");
            return;
        }

        // var value = Math.round(2.5);  //     rounds number to the nearest integer
        if (mn == "mnJavaScript_Round")
        {
            // Math.round rounds halves toward positive infinity: 2.5 gives 3, but Math.round(-2.5)
            // gives -2.
            Middleware.mnJavaScript_Insert(this, "Math.round(2.5); // result = 3");
            return;
        }

        // var value = Math.sin(3);   //     sine (returns the radient)
        if (mn == "mnJavaScript_Sin")
        {
            Middleware.mnJavaScript_Insert(this, "Math.sin(3) // radient");
            return;
        }
        // var value = Math.sqrt(2);   //     square root
        if (mn == "mnJavaScript_Sqrt")
        {
            // Math.sqrt(2) is about 1.414, the same as the Math.SQRT2 constant entry above.
            Middleware.mnJavaScript_Insert(this, "Math.sqrt(2);");
            return;
        }
        // var value = Math.tan(0.785);   //     tangent of aradium
        if (mn == "mnJavaScript_Tan")
        {
            // 0.785 is just under π/4 (about 0.7854), so Math.tan(0.785) is about 0.9992, close to
            // 1.
            Middleware.mnJavaScript_Insert(this, "Math.tan(0.785);  // radient");
            return;
        }

        //  Popupwindow   *************************************************
        if (mn == "mnJavaScript_Show_Popupwindow")
        {
            // The popup and location entries each call their own routine. Neither passes a URL
            // from here.
            Middleware.InsertJavaScript_Popupwindow(this);
            return;
        }

        //  Location   *************************************************
        if (mn == "mnJavaScript_Location")
        {
            Middleware.InsertJavaScript_WindowLocation(this);
            return;
        }

        // strings ##################################################
        //  charaAt()
        if (mn == "mnJavaScript_charAt")
        {
            // String method entries call one dedicated routine each, rather than inserting a
            // literal like the Math entries. Their literals have a lower-case letter after the
            // underscore, which keeps them apart from the array entries below.
            Middleware.mnJavaScript_charAt(this);
            return;
        }

        // charCodeAt()
        if (mn == "mnJavaScript_charCodeAt")
        {
            Middleware.mnJavaScript_charCodeAt(this);
            return;
        }

        // concat()
        if (mn == "mnJavaScript_concat")
        {
            Middleware.mnJavaScript_concat(this);
            return;
        }

        // length
        if (mn == "mnJavaScript_length")
        {
            Middleware.mnJavaScript_length(this);
            return;
        }

        // fromCharCode
        if (mn == "mnJavaScript_fromCharCode")
        {
            Middleware.mnJavaScript_fromCharCode(this);
            return;
        }

        // indexOf
        if (mn == "mnJavaScript_indexOf")
        {
            Middleware.mnJavaScript_indexOf(this);
            return;
        }

        // lastIndexOf
        if (mn == "mnJavaScript_lastIndexOf")
        {
            Middleware.mnJavaScript_lastIndexOf(this);
            return;
        }

        //  localeCompare
        if (mn == "mnJavaScript_localeCompare")
        {
            Middleware.mnJavaScript_localeCompare(this);
            return;
        }

        if (mn == "mnJavaScript_match")
        {
            Middleware.mnJavaScript_match(this);
            return;
        }

        //  replace
        if (mn == "mnJavaScript_replace")
        {
            Middleware.mnJavaScript_replace(this);
            return;
        }
        //  replaceAll
        if (mn == "mnJavaScript_replaceAll")
        {
            // replace and replaceAll are separate routines and separate items. In JavaScript,
            // replace with a plain string argument changes only the first occurrence, which is why
            // both exist as entries.
            Middleware.mnJavaScript_replaceAll(this);
            return;
        }

        //  search
        if (mn == "mnJavaScript_search")
        {
            Middleware.mnJavaScript_search(this);
            return;
        }

        if (mn == "mnJavaScript_slice")
        {
            Middleware.mnJavaScript_slice(this);
            return;
        }

        //  split
        if (mn == "mnJavaScript_split")
        {
            Middleware.mnJavaScript_split(this);
            return;
        }

        // substr
        if (mn == "mnJavaScript_substr")
        {
            Middleware.mnJavaScript_substr(this);
            return;
        }
        //  substring
        if (mn == "mnJavaScript_substring")
        {
            // substr and substring are separate entries. In JavaScript, substr takes a start and a
            // length, while substring takes a start and an end index.
            Middleware.mnJavaScript_substring(this);
            return;
        }

        // toLocaleLowerCase
        if (mn == "mnJavaScript_toLocaleLowerCase")
        {
            Middleware.mnJavaScript_toLocaleLowerCase(this);
            return;
        }
        // toLocaleUpperCase
        if (mn == "mnJavaScript_toLocaleUpperCase")
        {
            Middleware.mnJavaScript_toLocaleUpperCase(this);
            return;
        }
        // toLowerCase
        if (mn == "mnJavaScript_toLowerCase")
        {
            Middleware.mnJavaScript_toLowerCase(this);
            return;
        }
        // toUpperCase
        if (mn == "mnJavaScript_toUpperCase")
        {
            Middleware.mnJavaScript_toUpperCase(this);
            return;
        }
        // trim
        if (mn == "mnJavaScript_trim")
        {
            Middleware.mnJavaScript_trim(this);
            return;
        }
        // valueOf
        if (mn == "mnJavaScript_valueOf")
        {
            Middleware.mnJavaScript_valueOf(this);
            return;
        }

        // Array
        if (mn == "mnJavaScript_Arrays_createArray")
        {
            // Creating, sizing, pushing and slicing arrays go through routines here, unlike the
            // literal array entries further down. The two groups are reached by different
            // literals.
            Middleware.JavaScript_Arrays_createArray(this);
            return;
        }

        if (mn == "mnJavaScript_Arrays_createMultidimArray")
        {
            Middleware.JavaScript_Arrays_createMultidimArray(this);
            return;
        }

        // Array
        if (mn == "mnJavaScript_lengthArray")
        {
            Middleware.JavaScript_lengthArray(this);
            return;
        }

        if (mn == "mnJavaScript_Arrays_pushArray")
        {
            Middleware.JavaScript_Arrays_pushArray(this);
            return;
        }

        if (mn == "mnJavaScript_Arrays_sliceArray")
        {
            Middleware.JavaScript_Arrays_sliceArray(this);
            return;
        }

        // Class
        if (mn == "mnJavaScript_Class_createClass")
        {
            // The class and static-attribute entries call separate routines, and neither depends
            // on the other having been inserted.
            Middleware.JavaScript_Class_createClass(this);
            return;
        }

        if (mn == "mnJavaScript_Class_StaticAttribut")
        {
            Middleware.JavaScript_Class_StaticAttribut(this);
            return;
        }

        // RegEx #################################################
        if (mn == "mnJavaScript_regex")
        {
            Middleware.mnJavaScript_regex(this);
            return;
        }

        // ARRAY #################################################
        // concat -
        if (mn == "mnJavaScript_Concat")
        {
            // The array literals differ from the string entries above only by letter case:
            // mnJavaScript_Concat versus mnJavaScript_concat, and likewise IndexOf, LastIndexOf
            // and Slice. Because == is case-sensitive they stay distinct; the string entries call
            // routines and these insert text. Each snippet starts with a dot, so it forms a member
            // call only when placed after an expression.
            Middleware.mnJavaScript_Insert(this, ".concat(\"abc\");  // joins two or more strings");
            return;
        }

        // indexOf
        if (mn == "mnJavaScript_IndexOf")
        {
            // indexOf returns the first matching position or -1. For example,
            // ["x","abc"].indexOf("abc") gives 1.
            Middleware.mnJavaScript_Insert(this, ".indexOf(\"abc\");  // search a item in the array, -1 not found");
            return;
        }

        // join
        if (mn == "mnJavaScript_Join")
        {
            // join() with no separator uses a comma: ["a","b"].join() gives "a,b".
            Middleware.mnJavaScript_Insert(this, ".join();  // return all elements in a string");
            return;
        }

        // lastIndexOf
        if (mn == "mnJavaScript_LastIndexOf")
        {
            Middleware.mnJavaScript_Insert(this, ".lastIndexOf; // search a item in the array from the end, -1 not found");
            return;
        }

        // pop
        if (mn == "mnJavaScript_Pop")
        {
            // pop removes and returns the last element: [1,2,3].pop() returns 3 and leaves [1,2].
            Middleware.mnJavaScript_Insert(this, ".pop();  // remove the last element");
            return;
        }

        // push
        if (mn == "mnJavaScript_Push")
        {
            // push returns the new length: [1,2].push("abc") returns 3.
            Middleware.mnJavaScript_Insert(this, ".push(\"abc\");  // add a element to the end");
            return;
        }

        // reverse
        if (mn == "mnJavaScript_Reverse")
        {
            Middleware.mnJavaScript_Insert(this, ".reverse();  // radient");
            return;
        }


        // shift
        if (mn == "mnJavaScript_Shift")
        {
            // shift removes and returns the first element, moving the others down one index:
            // [1,2,3].shift() returns 1 and leaves [2,3].
            Middleware.mnJavaScript_Insert(this, ".shift();  // remove the first element");
            return;
        }

        // slice
        if (mn == "mnJavaScript_Slice")
        {
            // The end index is excluded: ["a","b","c","d"].slice(1,3) gives ["b","c"], the
            // elements at indexes 1 and 2.
            Middleware.mnJavaScript_Insert(this, ".slice(1,3);  // return the 1. until 3. elements (0->n-1)");
            return;
        }

        // sort
        if (mn == "mnJavaScript_Sort")
        {
            // Without a compare function, sort orders elements as strings: [10,9,1].sort() gives
            // [1,10,9].
            Middleware.mnJavaScript_Insert(this, ".sort();");
            return;
        }

        // splice
        if (mn == "mnJavaScript_Splice")
        {
            // Worked example: on [1,2,3], splice(2, 0, "abc", "def") starts at index 2, removes 0
            // elements and inserts the two strings, giving [1,2,"abc","def",3].
            Middleware.mnJavaScript_Insert(this, ".splice(2, 0, \"abc\", \"def\");  // add elements params: elements add, elements remove, new items ");
            return;
        }

        // unshift
        if (mn == "mnJavaScript_Unshift")
        {
            // unshift returns the new length: on [1], unshift("abc","def") gives ["abc","def",1]
            // and returns 3.
            Middleware.mnJavaScript_Insert(this, "unshift(\"abc\", \"def\");  // add new elements to the begin");
            return;
        }

        // Date #################################################
        // GetDate
        if (mn == "mnJavaScript_GetDate")
        {
            // The Date entries also insert literal member calls for placing after a Date
            // expression. getDate gives the day of the month, from 1 to 31.
            Middleware.mnJavaScript_Insert(this, ".getDate()");
            return;
        }
        // getDay
        if (mn == "mnJavaScript_GetDay")
        {
            // getDay counts weekdays from 0 for Sunday to 6 for Saturday.
            Middleware.mnJavaScript_Insert(this, ".getDay()  // 0 -> 6");
            return;
        }
        // GetFullYear
        if (mn == "mnJavaScript_GetFullYear")
        {
            Middleware.mnJavaScript_Insert(this, ".getFullYear()");
            return;
        }
        // GetHours
        if (mn == "mnJavaScript_GetHours")
        {
            Middleware.mnJavaScript_Insert(this, ".getHours()");
            return;
        }
        // getMilliseconds
        if (mn == "mnJavaScript_GetMilliseconds")
        {
            Middleware.mnJavaScript_Insert(this, ".getMilliseconds()");
            return;
        }
        //getMinutes
        if (mn == "mnJavaScript_GetMinutes")
        {
            Middleware.mnJavaScript_Insert(this, ".getMinutes()");
            return;
        }
        // getSeconds
        if (mn == "mnJavaScript_GetSeconds")
        {
            Middleware.mnJavaScript_Insert(this, ".getSeconds()");
            return;
        }
        // getTime
        if (mn == "mnJavaScript_GetTime")
        {
            // getTime gives milliseconds since the epoch as a number, which can be subtracted
            // between two Date objects to get an elapsed time.
            Middleware.mnJavaScript_Insert(this, ".getTime()");
            return;
        }
        //getTimezoneOffset
        if (mn == "mnJavaScript_GetTimezoneOffset")
        {
            // getTimezoneOffset gives minutes as UTC minus local time, so a zone two hours ahead
            // of UTC gives -120.
            Middleware.mnJavaScript_Insert(this, ".getTimezoneOffset()");
            return;
        }
        // getUTCDate
        if (mn == "mnJavaScript_GetUTCDate")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCDate()");
            return;
        }

        // getUTCDay
        if (mn == "mnJavaScript_GetUTCDay")
        {
            // The UTC getters read the same instant as their local counterparts above, but in UTC;
            // getUTCDay and getDay can differ near midnight.
            Middleware.mnJavaScript_Insert(this, ".getUTCDay()");
            return;
        }
        // getUTCFullYear
        if (mn == "mnJavaScript_GetUTCFullYear")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCFullYear()");
            return;
        }
        // getUTCHours
        if (mn == "mnJavaScript_GetUTCHours")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCHours()");
            return;
        }
        // getUTCMilliseconds
        if (mn == "mnJavaScript_GetUTCMilliseconds")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCMilliseconds()");
            return;
        }

        // getUTCMinutes
        if (mn == "mnJavaScript_GetUTCMinutes")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCMinutes()");
            return;
        }

        // getUTCMonth
        if (mn == "mnJavaScript_GetUTCMonth")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCMonth()");
            return;
        }

        // getUTCSeconds
        if (mn == "mnJavaScript_GetUTCSeconds")
        {
            Middleware.mnJavaScript_Insert(this, ".getUTCSeconds()");
            return;
        }

        // GetYear
        if (mn == "mnJavaScript_GetYear")
        {
            Middleware.mnJavaScript_Insert(this, ".getYear()");
            return;
        }

        // Parse
        if (mn == "mnJavaScript_Parse")
        {
            // parse is a member of Date itself, so the leading dot fits after Date. It returns a
            // millisecond count, or NaN when the text cannot be parsed.
            Middleware.mnJavaScript_Insert(this, ".parse(\"March 21, 2015\")");
            return;

        }

        // SetDate
        if (mn == "mnJavaScript_SetDate")
        {
            Middleware.mnJavaScript_Insert(this, ".setDate(15) // set the day to 15");
            return;
        }

        // SetFullYear
        if (mn == "mnJavaScript_SetFullYear")
        {
            Middleware.mnJavaScript_Insert(this, ".setFullYear(2015)");
            return;
        }

        // SetHours
        if (mn == "mnJavaScript_SetHours")
        {
            Middleware.mnJavaScript_Insert(this, "setHours(13);");
            return;
        }

        // setMilliseconds
        if (mn == "mnJavaScript_SetMilliseconds")
        {
            Middleware.mnJavaScript_Insert(this, ".setMilliseconds(23);");
            return;
        }

        // setMinutes
        if (mn == "mnJavaScript_SetMinutes")
        {
            Middleware.mnJavaScript_Insert(this, ".setMinutes(34);");
            return;
        }

        // setMonth
        if (mn == "mnJavaScript_setMonth")
        {
            // Months are zero-based, so setMonth(11) sets December and setMonth(0) sets January.
            Middleware.mnJavaScript_Insert(this, ".setMonth(11);");
            return;
        }

        // setSeconds
        if (mn == "mnJavaScript_setSeconds")
        {
            Middleware.mnJavaScript_Insert(this, ".setSeconds()");
            return;
        }

        // setTime
        if (mn == "mnJavaScript_setTime")
        {
            Middleware.mnJavaScript_Insert(this, ".setTime(47);");
            return;
        }

        // setUTCDate
        if (mn == "mnJavaScript_setUTCDate")
        {
            // setUTCDate(15) sets the day of the month in UTC. If the object's local date differs
            // from its UTC date at that moment, the local day seen afterwards may not be 15.
            Middleware.mnJavaScript_Insert(this, ".setUTCDate(15) // set the day");
            return;
        }

        // setUTCFullYear
        if (mn == "mnJavaScript_setUTCFullYear")
        {
            Middleware.mnJavaScript_Insert(this, ".setUTCFullYear(2017);");
            return;
        }

        // setUTCHours
        if (mn == "mnJavaScript_setUTCHours")
        {
            Middleware.mnJavaScript_Insert(this, ".setUTCHours(11);");
            return;
        }

        // setUTCMilliseconds
        if (mn == "mnJavaScript_setUTCMilliseconds")
        {
            Middleware.mnJavaScript_Insert(this, ".setUTCMilliseconds(115);");
            return;
        }

        // setUTCMinutes
        if (mn == "mnJavaScript_setUTCMinutes")
        {
            Middleware.mnJavaScript_Insert(this, ".setUTCMinutes(14);");
            return;
        }

        // setUTCMonth
        if (mn == "mnJavaScript_setUTCMonth")
        {
            Middleware.mnJavaScript_Insert(this, ".setUTCMonth(7);");
            return;
        }

        // setUTCSeconds
        if (mn == "mnJavaScript_setUTCSeconds")
        {
            Middleware.mnJavaScript_Insert(this, ".setUTCSeconds(26);");
            return;
        }

        // setYear
        if (mn == "mnJavaScript_setYear")
        {
            Middleware.mnJavaScript_Insert(this, ".setYear(2017);");
            return;
        }

        // toDateString
        if (mn == "mnJavaScript_toDateString")
        {
            // The to...String entries insert conversions to text. toISOString and toJSON give the
            // same ISO-style UTC text for a valid date.
            Middleware.mnJavaScript_Insert(this, ".toDateString();");
            return;
        }

        // toISOString
        if (mn == "mnJavaScript_toISOString")
        {
            Middleware.mnJavaScript_Insert(this, ".toISOString();");
            return;
        }

        // toJSON
        if (mn == "mnJavaScript_toJSON")
        {
            Middleware.mnJavaScript_Insert(this, ".toJSON();");
            return;
        }

        // toLocaleDateString
        if (mn == "mnJavaScript_toLocaleDateString")
        {
            Middleware.mnJavaScript_Insert(this, ".toLocaleDateString();");
            return;
        }

        // toLocaleTimeString
        if (mn == "mnJavaScript_toLocaleTimeString")
        {
            Middleware.mnJavaScript_Insert(this, ".toLocaleTimeString();");
            return;
        }

        // toLocaleString
        if (mn == "mnJavaScript_toLocaleString")
        {
            Middleware.mnJavaScript_Insert(this, ".toLocaleString();");
            return;
        }

        // toTimeString
        if (mn == "mnJavaScript_toTimeString")
        {
            Middleware.mnJavaScript_Insert(this, ".toTimeString();");
            return;
        }
        // toUTCString
        if (mn == "mnJavaScript_toUTCString")
        {
            Middleware.mnJavaScript_Insert(this, "toUTCString();");
            return;
        }

        // UTC
        if (mn == "mnJavaScript_UTC")
        {
            // UTC is a member of Date itself and returns a millisecond count for the given parts;
            // called with no arguments, as in this literal, it returns NaN.
            Middleware.mnJavaScript_Insert(this, ".UTC()");
            return;
        }

        //####################################################
        // PHP
        if (mn == "mnPHP_If")
        {
            // The PHP control-flow entries have their own routines, separate from the JavaScript
            // ones of the same kind above. Editing one language's template leaves the other
            // unchanged.
            Middleware.InsertPHP_If(this);
            return;
        }
        if (mn == "mnPHP_If_Else")
        {
            Middleware.InsertPHP_If_Else(this);
            return;
        }
        if (mn == "mnPHP_If_ElseIf")
        {
            Middleware.InsertPHP_If_ElseIf(this);
            return;
        }
        if (mn == "mnPHP_Dowhile")
        {
            Middleware.InsertPHP_Dowhile(this);
            return;
        }
        if (mn == "mnPHP_While")
        {
            Middleware.InsertPHP_While(this);
            return;
        }
        if (mn == "mnPHP_For_i")
        {
            Middleware.InsertPHP_For_i(this);
            return;
        }
        if (mn == "mnPHP_Foreach")
        {
            Middleware.InsertPHP_Foreach(this);
            return;
        }
        if (mn == "mnPHP_Switch")
        {
            Middleware.InsertPHP_Switch(this);
            return;
        }
        //##########################################
        if (mn == "mnPHP_InsertPHP_Sector")
        {
            // The PHP sector entry is independent of the statement entries, so a statement can be
            // inserted with or without a surrounding sector.
            Middleware.InsertPHP_Sector(this);
            return;
        }

        //#############################################
        // Classes

        if (mn == "mnPHP_ClassResult")
        {
            // The two class entries call different routines: one result class and one number
            // class. Neither receives a class name from here.
            Middleware.PHP_ClassResult(this);
            return;
        }

        if (mn == "mnPHP_ClassNumber")
        {
            Middleware.PHP_ClassNumber(this);
            return;
        }

        if (mn == "mnPHP_Function")
        {
            Middleware.InsertPHP_Funktion(this);
            return;
        }

        //###########################################
        // General
        if (mn == "mnPHP_numberformat")
        {
            // The general PHP functions each have their own routine. The menu literal, routine
            // name and letter case do not follow a single pattern, so each pairing has to be kept
            // as written.
            Middleware.InsertPHP_Numberformat(this);
            return;
        }

        if (mn == "mnPHP_round")
        {
            Middleware.InsertPHP_Round(this);
            return;
        }
        if (mn == "mnPHP_sprintf")
        {
            Middleware.InsertPHP_Sprintf(this);
            return;
        }

        if (mn == "mnPHP_printf")
        {
            Middleware.InsertPHP_Printf(this);
            return;
        }

        if (mn == "mnPHP_abs")
        {
            Middleware.InsertPHP_Abs(this);
            return;
        }
        if (mn == "mnPHP_ceil")
        {
            Middleware.InsertPHP_Ceil(this);
            return;
        }

        if (mn == "mnPHP_dechex")
        {
            Middleware.InsertPHP_Dechex(this);
            return;
        }
        if (mn == "mnPHP_decoct")
        {
            Middleware.InsertPHP_Decoct(this);
            return;
        }

        if (mn == "mnPHP_floor")
        {
            Middleware.InsertPHP_Floor(this);
            return;
        }

        if (mn == "mnPHP_intdiv")
        {
            Middleware.InsertPHP_Intdiv(this);
            return;
        }

        if (mn == "mnPHP_max")
        {
            Middleware.InsertPHP_Max(this);
            return;
        }

        if (mn == "mnPHP_min")
        {
            Middleware.InsertPHP_Min(this);
            return;
        }
        if (mn == "mnPHP_pi")
        {
            Middleware.InsertPHP_Pi(this);
            return;
        }
        if (mn == "mnPHP_pow")
        {
            Middleware.InsertPHP_Pow(this);
            return;
        }

        // Attribute
        if (mn == "mnPHP_Attribute")
        {
            // A single routine covers the attribute entry. The name suggests setter and getter
            // together, but both come from one call here.
            Middleware.PHP_AttributeSetGet(this);
            return;
        }

        // Json
        if (mn == "mnPHP_JSon_encodepur")
        {
            // The three JSON entries call three different routines. The literals differ by case in
            // "JSon" versus "json", which == treats as different.
            Middleware.PHP_JSon_encodepur(this);
            return;
        }
        if (mn == "mnPHP_JSon")
        {
            Middleware.PHP_JSon(this);
            return;
        }
        if (mn == "mnPHP_json_encode")
        {
            Middleware.PHP_json_encode(this);
            return;
        }

        // php Datei includieren
        if (mn == "mnPHP_Include_oncePHPFile")
        {
            // Same dialog setup as the require branch below; the two differ only in which
            // Middleware routine receives the name. Multiselect is off, so FileName holds one
            // path.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Set filter for file extension and default file extension 
            openFileDialog.DefaultExt = ".php";
            // set initialDirectory
            openFileDialog.InitialDirectory = SingVar.LastPath;
            openFileDialog.Filter = "PHP-Files (*.php)|*.php|" +
                    "All files (*.*)|*.*";
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "Open php file";
            // Display OpenFileDialog by calling ShowDialog method 
            var result = openFileDialog.ShowDialog();
            // Insert the selected file
            if (result == true)
            {

                // As with the JavaScript include, only the value from Basis.getFilename reaches
                // Middleware, not the full FileName.
                Middleware.PHP_IncludePHPFile(this, Basis.getFilename(openFileDialog.FileName));
            }
            // Returns whether or not a file was chosen, so cancelling ends the dispatch without
            // inserting.
            return;
        }

        // php Datei requiere
        if (mn == "mnPHP_Require_oncePHPFile")
        {
            // A second dialog with the same filter and title as the include branch above. Keeping
            // both in step has to be done by hand, since nothing shares their setup.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Set filter for file extension and default file extension 
            openFileDialog.DefaultExt = ".php";
            // set initialDirectory
            openFileDialog.InitialDirectory = SingVar.LastPath;
            openFileDialog.Filter = "PHP-Files (*.php)|*.php|" +
                    "All files (*.*)|*.*";
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "Open php file";
            // Display OpenFileDialog by calling ShowDialog method 
            var result = openFileDialog.ShowDialog();
            // Insert the selected file
            if (result == true)
            {

                // The confirmed path goes through Basis.getFilename and then to the require
                // routine.
                Middleware.PHP_RequirePHPFile(this, Basis.getFilename(openFileDialog.FileName));
            }
            return;
        }

        //#################
        // check value
        if (mn == "mnPHP_InsertPHP_ISSET")
        {
            // The value-checking entries (isset, select multiple, integer and float checks) each
            // call their own routine. None takes a variable name from here.
            Middleware.PHP_InsertPHP_isset(this);
            return;
        }

        // select multiple
        if (mn == "mnPHP_InsertPHP_issetSelectMultiple")
        {
            Middleware.PHP_InsertPHP_issetSelectMultiple(this);
            return;
        }

        // is integer
        if (mn == "mnPHP_InsertcheckIssetInt")
        {
            Middleware.PHP_InsertcheckIssetInt(this);
            return;
        }

        // is float
        if (mn == "mnPHP_InsertcheckIssetFloat")
        {
            Middleware.PHP_InsertcheckIssetFloat(this);
            return;
        }

        // numeric
        if (mn == "mnPHP_IsnumericInt")
        {
            // The two numeric entries split by target type, int or float. Each has its own routine
            // rather than one routine with a type argument.
            Middleware.InsertPHP_IsnumericInt(this);
            return;
        }
        // numeric
        if (mn == "mnPHP_IsnumericFloat")
        {
            Middleware.InsertPHP_IsnumericFloat(this);
            return;
        }
        //Is int
        if (mn == "mnPHP_IsInt")
        {
            Middleware.InsertPHP_IsInt(this);
            return;
        }

        //Is Float
        if (mn == "mnPHP_IsFloat")
        {
            Middleware.InsertPHP_IsFloat(this);
            return;
        }

        // is_bool
        if (mn == "mnPHP_IsBool")
        {
            Middleware.InsertPHP_IsBool(this);
            return;
        }

        // is_string
        if (mn == "mnPHP_IsString")
        {
            Middleware.InsertPHP_IsString(this);
            return;
        }

        // is_array
        if (mn == "mnPHP_IsArray")
        {
            Middleware.InsertPHP_IsArray(this);
            return;
        }

        // is_object
        if (mn == "mnPHP_IsObject")
        {
            Middleware.InsertPHP_IsObject(this);
            return;
        }

        // intval
        if (mn == "mnPHP_Intval")
        {
            // intval and floatval are separate entries with separate routines, in the same way as
            // the is_int and is_float entries just above.
            Middleware.InsertPHP_IntVal(this);
            return;
        }

        // floatval
        if (mn == "mnPHP_Floatval")
        {
            Middleware.InsertPHP_FloatVal(this);
            return;
        }

        // Array
        if (mn == "mnPHP_Arrays_createArray")
        {
            // The PHP array entries have their own routines, separate from the JavaScript array
            // ones, so editing one set does not affect the other.
            Middleware.InsertPHP_createArray(this);
            return;
        }

        if (mn == "mnPHP_Arrays_createArrayWithItems")
        {
            Middleware.InsertPHP_createArrayWithItems(this);
            return;
        }

        if (mn == "mnPHP_Arrays_createMultidimArray")
        {
            Middleware.InsertPHP_createMultidimArray(this);
            return;
        }

        if (mn == "mnPHP_Arrays_pushArray")
        {
            Middleware.InsertPHP_pushArray(this);
            return;
        }

        if (mn == "mnPHP_Arrays_arrayLength")
        {
            Middleware.InsertPHP_Arrays_arrayLength(this);
            return;
        }

        if (mn == "mnPHP_Arrays_foreach")
        {
            Middleware.InsertPHP_Arrays_foreach(this);
            return;
        }

        if (mn == "mnPHP_Arrays_InsertPHP_Matrix")
        {
            Middleware.InsertPHP_Matrix(this);
            return;
        }

        //############################
        // string
        if (mn == "mnPHP_regex")
        {
            // The PHP regex entry is separate from mnJavaScript_regex above. The two literals
            // differ in their language part.
            Middleware.InsertPHP_Regex(this);
            return;
        }

        if (mn == "mnPHP_char")
        {
            Middleware.InsertPHP_char(this);
            return;
        }

        // PHP String
        // explode
        if (mn == "mnPHP_explode")
        {
            // Each PHP string function has one entry and one routine. The literal mnPHP_replace
            // reaches InsertPHP_Replace.
            Middleware.InsertPHP_Explode(this);
            return;
        }

        // ltrim
        if (mn == "mnPHP_ltrim")
        {
            Middleware.InsertPHP_Ltrim(this);
            return;
        }

        // rtrim
        if (mn == "mnPHP_rtrim")
        {
            Middleware.InsertPHP_Rtrim(this);
            return;
        }

        // trim
        if (mn == "mnPHP_trim")
        {
            Middleware.InsertPHP_Trim(this);
            return;
        }

        //strlen
        if (mn == "mnPHP_strlen")
        {
            Middleware.InsertPHP_Strlen(this);
            return;
        }

        // str_replace
        if (mn == "mnPHP_replace")
        {
            Middleware.InsertPHP_Replace(this);
            return;
        }

        // bin2hex
        if (mn == "mnPHP_bin2hex")
        {
            Middleware.InsertPHP_Bin2Hex(this);
            return;
        }

        // str_split
        if (mn == "mnPHP_str_split")
        {
            Middleware.InsertPHP_Str_split(this);
            return;
        }

        // strtok
        if (mn == "mnPHP_strtok")
        {
            Middleware.InsertPHP_Strtok(this);
            return;
        }

        // ord
        if (mn == "mnPHP_ord")
        {
            Middleware.InsertPHP_ord(this);
            return;
        }

        //substr
        if (mn == "mnPHP_substr")
        {
            Middleware.InsertPHP_Substr(this);
            return;
        }

        //strtolower
        if (mn == "mnPHP_strtolower")
        {
            Middleware.InsertPHP_Strtolower(this);
            return;
        }

        // strtoupper
        if (mn == "mnPHP_strtoupper")
        {
            Middleware.InsertPHP_Strtoupper(this);
            return;
        }

        // String start testing
        if (mn == "mnPHP_Startwith")
        {
            // A single routine for start-of-string tests. The JSP counterpart, mnJSP_Startswith,
            // calls a different routine.
            Middleware.PHP_Startwith(this);
            return;
        }

        //####################################
        // output
        //echo qq[Text]];
        if (mn == "mnPHP_echoText")
        {
            // The output entries differ only in how text and variable are combined in the inserted
            // code; each has its own routine.
            Middleware.InsertPHP_echoText(this);
            return;
        }

        // echo 'is_int', is_int($n), ...
        if (mn == "mnPHP_echoStringAndVariable")
        {
            Middleware.InsertPHP_echoStringAndVariable(this);
            return;
        }

        if (mn == "mnPHP_echoStringAndVariable_withPoint")
        {
            Middleware.InsertPHP_echoStringAndVariable_withPoint(this);
            return;
        }

        if (mn == "mnPHP_weiterleitung")
        {
            // A separate routine with no URL passed from here.
            Middleware.InsertPHP_weiterleitung(this);
            return;
        }

        // Javaserversite pages

        if (mn == "mnJSP_InsertJSP_Directive_util")
        {
            // All JSP import directives share InsertJSP_Directive and differ only in the attribute
            // text. The quotes are escaped with \" so the inserted text keeps double quotes around
            // the package pattern. Another package means another branch with its own string.
            Middleware.InsertJSP_Directive(this, "import = \"java.util.* \"");
            return;
        }

        if (mn == "mnJSP_InsertJSP_Directive_io")
        {
            Middleware.InsertJSP_Directive(this, "import = \"java.io.* \"");
            return;
        }

        if (mn == "mnJSP_InsertJSP_Directive_text")
        {
            Middleware.InsertJSP_Directive(this, "import = \"java.text.* \"");
            return;
        }

        if (mn == "mnJSP_InsertJSP_Directive_reflect")
        {
            Middleware.InsertJSP_Directive(this, "import = \"java.lang.reflect.* \"");
            return;
        }

        // deklaration
        if (mn == "mnJSP_InsertJSP_Deklaration")
        {
            // Declaration, scriptlet, expression and comment are separate routines. Each takes
            // only the control.
            Middleware.InsertJSP_Deklaration(this);
            return;
        }

        // scriptlet
        if (mn == "mnJSP_InsertJSP_Scriptlet")
        {
            Middleware.InsertJSP_Scriptlet(this);
            return;
        }

        // expression
        if (mn == "mnJSP_InsertJSP_Expression")
        {
            Middleware.InsertJSP_Expression(this);
            return;
        }

        // comment
        if (mn == "mnJSP_InsertJSP_Comment")
        {
            Middleware.InsertJSP_Comment(this);
            return;
        }

        // include file
        if (mn == "mnJSP_IncludeJSP")
        {
            // The JSP include dialog is set up like the PHP ones, with a .jsp filter and a
            // single-file selection.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Set filter for file extension and default file extension 
            openFileDialog.DefaultExt = ".jsp";
            // set initialDirectory
            openFileDialog.InitialDirectory =
                SingVar.LastPath;
            openFileDialog.Filter = "JSP-Files (*.jsp)|*.jsp|" +
                    "All files (*.*)|*.*";
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "Open jsp file";
            // Display OpenFileDialog by calling ShowDialog method 
            var result = openFileDialog.ShowDialog();
            // Insert the selected file
            if (result == true)
            {

                // Only the value from Basis.getFilename is passed, matching the other include
                // branches apart from the image one.
                Middleware.JavaJSP_IncludeJSP(this, Basis.getFilename(openFileDialog.FileName));
            }
            // Returns after the dialog whatever its result, so a cancel inserts nothing and ends
            // the dispatch.
            return;
        }

        //#################################
        // JSON

        if (mn == "mnJSP_Json")
        {
            // The JSP JSON entry calls a routine named like the menu literal itself, mnJSP_Json.
            // The matching is still by the literal, not by the routine name.
            Middleware.mnJSP_Json(this);
            return;
        }

        // convert from string to number

        // parseint
        if (mn == "mnJSP_getIntNumber")
        {
            // The string-to-number entries split by target type, int or double, each with its own
            // routine.
            Middleware.InsertJSP_parseInt(this);
            return;
        }

        // parseDouble
        if (mn == "mnJSP_getDoubleNumber")
        {
            Middleware.InsertJSP_parseDouble(this);
            return;
        }

        // out
        // output e.g: out.println("Favorite Color: " + favColor);
        if (mn == "mnJSP_echoText")
        {
            // The two JSP output entries mirror the PHP output pair but call JSP routines.
            Middleware.InsertJSP_echoText(this);
            return;
        }

        if (mn == "mnJSP_echoStringAndVariable")
        {
            Middleware.InsertJSP_echoStringAndVariable(this);
            return;
        }

        // Date

        // SimpleDateFormat
        if (mn == "mnJSP_SimpleDateFormat")
        {
            // SimpleDateFormat and calendar entries each call their own routine. No format pattern
            // is passed from here.
            Middleware.mnJSP_SimpleDateFormat(this);
            return;
        }

        if (mn == "mnJSP_Calender")
        {
            Middleware.mnJSP_Calender(this);
            return;
        }

        // codePointAt (index)
        if (mn == "mnJSP_codePointAt")
        {
            // From here the JSP string entries each map to a routine named like their literal. The
            // literal is still the only key that connects menu and code.
            Middleware.mnJSP_codePointAt(this);
            return;
        }

        if (mn == "mnJSP_getBytes")
        {
            Middleware.mnJSP_getBytes(this);
            return;
        }
        //charAt
        if (mn == "mnJSP_charAt")
        {
            Middleware.mnJSP_charAt(this);
            return;
        }

        // ord
        if (mn == "mnJSP_ord")
        {
            Middleware.mnJSP_ord(this);
            return;
        }
        //toCharArray
        if (mn == "mnJSP_toCharArray")
        {
            Middleware.mnJSP_toCharArray(this);
            return;
        }
        //indexOf
        if (mn == "mnJSP_indexOf")
        {
            Middleware.mnJSP_indexOf(this);
            return;
        }

        //indexOf
        if (mn == "mnJSP_indexOfStr")
        {
            // Two indexOf entries: mnJSP_indexOf and mnJSP_indexOfStr call different routines, so
            // a search by character and a search by string can be inserted separately.
            Middleware.mnJSP_indexOfStr(this);
            return;
        }
        //lastIndexOf
        if (mn == "mnJSP_lastIndexOf")
        {
            Middleware.mnJSP_lastIndexOf(this);
            return;
        }
        // ltrim
        if (mn == "mnJSP_ltrim")
        {
            Middleware.mnJSP_ltrim(this);
            return;
        }

        // rtrim
        if (mn == "mnJSP_rtrim")
        {
            Middleware.mnJSP_rtrim(this);
            return;
        }

        // trim
        if (mn == "mnJSP_trim")
        {
            Middleware.mnJSP_trim(this);
            return;
        }

        //strlen
        if (mn == "mnJSP_strlen")
        {
            Middleware.mnJSP_strlen(this);
            return;
        }

        // split
        if (mn == "mnJSP_split")
        {
            Middleware.mnJSP_split(this);
            return;
        }

        //substring
        if (mn == "mnJSP_substring")
        {
            Middleware.mnJSP_substring(this);
            return;
        }

        //strtolower
        if (mn == "mnJSP_toLowerCase")
        {
            Middleware.mnJSP_toLowerCase(this);
            return;
        }

        // strtoupper
        if (mn == "mnJSP_toUpperCase")
        {
            Middleware.mnJSP_toUpperCase(this);
            return;
        }

        // String start testing
        if (mn == "mnJSP_Startswith")
        {
            Middleware.mnJSP_Startswith(this);
            return;
        }

        // get parameter form URL
        if (mn == "mnJSP_getParam")
        {
            // Single and multiple parameter reading are two entries with two routines. Neither
            // receives a parameter name from here.
            Middleware.InsertJSP_getParam(this);
            return;
        }

        if (mn == "mnJSP_getParams")
        {
            Middleware.InsertJSP_getParams(this);
            return;
        }

        //*************************
        // new Elements HTML 5
        if (mn == "mnHTML5_Header")
        {
            // HTML5 structural entries (header, horizontal and vertical nav, section, aside,
            // footer, article) call routines with an InsertForm_HTML5_ prefix. Their CSS
            // counterparts further down use InsertCSS_HTML5_ routines.
            Middleware.InsertForm_HTML5_Header(this);
            return;
        }

        if (mn == "mnHTML5_Nav_Hori")
        {
            Middleware.InsertForm_HTML5_Nav_Hori(this);
            return;
        }

        if (mn == "mnHTML5_Nav_Verti")
        {
            Middleware.InsertForm_HTML5_Nav_Verti(this);
            return;
        }

        if (mn == "mnHTML5_Section")
        {
            Middleware.InsertForm_HTML5_Section(this);
            return;
        }

        if (mn == "mnHTML5_Aside")
        {
            Middleware.InsertForm_HTML5_Aside(this);
            return;
        }

        if (mn == "mnHTML5_Footer")
        {
            Middleware.InsertForm_HTML5_Footer(this);
            return;
        }

        if (mn == "mnHTML5_Article")
        {
            Middleware.InsertForm_HTML5_Arcticle(this);
            return;
        }

        // Abbr
        if (mn == "mnHTML5_Abbr")
        {
            // Each HTML5 inline element here has its own routine. Their CSS counterparts near the
            // end share one routine that takes the tag name as a string.
            Middleware.InsertForm_HTML5_Abbr(this);
            return;
        }

        // B
        if (mn == "mnHTML5_B")
        {
            Middleware.InsertForm_HTML5_B(this);
            return;
        }

        // Bdi
        if (mn == "mnHTML5_Bdi")
        {
            Middleware.InsertForm_HTML5_Bdi(this);
            return;
        }
        //Cite
        if (mn == "mnHTML5_Cite")
        {
            Middleware.InsertForm_HTML5_Cite(this);
            return;
        }
        // Code
        if (mn == "mnHTML5_Code")
        {
            Middleware.InsertForm_HTML5_Code(this);
            return;
        }
        // Del
        if (mn == "mnHTML5_DEL")
        {
            Middleware.InsertForm_HTML5_Del(this);
            return;
        }
        // Dl
        if (mn == "mnHTML5_DL")
        {
            Middleware.InsertForm_HTML5_Dl(this);
            return;
        }
        // Dfn
        if (mn == "mnHTML5_Dfn")
        {
            Middleware.InsertForm_HTML5_Dfn(this);
            return;
        }
        // Em
        if (mn == "mnHTML5_Em")
        {
            Middleware.InsertForm_HTML5_Em(this);
            return;
        }
        // I
        if (mn == "mnHTML5_I")
        {
            Middleware.InsertForm_HTML5_I(this);
            return;
        }
        // Ins
        if (mn == "mnHTML5_Ins")
        {
            Middleware.InsertForm_HTML5_Ins(this);
            return;
        }
        // Kdb
        if (mn == "mnHTML5_Kdb")
        {
            Middleware.InsertForm_HTML5_Kdb(this);
            return;
        }
        // Mark
        if (mn == "mnHTML5_Mark")
        {
            Middleware.InsertForm_HTML5_Mark(this);
            return;
        }
        // Q
        if (mn == "mnHTML5_Q")
        {
            Middleware.InsertForm_HTML5_Q(this);
            return;
        }
        // S
        if (mn == "mnHTML5_S")
        {
            Middleware.InsertForm_HTML5_S(this);
            return;
        }
        // Samp
        if (mn == "mnHTML5_Samp")
        {
            Middleware.InsertForm_HTML5_Samp(this);
            return;
        }
        // Small
        if (mn == "mnHTML5_Small")
        {
            Middleware.InsertForm_HTML5_Small(this);
            return;
        }
        // Strong
        if (mn == "mnHTML5_Strong")
        {
            Middleware.InsertForm_HTML5_Strong(this);
            return;
        }
        // U
        if (mn == "mnHTML5_U")
        {
            Middleware.InsertForm_HTML5_U(this);
            return;
        }
        // Var
        if (mn == "mnHTML5_Var")
        {
            Middleware.InsertForm_HTML5_Var(this);
            return;
        }
        // Wbr
        if (mn == "mnHTML5_Wbr")
        {
            Middleware.InsertForm_HTML5_Wbr(this);
            return;
        }

        // Summary
        if (mn == "mnHTML5_Summary")
        {
            // Summary and Details are separate entries with separate routines, so either can be
            // inserted without the other.
            Middleware.InsertForm_HTML5_Summary(this);
            return;
        }

        // Details
        if (mn == "mnHTML5_Details")
        {
            Middleware.InsertForm_HTML5_Details(this);
            return;
        }

        //########################
        // new form elements html5
        if (mn == "mnHTML5_Formelements_Figure")
        {
            // The HTML5 form element entries each call their own routine. None passes an id, name
            // or value from here.
            Middleware.InsertForm_HTML5_Figure(this);
            return;
        }

        if (mn == "mnHTML5_Formelements_Progress")
        {
            Middleware.InsertForm_HTML5_Progress(this);
            return;
        }

        if (mn == "mnHTML5_Formelements_Meter")
        {
            Middleware.InsertForm_HTML5_Meter(this);
            return;
        }

        if (mn == "mnHTML5_Formelements_Datalist")
        {
            Middleware.InsertForm_HTML5_Datalist(this);
            return;
        }

        if (mn == "mnHTML5_Formelements_keygen")
        {
            Middleware.InsertForm_HTML5_Keygen(this);
            return;
        }

        // Output
        if (mn == "mnHTML5_Formelements_Output")
        {
            Middleware.InsertForm_HTML5_Output(this);
            return;
        }

        // Tel, Search, Url, Email
        if (mn == "mnHTML5_Formelements_Tel")
        {
            // Tel, Search, Url and EMail inputs each have their own routine, so each input kind is
            // chosen by which branch matches.
            Middleware.InsertForm_HTML5_Tel(this);
            return;
        }
        if (mn == "mnHTML5_Formelements_Search")
        {
            Middleware.InsertForm_HTML5_Search(this);
            return;
        }
        if (mn == "mnHTML5_Formelements_Url")
        {
            Middleware.InsertForm_HTML5_Url(this);
            return;
        }
        if (mn == "mnHTML5_Formelements_EMail")
        {
            Middleware.InsertForm_HTML5_EMail(this);
            return;
        }
        // Datetime
        if (mn == "mnHTML5_Formelements_DateTime")
        {
            // The date and time inputs (datetime, date, month, week, time, local) are six entries.
            // The local variant calls InsertForm_HTML5_Date_local.
            Middleware.InsertForm_HTML5_Datetime(this);
            return;
        }
        // Date
        if (mn == "mnHTML5_Formelements_Date")
        {
            Middleware.InsertForm_HTML5_Date(this);
            return;
        }

        // Month
        if (mn == "mnHTML5_Formelements_Month")
        {
            Middleware.InsertForm_HTML5_Month(this);
            return;
        }
        // Week
        if (mn == "mnHTML5_Formelements_Week")
        {
            Middleware.InsertForm_HTML5_Week(this);
            return;
        }
        // Time
        if (mn == "mnHTML5_Formelements_Time")
        {
            Middleware.InsertForm_HTML5_Time(this);
            return;
        }
        // Datetime_local
        if (mn == "mnHTML5_Formelements_Datetime_local")
        {
            Middleware.InsertForm_HTML5_Date_local(this);
            return;
        }
        // Number
        if (mn == "mnHTML5_Formelements_Number")
        {
            Middleware.InsertForm_HTML5_Number(this);
            return;
        }
        // Range 1
        if (mn == "mnHTML5_Formelements_Range1")
        {
            // The two range entries are distinct routines, chosen by the trailing digit of the
            // literal.
            Middleware.InsertForm_HTML5_Range1(this);
            return;
        }
        // Range 2
        if (mn == "mnHTML5_Formelements_Range2")
        {
            Middleware.InsertForm_HTML5_Range2(this);
            return;
        }
        // Color
        if (mn == "mnHTML5_Formelements_Color")
        {
            Middleware.InsertForm_HTML5_Color(this);
            return;
        }

        // Video
        if (mn == "mnHTML5_Video1")
        {
            // Video and audio variants are numbered. The number in the literal picks the routine,
            // and no media file is chosen here, unlike the image item.
            Middleware.InsertForm_HTML5_Video1(this);
            return;
        }

        if (mn == "mnHTML5_Video2")
        {
            Middleware.InsertForm_HTML5_Video2(this);
            return;
        }

        if (mn == "mnHTML5_Video3")
        {
            Middleware.InsertForm_HTML5_Video3(this);
            return;
        }

        // Audio
        if (mn == "mnHTML5_Audio1")
        {
            Middleware.InsertForm_HTML5_Audio1(this);
            return;
        }

        if (mn == "mnHTML5_Audio2")
        {
            Middleware.InsertForm_HTML5_Audio2(this);
            return;
        }

        // Canvas
        if (mn == "mnHTML5_Canvas_Canvas_Element")
        {
            // The canvas element and the three game-loop entries are independent routines, and
            // none of them inserts the others.
            Middleware.HTML5_Canvas_Canvas_Element(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_GameLoop1")
        {
            Middleware.HTML5_Canvas_GameLoop1(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_GameLoop2")
        {
            Middleware.HTML5_Canvas_GameLoop2(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_GameLoop3")
        {
            Middleware.HTML5_Canvas_GameLoop3(this);
            return;
        }

        // Line
        if (mn == "mnHTML5_Canvas_Line1")
        {
            // Line, rectangle, arc, text, Bézier, image and marker entries each map to one
            // HTML5_Canvas_ routine. None of them receives coordinates from here.
            Middleware.HTML5_Canvas_Line1(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_Line2")
        {
            Middleware.HTML5_Canvas_Line2(this);
            return;
        }
        // Rect
        if (mn == "mnHTML5_Canvas_Rect")
        {
            Middleware.HTML5_Canvas_Rect(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_StrokeRect")
        {
            Middleware.HTML5_Canvas_StrokeRect(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_FillRect")
        {
            Middleware.HTML5_Canvas_FillRect(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_ClearRect")
        {
            Middleware.HTML5_Canvas_ClearRect(this);
            return;
        }
        // Arc
        if (mn == "mnHTML5_Canvas_Arc")
        {
            Middleware.HTML5_Canvas_Arc(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_FillArc")
        {
            Middleware.HTML5_Canvas_FillArc(this);
            return;
        }

        // Text

        if (mn == "mnHTML5_Canvas_StrokeText")
        {
            Middleware.HTML5_Canvas_StrokeText(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_FillText")
        {
            Middleware.HTML5_Canvas_FillText(this);
            return;
        }

        // Bezier

        if (mn == "mnHTML5_Canvas_BezierCurveTo")
        {
            Middleware.HTML5_Canvas_BezierCurveTo(this);
            return;
        }

        // Image
        if (mn == "mnHTML5_Canvas_DrawImage")
        {
            Middleware.HTML5_Canvas_DrawImage(this);
            return;
        }

        // Making marker, drawing marker
        if (mn == "mnHTML5_Canvas_Drawmarker1")
        {
            Middleware.HTML5_Canvas_Drawmarker1(this);
            return;
        }

        if (mn == "mnHTML5_Canvas_Drawmarker2")
        {
            Middleware.HTML5_Canvas_Drawmarker2(this);
            return;
        }

        //#### CSS ###
        //InsertCSS_Body
        if (mn == "mnInsertCSS_Body")
        {
            // Start of the CSS block. Most entries call a routine named after the same idea, but
            // the literal alone decides the pairing.
            Middleware.InsertCSS_Body(this);
            return;
        }
        // InsertCSS
        if (mn == "mnInsertCSS")
        {
            Middleware.InsertCSS(this);
            return;
        }
        // H2
        if (mn == "mnInsertCSS_H2")
        {
            Middleware.InsertCSS_H2(this);
            return;
        }

        // position absolute 
        if (mn == "mnInsertCSS_PositionAbsolute")
        {
            Middleware.InsertCSS_PositionAbsolute(this);
            return;
        }

        // position relativ 
        if (mn == "mnInsertCSS_PositionRelativ")
        {
            Middleware.InsertCSS_PositionRelativ(this);
            return;
        }

        // Multidefinition
        if (mn == "mnInsertCSS_Multidefinition")
        {
            Middleware.InsertCSS_Multidefinition(this);
            return;
        }

        // mnCSS_SelektorenBehind
        if (mn == "mnInsertCSS_SelektorenBehind")
        {
            Middleware.InsertCSS_SelektorenBehind(this);
            return;
        }

        // mnCSS_SelektorenTopDown
        if (mn == "mnInsertCSS_SelektorenTopDown")
        {
            Middleware.InsertCSS_SelektorenTopDown(this);
            return;
        }

        //mnCSS_LeftRightSelektor
        if (mn == "mnInsertCSS_LeftRightSelektor")
        {
            Middleware.InsertCSS_LeftRightSelektor(this);
            return;
        }

        //#### CSS for Blocks ###
        // mnInsert_CSSBlock_H2
        if (mn == "mnInsert_CSSBlock_H2")
        {
            // Reaches InsertCSS_H2, the same routine as mnInsertCSS_H2 above, so two menu entries
            // insert the same thing.
            Middleware.InsertCSS_H2(this);
            return;
        }

        // Insert_CSSBlock_OL
        if (mn == "mnInsert_CSSBlock_OL")
        {
            Middleware.InsertCSS_OL(this);
            return;
        }

        // Insert_CSSBlock_UL
        if (mn == "mnInsert_CSSBlock_UL")
        {
            Middleware.InsertCSS_UL(this);
            return;
        }

        // CSS_BlockTH
        if (mn == "mnInsert_CSSBlock_TH")
        {
            // mnInsert_CSSBlock_TH calls InsertCSS_TH, while mnInsertCSS_TH further down calls
            // InsertCSS_BlockTH. These are different routines despite the similar names; the same
            // split holds for TD.
            Middleware.InsertCSS_TH(this);
            return;
        }

        // CSS_BlockTD
        if (mn == "mnInsert_CSSBlock_TD")
        {
            Middleware.InsertCSS_TD(this);
            return;
        }

        // Scrolling
        if (mn == "mnInsert_HTMLBlock_Scrolling")
        {
            // The literal names an HTML block and calls InsertHTML_Scrolling although it sits
            // among the CSS entries. Its place in the chain only affects lookup cost.
            Middleware.InsertHTML_Scrolling(this);
            return;
        }

        // background_image
        if (mn == "mnInsertCSS_background_image")
        {
            Middleware.InsertCSS_background_image(this);
            return;
        }

        // InsertCSS_Body_backgroundrepeat
        if (mn == "mnInsertCSS_Body_backgroundrepeat")
        {
            Middleware.InsertCSS_Body_backgroundrepeat(this);
            return;
        }

        if (mn == "mnInsertCSS_Bodybackgroundattachment")
        {
            Middleware.InsertCSS_Bodybackgroundattachment(this);
            return;
        }

        if (mn == "mnInsertCSS_Body_backgroundposition")
        {
            Middleware.InsertCSS_Body_backgroundposition(this);
            return;
        }
        //####################
        // CSS Farben #########
        if (mn == "mainCSS_Colors")
        {
            Middleware.InsertCSS_background_image(this);
            return;
        }

        // CSS farben hilfsbox am rechtenrand
        if (mn == "mnInsertCSS_Farbe")
        {
            Middleware.InsertCSS_FontColor(this);
            return;
        }

        if (mn == "mnInsert_CSS_Backgroundcolor")
        {
            // The background-color entry has its own routine, distinct from the font-color routine
            // that three other entries share.
            Middleware.InsertCSS_BackgroundColor(this);
            return;
        }

        //#### font ###
        //font-size: 12em;
        if (mn == "mnInsertCSS_Schrift12em")
        {
            Middleware.InsertCSS_FontSize_12em(this);
            return;
        }

        // color
        if (mn == "mnInsertCSS_FontColor")
        {
            // The third route to InsertCSS_FontColor, after mnInsertHTML_FontColor and
            // mnInsertCSS_Farbe.
            Middleware.InsertCSS_FontColor(this);
            return;
        }

        // font-weigth
        if (mn == "mnInsertCSS_FontWeight")
        {
            Middleware.InsertCSS_FontWeight(this);
            return;
        }

        // font type
        if (mn == "mnInsertCSS_VerdanaArialHelveticaSwiss")
        {
            // The font-family entries each call one routine. The family list itself lives in the
            // routine, not here.
            Middleware.InsertCSS_Fonttyp_Verdana(this);
            return;
        }

        if (mn == "mnInsertCSS_CourierNew")
        {
            Middleware.InsertCSS_Fonttyp_CourierNew(this);
            return;
        }

        if (mn == "mnInsertCSS_Monospace")
        {
            Middleware.InsertCSS_Fonttyp_Monospace(this);
            return;
        }

        //#### font-size ###
        // SmallestFont
        if (mn == "mnInsertCSS_SmallestFont")
        {
            // The font-size entries are fixed presets, each its own routine. No size value passes
            // through this method.
            Middleware.InsertCSS_SmallestFont(this);
            return;
        }

        // SmallerFont
        if (mn == "mnInsertCSS_SmallerFont")
        {
            Middleware.InsertCSS_SmallerFont(this);
            return;
        }
        // BiggerFont
        if (mn == "mnInsertCSS_BiggerFont")
        {
            Middleware.InsertCSS_BiggerFont(this);
            return;
        }

        // BigFont
        if (mn == "mnInsertCSS_BigFont")
        {
            Middleware.InsertCSS_BigFont(this);
            return;
        }

        // FontSize_15Em2
        if (mn == "mnInsertCSS_FontSize_15Em2")
        {
            // The literal ends in 15Em2 while the routine is InsertCSS_FontSize_15Em. The pairing
            // is kept only by this branch.
            Middleware.InsertCSS_FontSize_15Em(this);
            return;
        }

        //bigger
        if (mn == "mnInsertCSS_Bigger_Percentage")
        {
            Middleware.InsertCSS_Bigger_Percentage(this);
            return;
        }

        //WordSpacing
        if (mn == "mnInsertCSS_WordSpacing")
        {
            Middleware.InsertCSS_WordSpacing(this);
            return;
        }

        //LetterSpacing
        if (mn == "mnInsertCSS_LetterSpacing")
        {
            Middleware.InsertCSS_LetterSpacing(this);
            return;
        }

        //Textdecoration_None
        if (mn == "mnInsertCSS_Textdecoration_None")
        {
            // The text-decoration entries map one to one onto routines. The Blinkend entry calls
            // InsertCSS_Textdecoration_blink.
            Middleware.InsertCSS_Textdecoration_None(this);
            return;
        }
        //Textdecoration_Underline
        if (mn == "mnInsertCSS_Textdecoration_Underline")
        {
            Middleware.InsertCSS_Textdecoration_Underline(this);
            return;
        }
        //Textdecoration_Overline
        if (mn == "mnInsertCSS_Textdecoration_Overline")
        {
            Middleware.InsertCSS_Textdecoration_Overline(this);
            return;
        }
        //Textdecoration_Linethrough
        if (mn == "mnInsertCSS_Textdecoration_Linethrough")
        {
            Middleware.InsertCSS_Textdecoration_Linethrough(this);
            return;
        }
        //Textdecoration_Blinkend
        if (mn == "mnInsertCSS_Textdecoration_Blinkend")
        {
            Middleware.InsertCSS_Textdecoration_blink(this);
            return;
        }
        //Textdecoration_Italic
        if (mn == "mnInsertCSS_Textdecoration_Italic")
        {
            Middleware.InsertCSS_Textdecoration_Italic(this);
            return;
        }
        // Texttransform None
        if (mn == "mnInsertCSS_Texttransform_None")
        {
            // The text-transform entries (none, uppercase, lowercase, capitalize) each have their
            // own routine rather than one routine with a keyword argument.
            Middleware.InsertCSS_TextTransform_none(this);
            return;
        }
        // Texttransform  Uppercase
        if (mn == "mnInsertCSS_Texttransform_Uppercase")
        {
            Middleware.InsertCSS_TextTransform_uppercase(this);
            return;
        }
        // Texttransform Lowercase
        if (mn == "mnInsertCSS_Texttransform_Lowercase")
        {
            Middleware.InsertCSS_TextTransform_lowercase(this);
            return;
        }
        // Texttransform Capitalize
        if (mn == "mnInsertCSS_Texttransform_Capitalize")
        {
            Middleware.InsertCSS_TextTransform_capitalize(this);
            return;
        }

        // Text_Indent
        if (mn == "mnInsertCSS_Text_Indent")
        {
            Middleware.InsertCSS_Text_Indent(this);
            return;
        }

        //####################
        // Lists ##############

        // mnCSS_Lists_UL_None nothing
        if (mn == "mnCSS_Lists_UL_None")
        {
            // The unordered-list marker entries (none, circle, square, disc) each call their own
            // routine.
            Middleware.InsertCSS_UL_liste_None(this);
            return;
        }

        // circle
        if (mn == "mnCSS_Lists_UL_Circle")
        {
            Middleware.InsertCSS_UL_Liste_circle(this);
            return;
        }

        // square
        if (mn == "mnCSS_Lists_UL_Square")
        {
            Middleware.InsertCSS_UL_Liste_square(this);
            return;
        }

        // disk
        if (mn == "mnCSS_Lists_UL_Disc")
        {
            Middleware.InsertCSS_UL_Liste_disc(this);
            return;
        }

        // mnCSS_Lists_OL_None
        if (mn == "mnCSS_Lists_OL_None")
        {
            // The ordered-list numbering entries each call their own routine. The literals end in
            // the same style name as their routine.
            Middleware.InsertCSS_OL_Liste_None(this);
            return;
        }

        // decimal
        if (mn == "mnCSS_Lists_OL_Decimal")
        {
            Middleware.InsertCSS_OL_Liste_decimal(this);
            return;
        }

        // decimal-leading-zero
        if (mn == "mnCSS_Lists_OL_Decimalleadingzero")
        {
            Middleware.InsertCSS_OL_Liste_decimalleadingzero(this);
            return;
        }
        // lowerroman
        if (mn == "mnCSS_Lists_OL_Lowerroman")
        {
            Middleware.InsertCSS_OL_Liste_lowerroman(this);
            return;
        }
        // upperroman
        if (mn == "mnCSS_Lists_OL_Upperroman")
        {
            Middleware.InsertCSS_OL_Liste_upperroman(this);
            return;
        }
        // lowergreek
        if (mn == "mnCSS_Lists_OL_Lowergreek")
        {
            Middleware.InsertCSS_OL_Liste_lowergreek(this);
            return;
        }
        // mnCSS_Lists_OL_Lowerlatin
        if (mn == "mnCSS_Lists_OL_Lowerlatin")
        {
            Middleware.InsertCSS_OL_Liste_lowerlatin(this);
            return;
        }
        // upperlatin
        if (mn == "mnCSS_Lists_OL_Upperlatin")
        {
            Middleware.InsertCSS_OL_Liste_Upperlatin(this);
            return;
        }

        // CSS_inside
        if (mn == "mnCSS_Lists_Inside")
        {
            // Inside and outside list-marker positions are two entries with two routines.
            Middleware.InsertCSS_ListStylePosition_inside(this);
            return;
        }
        // CSS_outside
        if (mn == "mnCSS_Lists_Outside")
        {
            Middleware.InsertCSS_ListStylePosition_outside(this);
            return;
        }


        //####################
        // Tabelle ##############
        // CSS_BlockTR
        if (mn == "mnInsertCSS_TR")
        {
            // The table entries in this group call InsertCSS_Block routines for TR, TH and TD,
            // unlike the CSSBlock entries earlier.
            Middleware.InsertCSS_BlockTR(this);
            return;
        }

        // CSS_BlockTH
        if (mn == "mnInsertCSS_TH")
        {
            Middleware.InsertCSS_BlockTH(this);
            return;
        }

        // CSS_BlockTD
        if (mn == "mnInsertCSS_TD")
        {
            Middleware.InsertCSS_BlockTD(this);
            return;
        }
        // InsertCSS_Table_th_td_Border
        if (mn == "mnInsertCSS_Table_th_td_Border")
        {
            Middleware.InsertCSS_Table_th_td_Border(this);
            return;
        }
        // InsertCSS_Table_css_hover
        if (mn == "mnInsertCSS_Table_css_hover")
        {
            Middleware.InsertCSS_Table_css_hover(this);
            return;
        }

        // InsertCSS_Bordercolor
        if (mn == "mnInsertCSS_BorderColor")
        {
            // Border color, the border styles and border width each have one routine. The style is
            // fixed by which branch matches.
            Middleware.InsertCSS_Bordercolor(this);
            return;
        }

        // InsertCSS_Border_None
        if (mn == "mnInsertCSS_Border_None")
        {
            Middleware.InsertCSS_Border_None(this);
            return;
        }

        // InsertCSS_Border_Hidden
        if (mn == "mnInsertCSS_Border_Hidden")
        {
            Middleware.InsertCSS_Border_Hidden(this);
            return;
        }

        // InsertCSS_Border_Dotted
        if (mn == "mnInsertCSS_Border_Dotted")
        {
            Middleware.InsertCSS_Border_Dotted(this);
            return;
        }

        // InsertCSS_Border_Dashed
        if (mn == "mnInsertCSS_Border_Dashed")
        {
            Middleware.InsertCSS_Border_Dashed(this);
            return;
        }

        // InsertCSS_Border_Solid
        if (mn == "mnInsertCSS_Border_Solid")
        {
            Middleware.InsertCSS_Border_Solid(this);
            return;
        }

        // InsertCSS_Border_Double
        if (mn == "mnInsertCSS_Border_Double")
        {
            Middleware.InsertCSS_Border_Double(this);
            return;
        }

        // InsertCSS_Border_Groove
        if (mn == "mnInsertCSS_Border_Groove")
        {
            Middleware.InsertCSS_Border_Groove(this);
            return;
        }

        // InsertCSS_Border_Ridge
        if (mn == "mnInsertCSS_Border_Ridge")
        {
            Middleware.InsertCSS_Border_Ridge(this);
            return;
        }

        // InsertCSS_Border_Inset
        if (mn == "mnInsertCSS_Border_Inset")
        {
            Middleware.InsertCSS_Border_Inset(this);
            return;
        }

        // InsertCSS_Border_Outset
        if (mn == "mnInsertCSS_Border_Outset")
        {
            Middleware.InsertCSS_Border_Outset(this);
            return;
        }

        // InsertCSS_BorderWidth
        if (mn == "mnInsertCSS_BorderWidth")
        {
            Middleware.InsertCSS_BorderWidth(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_OneForFour")
        {
            // Seven padding entries and seven margin entries follow the same pattern, each with a
            // routine of its own. Routine letter case is not uniform (InsertCSS_Paddingright,
            // InsertCSS_MarginRight), so each call must stay as written.
            Middleware.InsertCSS_PaddingOneForfour(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_TwoForTwo")
        {
            Middleware.InsertCSS_PaddingTwoForTwo(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_FourForFour")
        {
            Middleware.InsertCSS_PaddingFourForFour(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_Top")
        {
            Middleware.InsertCSS_PaddingTop(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_Left")
        {
            Middleware.InsertCSS_PaddingLeft(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_Bottom")
        {
            Middleware.InsertCSS_PaddingBottom(this);
            return;
        }

        if (mn == "mnInsertCSS_Padding_Right")
        {
            Middleware.InsertCSS_Paddingright(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_OneForFour")
        {
            Middleware.InsertCSS_MarginOneForFour(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_TwoForTwo")
        {
            Middleware.InsertCSS_MarginTwoForTwo(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_FourForFour")
        {
            Middleware.InsertCSS_MarginFourForFour(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_Top")
        {
            Middleware.InsertCSS_MarginTop(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_Left")
        {
            Middleware.InsertCSS_MarginLeft(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_Bottom")
        {
            Middleware.InsertCSS_MarginBottom(this);
            return;
        }

        if (mn == "mnInsertCSS_Margin_Right")
        {
            Middleware.InsertCSS_MarginRight(this);
            return;
        }

        //##########################
        // CSS Links ####################
        // Insert_CSS_Links_NoneVisited
        if (mn == "mnCSS_Links_NoneVisited")
        {
            // The link-state entries each call a routine. The ThreeLinks and ThreeLinksTogether
            // entries are separate routines.
            Middleware.InsertCSS_Links_NoneVisited(this);
            return;
        }

        //Insert_CSS_Links_Visited
        if (mn == "mnCSS_Links_Visited")
        {
            Middleware.InsertCSS_Links_Visited(this);
            return;
        }

        //Insert_CSS_Links_Activate
        if (mn == "mnCSS_Links_Activate")
        {
            Middleware.InsertCSS_Links_Activate(this);
            return;
        }

        // Insert_CSS_Links_ThreeLinks
        if (mn == "mnCSS_Links_ThreeLinks")
        {
            Middleware.InsertCSS_Links_ThreeLinks(this);
            return;
        }

        // Insert_CSS_Links_ThreeLinksTogether
        if (mn == "mnCSS_Links_ThreeLinksTogether")
        {
            Middleware.InsertCSS_Links_ThreeLinksTogether(this);
            return;
        }

        //############### horizontale Ausrichtung #
        // CSS_Textalign_left
        if (mn == "mnCSS_HAlign_Left")
        {
            // The horizontal alignment entries (left, center, right, justify) each call one
            // routine.
            Middleware.InsertCSS_Textalign_left(this);
            return;
        }

        // CSS_Textalign_center
        if (mn == "mnCSS_HAlign_Center")
        {
            Middleware.InsertCSS_Textalign_center(this);
            return;
        }

        // Insert_CSS_Textalign_right
        if (mn == "mnCSS_HAlign_Right")
        {
            Middleware.InsertCSS_Textalign_right(this);
            return;
        }

        // CSS_Textalign_justify
        if (mn == "mnCSS_HAlign_Justify")
        {
            Middleware.InsertCSS_Textalign_justify(this);
            return;
        }

        // #### vertikale Ausrichtung ###
        // Insert_CSS_Valign_baseline
        if (mn == "mnCSS_VAlign_Baseline")
        {
            // The vertical alignment entries include two 0.3em variants whose routine names differ
            // in case (Valign_Sub03em, VAlign_Sup03em). Each is called exactly as named.
            Middleware.InsertCSS_Valign_baseline(this);
            return;
        }

        // CSS_Valign_Sub
        if (mn == "mnCSS_VAlign_Sub")
        {
            Middleware.InsertCSS_Valign_Sub(this);
            return;
        }

        // Insert_CSS_Valign_Super
        if (mn == "mnCSS_VAlign_Sup")
        {
            Middleware.InsertCSS_Valign_Super(this);
            return;
        }

        // Insert_CSS_Valign_Sub03em
        if (mn == "mnCSS_VAlign_Sub03em")
        {
            Middleware.InsertCSS_Valign_Sub03em(this);
            return;
        }

        // Insert_CSS_Valign_Sup03em
        if (mn == "mnCSS_VAlign_Sup03em")
        {
            Middleware.InsertCSS_VAlign_Sup03em(this);
            return;
        }

        // CSS_Valign_texttop
        if (mn == "mnCSS_VAlign_Texttop")
        {
            Middleware.InsertCSS_Valign_texttop(this);
            return;
        }

        // CSS_Valign_textbottom
        if (mn == "mnCSS_VAlign_Textbottom")
        {
            Middleware.InsertCSS_Valign_textbottom(this);
            return;
        }

        // CSS_Valign_middle
        if (mn == "mnCSS_VAlign_Middle")
        {
            Middleware.InsertCSS_Valign_middle(this);
            return;
        }

        // CSS_Valign_top
        if (mn == "mnCSS_VAlign_Top")
        {
            Middleware.InsertCSS_Valign_top(this);
            return;
        }

        // CSS_Valign_bottom
        if (mn == "mnCSS_VAlign_Bottom")
        {
            Middleware.InsertCSS_Valign_bottom(this);
            return;
        }

        // CSS_Valign_percentage
        if (mn == "mnCSS_VAlign_Percentage")
        {
            Middleware.InsertCSS_Valign_percentage(this);
            return;
        }

        // legende
        if (mn == "mnCSS_FieldsetLegend")
        {
            // The CSS fieldset/legend entry is separate from the form one,
            // mnInsertForm_FieldsetLegend, which calls a form routine.
            Middleware.InsertCSS_FieldsetLegend(this);
            return;
        }

        // grid
        if (mn == "mnCSS_GridlayoutDialog")
        {
            // The grid entry calls InsertCSS_GridlayoutDialog. Any dialog it shows belongs to that
            // routine; this method opens none.
            Middleware.InsertCSS_GridlayoutDialog(this);
            return;
        }

        // flex
        if (mn == "mnCSS_Flexlayout1")
        {
            // The literal ends in Flexlayout1 while the routine is InsertCSS_Flexlayout1a. The
            // pairing is fixed only here.
            Middleware.InsertCSS_Flexlayout1a(this);
            return;
        }

        // flex 2
        if (mn == "mnCSS_Flexlayout2")
        {
            Middleware.InsertCSS_Flexlayout2(this);
            return;
        }

        // input invalid / required
        if (mn == "mainInsertCSS_Input_required")
        {
            // These two literals begin with mainInsertCSS_ rather than mn. They are matched like
            // any other name, so the markup must use this prefix.
            Middleware.InsertCSS_Input_required(this);
            return;
        }

        // input invalid / required
        if (mn == "mainInsertCSS_Input_invalid")
        {
            Middleware.InsertCSS_Input_invalid(this);
            return;
        }

        // flexlayout 3 
        if (mn == "mnInsertCSS_FlexLayout_DisplayFlex")
        {
            // Each flexbox property entry (display, direction, wrap, justify-content, align-items,
            // align-content, basis, grow, shrink, align-self) has its own routine.
            Middleware.InsertCSS_FlexLayout_DisplayFlex(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_Direction")
        {
            Middleware.InsertCSS_FlexLayout_Direction(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_Wrap")
        {
            Middleware.InsertCSS_FlexLayout_Wrap(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_justify_content")
        {
            Middleware.InsertCSS_FlexLayout_justify_content(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_align_items")
        {
            Middleware.InsertCSS_FlexLayout_align_items(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_align_content")
        {
            Middleware.InsertCSS_FlexLayout_align_content(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_flex_basis")
        {
            Middleware.InsertCSS_FlexLayout_flex_basis(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_flex_grow")
        {
            Middleware.InsertCSS_FlexLayout_flex_grow(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_flex_shrink")
        {
            Middleware.InsertCSS_FlexLayout_flex_shrink(this);
            return;
        }

        if (mn == "mnInsertCSS_FlexLayout_align_self")
        {
            Middleware.InsertCSS_FlexLayout_align_self(this);
            return;
        }

        // Header
        if (mn == "mnInsertCSS_HTML5_Header")
        {
            // The HTML5 CSS section entries mirror the structural HTML5 entries above, one routine
            // per element.
            Middleware.InsertCSS_HTML5_Header(this);
            return;
        }

        // Navigation
        if (mn == "mnInsertCSS_HTML5_Nav")
        {
            Middleware.InsertCSS_HTML5_Nav(this);
            return;
        }

        // Section
        if (mn == "mnInsertCSS_HTML5_Section")
        {
            Middleware.InsertCSS_HTML5_Section(this);
            return;
        }

        // Aside
        if (mn == "mnInsertCSS_HTML5_Aside")
        {
            Middleware.InsertCSS_HTML5_Aside(this);
            return;
        }

        // Footer
        if (mn == "mnInsertCSS_HTML5_Footer")
        {
            Middleware.InsertCSS_HTML5_Footer(this);
            return;
        }

        // Article
        if (mn == "mnInsertCSS_HTML5_Article")
        {
            Middleware.InsertCSS_HTML5_Article(this);
            return;
        }

        if (mn == "mnInsertCSS_HTML5_Required")
        {
            Middleware.InsertCSS_HTML5_Required(this);
            return;
        }

        // Abbr
        if (mn == "mnCSS_HTML5_Abbr")
        {
            // From here the inline-element CSS entries all call InsertCSS_HTML5_item and differ
            // only in the lower-case tag string passed. Adding an element means adding a branch
            // with its tag; the routine itself needs no change.
            Middleware.InsertCSS_HTML5_item(this, "abbr");
            return;
        }

        // B
        if (mn == "mnCSS_HTML5_B")
        {
            Middleware.InsertCSS_HTML5_item(this, "b");
            return;
        }

        // Bdi
        if (mn == "mnCSS_HTML5_Bdi")
        {
            Middleware.InsertCSS_HTML5_item(this, "bdi");
            return;
        }

        // Cite
        if (mn == "mnCSS_HTML5_Cite")
        {
            Middleware.InsertCSS_HTML5_item(this, "cite");
            return;
        }

        // Code
        if (mn == "mnCSS_HTML5_Code")
        {
            Middleware.InsertCSS_HTML5_item(this, "code");
            return;
        }
        // DEL
        if (mn == "mnCSS_HTML5_DEL")
        {
            Middleware.InsertCSS_HTML5_item(this, "del");
            return;
        }
        // DL
        if (mn == "mnCSS_HTML5_DL")
        {
            Middleware.InsertCSS_HTML5_item(this, "dl");
            return;
        }
        // Dfn
        if (mn == "mnCSS_HTML5_Dfn")
        {
            Middleware.InsertCSS_HTML5_item(this, "dfn");
            return;
        }
        // Em
        if (mn == "mnCSS_HTML5_Em")
        {
            Middleware.InsertCSS_HTML5_item(this, "em");
            return;
        }
        // I
        if (mn == "mnCSS_HTML5_I")
        {
            Middleware.InsertCSS_HTML5_item(this, "i");
            return;
        }
        // Ins
        if (mn == "mnCSS_HTML5_Ins")
        {
            Middleware.InsertCSS_HTML5_item(this, "ins");
            return;
        }
        // Kdb
        if (mn == "mnCSS_HTML5_Kdb")
        {
            Middleware.InsertCSS_HTML5_item(this, "kdb");
            return;
        }
        // Mark
        if (mn == "mnCSS_HTML5_Mark")
        {
            Middleware.InsertCSS_HTML5_item(this, "mark");
            return;
        }
        // Q
        if (mn == "mnCSS_HTML5_Q")
        {
            Middleware.InsertCSS_HTML5_item(this, "q");
            return;
        }
        // S
        if (mn == "mnCSS_HTML5_S")
        {
            Middleware.InsertCSS_HTML5_item(this, "s");
            return;
        }
        // Samp
        if (mn == "mnCSS_HTML5_Samp")
        {
            Middleware.InsertCSS_HTML5_item(this, "samp");
            return;
        }
        // Small
        if (mn == "mnCSS_HTML5_Small")
        {
            Middleware.InsertCSS_HTML5_item(this, "small");
            return;
        }
        // Strong
        if (mn == "mnCSS_HTML5_Strong")
        {
            Middleware.InsertCSS_HTML5_item(this, "strong");
            return;
        }
        // U
        if (mn == "mnCSS_HTML5_U")
        {
            Middleware.InsertCSS_HTML5_item(this, "u");
            return;
        }
        // Var
        if (mn == "mnCSS_HTML5_Var")
        {
            Middleware.InsertCSS_HTML5_item(this, "var");
            return;
        }
        // Wbr
        if (mn == "mnCSS_HTML5_Wbr")
        {
            Middleware.InsertCSS_HTML5_item(this, "wbr");
            return;
        }

        // Summary
        if (mn == "mnCSS_HTML5_Summary")
        {
            // Summary and Details use the same shared routine as the inline elements, unlike their
            // HTML entries, which call dedicated routines.
            Middleware.InsertCSS_HTML5_item(this, "summary");
            return;
        }

        // Details
        if (mn == "mnCSS_HTML5_Details")
        {
            Middleware.InsertCSS_HTML5_item(this, "details");
            return;
        }

        // Transition
        if (mn == "mnCSS_HTML5_Transition_Ease")
        {
            // The transition entries share one routine and pass the timing keyword. Worked curves:
            // ease is cubic-bezier(0.25,0.1,0.25,1), ease-in is (0.42,0,1,1), ease-out is
            // (0,0,0.58,1), and ease-in-out is (0.42,0,0.58,1).
            Middleware.InsertCSS_HTML5_InsertTransition(this, "ease");
            return;
        }

        if (mn == "mnCSS_HTML5_Transition_Ease_In")
        {
            Middleware.InsertCSS_HTML5_InsertTransition(this, "ease-in");
            return;
        }

        if (mn == "mnCSS_HTML5_Transition_Ease_Out")
        {
            Middleware.InsertCSS_HTML5_InsertTransition(this, "ease-out");
            return;
        }

        if (mn == "mnCSS_HTML5_Transition_Ease_In_Out")
        {
            Middleware.InsertCSS_HTML5_InsertTransition(this, "ease-in-out");
            return;
        }

        // Animation

        // mnCSS_HTML5_AnimationBlock
        if (mn == "mnCSS_HTML5_AnimationBlock")
        {
            // The animation block and the two keyframes forms call three separate routines. No
            // animation name is passed from here.
            Middleware.InsertCSS_HTML5_InsertAnimationBlock(this);
            return;
        }
        // Key frames
        if (mn == "mnCSS_HTML5_keyframesFromTo")
        {
            Middleware.InsertCSS_HTML5_InsertkeyframesFromTo(this);
            return;
        }

        if (mn == "mnCSS_HTML5_keyframesProzent")
        {
            Middleware.InsertCSS_HTML5_InsertkeyframesProzent(this);
            return;
        }

        // 2d - Transformation

        // Rotate
        if (mn == "mnCSS_HTML5_Transform_Rotate")
        {
            // The 2D transform entries (rotate, translate, scale, skew in X, Y and XY) each have
            // their own routine. No amount is passed from here.
            Middleware.CSS_HTML5_Transform_Rotate(this);
            return;
        }
        // TranslateX
        if (mn == "mnCSS_HTML5_Transform_TranslateX")
        {
            Middleware.CSS_HTML5_Transform_TranslateX(this);
            return;
        }
        // TranslateY
        if (mn == "mnCSS_HTML5_Transform_TranslateY")
        {
            Middleware.CSS_HTML5_Transform_TranslateY(this);
            return;
        }

        // TranslateXY
        if (mn == "mnCSS_HTML5_Transform_TranslateXY")
        {
            Middleware.CSS_HTML5_Transform_TranslateXY(this);
            return;
        }

        // ScaleX
        if (mn == "mnCSS_HTML5_Transform_ScaleX")
        {
            Middleware.CSS_HTML5_Transform_ScaleX(this);
            return;
        }

        // ScaleY
        if (mn == "mnCSS_HTML5_Transform_ScaleY")
        {
            Middleware.CSS_HTML5_Transform_ScaleY(this);
            return;
        }

        // ScaleXY
        if (mn == "mnCSS_HTML5_Transform_ScaleXY")
        {
            Middleware.CSS_HTML5_Transform_ScaleXY(this);
            return;
        }

        // Skew X
        if (mn == "mnCSS_HTML5_Transform_SkewX")
        {
            Middleware.CSS_HTML5_Transform_SkewX(this);
            return;
        }

        // Skew Y
        if (mn == "mnCSS_HTML5_Transform_SkewY")
        {
            Middleware.CSS_HTML5_Transform_SkewY(this);
            return;
        }

        // Skew XY
        if (mn == "mnCSS_HTML5_Transform_SkewXY")
        {
            Middleware.CSS_HTML5_Transform_SkewXY(this);
            return;
        }

        // gradient
        if (mn == "mnCSS_HTML5_Lin_Gradient1")
        {
            // From here each gradient entry passes a complete CSS declaration to
            // InsertCSS_HTML5_Gradient, so the routine does not need to know the direction. Worked
            // example: "to top" with green 0% and blue 100% paints green at the bottom edge and
            // blue at the top.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to top, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient2")
        {
            // Corner keywords adapt to the box's shape. For a square box "to top right" runs at
            // 45deg, but for a wider box the angle changes so that the 50% line passes through the
            // top-left and bottom-right corners.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to top right, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient3")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to right, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient4")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to bottom right, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient5")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to bottom, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient6")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to bottom left, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient7")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to left, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient8")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(to top left, green 0%, blue 100%);");
            return;
        }

        if (mn == "mnCSS_HTML5_Lin_Gradient9")
        {
            // An explicit angle does not adapt to the box's shape. 0deg points up and 90deg right,
            // so 45deg runs toward the upper right at a fixed slope whatever the box's width and
            // height.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:linear-gradient(45deg, green 0%, blue 100%);");
            return;
        }

        // radial gradient
        if (mn == "mnCSS_HTML5_Radial_Gradient1")
        {
            // With no positions given, the three colors are spread evenly: red at 0%, yellow at
            // 50% and green at 100%, on an ellipse reaching the farthest corner from the center.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:radial-gradient(red, yellow, green);");
            return;
        }

        if (mn == "mnCSS_HTML5_Radial_Gradient2")
        {
            // The literal is split across two concatenated strings. \r\n puts the CSS comment on
            // its own line above the background declaration.
            Middleware.InsertCSS_HTML5_Gradient(this, "/* farthest-side farthest-corner */\r\nbackground:" +
                "radial-gradient(ellipse farthest-side at 100px 300px, white, yellow, green);");
            return;
        }

        if (mn == "mnCSS_HTML5_Radial_Gradient3")
        {
            Middleware.InsertCSS_HTML5_Gradient(this, "/* farthest-side farthest-corner */\r\nbackground:radial-gradient(circle, red, yellow, green);");
            return;
        }

        //######################
        if (mn == "mnCSS_HTML5_Size_Gradient1")
        {
            // Worked sizes for a 200×100 box with the center at 45px 45px: the side distances are
            // 45 and 155 across, 45 and 55 down. Closest-side makes the ellipse radii 45 and 45.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:radial-gradient(ellipse closest-side at 45px 45px ,red, yellow, green);");
            return;
        }

        if (mn == "mnCSS_HTML5_Size_Gradient2")
        {
            // In the same box, closest-corner keeps the closest-side ratio of 45:45 but scales it
            // by √2 to reach the nearest corner, giving radii of about 63.6 and 63.6.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:radial-gradient(ellipse closest-corner at 45px 45px ,red, yellow, green);");
            return;
        }

        if (mn == "mnCSS_HTML5_Size_Gradient3")
        {
            // In the same box, farthest-side takes the larger distance on each axis, giving radii
            // of 155 and 55.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:radial-gradient(ellipse farthest-side at 45px 45px ,red, yellow, green);");
            return;
        }

        if (mn == "mnCSS_HTML5_Size_Gradient4")
        {
            // In the same box, farthest-corner scales the farthest-side radii by √2, giving about
            // 219.2 and 77.8. A name that reaches this last test without matching leaves the
            // method with Handled already true and nothing inserted.
            Middleware.InsertCSS_HTML5_Gradient(this, "background:radial-gradient(ellipse farthest-corner at 45px 45px ,red, yellow, green);");
            return;
        }
    }
}
}
