/*
 * Holds a form for editing a postcard print layout, which sets position, font name, size and type
 * for the recipient's and sender's address lines, zip codes and names, plus the honorific, the
 * sender texts and a checkbox. All values move through a positional ArrayList whose entries 1 to
 * 46 map onto fixed controls; entry 0 is never read here. One constructor loads the file named by
 * ReadData.currentFileName through XMLHelper.GetXMLValue. The other starts from a default set and
 * overlays fonts and texts from a caller's list. Both fill the *.hagaki file list, then call
 * DrawLayout and DisplayData while the change handlers are detached.
 */
namespace Dorlaza.HaGaKiPrint {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <filename>HaGaKiSet2.cs</filename>
    /// <date>2013-06-13</date>
    /// <summary>
    /// 「葉書」印刷レイアウト仕様画面。
    /// </summary>
    public partial class HaGaKiSet2 : System.Windows.Forms.Form {
        /// <summary>
        /// Set by Init from whether a current file name exists, or taken as given by the second
        /// constructor; nothing in the shown code reads it after that.
        /// </summary>
        private bool isModified;
        private bool isDrag;
        /// <summary>
        /// Drives the visibility of lblNew at the end of both constructors and, in BindSetFile,
        /// forces the file list to have no selection.
        /// </summary>
        private bool isNew;
        private int x;
        private int y;
        private int offsetLeft;
        private int offsetRight;
        private System.Windows.Forms.GroupBox gbCardSet;
        private System.Windows.Forms.RadioButton rbVertical;
        private System.Windows.Forms.RadioButton rbHorizontal;
        private System.Windows.Forms.GroupBox gbPreview;
        private System.Windows.Forms.GroupBox gbReceived;
        private System.Windows.Forms.GroupBox gbSend;
        private System.Windows.Forms.TextBox txtHonorifics;
        private System.Windows.Forms.Label lblHonorifics;
        private System.Windows.Forms.Label lblCardSetFile;
        private System.Windows.Forms.Button btnNewSet;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog ofdSettingFile;
        private System.Windows.Forms.FontDialog fdSetFont;
        private System.Windows.Forms.SaveFileDialog sfdSetFile;
        private System.Windows.Forms.GroupBox gbReceivedAddress1;
        private System.Windows.Forms.TextBox txtReceivedAddress1FontSize;
        private System.Windows.Forms.Label lblReceivedAddress1FontSize;
        private System.Windows.Forms.Label lblReceivedAddress1FontName;
        private System.Windows.Forms.Label lblReceivedAddress1UnitRight;
        private System.Windows.Forms.TextBox txtReceivedAddress1Left;
        private System.Windows.Forms.Label lblReceivedAddress1UnitUp;
        private System.Windows.Forms.TextBox txtReceivedAddress1Up;
        private System.Windows.Forms.Label lblReceivedAddress1Left;
        private System.Windows.Forms.Label lblReceivedAddress1Up;
        private System.Windows.Forms.GroupBox gbReceivedZipCode;
        private System.Windows.Forms.TextBox txtReceivedZipCodeLeft;
        private System.Windows.Forms.Label lblReceivedZipCodeUnitUp;
        private System.Windows.Forms.TextBox txtReceivedZipCodeUp;
        private System.Windows.Forms.Label lblReceivedZipCodeLeft;
        private System.Windows.Forms.Label lblReceivedZipCodeUp;
        private System.Windows.Forms.GroupBox gbReceivedAddress2;
        private System.Windows.Forms.Label lblReceivedAddress2UnitRight;
        private System.Windows.Forms.TextBox txtReceivedAddress2Right;
        private System.Windows.Forms.Label lblReceivedAddress2UnitDown;
        private System.Windows.Forms.TextBox txtReceivedAddress2Up;
        private System.Windows.Forms.Label lblReceivedAddress2Right;
        private System.Windows.Forms.Label lblReceivedAddress2Up;
        private System.Windows.Forms.RichTextBox rtbSendAddress1;
        private System.Windows.Forms.Button btnReceivedAddress2SetFont;
        private System.Windows.Forms.TextBox txtReceivedZipCodeFontName;
        private System.Windows.Forms.TextBox txtReceivedZipCodeFontSize;
        private System.Windows.Forms.Label lblReceivedZipCodeFontSize;
        private System.Windows.Forms.Label lblReceivedZipCodeFontName;
        private System.Windows.Forms.TextBox txtReceivedAddress2FontName;
        private System.Windows.Forms.TextBox txtReceivedAddress2FontSize;
        private System.Windows.Forms.Label lblReceivedAddress2FontSize;
        private System.Windows.Forms.Label lblReceivedAddress2FontName;
        private System.Windows.Forms.Button btnReceivedAddress1SetFont;
        private System.Windows.Forms.TextBox txtReceivedAddress1FontName;
        private System.Windows.Forms.GroupBox gbSendAddress2;
        private System.Windows.Forms.Button btnSendAddress2SetFont;
        private System.Windows.Forms.TextBox txtSendAddress2FontName;
        private System.Windows.Forms.TextBox txtSendAddress2FontSize;
        private System.Windows.Forms.Label lblSendAddress2FontSize;
        private System.Windows.Forms.Label lblSendAddress2FontName;
        private System.Windows.Forms.RichTextBox rtbSendAddress2;
        private System.Windows.Forms.GroupBox gbSendAddress1;
        private System.Windows.Forms.Button btnSendAddress1SetFont;
        private System.Windows.Forms.TextBox txtSendAddress1FontName;
        private System.Windows.Forms.TextBox txtSendAddress1FontSize;
        private System.Windows.Forms.Label lblSendAddress1FontSize;
        private System.Windows.Forms.Label lblSendAddress1FontName;
        private System.Windows.Forms.Label lblSendAddress1UnitRight;
        private System.Windows.Forms.TextBox txtSendAddress1Left;
        private System.Windows.Forms.Label lblSendAddress1UnitUp;
        private System.Windows.Forms.TextBox txtSendAddress1Up;
        private System.Windows.Forms.Label lblSendAddress1Left;
        private System.Windows.Forms.Label lblSendAddress1Up;
        private System.Windows.Forms.GroupBox gbSendZipCode;
        private System.Windows.Forms.Button btnSendZipCodeSetFont;
        private System.Windows.Forms.TextBox txtSendZipCodeFontName;
        private System.Windows.Forms.TextBox txtSendZipCodeFontSize;
        private System.Windows.Forms.Label lblSendZipCodeFontSize;
        private System.Windows.Forms.Label lblSendZipCodeFontName;
        private System.Windows.Forms.GroupBox gbSendName;
        private System.Windows.Forms.RichTextBox rtbSendName;
        private System.Windows.Forms.Label lblSendNameUnitRight;
        private System.Windows.Forms.TextBox txtSendNameLeft;
        private System.Windows.Forms.Label lblSendNameUnitUp;
        private System.Windows.Forms.TextBox txtSendNameUp;
        private System.Windows.Forms.Label lblSendNameRight;
        private System.Windows.Forms.Label lblSendNameUp;
        private System.Windows.Forms.Label lblReceivedAddress2FontType;
        private System.Windows.Forms.Label lblReceivedZipCodeUnitRight;
        private System.Windows.Forms.Button btnReceivedZipCodeSetFont;
        private System.Windows.Forms.TextBox txtReceivedAddress2FontType;
        private System.Windows.Forms.TextBox txtSendZipCodeFontType;
        private System.Windows.Forms.Label lblSendZipCodeFontType;
        private System.Windows.Forms.TextBox txtSendAddress2FontType;
        private System.Windows.Forms.Label lblSendAddress2FontType;
        private System.Windows.Forms.TextBox txtSendAddress1FontType;
        private System.Windows.Forms.Label lblSendAddress1FontType;
        private System.Windows.Forms.GroupBox gbReceivedName;
        private System.Windows.Forms.TextBox txtReceivedNameFontType;
        private System.Windows.Forms.Label lblFontType;
        private System.Windows.Forms.Button btnReceivedNameSetFont;
        private System.Windows.Forms.TextBox txtReceivedNameFontName;
        private System.Windows.Forms.TextBox txtReceivedNameFontSize;
        private System.Windows.Forms.Label lblReceivedNameFontSize;
        private System.Windows.Forms.Label lblReceivedNameFontName;
        private System.Windows.Forms.Label lblReceivedNameUnitRight;
        private System.Windows.Forms.TextBox txtReceivedNameLeft;
        private System.Windows.Forms.Label lblReceivedNameUnitUp;
        private System.Windows.Forms.TextBox txtReceivedNameUp;
        private System.Windows.Forms.Label lblReceivedNameLeft;
        private System.Windows.Forms.TextBox txtReceivedZipCodeFontType;
        private System.Windows.Forms.Label lblReceivedZipCodeFontType;
        private System.Windows.Forms.TextBox txtReceivedAddress1FontType;
        private System.Windows.Forms.Label lblReceivedAddress1FontType;
        private System.Windows.Forms.ComboBox cbSetFile;
        private TextBox txtSendZipCode4;
        private Label lblSendZipCodeSplit;
        private TextBox txtSendZipCode3;
        private Label lblSendZipCodeUnitRight;
        private TextBox txtSendZipCodeLeft;
        private Label lblSendZipCodeUnitUp;
        private TextBox txtSendZipCodeUp;
        private Label lblSendZipCodeLeft;
        private Label lblSendZipCodeUp;
        private Label lblSendAddress2UnitRight;
        private TextBox txtSendAddress2Right;
        private Label lblSendAddress2UnitDown;
        private TextBox txtSendAddress2Up;
        private Label lblSendAddress2Right;
        private Label lblSendAddress2Up;
        private Label lblReceivedNameUp;
        private TextBox txtSendNameFontType;
        private Label lblSendNameFontType;
        private Button btnSendNameSetFont;
        private TextBox txtSendNameFontName;
        private TextBox txtSendNameFontSize;
        private Label lblSendNameFontSize;
        private Label lblSendNameFontName;
        private Label lblTextDirection;
        private Button btnLast;
        private Button btnFirst;
        private Label lblDisplayNumber;
        private Button btnNext;
        private Button btnPrevious;
        private Label lblNew;
        private Panel pnlLayout;
        private Label lblSendName;
        private Label lblSendAddress2;
        private Label lblSendAddress1;
        private Label lblReceivedName;
        private Label lblReceivedAddress2;
        private Label lblReceivedAddress1;
        private Panel pnlSendZipCode;
        private Label lblZipCode2_6;
        private Label lblZipCode2_4;
        private Label lblZipCode2_5;
        private Label lblZipCode2_7;
        private Label lblZipCode2_2;
        private Label lblZipCode2_3;
        private Label lblSplit2;
        private Label lblZipCode2_1;
        private Panel pnlReceivedZipCode;
        private Label lblZipCode1_4;
        private Label lblZipCode1_5;
        private Label lblZipCode1_6;
        private Label lblZipCode1_7;
        private Label lblZipCode1_2;
        private Label lblZipCode1_3;
        private Label lblSplit1;
        private Label lblZipCode1_1;
        /// <summary>
        /// Mirrors entry 46 of the parameter list: checked only when that entry's text is exactly
        /// "1", unchecked for any other value.
        /// </summary>
        private CheckBox chk差出人印刷;
        /// <summary>
        /// Shared helper for file listing, the settings folder path and exception logging, used by
        /// every method's catch block.
        /// </summary>
        Common common = new Common();
        /// <summary>
        /// Supplies the ArrayList of layout values, either read from a named file or built as a
        /// default set for a given type.
        /// </summary>
        XMLHelper xmlHelper = new XMLHelper();
        /// <summary>
        /// Sixteen numeric values kept as strings, in a fixed order.
        /// </summary>
        string[] beforeChangedValue = { "19"
                                        , "4"
                                        , "30"
                                        , "3"
                                        , "7"
                                        , "47"
                                        , "52"
                                        , "11"
                                        , "90"
                                        , "23"
                                        , "100"
                                        , "3"
                                        , "137"
                                        , "6"
                                        , "113"
                                        , "41"};

        /// <summary>
        /// Opens the form on the layout file named by ReadData.currentFileName, or on an unnamed
        /// new layout when that name is empty.
        /// </summary>
        public HaGaKiSet2() {

            // InitializeComponent must run first so every control referenced below exists before
            // handlers are touched or text is assigned.
            InitializeComponent();
            // Detaching before loading keeps the Text and Checked assignments made by Init from
            // running these change handlers, which would otherwise react to values the user never
            // typed; removing a handler that is not attached is a no-op in C#.
            this.rbVertical.CheckedChanged -= new System.EventHandler(this.rbVertical_CheckedChanged);
            this.cbSetFile.SelectedIndexChanged -= new System.EventHandler(this.cbSetFile_SelectedIndexChanged);
            this.txtHonorifics.TextChanged -= new System.EventHandler(this.txtHonorifics_TextChanged);
            this.rtbSendAddress1.TextChanged -= new System.EventHandler(rtbSendAddress1_TextChanged);
            this.rtbSendAddress2.TextChanged -= new System.EventHandler(rtbSendAddress2_TextChanged);
            this.txtSendZipCode3.TextChanged -= new System.EventHandler(txtSendZipCode3_TextChanged);
            this.txtSendZipCode4.TextChanged -= new System.EventHandler(txtSendZipCode4_TextChanged);
            this.rtbSendName.TextChanged -= new System.EventHandler(rtbSendName_TextChanged);
            // Init runs BindSetFile while isNew still has its default false, so the file list
            // selection here follows ReadData.currentFileName only; Init sets isNew afterwards.
            Init();
            // Reattached only after loading finishes, so from here on user edits reach the
            // handlers; each removed handler is added back once, which avoids a handler firing
            // twice per change.
            this.rbVertical.CheckedChanged += new System.EventHandler(this.rbVertical_CheckedChanged);
            this.cbSetFile.SelectedIndexChanged += new System.EventHandler(this.cbSetFile_SelectedIndexChanged);
            this.txtHonorifics.TextChanged += new System.EventHandler(this.txtHonorifics_TextChanged);
            this.rtbSendAddress1.TextChanged += new System.EventHandler(rtbSendAddress1_TextChanged);
            this.rtbSendAddress2.TextChanged += new System.EventHandler(rtbSendAddress2_TextChanged);
            this.txtSendZipCode3.TextChanged += new System.EventHandler(txtSendZipCode3_TextChanged);
            this.txtSendZipCode4.TextChanged += new System.EventHandler(txtSendZipCode4_TextChanged);
            this.rtbSendName.TextChanged += new System.EventHandler(rtbSendName_TextChanged);
            // Reads isNew as Init left it, so an empty current file name shows the new-layout
            // label.
            if (isNew) { lblNew.Visible = true; } else { lblNew.Visible = false; }
        }

        /// <summary>
        /// Rebuilds the form from a caller's parameter list, keeping the caller's isModified and
        /// isNew rather than deriving them from a file name.
        /// </summary>
        public HaGaKiSet2(System.Collections.ArrayList arrayParameters, bool isModified, bool isNew) {

            InitializeComponent();
            // Same detach-then-reattach bracket as the other constructor, so the three fill
            // methods below don't trigger change handlers.
            this.rbVertical.CheckedChanged -= new System.EventHandler(this.rbVertical_CheckedChanged);
            this.cbSetFile.SelectedIndexChanged -= new System.EventHandler(this.cbSetFile_SelectedIndexChanged);
            this.txtHonorifics.TextChanged -= new System.EventHandler(this.txtHonorifics_TextChanged);
            this.rtbSendAddress1.TextChanged -= new System.EventHandler(rtbSendAddress1_TextChanged);
            this.rtbSendAddress2.TextChanged -= new System.EventHandler(rtbSendAddress2_TextChanged);
            this.txtSendZipCode3.TextChanged -= new System.EventHandler(txtSendZipCode3_TextChanged);
            this.txtSendZipCode4.TextChanged -= new System.EventHandler(txtSendZipCode4_TextChanged);
            this.rtbSendName.TextChanged -= new System.EventHandler(rtbSendName_TextChanged);
            // These fields are assigned before BindSetFile so its isNew check already sees the
            // caller's value; with isNew true the file list ends with no selection.
            this.isModified = isModified;
            this.isDrag = false;
            this.isNew = isNew;
            // BindSetFile appends to cbSetFile.Items, so this constructor relies on the list
            // starting empty from InitializeComponent.
            BindSetFile();
            // Fills every control, positions included, from the default set for the "横書" type, so
            // entries the next call skips still get a value.
            SetDefaultParameters("横書");
            // Must follow the defaults: it overwrites fonts, texts, zip code and the checkbox from
            // the caller's list, but leaves every Up, Left and Right position at its default
            // value.
            SetTextChangedParameters(arrayParameters);
            // Runs after both fill steps so it sees the merged values: default positions plus the
            // caller's fonts and texts.
            DrawLayout();
            DisplayData();
            this.rbVertical.CheckedChanged += new System.EventHandler(this.rbVertical_CheckedChanged);
            this.cbSetFile.SelectedIndexChanged += new System.EventHandler(this.cbSetFile_SelectedIndexChanged);
            this.txtHonorifics.TextChanged += new System.EventHandler(this.txtHonorifics_TextChanged);
            this.rtbSendAddress1.TextChanged += new System.EventHandler(rtbSendAddress1_TextChanged);
            this.rtbSendAddress2.TextChanged += new System.EventHandler(rtbSendAddress2_TextChanged);
            this.txtSendZipCode3.TextChanged += new System.EventHandler(txtSendZipCode3_TextChanged);
            this.txtSendZipCode4.TextChanged += new System.EventHandler(txtSendZipCode4_TextChanged);
            this.rtbSendName.TextChanged += new System.EventHandler(rtbSendName_TextChanged);
            if (isNew) { lblNew.Visible = true; } else { lblNew.Visible = false; }
        }

        /// <summary>
        /// 初期化のメソッド。
        /// </summary>
        private void Init() {
            // Lists the saved layout files and selects the current one before SetParameters
            // overwrites the controls with that file's values.
            BindSetFile();
            // Loads every control from the file named by ReadData.currentFileName; when that load
            // throws, the controls keep whatever was set before the failing entry.
            SetParameters(ReadData.currentFileName);
            DrawLayout();
            DisplayData();
            // An empty current file name means the shown values were not loaded from a saved file,
            // so the layout counts as both new and modified; any non-empty name clears both flags.
            if (ReadData.currentFileName == "") { this.isModified = true; this.isNew = true; } else { this.isModified = false; this.isNew = false; }
            this.isDrag = false;
        }

        /// <summary>
        /// セットファイルのリストのバインドメソッド。
        /// </summary>
        private void BindSetFile() {
            // A failure anywhere in listing or selecting is logged and shown, and the method
            // returns with whatever items were already added.
            try {
                // Collects the names of files in the settings folder matching *.hagaki; the list's
                // order is whatever GetAllFiles returns.
                System.Collections.ArrayList arrayFileName = common.GetAllFiles(common.SetFilePath, "*.hagaki");
                // The ArrayList is copied into a string array because AddRange needs an array; the
                // cast throws when any item is not a string.
                string[] stringFileName = (string[])arrayFileName.ToArray(typeof(string));
                // Adds to any items already present rather than replacing them.
                cbSetFile.Items.AddRange(stringFileName);
                // A new layout has no saved file yet, so nothing is selected even when a current
                // file name is set.
                if (isNew) {
                    cbSetFile.SelectedIndex = -1;
                } else {
                    if (ReadData.currentFileName != "") {
                        // FindString matches the first item that starts with the name, ignoring
                        // case, and returns -1 when none does, so a name missing from the folder
                        // leaves the box with no selection. With items "a.hagaki" and "ab.hagaki",
                        // the name "a" selects "a.hagaki", the first match.
                        cbSetFile.SelectedIndex = cbSetFile.FindString(ReadData.currentFileName);
                    } else {
                        cbSetFile.SelectedIndex = -1;
                    }
                }
            } catch (System.Exception exception1) {
                // Logged under the name "HaGaKiSet" with the method name, so log entries from this
                // form carry that class name.
                common.WriteExceptionLog(exception1.Message, "HaGaKiSet", "BindSetFile");
                // Only the exception message is shown; the form stays open with partly filled
                // controls.
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception1.Message);
            }
        }


        /// <summary>
        /// xmlファイルの内容をパラメータにセットする。
        /// </summary>
        /// <param name="fileName">xmlファイル名</param>
        private void SetParameters(String fileName) {
            // Assignments run in entry order, so when an exception occurs, controls for earlier
            // entries already hold new values and the later ones keep their old ones.
            try {
                // The returned list must have at least 47 entries (0 to 46); a shorter list throws
                // ArgumentOutOfRangeException at the first missing index, and a null entry throws
                // on ToString. Both are caught below.
                System.Collections.ArrayList arrayParameters = xmlHelper.GetXMLValue(fileName);
                // Entries 1 to 5 are the recipient's first address line: Up, Left, font name, font
                // size and font type.
                this.txtReceivedAddress1Up.Text = arrayParameters[1].ToString();
                this.txtReceivedAddress1Left.Text = arrayParameters[2].ToString();
                this.txtReceivedAddress1FontName.Text = arrayParameters[3].ToString();
                this.txtReceivedAddress1FontSize.Text = arrayParameters[4].ToString();
                this.txtReceivedAddress1FontType.Text = arrayParameters[5].ToString();
                this.txtReceivedAddress2Up.Text = arrayParameters[6].ToString();
                // The second address line is placed by Up and Right, not Up and Left; the sender's
                // second line at entries 29 and 30 follows the same pattern.
                this.txtReceivedAddress2Right.Text = arrayParameters[7].ToString();
                this.txtReceivedAddress2FontName.Text = arrayParameters[8].ToString();
                this.txtReceivedAddress2FontSize.Text = arrayParameters[9].ToString();
                this.txtReceivedAddress2FontType.Text = arrayParameters[10].ToString();
                this.txtReceivedZipCodeUp.Text = arrayParameters[11].ToString();
                this.txtReceivedZipCodeLeft.Text = arrayParameters[12].ToString();
                this.txtReceivedZipCodeFontName.Text = arrayParameters[13].ToString();
                this.txtReceivedZipCodeFontSize.Text = arrayParameters[14].ToString();
                this.txtReceivedZipCodeFontType.Text = arrayParameters[15].ToString();
                this.txtReceivedNameUp.Text = arrayParameters[16].ToString();
                this.txtReceivedNameLeft.Text = arrayParameters[17].ToString();
                this.txtReceivedNameFontName.Text = arrayParameters[18].ToString();
                this.txtReceivedNameFontSize.Text = arrayParameters[19].ToString();
                this.txtReceivedNameFontType.Text = arrayParameters[20].ToString();
                // Entry 21 is the honorific text; entries 22, 28 and 40 carry the sender's address
                // and name text, each followed by its own position and font entries.
                this.txtHonorifics.Text = arrayParameters[21].ToString();
                this.rtbSendAddress1.Text = arrayParameters[22].ToString();
                this.txtSendAddress1Up.Text = arrayParameters[23].ToString();
                this.txtSendAddress1Left.Text = arrayParameters[24].ToString();
                this.txtSendAddress1FontName.Text = arrayParameters[25].ToString();
                this.txtSendAddress1FontSize.Text = arrayParameters[26].ToString();
                this.txtSendAddress1FontType.Text = arrayParameters[27].ToString();
                this.rtbSendAddress2.Text = arrayParameters[28].ToString();
                this.txtSendAddress2Up.Text = arrayParameters[29].ToString();
                this.txtSendAddress2Right.Text = arrayParameters[30].ToString();
                this.txtSendAddress2FontName.Text = arrayParameters[31].ToString();
                this.txtSendAddress2FontSize.Text = arrayParameters[32].ToString();
                this.txtSendAddress2FontType.Text = arrayParameters[33].ToString();
                // The sender zip code is one entry split in two. PadRight(7) makes Substring safe
                // for short values, so "1234567" gives "123" and "4567", and "12" gives "12 " and
                // four spaces. Characters past the seventh are dropped, so "123-4567" gives "123"
                // and "-456".
                this.txtSendZipCode3.Text = (arrayParameters[34].ToString()).PadRight(7).Substring(0, 3);
                this.txtSendZipCode4.Text = (arrayParameters[34].ToString()).PadRight(7).Substring(3, 4);
                this.txtSendZipCodeUp.Text = arrayParameters[35].ToString();
                this.txtSendZipCodeLeft.Text = arrayParameters[36].ToString();
                this.txtSendZipCodeFontName.Text = arrayParameters[37].ToString();
                this.txtSendZipCodeFontSize.Text = arrayParameters[38].ToString();
                this.txtSendZipCodeFontType.Text = arrayParameters[39].ToString();
                this.rtbSendName.Text = arrayParameters[40].ToString();
                this.txtSendNameUp.Text = arrayParameters[41].ToString();
                this.txtSendNameLeft.Text = arrayParameters[42].ToString();
                this.txtSendNameFontName.Text = arrayParameters[43].ToString();
                this.txtSendNameFontSize.Text = arrayParameters[44].ToString();
                this.txtSendNameFontType.Text = arrayParameters[45].ToString();
                // Only the exact string "1" turns printing on; "true", " 1" or an empty value all
                // leave the box unchecked.
                if (arrayParameters[46].ToString() == "1") {
                    chk差出人印刷.Checked = true;
                } else {
                    chk差出人印刷.Checked = false;
                }
            } catch (System.Exception exception1) {
                // Same logging and message as BindSetFile, tagged with this method's name.
                common.WriteExceptionLog(exception1.Message, "HaGaKiSet", "SetParameters");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception1.Message);
            }
        }

        /// <summary>
        /// デフォルト値をパラメータにセットする。
        /// </summary>
        /// <param name="type">書式の種類</param>
        private void SetDefaultParameters(String type) {
            // Mirrors SetParameters entry for entry, except that the list comes from the default
            // set for the given type, so the index map here and there has to change together.
            try {
                // The type string picks which default set XMLHelper builds; it must have entries
                // up to index 46, or the catch below ends the fill partway.
                System.Collections.ArrayList arrayParameters = xmlHelper.SetDefaultValue(type);
                // Positions are filled here as well as fonts and texts; this is what gives the
                // second constructor its position values, since the overlay step skips them.
                this.txtReceivedAddress1Up.Text = arrayParameters[1].ToString();
                this.txtReceivedAddress1Left.Text = arrayParameters[2].ToString();
                this.txtReceivedAddress1FontName.Text = arrayParameters[3].ToString();
                this.txtReceivedAddress1FontSize.Text = arrayParameters[4].ToString();
                this.txtReceivedAddress1FontType.Text = arrayParameters[5].ToString();
                this.txtReceivedAddress2Up.Text = arrayParameters[6].ToString();
                this.txtReceivedAddress2Right.Text = arrayParameters[7].ToString();
                this.txtReceivedAddress2FontName.Text = arrayParameters[8].ToString();
                this.txtReceivedAddress2FontSize.Text = arrayParameters[9].ToString();
                this.txtReceivedAddress2FontType.Text = arrayParameters[10].ToString();
                this.txtReceivedZipCodeUp.Text = arrayParameters[11].ToString();
                this.txtReceivedZipCodeLeft.Text = arrayParameters[12].ToString();
                this.txtReceivedZipCodeFontName.Text = arrayParameters[13].ToString();
                this.txtReceivedZipCodeFontSize.Text = arrayParameters[14].ToString();
                this.txtReceivedZipCodeFontType.Text = arrayParameters[15].ToString();
                this.txtReceivedNameUp.Text = arrayParameters[16].ToString();
                this.txtReceivedNameLeft.Text = arrayParameters[17].ToString();
                this.txtReceivedNameFontName.Text = arrayParameters[18].ToString();
                this.txtReceivedNameFontSize.Text = arrayParameters[19].ToString();
                this.txtReceivedNameFontType.Text = arrayParameters[20].ToString();
                this.txtHonorifics.Text = arrayParameters[21].ToString();
                this.rtbSendAddress1.Text = arrayParameters[22].ToString();
                this.txtSendAddress1Up.Text = arrayParameters[23].ToString();
                this.txtSendAddress1Left.Text = arrayParameters[24].ToString();
                this.txtSendAddress1FontName.Text = arrayParameters[25].ToString();
                this.txtSendAddress1FontSize.Text = arrayParameters[26].ToString();
                this.txtSendAddress1FontType.Text = arrayParameters[27].ToString();
                this.rtbSendAddress2.Text = arrayParameters[28].ToString();
                this.txtSendAddress2Up.Text = arrayParameters[29].ToString();
                this.txtSendAddress2Right.Text = arrayParameters[30].ToString();
                this.txtSendAddress2FontName.Text = arrayParameters[31].ToString();
                this.txtSendAddress2FontSize.Text = arrayParameters[32].ToString();
                this.txtSendAddress2FontType.Text = arrayParameters[33].ToString();
                // Same seven-character split as SetParameters: the first three characters go to
                // txtSendZipCode3 and the next four to txtSendZipCode4, with padding for short
                // values.
                this.txtSendZipCode3.Text = (arrayParameters[34].ToString()).PadRight(7).Substring(0, 3);
                this.txtSendZipCode4.Text = (arrayParameters[34].ToString()).PadRight(7).Substring(3, 4);
                this.txtSendZipCodeUp.Text = arrayParameters[35].ToString();
                this.txtSendZipCodeLeft.Text = arrayParameters[36].ToString();
                this.txtSendZipCodeFontName.Text = arrayParameters[37].ToString();
                this.txtSendZipCodeFontSize.Text = arrayParameters[38].ToString();
                this.txtSendZipCodeFontType.Text = arrayParameters[39].ToString();
                this.rtbSendName.Text = arrayParameters[40].ToString();
                this.txtSendNameUp.Text = arrayParameters[41].ToString();
                this.txtSendNameLeft.Text = arrayParameters[42].ToString();
                this.txtSendNameFontName.Text = arrayParameters[43].ToString();
                this.txtSendNameFontSize.Text = arrayParameters[44].ToString();
                this.txtSendNameFontType.Text = arrayParameters[45].ToString();
                // As in SetParameters, only the text "1" checks the box.
                if (arrayParameters[46].ToString() == "1") {
                    chk差出人印刷.Checked = true;
                } else {
                    chk差出人印刷.Checked = false;
                }
            } catch (System.Exception exception1) {
                // A failure here leaves the controls partly defaulted, and the second constructor
                // still goes on to overlay the caller's list.
                common.WriteExceptionLog(exception1.Message, "HaGaKiSet", "SetDefaultParameters");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception1.Message);
            }
        }

        /// <summary>
        /// テキスト変更時、パラメータにセットする。
        /// </summary>
        /// <param name="arrayParameters">ArrayList</param>
        private void SetTextChangedParameters(System.Collections.ArrayList arrayParameters) {
            // Uses the same index map as SetParameters but skips entries 1, 2, 6, 7, 11, 12, 16,
            // 17, 23, 24, 29, 30, 35, 36, 41 and 42, the position values, so positions already on
            // screen survive the overlay.
            try {
                // The list still has to be indexable up to 46 even though the position entries are
                // not read; a null or short list throws and is caught below.
                this.txtReceivedAddress1FontName.Text = arrayParameters[3].ToString();
                this.txtReceivedAddress1FontSize.Text = arrayParameters[4].ToString();
                this.txtReceivedAddress1FontType.Text = arrayParameters[5].ToString();
                this.txtReceivedAddress2FontName.Text = arrayParameters[8].ToString();
                this.txtReceivedAddress2FontSize.Text = arrayParameters[9].ToString();
                this.txtReceivedAddress2FontType.Text = arrayParameters[10].ToString();
                this.txtReceivedZipCodeFontName.Text = arrayParameters[13].ToString();
                this.txtReceivedZipCodeFontSize.Text = arrayParameters[14].ToString();
                this.txtReceivedZipCodeFontType.Text = arrayParameters[15].ToString();
                this.txtReceivedNameFontName.Text = arrayParameters[18].ToString();
                this.txtReceivedNameFontSize.Text = arrayParameters[19].ToString();
                this.txtReceivedNameFontType.Text = arrayParameters[20].ToString();
                // Honorific and sender texts are copied from the caller's list, so text typed
                // before the form was rebuilt is kept.
                this.txtHonorifics.Text = arrayParameters[21].ToString();
                this.rtbSendAddress1.Text = arrayParameters[22].ToString();
                this.txtSendAddress1FontName.Text = arrayParameters[25].ToString();
                this.txtSendAddress1FontSize.Text = arrayParameters[26].ToString();
                this.txtSendAddress1FontType.Text = arrayParameters[27].ToString();
                this.rtbSendAddress2.Text = arrayParameters[28].ToString();
                this.txtSendAddress2FontName.Text = arrayParameters[31].ToString();
                this.txtSendAddress2FontSize.Text = arrayParameters[32].ToString();
                this.txtSendAddress2FontType.Text = arrayParameters[33].ToString();
                // Splits the zip code the same way as the other two fill methods, so all three
                // produce the same text-box contents from the same entry.
                this.txtSendZipCode3.Text = (arrayParameters[34].ToString()).PadRight(7).Substring(0, 3);
                this.txtSendZipCode4.Text = (arrayParameters[34].ToString()).PadRight(7).Substring(3, 4);
                this.txtSendZipCodeFontName.Text = arrayParameters[37].ToString();
                this.txtSendZipCodeFontSize.Text = arrayParameters[38].ToString();
                this.txtSendZipCodeFontType.Text = arrayParameters[39].ToString();
                this.rtbSendName.Text = arrayParameters[40].ToString();
                this.txtSendNameFontName.Text = arrayParameters[43].ToString();
                this.txtSendNameFontSize.Text = arrayParameters[44].ToString();
                this.txtSendNameFontType.Text = arrayParameters[45].ToString();
                // Copies the print-sender choice from the caller's list, replacing whatever the
                // default set chose.
                if (arrayParameters[46].ToString() == "1") {
                    chk差出人印刷.Checked = true;
                } else {
                    chk差出人印刷.Checked = false;
                }
            } catch (System.Exception exception1) {
                // Tagged with this method's name. Controls already overlaid keep the caller's
                // values and the rest keep their defaults.
                common.WriteExceptionLog(exception1.Message, "HaGaKiSet", "SetTextChangedParameters");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception1.Message);
            }
        }
    }
}
