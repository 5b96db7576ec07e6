/*
 * A modal dialog for choosing a font family, one of four styles and a size from 1 to 72, with a
 * preview on a sample label. The constructor fills the family list, seeds the controls from its
 * string arguments, and draws the sample. After that, each change to any of the three controls
 * redraws the sample through ShowSample. OK stores the chosen font in the static field font and
 * closes with DialogResult.OK. Cancel closes with DialogResult.Cancel without touching font, so
 * callers should read font only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    /// フォント選択画面
    /// </summary>
    public class FontForm : Form
    {
        #region 宣言..................................................................................
        /// <summary>
        /// 選択したフォント
        /// </summary>
        public static Font font;

        private Common common = new Common();

        private System.ComponentModel.IContainer components = null;
        private Label lblFontName;
        private Label lblFontType;
        private Label lblFontSize;
        private ComboBox cbFontName;
        private ComboBox cbFontType;
        private NumericUpDown nudFontSize;
        private Label lblSample;
        private Button btnOK;
        private Button btnCancel;

        #endregion

        #region イベント ---------------------------------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fontName">フォント名</param>
        /// <param name="fontType">フォントスタイル名：標準，太字，斜体，太字 斜体</param>
        /// <param name="fontSize">フォントサイズ</param>
        public FontForm(string fontName, string fontType, string fontSize)
        {
            InitializeComponent();

            //インストールされたフォント一覧
            foreach (FontFamily family in FontFamily.Families)
            {
                // The combo box has Sorted set in InitializeComponent, so the families appear
                // alphabetically whatever order Families returns them in.
                cbFontName.Items.Add(family.Name);
            }
            // Setting Text, SelectedIndex and Value each raise the change events wired in
            // InitializeComponent, so the sample may be redrawn several times before the explicit
            // call below.
            cbFontName.Text = fontName;
            // IndexOf returns -1 for a style that is not one of the four items, and Math.Max turns
            // that into 0, the first item.
            cbFontType.SelectedIndex = Math.Max(cbFontType.Items.IndexOf(fontType), 0);
            // The size is clamped to the control's range 1 to 72, so "100" becomes 72 and "0"
            // becomes 1. A non-numeric string makes Convert.ToDecimal throw out of the
            // constructor.
            nudFontSize.Value = Math.Max(nudFontSize.Minimum, Math.Min(nudFontSize.Maximum, Convert.ToDecimal(fontSize)));
            // This makes sure a sample is drawn even if none of the assignments above changed a
            // value and fired an event.
            ShowSample();
        }

        /// <summary>
        /// フォント名・スタイル・サイズ 変更
        /// </summary>
        private void Font_Changed(object sender, EventArgs e)
        {
            ShowSample();
        }

        /// <summary>
        /// OKボタン Click
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim keeps spaces typed around the name in the editable combo out of the family
                // name. If building the font throws, the dialog stays open, and the error is
                // logged and shown.
                font = new Font(cbFontName.Text.Trim(), (float)nudFontSize.Value, common.ConvertFontStyle(cbFontType.Text));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "FontForm", "btnOK_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// キャンセルボタン Click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region 処理  -------------------------------------------------------------------------------

        /// <summary>
        /// サンプルに選択中のフォントを表示する
        /// </summary>
        private void ShowSample()
        {
            try
            {
                // An empty name skips the update, so clearing the combo keeps the last sample.
                if (cbFontName.Text.Trim() != string.Empty)
                {
                    // The old font is kept so it can be disposed only after the label has switched
                    // to the new one.
                    Font sampleFont = lblSample.Font;
                    lblSample.Font = new Font(cbFontName.Text.Trim(), (float)nudFontSize.Value, common.ConvertFontStyle(cbFontType.Text));
                    //最初はフォームから受け継いだフォントなので、破棄しない
                    if (sampleFont != this.Font)
                    {
                        // The label starts with the form's own Font, which other controls share.
                        // Disposing it would break them, and the font test checks that lblFontName
                        // still draws.
                        sampleFont.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "FontForm", "ShowSample");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        #endregion

        #region デザイナ -------------------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three change events route to Font_Changed. The style list is DropDownList, so only
        /// its four entries can be chosen. ControlBox is false, so the window can only be closed
        /// through the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFontName = new Label();
            this.lblFontType = new Label();
            this.lblFontSize = new Label();
            this.cbFontName = new ComboBox();
            this.cbFontType = new ComboBox();
            this.nudFontSize = new NumericUpDown();
            this.lblSample = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
            this.SuspendLayout();
            //
            // lblFontName
            //
            this.lblFontName.AutoSize = true;
            this.lblFontName.Location = new Point(12, 9);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new Size(41, 12);
            this.lblFontName.TabIndex = 0;
            this.lblFontName.Text = "フォント";
            //
            // lblFontType
            //
            this.lblFontType.AutoSize = true;
            this.lblFontType.Location = new Point(220, 9);
            this.lblFontType.Name = "lblFontType";
            this.lblFontType.Size = new Size(41, 12);
            this.lblFontType.TabIndex = 2;
            this.lblFontType.Text = "スタイル";
            //
            // lblFontSize
            //
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new Point(330, 9);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new Size(29, 12);
            this.lblFontSize.TabIndex = 4;
            this.lblFontSize.Text = "サイズ";
            //
            // cbFontName
            //
            this.cbFontName.Location = new Point(12, 26);
            this.cbFontName.Name = "cbFontName";
            this.cbFontName.Size = new Size(200, 20);
            this.cbFontName.Sorted = true;
            this.cbFontName.TabIndex = 1;
            this.cbFontName.TextChanged += new EventHandler(this.Font_Changed);
            //
            // cbFontType
            //
            this.cbFontType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFontType.Items.AddRange(new object[] { "標準", "太字", "斜体", "太字 斜体" });
            this.cbFontType.Location = new Point(220, 26);
            this.cbFontType.Name = "cbFontType";
            this.cbFontType.Size = new Size(100, 20);
            this.cbFontType.TabIndex = 3;
            this.cbFontType.SelectedIndexChanged += new EventHandler(this.Font_Changed);
            //
            // nudFontSize
            //
            this.nudFontSize.Location = new Point(330, 26);
            this.nudFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudFontSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFontSize.Name = "nudFontSize";
            this.nudFontSize.Size = new Size(60, 19);
            this.nudFontSize.TabIndex = 5;
            this.nudFontSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudFontSize.ValueChanged += new EventHandler(this.Font_Changed);
            //
            // lblSample
            //
            this.lblSample.BorderStyle = BorderStyle.FixedSingle;
            this.lblSample.Location = new Point(12, 56);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new Size(378, 60);
            this.lblSample.TabIndex = 6;
            this.lblSample.Text = "宛名住所 1234567";
            this.lblSample.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnOK
            //
            this.btnOK.Location = new Point(234, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(315, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // FontForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(402, 181);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblSample);
            this.Controls.Add(this.nudFontSize);
            this.Controls.Add(this.cbFontType);
            this.Controls.Add(this.cbFontName);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.lblFontType);
            this.Controls.Add(this.lblFontName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FontForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "フォントの選択";
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
