/*
 * Runs a postcard setup form for the vertical layout. It fills rows of text boxes with offsets,
 * fonts and content, taken either from a saved set file or from vertical defaults overlaid with
 * values carried in by a caller. It then turns those boxes into the size and placement of preview
 * labels, converting millimetre offsets to pixels through Common and measuring from the preview
 * panel's right and top edges. The recipient side shows the checked CSV row picked by
 * ReadData.displayNum, or sample text when no row is checked. Both constructors detach the change
 * handlers, load values, draw the layout, fill the data and then reattach the handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    /// # class name	:	ハガキセットクラス
    /// # class content	:	ハガキセットの画面のことをコントロールする
    /// </summary>
    public partial class HaGaKiSet : Form
    {
        /// <summary>
        /// オブジェクトをインスタンス化する
        /// Common型オブジェクトcommon
        /// </summary>
        private readonly Common common = new Common();
        /// <summary>
        /// オブジェクトをインスタンス化する
        /// XMLHelper型オブジェクトxmlHelper
        /// </summary>
        private readonly XMLHelper xmlHelper = new XMLHelper();
        /// <summary>
        /// お正月によって、初期値を再設定する、「パラメーター番号」と値を記録する
        /// 変数は、12番、13番、14番、15番以外、初期表示と同じ
        /// string[] beforeChangedValue
        /// </summary>
        private string[] beforeChangedValue =
        {
            "22", "6", "12", "19", "12", "4", "41", "39",
            "59", "64", "12", "75", "137", "65", "92", "88"
        };

        /// <summary>
        /// beforeChangedValueの「パラメーター番号」
        /// </summary>
        private enum settingTypeKind
        {
            /// <summary>
            /// The sixteen members run from 0 to 15, matching the sixteen entries of
            /// beforeChangedValue in order, so casting a member to int picks its entry; the
            /// Received members take the first eight positions.
            /// </summary>
            ReceivedAddress1Up = 0,
            ReceivedAddress1Right = 1,
            ReceivedAddress2Down = 2,
            ReceivedAddress2Right = 3,
            ReceivedZipCodeUp = 4,
            ReceivedZipCodeRight = 5,
            ReceivedNameUp = 6,
            ReceivedNameRight = 7,
            /// <summary>
            /// The Send members start at 8, so the sender offsets occupy the second half of the
            /// array, e.g. SendZipCodeUp = 12 selects the thirteenth entry.
            /// </summary>
            SendAddress1Up = 8,
            SendAddress1Right = 9,
            SendAddress2Down = 10,
            SendAddress2Right = 11,
            SendZipCodeUp = 12,
            SendZipCodeRight = 13,
            SendNameUp = 14,
            SendNameRight = 15
        }

        /// <summary>
        /// 「ハガキセットクラス」のデフォルトのコンストラクタ
        /// </summary>
        public HaGaKiSet()
        {
            // InitializeComponent has to run first because every line below touches
            // designer-created controls and their handlers.
            InitializeComponent();

            // These eight handlers are detached so the Text, Checked and SelectedIndex assignments
            // made during loading do not run them; the same eight are attached again once loading
            // has finished.
            this.rbHorizontal.CheckedChanged -= this.rbHorizontal_CheckedChanged;
            this.cbSetFile.SelectedIndexChanged -= this.cbSetFile_SelectedIndexChanged;
            this.txtHonorifics.TextChanged -= this.txtHonorifics_TextChanged;
            this.rtbSendAddress1.TextChanged -= this.rtbSendAddress1_TextChanged;
            this.rtbSendAddress2.TextChanged -= this.rtbSendAddress2_TextChanged;
            this.txtSendZipCode3.TextChanged -= this.txtSendZipCode3_TextChanged;
            this.txtSendZipCode4.TextChanged -= this.txtSendZipCode4_TextChanged;
            this.rtbSendName.TextChanged -= this.rtbSendName_TextChanged;

            // Init binds the combo box, loads the set file named by ReadData.currentFileName,
            // draws and fills the preview, and derives isNew and isModified from whether that name
            // is empty.
            Init();

            // Reattaching only after Init means later user edits reach the handlers, while the
            // initial loading never does.
            this.rbHorizontal.CheckedChanged += this.rbHorizontal_CheckedChanged;
            this.cbSetFile.SelectedIndexChanged += this.cbSetFile_SelectedIndexChanged;
            this.txtHonorifics.TextChanged += this.txtHonorifics_TextChanged;
            this.rtbSendAddress1.TextChanged += this.rtbSendAddress1_TextChanged;
            this.rtbSendAddress2.TextChanged += this.rtbSendAddress2_TextChanged;
            this.txtSendZipCode3.TextChanged += this.txtSendZipCode3_TextChanged;
            this.txtSendZipCode4.TextChanged += this.txtSendZipCode4_TextChanged;
            this.rtbSendName.TextChanged += this.rtbSendName_TextChanged;

            // isNew here holds the value Init has just assigned, so the new-file label shows
            // exactly when ReadData.currentFileName was empty.
            if (this.isNew == true)
            {
                this.lblNew.Visible = true;
            }
            else
            {
                this.lblNew.Visible = false;
            }
        }

        /// <summary>
        /// ハガキセットクラスの引数ありのコンストラクタ
        /// </summary>
        /// <param name="arrayParameters">パラメーターの値arrayParameters</param>
        /// <param name="isModified">修正かのフラグisModified</param>
        /// <param name="isNew">新規かのフラグisNew</param>
        public HaGaKiSet(ArrayList arrayParameters, bool isModified, bool isNew)
        {
            // Same start as the default constructor: controls must exist before handlers are
            // detached and values loaded.
            InitializeComponent();

            // The same eight handlers are detached, so the combo selection and the box loading
            // done by BindSetFile, SetDefaultParameters and SetTextChangedParameters stay silent.
            this.rbHorizontal.CheckedChanged -= this.rbHorizontal_CheckedChanged;
            this.cbSetFile.SelectedIndexChanged -= this.cbSetFile_SelectedIndexChanged;
            this.txtHonorifics.TextChanged -= this.txtHonorifics_TextChanged;
            this.rtbSendAddress1.TextChanged -= this.rtbSendAddress1_TextChanged;
            this.rtbSendAddress2.TextChanged -= this.rtbSendAddress2_TextChanged;
            this.txtSendZipCode3.TextChanged -= this.txtSendZipCode3_TextChanged;
            this.txtSendZipCode4.TextChanged -= this.txtSendZipCode4_TextChanged;
            this.rtbSendName.TextChanged -= this.rtbSendName_TextChanged;

            // The flags are stored before BindSetFile because that method reads isNew to decide
            // whether to leave the combo box unselected.
            this.isModified = isModified;
            this.isDrag = false;
            this.isNew = isNew;
            BindSetFile();
            // Vertical defaults fill every box first, positions included; SetTextChangedParameters
            // then overwrites only fonts, content, zip code and the print check box from the
            // passed list. The Up, Right and Down offsets therefore come from the vertical
            // defaults, not from the caller's list.
            SetDefaultParameters("縦書");
            SetTextChangedParameters(arrayParameters);

            // DrawLayout sizes and places the labels from the box values loaded above; DisplayData
            // then fills the recipient labels' text for the current checked row.
            DrawLayout();
            DisplayData();

            this.rbHorizontal.CheckedChanged += this.rbHorizontal_CheckedChanged;
            this.cbSetFile.SelectedIndexChanged += this.cbSetFile_SelectedIndexChanged;
            this.txtHonorifics.TextChanged += this.txtHonorifics_TextChanged;
            this.rtbSendAddress1.TextChanged += this.rtbSendAddress1_TextChanged;
            this.rtbSendAddress2.TextChanged += this.rtbSendAddress2_TextChanged;
            this.txtSendZipCode3.TextChanged += this.txtSendZipCode3_TextChanged;
            this.txtSendZipCode4.TextChanged += this.txtSendZipCode4_TextChanged;
            this.rtbSendName.TextChanged += this.rtbSendName_TextChanged;

            // Here isNew comes from the caller's argument rather than from
            // ReadData.currentFileName.
            if (this.isNew == true)
            {
                this.lblNew.Visible = true;
            }
            else
            {
                this.lblNew.Visible = false;
            }
        }

        /// <summary>
        /// 「ハガキセットクラス」の初期値を表示するメソッド
        /// # param name	:	type　をひらがなが横書きか縦書きか(Type型)のパラメーター
        /// </summary>
        private void SetDefaultParameters(string type)
        {
            // Each assignment maps one fixed list index to one box. Index 0 is never read and 46
            // is the last one used, so the list needs at least 47 entries. A shorter list makes
            // the indexer throw, and the catch runs with the boxes filled so far keeping their new
            // values and the rest unchanged.
            try
            {
                // type is handed unchanged to SetDefaultValue; the parameterized constructor
                // passes "縦書".
                ArrayList arrayParameters = this.xmlHelper.SetDefaultValue(type);

                // Indices 1 to 20 form four groups of five in this order: recipient address 1,
                // address 2, zip code and name. Each group holds an up or down offset, a right
                // offset, a font name, a font size and a font style.
                this.txtReceivedAddress1Up.Text = arrayParameters[1].ToString();
                this.txtReceivedAddress1Right.Text = arrayParameters[2].ToString();
                this.txtReceivedAddress1FontName.Text = arrayParameters[3].ToString();
                this.txtReceivedAddress1FontSize.Text = arrayParameters[4].ToString();
                this.txtReceivedAddress1FontType.Text = arrayParameters[5].ToString();
                this.txtReceivedAddress2Down.Text = arrayParameters[6].ToString();
                this.txtReceivedAddress2Right.Text = arrayParameters[7].ToString();
                this.txtReceivedAddress2FontName.Text = arrayParameters[8].ToString();
                this.txtReceivedAddress2FontSize.Text = arrayParameters[9].ToString();
                this.txtReceivedAddress2FontType.Text = arrayParameters[10].ToString();
                this.txtReceivedZipCodeUp.Text = arrayParameters[11].ToString();
                this.txtReceivedZipCodeRight.Text = arrayParameters[12].ToString();
                this.txtReceivedZipCodeFontName.Text = arrayParameters[13].ToString();
                this.txtReceivedZipCodeFontSize.Text = arrayParameters[14].ToString();
                this.txtReceivedZipCodeFontType.Text = arrayParameters[15].ToString();
                this.txtReceivedNameUp.Text = arrayParameters[16].ToString();
                this.txtReceivedNameRight.Text = arrayParameters[17].ToString();
                this.txtReceivedNameFontName.Text = arrayParameters[18].ToString();
                this.txtReceivedNameFontSize.Text = arrayParameters[19].ToString();
                this.txtReceivedNameFontType.Text = arrayParameters[20].ToString();
                // Index 21 is the honorific. From here each sender group starts with its content:
                // 22 is address 1 text, 28 is address 2 text, 34 is the zip code and 40 is the
                // name, each followed by its five layout entries.
                this.txtHonorifics.Text = arrayParameters[21].ToString();
                this.rtbSendAddress1.Text = arrayParameters[22].ToString();
                this.txtSendAddress1Up.Text = arrayParameters[23].ToString();
                this.txtSendAddress1Right.Text = arrayParameters[24].ToString();
                this.txtSendAddress1FontName.Text = arrayParameters[25].ToString();
                this.txtSendAddress1FontSize.Text = arrayParameters[26].ToString();
                this.txtSendAddress1FontType.Text = arrayParameters[27].ToString();
                this.rtbSendAddress2.Text = arrayParameters[28].ToString();
                this.txtSendAddress2Down.Text = arrayParameters[29].ToString();
                this.txtSendAddress2Right.Text = arrayParameters[30].ToString();
                this.txtSendAddress2FontName.Text = arrayParameters[31].ToString();
                this.txtSendAddress2FontSize.Text = arrayParameters[32].ToString();
                this.txtSendAddress2FontType.Text = arrayParameters[33].ToString();
                // Index 34 holds the whole sender zip code. Padding to seven characters keeps both
                // Substring calls in range: "1234567" gives "123" and "4567", "12" gives "12 " and
                // four spaces, and characters past the seventh are dropped.
                this.txtSendZipCode3.Text = arrayParameters[34].ToString().PadRight(7).Substring(0, 3);
                this.txtSendZipCode4.Text = arrayParameters[34].ToString().PadRight(7).Substring(3, 4);
                this.txtSendZipCodeUp.Text = arrayParameters[35].ToString();
                this.txtSendZipCodeRight.Text = arrayParameters[36].ToString();
                this.txtSendZipCodeFontName.Text = arrayParameters[37].ToString();
                this.txtSendZipCodeFontSize.Text = arrayParameters[38].ToString();
                this.txtSendZipCodeFontType.Text = arrayParameters[39].ToString();
                this.rtbSendName.Text = arrayParameters[40].ToString();
                this.txtSendNameUp.Text = arrayParameters[41].ToString();
                this.txtSendNameRight.Text = arrayParameters[42].ToString();
                this.txtSendNameFontName.Text = arrayParameters[43].ToString();
                this.txtSendNameFontSize.Text = arrayParameters[44].ToString();
                this.txtSendNameFontType.Text = arrayParameters[45].ToString();

                // Only the exact string "1" ticks the sender-print box; any other value, such as
                // "0" or "True", clears it.
                if (arrayParameters[46].ToString() == "1")
                {
                    this.chk差出人印刷.Checked = true;
                }
                else
                {
                    this.chk差出人印刷.Checked = false;
                }
            }
            catch (Exception e)
            {
                // The message is logged with the class and method names and shown to the user; the
                // form stays open with whatever values were set before the failure.
                this.common.WriteExceptionLog(e.Message, "HaGaKiSet", "SetDefaultParameters");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// 「ハガキセットクラス」の現在のパラメーターの値を表示するメソッド
        /// # param name	:	arrayParameters　をパラメーターの値(ArrayList型)のパラメーター
        /// </summary>
        private void SetTextChangedParameters(ArrayList arrayParameters)
        {
            // Only fonts, honorific, content texts, zip code and the print flag are copied. The
            // offset indices 1, 2, 6, 7, 11, 12, 16, 17, 23, 24, 29, 30, 35, 36, 41 and 42 are
            // skipped, so those boxes keep what SetDefaultParameters put there just before.
            try
            {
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
                this.txtHonorifics.Text = arrayParameters[21].ToString();
                this.rtbSendAddress1.Text = arrayParameters[22].ToString();
                this.txtSendAddress1FontName.Text = arrayParameters[25].ToString();
                this.txtSendAddress1FontSize.Text = arrayParameters[26].ToString();
                this.txtSendAddress1FontType.Text = arrayParameters[27].ToString();
                this.rtbSendAddress2.Text = arrayParameters[28].ToString();
                this.txtSendAddress2FontName.Text = arrayParameters[31].ToString();
                this.txtSendAddress2FontSize.Text = arrayParameters[32].ToString();
                this.txtSendAddress2FontType.Text = arrayParameters[33].ToString();
                // Same seven-character padding and three-plus-four split as in
                // SetDefaultParameters, so a short or empty zip code cannot make Substring throw.
                this.txtSendZipCode3.Text = arrayParameters[34].ToString().PadRight(7).Substring(0, 3);
                this.txtSendZipCode4.Text = arrayParameters[34].ToString().PadRight(7).Substring(3, 4);
                this.txtSendZipCodeFontName.Text = arrayParameters[37].ToString();
                this.txtSendZipCodeFontSize.Text = arrayParameters[38].ToString();
                this.txtSendZipCodeFontType.Text = arrayParameters[39].ToString();
                this.rtbSendName.Text = arrayParameters[40].ToString();
                this.txtSendNameFontName.Text = arrayParameters[43].ToString();
                this.txtSendNameFontSize.Text = arrayParameters[44].ToString();
                this.txtSendNameFontType.Text = arrayParameters[45].ToString();

                // As with the defaults, only "1" ticks the box; every other value clears it.
                if (arrayParameters[46].ToString() == "1")
                {
                    this.chk差出人印刷.Checked = true;
                }
                else
                {
                    this.chk差出人印刷.Checked = false;
                }
            }
            catch (Exception e)
            {
                // A list shorter than 47 entries or a null entry ends up here, after the boxes
                // before the failing index have been updated.
                this.common.WriteExceptionLog(e.Message, "HaGaKiSet", "SetTextChangedParameters");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// 画面が起動した時に、パラメーターとレイアウトを設定する　
        /// </summary>
        private void Init()
        {
            // The combo box is bound while its SelectedIndexChanged handler is still detached, so
            // the selection made there stays silent.
            BindSetFile();
            // The file name comes from the shared ReadData state, so the form opens on whichever
            // set file is current there.
            SetParameters(ReadData.currentFileName);
            DrawLayout();
            DisplayData();

            // An empty current file name marks the settings as new and modified, and the
            // constructor then shows the new label. Any non-empty name counts as an existing,
            // unmodified file.
            if (ReadData.currentFileName == "")
            {
                this.isModified = true;
                this.isNew = true;
            }
            else
            {
                this.isModified = false;
                this.isNew = false;
            }

            // isDrag starts false on every open, whether or not a file is current.
            this.isDrag = false;
        }

        /// <summary>
        /// コンボボックスにセットファイルを表示する
        /// </summary>
        private void BindSetFile()
        {
            // The *.hagaki files found under Common.SetFilePath are converted to a string array
            // and appended to the items. The list is not cleared first, so a second call would add
            // the same files again.
            try
            {
                string[] files = (string[])this.common.GetAllFiles(this.common.SetFilePath, "*.hagaki").ToArray(typeof(string));
                this.cbSetFile.Items.AddRange(files);

                // A new setup always opens with nothing selected. Otherwise the first item
                // beginning with the current file name is selected; FindString returns -1 when
                // none matches, which also leaves nothing selected.
                if (this.isNew == true)
                {
                    this.cbSetFile.SelectedIndex = -1;
                }
                else
                {
                    if (ReadData.currentFileName != "")
                    {
                        this.cbSetFile.SelectedIndex = this.cbSetFile.FindString(ReadData.currentFileName);
                    }
                    else
                    {
                        this.cbSetFile.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception e)
            {
                // Failure to list the folder leaves the combo box with whatever items it already
                // had.
                this.common.WriteExceptionLog(e.Message, "HaGaKiSet", "BindSetFile");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// 設定ファイルのからセットファイルを読み込む
        /// # param name	:	fileName　をファイル名(String型)のパラメーター
        /// </summary>
        private void SetParameters(string fileName)
        {
            // Reads the list for fileName through GetXMLValue and fills every box, positions
            // included, using the same index layout as SetDefaultParameters.
            try
            {
                ArrayList arrayParameters = this.xmlHelper.GetXMLValue(fileName);

                this.txtReceivedAddress1Up.Text = arrayParameters[1].ToString();
                this.txtReceivedAddress1Right.Text = arrayParameters[2].ToString();
                this.txtReceivedAddress1FontName.Text = arrayParameters[3].ToString();
                this.txtReceivedAddress1FontSize.Text = arrayParameters[4].ToString();
                this.txtReceivedAddress1FontType.Text = arrayParameters[5].ToString();
                this.txtReceivedAddress2Down.Text = arrayParameters[6].ToString();
                this.txtReceivedAddress2Right.Text = arrayParameters[7].ToString();
                this.txtReceivedAddress2FontName.Text = arrayParameters[8].ToString();
                this.txtReceivedAddress2FontSize.Text = arrayParameters[9].ToString();
                this.txtReceivedAddress2FontType.Text = arrayParameters[10].ToString();
                this.txtReceivedZipCodeUp.Text = arrayParameters[11].ToString();
                this.txtReceivedZipCodeRight.Text = arrayParameters[12].ToString();
                this.txtReceivedZipCodeFontName.Text = arrayParameters[13].ToString();
                this.txtReceivedZipCodeFontSize.Text = arrayParameters[14].ToString();
                this.txtReceivedZipCodeFontType.Text = arrayParameters[15].ToString();
                this.txtReceivedNameUp.Text = arrayParameters[16].ToString();
                this.txtReceivedNameRight.Text = arrayParameters[17].ToString();
                this.txtReceivedNameFontName.Text = arrayParameters[18].ToString();
                this.txtReceivedNameFontSize.Text = arrayParameters[19].ToString();
                this.txtReceivedNameFontType.Text = arrayParameters[20].ToString();
                this.txtHonorifics.Text = arrayParameters[21].ToString();
                this.rtbSendAddress1.Text = arrayParameters[22].ToString();
                this.txtSendAddress1Up.Text = arrayParameters[23].ToString();
                this.txtSendAddress1Right.Text = arrayParameters[24].ToString();
                this.txtSendAddress1FontName.Text = arrayParameters[25].ToString();
                this.txtSendAddress1FontSize.Text = arrayParameters[26].ToString();
                this.txtSendAddress1FontType.Text = arrayParameters[27].ToString();
                this.rtbSendAddress2.Text = arrayParameters[28].ToString();
                this.txtSendAddress2Down.Text = arrayParameters[29].ToString();
                this.txtSendAddress2Right.Text = arrayParameters[30].ToString();
                this.txtSendAddress2FontName.Text = arrayParameters[31].ToString();
                this.txtSendAddress2FontSize.Text = arrayParameters[32].ToString();
                this.txtSendAddress2FontType.Text = arrayParameters[33].ToString();
                // Same padding and three-plus-four split as in the other loaders.
                this.txtSendZipCode3.Text = arrayParameters[34].ToString().PadRight(7).Substring(0, 3);
                this.txtSendZipCode4.Text = arrayParameters[34].ToString().PadRight(7).Substring(3, 4);
                this.txtSendZipCodeUp.Text = arrayParameters[35].ToString();
                this.txtSendZipCodeRight.Text = arrayParameters[36].ToString();
                this.txtSendZipCodeFontName.Text = arrayParameters[37].ToString();
                this.txtSendZipCodeFontSize.Text = arrayParameters[38].ToString();
                this.txtSendZipCodeFontType.Text = arrayParameters[39].ToString();
                this.rtbSendName.Text = arrayParameters[40].ToString();
                this.txtSendNameUp.Text = arrayParameters[41].ToString();
                this.txtSendNameRight.Text = arrayParameters[42].ToString();
                this.txtSendNameFontName.Text = arrayParameters[43].ToString();
                this.txtSendNameFontSize.Text = arrayParameters[44].ToString();
                this.txtSendNameFontType.Text = arrayParameters[45].ToString();

                // Only "1" ticks the sender-print box.
                if (arrayParameters[46].ToString() == "1")
                {
                    this.chk差出人印刷.Checked = true;
                }
                else
                {
                    this.chk差出人印刷.Checked = false;
                }
            }
            catch (Exception e)
            {
                // A list shorter than 47 entries leaves the boxes after the failing index
                // untouched before the layout is drawn from them.
                this.common.WriteExceptionLog(e.Message, "HaGaKiSet", "SetParameters");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// パラメーターの値からレイアウトを調整する
        /// </summary>
        private void DrawLayout()
        {
            // Each block builds a Font from a name box, an integer size box and a style box.
            // Convert.ToInt32 throws on empty or non-integer text such as "10.5"; the catch then
            // runs and every label after the failing one keeps its earlier size, place and font.
            try
            {
                // The using block disposes this template font, so each label gets its own copy
                // through new Font(font, font.Style), which outlives the block.
                using (Font font = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    this.lblReceivedAddress1.Font = new Font(font, font.Style);
                    this.lblReceivedAddress1.Width = this.common.GetFontWidth(font);
                    // The height runs from the label's top to the sender zip code's top. The
                    // millimetre difference is converted once: SendZipCodeUp 120 and
                    // ReceivedAddress1Up 10 convert 110 mm.
                    this.lblReceivedAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    // X is measured from the panel's right edge: panel width, minus the right
                    // offset in pixels, minus the font width. For example, a 400-pixel panel, a
                    // 40-pixel offset and a 20-pixel font width give x = 340, which puts the
                    // label's right side the offset away from the edge. Y is the Up offset in
                    // pixels.
                    this.lblReceivedAddress1.Location = new Point(this.common.LayOutPanelWidth - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Right.Text.Trim())) - this.common.GetFontWidth(font), this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                }

                using (Font font = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    this.lblReceivedAddress2.Font = new Font(font, font.Style);
                    this.lblReceivedAddress2.Width = this.common.GetFontWidth(font);
                    // Address 2 hangs below the recipient zip code row. Its top (next line) is the
                    // zip code top plus ZipCodeHeightPixel, and this height makes its bottom land
                    // exactly the Down offset above the panel bottom, because top + height = panel
                    // height − Down in pixels.
                    this.lblReceivedAddress2.Height = this.common.LayOutPanelHeight - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - this.common.ZipCodeHeightPixel;
                    this.lblReceivedAddress2.Location = new Point(this.common.LayOutPanelWidth - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Right.Text.Trim())) - this.common.GetFontWidth(font), this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) + this.common.ZipCodeHeightPixel);
                }

                using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                {
                    this.lblReceivedName.Font = new Font(font, font.Style);
                    this.lblReceivedName.Width = this.common.GetFontWidth(font);
                    // Here both offsets are converted to pixels separately and then subtracted,
                    // whereas the address 1 height converts their difference.
                    this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
                    this.lblReceivedName.Location = new Point(this.common.LayOutPanelWidth - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameRight.Text.Trim())) - this.common.GetFontWidth(font), this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim())));
                }

                using (Font font = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    this.lblZipCode1_1.Font = new Font(font, font.Style);
                    this.lblZipCode1_2.Font = new Font(font, font.Style);
                    this.lblZipCode1_3.Font = new Font(font, font.Style);
                    this.lblZipCode1_4.Font = new Font(font, font.Style);
                    this.lblZipCode1_5.Font = new Font(font, font.Style);
                    this.lblZipCode1_6.Font = new Font(font, font.Style);
                    this.lblZipCode1_7.Font = new Font(font, font.Style);
                    // X is the panel width minus the right offset, the widths of all seven digit
                    // labels and SplitWidth, read after the new font is applied. The seven labels
                    // plus SplitWidth therefore end the right offset away from the panel edge.
                    this.pnlReceivedZipCode.Location = new Point(this.common.LayOutPanelWidth - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeRight.Text.Trim())) - this.lblZipCode1_1.Width - this.lblZipCode1_2.Width - this.lblZipCode1_3.Width - this.lblZipCode1_4.Width - this.lblZipCode1_5.Width - this.lblZipCode1_6.Width - this.lblZipCode1_7.Width - this.common.SplitWidth, this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())));
                }

                using (Font font = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                {
                    // The sender labels get a width, height, text and font in this method, but
                    // their location is not changed here.
                    this.lblSendAddress1.Width = this.common.GetFontWidth(font);
                    this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    // The sender address text is trimmed, then passed through ChangeNumber and
                    // ConvertNarrowToWide before it is shown in the preview label.
                    this.lblSendAddress1.Text = this.common.ConvertNarrowToWide(this.common.ChangeNumber(string.IsNullOrEmpty(this.rtbSendAddress1.Text.Trim()) == true ? "" : this.rtbSendAddress1.Text.Trim()));
                    SetFont(this.lblSendAddress1, font);

                    // lblSendAddress2 gets SetFont with its own font right after address 1
                    // changes, and again in the next block once its text is refreshed.
                    using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                    {
                        SetFont(this.lblSendAddress2, font2);
                    }
                }

                using (Font font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                {
                    this.lblSendAddress2.Width = this.common.GetFontWidth(font);
                    // Same formula as the recipient address 2 height: it uses ReceivedZipCodeUp
                    // and ZipCodeHeightPixel, and only the Down offset comes from the sender
                    // boxes.
                    this.lblSendAddress2.Height = this.common.LayOutPanelHeight - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - this.common.ZipCodeHeightPixel;
                    this.lblSendAddress2.Text = this.common.ConvertNarrowToWide(this.common.ChangeNumber(string.IsNullOrEmpty(this.rtbSendAddress2.Text.Trim()) == true ? "" : this.rtbSendAddress2.Text.Trim()));
                    SetFont(this.lblSendAddress2, font);
                }

                using (Font font = new Font(this.txtSendNameFontName.Text.Trim(), Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                {
                    this.lblSendName.Width = this.common.GetFontWidth(font);
                    this.lblSendName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));
                    // The sender name goes through Changeline rather than ChangeNumber before
                    // widening.
                    this.lblSendName.Text = this.common.ConvertNarrowToWide(this.common.Changeline(string.IsNullOrEmpty(this.rtbSendName.Text.Trim()) == true ? "" : this.rtbSendName.Text.Trim()));
                    SetFont(this.lblSendName, font);
                }

                using (Font font = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    this.lblZipCode2_1.Font = new Font(font, font.Style);
                    this.lblZipCode2_2.Font = new Font(font, font.Style);
                    this.lblZipCode2_3.Font = new Font(font, font.Style);
                    this.lblZipCode2_4.Font = new Font(font, font.Style);
                    this.lblZipCode2_5.Font = new Font(font, font.Style);
                    this.lblZipCode2_6.Font = new Font(font, font.Style);
                    this.lblZipCode2_7.Font = new Font(font, font.Style);
                    // Each sender zip code box is padded to its length, three or four, so every
                    // Substring stays in range. For example, "12" in the first box gives the
                    // digits "1", "2" and a space; characters past the third or fourth are not
                    // shown.
                    this.lblZipCode2_1.Text = this.txtSendZipCode3.Text.PadRight(3).Substring(0, 1);
                    this.lblZipCode2_2.Text = this.txtSendZipCode3.Text.PadRight(3).Substring(1, 1);
                    this.lblZipCode2_3.Text = this.txtSendZipCode3.Text.PadRight(3).Substring(2, 1);
                    this.lblZipCode2_4.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(0, 1);
                    this.lblZipCode2_5.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(1, 1);
                    this.lblZipCode2_6.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(2, 1);
                    this.lblZipCode2_7.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(3, 1);
                    // Same right-edge formula as the recipient zip code panel, using the sender
                    // right and up offsets.
                    this.pnlSendZipCode.Location = new Point(this.common.LayOutPanelWidth - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeRight.Text.Trim())) - this.lblZipCode2_1.Width - this.lblZipCode2_2.Width - this.lblZipCode2_3.Width - this.lblZipCode2_4.Width - this.lblZipCode2_5.Width - this.lblZipCode2_6.Width - this.lblZipCode2_7.Width - this.common.SplitWidth, this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())));
                }
            }
            catch (Exception e)
            {
                this.common.WriteExceptionLog(e.Message, "HaGaKiSet", "DrawLayout");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// データを表示する
        /// </summary>
        private void DisplayData()
        {
            // DataView is taken from a copy of dtCSVData, so the RowFilter applies only to that
            // copy and leaves the shared table's default view unfiltered. The filter keeps rows
            // whose isCheck column equals 1.
            try
            {
                DataView dv = ReadData.dtCSVData.Copy().DefaultView;
                dv.RowFilter = "isCheck=1";

                // With no checked rows the preview shows sample recipient text and blank zip
                // digits, and the counter and all four navigation buttons are turned off.
                if (dv.Count == 0)
                {
                    this.lblZipCode1_1.Text = "";
                    this.lblZipCode1_2.Text = "";
                    this.lblZipCode1_3.Text = "";
                    this.lblZipCode1_4.Text = "";
                    this.lblZipCode1_5.Text = "";
                    this.lblZipCode1_6.Text = "";
                    this.lblZipCode1_7.Text = "";

                    // lblReceivedAddress2 gets SetFont here and again below after its sample text
                    // is set, matching the order used for real rows.
                    using (Font font = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        this.lblReceivedAddress1.Text = this.common.ChangeNumber("宛名住所1");
                        SetFont(this.lblReceivedAddress1, font);

                        using (Font font2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            SetFont(this.lblReceivedAddress2, font2);
                        }
                    }

                    using (Font font = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        this.lblReceivedAddress2.Text = this.common.ChangeNumber("宛名住所2");
                        SetFont(this.lblReceivedAddress2, font);
                    }

                    using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        // A blank honorific box falls back to 様; otherwise its trimmed text
                        // follows the name after a full-width space.
                        this.lblReceivedName.Text = "宛名太郎　" + (string.IsNullOrEmpty(this.txtHonorifics.Text.Trim()) == true ? "様" : this.txtHonorifics.Text.Trim());
                        SetFont(this.lblReceivedName, font);
                    }

                    this.lblDisplayNumber.Visible = false;
                    this.btnFirst.Enabled = false;
                    this.btnPrevious.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnLast.Enabled = false;
                }
                else
                {
                    // ReadData.displayNum is 1-based, so row displayNum − 1 is read. A value of 0,
                    // or one above the checked-row count, makes the indexer throw, and the catch
                    // reports it.
                    using (Font font = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        // Columns are read by position: 2 is the zip code, 3 is address 1, 4 is
                        // address 2 and 5 is the name. Each text is trimmed, number-converted and
                        // widened before display.
                        this.lblReceivedAddress1.Text = this.common.ConvertNarrowToWide(this.common.ChangeNumber(dv[ReadData.displayNum - 1][3].ToString().Trim()));
                        SetFont(this.lblReceivedAddress1, font);

                        using (Font font2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            SetFont(this.lblReceivedAddress2, font2);
                        }
                    }

                    using (Font font = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        this.lblReceivedAddress2.Text = this.common.ConvertNarrowToWide(this.common.ChangeNumber(dv[ReadData.displayNum - 1][4].ToString().Trim()));
                        SetFont(this.lblReceivedAddress2, font);
                    }

                    using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        // The honorific is joined to the name before Changeline and
                        // ConvertNarrowToWide, so both parts are converted together.
                        this.lblReceivedName.Text = this.common.ConvertNarrowToWide(this.common.Changeline(dv[ReadData.displayNum - 1][5].ToString().Trim() + "　" + (string.IsNullOrEmpty(this.txtHonorifics.Text.Trim()) == true ? "様" : this.txtHonorifics.Text.Trim())));
                        SetFont(this.lblReceivedName, font);
                    }

                    // The seven digit labels are filled only when the trimmed code is exactly
                    // seven characters long. "1234567" puts one character per label, while
                    // "123-4567" (eight characters) or a shorter code blanks all seven.
                    if (dv[ReadData.displayNum - 1][2].ToString().Trim().Length == 7)
                    {
                        this.lblZipCode1_1.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(0, 1);
                        this.lblZipCode1_2.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(1, 1);
                        this.lblZipCode1_3.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(2, 1);
                        this.lblZipCode1_4.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(3, 1);
                        this.lblZipCode1_5.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(4, 1);
                        this.lblZipCode1_6.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(5, 1);
                        this.lblZipCode1_7.Text = dv[ReadData.displayNum - 1][2].ToString().Trim().Substring(6, 1);
                    }
                    else
                    {
                        this.lblZipCode1_1.Text = "";
                        this.lblZipCode1_2.Text = "";
                        this.lblZipCode1_3.Text = "";
                        this.lblZipCode1_4.Text = "";
                        this.lblZipCode1_5.Text = "";
                        this.lblZipCode1_6.Text = "";
                        this.lblZipCode1_7.Text = "";
                    }

                    this.lblDisplayNumber.Visible = true;
                    // The counter shows the position over the number of checked rows, e.g. 3/10.
                    this.lblDisplayNumber.Text = ReadData.displayNum + "/" + dv.Count;

                    // The cases are checked in this order, so a single row disables every button
                    // even though it is both first and last. With 10 rows: at 1 only Next and Last
                    // are enabled, at 10 only First and Previous, and at 5 all four.
                    if (dv.Count == 1)
                    {
                        this.btnFirst.Enabled = false;
                        this.btnPrevious.Enabled = false;
                        this.btnNext.Enabled = false;
                        this.btnLast.Enabled = false;
                    }
                    else if (ReadData.displayNum == 1)
                    {
                        this.btnFirst.Enabled = false;
                        this.btnPrevious.Enabled = false;
                        this.btnNext.Enabled = true;
                        this.btnLast.Enabled = true;
                    }
                    else if (ReadData.displayNum == dv.Count)
                    {
                        this.btnFirst.Enabled = true;
                        this.btnPrevious.Enabled = true;
                        this.btnNext.Enabled = false;
                        this.btnLast.Enabled = false;
                    }
                    else
                    {
                        this.btnFirst.Enabled = true;
                        this.btnPrevious.Enabled = true;
                        this.btnNext.Enabled = true;
                        this.btnLast.Enabled = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Out-of-range row positions and bad font values both end here, leaving the labels
                // as the earlier steps set them.
                this.common.WriteExceptionLog(e.Message, "HaGaKiSet", "DisplayData");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// 　横書ラジオボタンは押下されたイベント
        /// # param name	:	sender　をイベントの引き金(Object型)のパラメーター
        /// # param name	:	e　　　	をイベントデータを含んでいるオブジェクト(EventArgs型)のパラメーター
        /// </summary>
        private void rbHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            // Only the transition to checked acts; the event raised when the button is unchecked
            // does nothing.
            try
            {
                if (this.rbHorizontal.Checked == true)
                {
                    // isModified is forced true before it is handed to the horizontal form, so
                    // switching layouts always counts as a change.
                    this.isModified = true;

                    // The parameters are gathered while the controls still exist, ahead of Close
                    // and Dispose below.
                    ArrayList arrayParameters = GetParameters();

                    // The form is closed and disposed before the horizontal form is built;
                    // isModified and isNew are still read afterwards as plain fields of this
                    // object.
                    this.Close();
                    this.Dispose();

                    // Forces a full garbage collection after disposal, before the new form is
                    // created.
                    GC.Collect();

                    // The new form receives the gathered list and both flags. Show opens it
                    // modeless, so this handler returns right after.
                    HaGaKiSet2 hagakiHorizontal = new HaGaKiSet2(arrayParameters, this.isModified, this.isNew);
                    hagakiHorizontal.Show();
                }
            }
            catch (Exception ex)
            {
                // A failure here may come after this form was already closed and disposed, and the
                // message is still shown.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rbHorizontal_CheckedChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }
    }
}
