namespace Dorlaza.HaGaKiPrint
{
    partial class HaGaKiSet2
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCardSet = new System.Windows.Forms.GroupBox();
            this.gbSend = new System.Windows.Forms.GroupBox();
            this.gbSendZipCode = new System.Windows.Forms.GroupBox();
            this.txtSendZipCode4 = new System.Windows.Forms.TextBox();
            this.lblSendZipCodeSplit = new System.Windows.Forms.Label();
            this.txtSendZipCode3 = new System.Windows.Forms.TextBox();
            this.lblSendZipCodeUnitRight = new System.Windows.Forms.Label();
            this.txtSendZipCodeLeft = new System.Windows.Forms.TextBox();
            this.lblSendZipCodeUnitUp = new System.Windows.Forms.Label();
            this.txtSendZipCodeUp = new System.Windows.Forms.TextBox();
            this.lblSendZipCodeLeft = new System.Windows.Forms.Label();
            this.lblSendZipCodeUp = new System.Windows.Forms.Label();
            this.txtSendZipCodeFontType = new System.Windows.Forms.TextBox();
            this.lblSendZipCodeFontType = new System.Windows.Forms.Label();
            this.btnSendZipCodeSetFont = new System.Windows.Forms.Button();
            this.txtSendZipCodeFontName = new System.Windows.Forms.TextBox();
            this.txtSendZipCodeFontSize = new System.Windows.Forms.TextBox();
            this.lblSendZipCodeFontSize = new System.Windows.Forms.Label();
            this.lblSendZipCodeFontName = new System.Windows.Forms.Label();
            this.gbSendName = new System.Windows.Forms.GroupBox();
            this.txtSendNameFontType = new System.Windows.Forms.TextBox();
            this.lblSendNameFontType = new System.Windows.Forms.Label();
            this.btnSendNameSetFont = new System.Windows.Forms.Button();
            this.txtSendNameFontName = new System.Windows.Forms.TextBox();
            this.txtSendNameFontSize = new System.Windows.Forms.TextBox();
            this.lblSendNameFontSize = new System.Windows.Forms.Label();
            this.lblSendNameFontName = new System.Windows.Forms.Label();
            this.rtbSendName = new System.Windows.Forms.RichTextBox();
            this.lblSendNameUnitRight = new System.Windows.Forms.Label();
            this.txtSendNameLeft = new System.Windows.Forms.TextBox();
            this.lblSendNameUnitUp = new System.Windows.Forms.Label();
            this.txtSendNameUp = new System.Windows.Forms.TextBox();
            this.lblSendNameRight = new System.Windows.Forms.Label();
            this.lblSendNameUp = new System.Windows.Forms.Label();
            this.gbSendAddress2 = new System.Windows.Forms.GroupBox();
            this.lblSendAddress2UnitRight = new System.Windows.Forms.Label();
            this.txtSendAddress2Right = new System.Windows.Forms.TextBox();
            this.lblSendAddress2UnitDown = new System.Windows.Forms.Label();
            this.txtSendAddress2Up = new System.Windows.Forms.TextBox();
            this.lblSendAddress2Right = new System.Windows.Forms.Label();
            this.lblSendAddress2Up = new System.Windows.Forms.Label();
            this.txtSendAddress2FontType = new System.Windows.Forms.TextBox();
            this.lblSendAddress2FontType = new System.Windows.Forms.Label();
            this.btnSendAddress2SetFont = new System.Windows.Forms.Button();
            this.txtSendAddress2FontName = new System.Windows.Forms.TextBox();
            this.txtSendAddress2FontSize = new System.Windows.Forms.TextBox();
            this.lblSendAddress2FontSize = new System.Windows.Forms.Label();
            this.lblSendAddress2FontName = new System.Windows.Forms.Label();
            this.rtbSendAddress2 = new System.Windows.Forms.RichTextBox();
            this.gbSendAddress1 = new System.Windows.Forms.GroupBox();
            this.chk差出人印刷 = new System.Windows.Forms.CheckBox();
            this.txtSendAddress1FontType = new System.Windows.Forms.TextBox();
            this.lblSendAddress1FontType = new System.Windows.Forms.Label();
            this.btnSendAddress1SetFont = new System.Windows.Forms.Button();
            this.txtSendAddress1FontName = new System.Windows.Forms.TextBox();
            this.txtSendAddress1FontSize = new System.Windows.Forms.TextBox();
            this.lblSendAddress1FontSize = new System.Windows.Forms.Label();
            this.lblSendAddress1FontName = new System.Windows.Forms.Label();
            this.rtbSendAddress1 = new System.Windows.Forms.RichTextBox();
            this.lblSendAddress1Up = new System.Windows.Forms.Label();
            this.lblSendAddress1Left = new System.Windows.Forms.Label();
            this.lblSendAddress1UnitRight = new System.Windows.Forms.Label();
            this.txtSendAddress1Up = new System.Windows.Forms.TextBox();
            this.lblSendAddress1UnitUp = new System.Windows.Forms.Label();
            this.txtSendAddress1Left = new System.Windows.Forms.TextBox();
            this.gbReceived = new System.Windows.Forms.GroupBox();
            this.gbReceivedName = new System.Windows.Forms.GroupBox();
            this.lblReceivedNameUp = new System.Windows.Forms.Label();
            this.txtReceivedNameFontType = new System.Windows.Forms.TextBox();
            this.lblFontType = new System.Windows.Forms.Label();
            this.btnReceivedNameSetFont = new System.Windows.Forms.Button();
            this.txtReceivedNameFontName = new System.Windows.Forms.TextBox();
            this.txtReceivedNameFontSize = new System.Windows.Forms.TextBox();
            this.lblReceivedNameFontSize = new System.Windows.Forms.Label();
            this.lblReceivedNameFontName = new System.Windows.Forms.Label();
            this.lblReceivedNameLeft = new System.Windows.Forms.Label();
            this.lblReceivedNameUnitRight = new System.Windows.Forms.Label();
            this.txtReceivedNameUp = new System.Windows.Forms.TextBox();
            this.lblReceivedNameUnitUp = new System.Windows.Forms.Label();
            this.txtReceivedNameLeft = new System.Windows.Forms.TextBox();
            this.gbReceivedZipCode = new System.Windows.Forms.GroupBox();
            this.txtReceivedZipCodeFontType = new System.Windows.Forms.TextBox();
            this.lblReceivedZipCodeUnitRight = new System.Windows.Forms.Label();
            this.txtReceivedZipCodeLeft = new System.Windows.Forms.TextBox();
            this.lblReceivedZipCodeFontType = new System.Windows.Forms.Label();
            this.lblReceivedZipCodeUnitUp = new System.Windows.Forms.Label();
            this.txtReceivedZipCodeUp = new System.Windows.Forms.TextBox();
            this.lblReceivedZipCodeLeft = new System.Windows.Forms.Label();
            this.txtReceivedZipCodeFontName = new System.Windows.Forms.TextBox();
            this.lblReceivedZipCodeUp = new System.Windows.Forms.Label();
            this.btnReceivedZipCodeSetFont = new System.Windows.Forms.Button();
            this.txtReceivedZipCodeFontSize = new System.Windows.Forms.TextBox();
            this.lblReceivedZipCodeFontName = new System.Windows.Forms.Label();
            this.lblReceivedZipCodeFontSize = new System.Windows.Forms.Label();
            this.gbReceivedAddress2 = new System.Windows.Forms.GroupBox();
            this.btnReceivedAddress2SetFont = new System.Windows.Forms.Button();
            this.txtReceivedAddress2FontType = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress2UnitRight = new System.Windows.Forms.Label();
            this.txtReceivedAddress2Right = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress2FontType = new System.Windows.Forms.Label();
            this.lblReceivedAddress2UnitDown = new System.Windows.Forms.Label();
            this.txtReceivedAddress2Up = new System.Windows.Forms.TextBox();
            this.txtReceivedAddress2FontName = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress2Right = new System.Windows.Forms.Label();
            this.lblReceivedAddress2Up = new System.Windows.Forms.Label();
            this.txtReceivedAddress2FontSize = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress2FontName = new System.Windows.Forms.Label();
            this.lblReceivedAddress2FontSize = new System.Windows.Forms.Label();
            this.gbReceivedAddress1 = new System.Windows.Forms.GroupBox();
            this.txtReceivedAddress1FontType = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress1UnitRight = new System.Windows.Forms.Label();
            this.lblReceivedAddress1FontType = new System.Windows.Forms.Label();
            this.txtReceivedAddress1Left = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress1UnitUp = new System.Windows.Forms.Label();
            this.txtReceivedAddress1Up = new System.Windows.Forms.TextBox();
            this.btnReceivedAddress1SetFont = new System.Windows.Forms.Button();
            this.txtReceivedAddress1FontName = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress1Left = new System.Windows.Forms.Label();
            this.lblReceivedAddress1Up = new System.Windows.Forms.Label();
            this.txtReceivedAddress1FontSize = new System.Windows.Forms.TextBox();
            this.lblReceivedAddress1FontName = new System.Windows.Forms.Label();
            this.lblReceivedAddress1FontSize = new System.Windows.Forms.Label();
            this.txtHonorifics = new System.Windows.Forms.TextBox();
            this.lblHonorifics = new System.Windows.Forms.Label();
            this.rbVertical = new System.Windows.Forms.RadioButton();
            this.rbHorizontal = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.lblDisplayNumber = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.pnlLayout = new System.Windows.Forms.Panel();
            this.lblSendName = new System.Windows.Forms.Label();
            this.lblSendAddress2 = new System.Windows.Forms.Label();
            this.lblSendAddress1 = new System.Windows.Forms.Label();
            this.lblReceivedName = new System.Windows.Forms.Label();
            this.lblReceivedAddress2 = new System.Windows.Forms.Label();
            this.lblReceivedAddress1 = new System.Windows.Forms.Label();
            this.pnlSendZipCode = new System.Windows.Forms.Panel();
            this.lblZipCode2_6 = new System.Windows.Forms.Label();
            this.lblZipCode2_4 = new System.Windows.Forms.Label();
            this.lblZipCode2_5 = new System.Windows.Forms.Label();
            this.lblZipCode2_7 = new System.Windows.Forms.Label();
            this.lblZipCode2_2 = new System.Windows.Forms.Label();
            this.lblZipCode2_3 = new System.Windows.Forms.Label();
            this.lblSplit2 = new System.Windows.Forms.Label();
            this.lblZipCode2_1 = new System.Windows.Forms.Label();
            this.pnlReceivedZipCode = new System.Windows.Forms.Panel();
            this.lblZipCode1_4 = new System.Windows.Forms.Label();
            this.lblZipCode1_5 = new System.Windows.Forms.Label();
            this.lblZipCode1_6 = new System.Windows.Forms.Label();
            this.lblZipCode1_7 = new System.Windows.Forms.Label();
            this.lblZipCode1_2 = new System.Windows.Forms.Label();
            this.lblZipCode1_3 = new System.Windows.Forms.Label();
            this.lblSplit1 = new System.Windows.Forms.Label();
            this.lblZipCode1_1 = new System.Windows.Forms.Label();
            this.lblCardSetFile = new System.Windows.Forms.Label();
            this.btnNewSet = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.ofdSettingFile = new System.Windows.Forms.OpenFileDialog();
            this.fdSetFont = new System.Windows.Forms.FontDialog();
            this.sfdSetFile = new System.Windows.Forms.SaveFileDialog();
            this.cbSetFile = new System.Windows.Forms.ComboBox();
            this.lblTextDirection = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.gbCardSet.SuspendLayout();
            this.gbSend.SuspendLayout();
            this.gbSendZipCode.SuspendLayout();
            this.gbSendName.SuspendLayout();
            this.gbSendAddress2.SuspendLayout();
            this.gbSendAddress1.SuspendLayout();
            this.gbReceived.SuspendLayout();
            this.gbReceivedName.SuspendLayout();
            this.gbReceivedZipCode.SuspendLayout();
            this.gbReceivedAddress2.SuspendLayout();
            this.gbReceivedAddress1.SuspendLayout();
            this.gbPreview.SuspendLayout();
            this.pnlLayout.SuspendLayout();
            this.pnlSendZipCode.SuspendLayout();
            this.pnlReceivedZipCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCardSet
            // 
            this.gbCardSet.Controls.Add(this.gbSend);
            this.gbCardSet.Controls.Add(this.gbReceived);
            this.gbCardSet.Location = new System.Drawing.Point(12, 24);
            this.gbCardSet.Name = "gbCardSet";
            this.gbCardSet.Size = new System.Drawing.Size(402, 613);
            this.gbCardSet.TabIndex = 0;
            this.gbCardSet.TabStop = false;
            this.gbCardSet.Text = "はがきレイアウト設定";
            // 
            // gbSend
            // 
            this.gbSend.Controls.Add(this.gbSendZipCode);
            this.gbSend.Controls.Add(this.gbSendName);
            this.gbSend.Controls.Add(this.gbSendAddress2);
            this.gbSend.Controls.Add(this.gbSendAddress1);
            this.gbSend.Location = new System.Drawing.Point(8, 288);
            this.gbSend.Name = "gbSend";
            this.gbSend.Size = new System.Drawing.Size(388, 344);
            this.gbSend.TabIndex = 1;
            this.gbSend.TabStop = false;
            this.gbSend.Text = "差出人情報設定";
            // 
            // gbSendZipCode
            // 
            this.gbSendZipCode.Controls.Add(this.txtSendZipCode4);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeSplit);
            this.gbSendZipCode.Controls.Add(this.txtSendZipCode3);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeUnitRight);
            this.gbSendZipCode.Controls.Add(this.txtSendZipCodeLeft);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeUnitUp);
            this.gbSendZipCode.Controls.Add(this.txtSendZipCodeUp);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeLeft);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeUp);
            this.gbSendZipCode.Controls.Add(this.txtSendZipCodeFontType);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeFontType);
            this.gbSendZipCode.Controls.Add(this.btnSendZipCodeSetFont);
            this.gbSendZipCode.Controls.Add(this.txtSendZipCodeFontName);
            this.gbSendZipCode.Controls.Add(this.txtSendZipCodeFontSize);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeFontSize);
            this.gbSendZipCode.Controls.Add(this.lblSendZipCodeFontName);
            this.gbSendZipCode.Location = new System.Drawing.Point(5, 178);
            this.gbSendZipCode.Name = "gbSendZipCode";
            this.gbSendZipCode.Size = new System.Drawing.Size(378, 60);
            this.gbSendZipCode.TabIndex = 2;
            this.gbSendZipCode.TabStop = false;
            this.gbSendZipCode.Text = "郵便番号";
            // 
            // txtSendZipCode4
            // 
            this.txtSendZipCode4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSendZipCode4.Location = new System.Drawing.Point(69, 13);
            this.txtSendZipCode4.MaxLength = 4;
            this.txtSendZipCode4.Name = "txtSendZipCode4";
            this.txtSendZipCode4.Size = new System.Drawing.Size(42, 19);
            this.txtSendZipCode4.TabIndex = 1;
            this.txtSendZipCode4.Text = "4567";
            this.txtSendZipCode4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendZipCode4.TextChanged += new System.EventHandler(this.txtSendZipCode4_TextChanged);
            this.txtSendZipCode4.Leave += new System.EventHandler(this.txtSendZipCode4_Leave);
            // 
            // lblSendZipCodeSplit
            // 
            this.lblSendZipCodeSplit.AutoSize = true;
            this.lblSendZipCodeSplit.Location = new System.Drawing.Point(52, 14);
            this.lblSendZipCodeSplit.Name = "lblSendZipCodeSplit";
            this.lblSendZipCodeSplit.Size = new System.Drawing.Size(11, 12);
            this.lblSendZipCodeSplit.TabIndex = 103;
            this.lblSendZipCodeSplit.Text = "-";
            // 
            // txtSendZipCode3
            // 
            this.txtSendZipCode3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSendZipCode3.Location = new System.Drawing.Point(17, 13);
            this.txtSendZipCode3.MaxLength = 3;
            this.txtSendZipCode3.Name = "txtSendZipCode3";
            this.txtSendZipCode3.Size = new System.Drawing.Size(34, 19);
            this.txtSendZipCode3.TabIndex = 0;
            this.txtSendZipCode3.Text = "123";
            this.txtSendZipCode3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendZipCode3.TextChanged += new System.EventHandler(this.txtSendZipCode3_TextChanged);
            this.txtSendZipCode3.Leave += new System.EventHandler(this.txtSendZipCode3_Leave);
            // 
            // lblSendZipCodeUnitRight
            // 
            this.lblSendZipCodeUnitRight.AutoSize = true;
            this.lblSendZipCodeUnitRight.Location = new System.Drawing.Point(273, 14);
            this.lblSendZipCodeUnitRight.Name = "lblSendZipCodeUnitRight";
            this.lblSendZipCodeUnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblSendZipCodeUnitRight.TabIndex = 101;
            this.lblSendZipCodeUnitRight.Text = "mm";
            // 
            // txtSendZipCodeLeft
            // 
            this.txtSendZipCodeLeft.Location = new System.Drawing.Point(244, 13);
            this.txtSendZipCodeLeft.Name = "txtSendZipCodeLeft";
            this.txtSendZipCodeLeft.Size = new System.Drawing.Size(29, 19);
            this.txtSendZipCodeLeft.TabIndex = 3;
            this.txtSendZipCodeLeft.Text = "14";
            this.txtSendZipCodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendZipCodeLeft.Click += new System.EventHandler(this.txtSendZipCodeLeft_Click);
            this.txtSendZipCodeLeft.Leave += new System.EventHandler(this.txtSendZipCodeLeft_Leave);
            // 
            // lblSendZipCodeUnitUp
            // 
            this.lblSendZipCodeUnitUp.AutoSize = true;
            this.lblSendZipCodeUnitUp.Location = new System.Drawing.Point(202, 14);
            this.lblSendZipCodeUnitUp.Name = "lblSendZipCodeUnitUp";
            this.lblSendZipCodeUnitUp.Size = new System.Drawing.Size(23, 12);
            this.lblSendZipCodeUnitUp.TabIndex = 99;
            this.lblSendZipCodeUnitUp.Text = "mm";
            // 
            // txtSendZipCodeUp
            // 
            this.txtSendZipCodeUp.Location = new System.Drawing.Point(172, 13);
            this.txtSendZipCodeUp.Name = "txtSendZipCodeUp";
            this.txtSendZipCodeUp.Size = new System.Drawing.Size(29, 19);
            this.txtSendZipCodeUp.TabIndex = 2;
            this.txtSendZipCodeUp.Text = "630";
            this.txtSendZipCodeUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendZipCodeUp.Click += new System.EventHandler(this.txtSendZipCodeUp_Click);
            this.txtSendZipCodeUp.Leave += new System.EventHandler(this.txtSendZipCodeUp_Leave);
            // 
            // lblSendZipCodeLeft
            // 
            this.lblSendZipCodeLeft.AutoSize = true;
            this.lblSendZipCodeLeft.Location = new System.Drawing.Point(230, 14);
            this.lblSendZipCodeLeft.Name = "lblSendZipCodeLeft";
            this.lblSendZipCodeLeft.Size = new System.Drawing.Size(17, 12);
            this.lblSendZipCodeLeft.TabIndex = 97;
            this.lblSendZipCodeLeft.Text = "左";
            // 
            // lblSendZipCodeUp
            // 
            this.lblSendZipCodeUp.AutoSize = true;
            this.lblSendZipCodeUp.Location = new System.Drawing.Point(157, 14);
            this.lblSendZipCodeUp.Name = "lblSendZipCodeUp";
            this.lblSendZipCodeUp.Size = new System.Drawing.Size(17, 12);
            this.lblSendZipCodeUp.TabIndex = 96;
            this.lblSendZipCodeUp.Text = "上";
            // 
            // txtSendZipCodeFontType
            // 
            this.txtSendZipCodeFontType.Enabled = false;
            this.txtSendZipCodeFontType.Location = new System.Drawing.Point(244, 35);
            this.txtSendZipCodeFontType.Name = "txtSendZipCodeFontType";
            this.txtSendZipCodeFontType.ReadOnly = true;
            this.txtSendZipCodeFontType.Size = new System.Drawing.Size(58, 19);
            this.txtSendZipCodeFontType.TabIndex = 95;
            this.txtSendZipCodeFontType.Text = "太字";
            // 
            // lblSendZipCodeFontType
            // 
            this.lblSendZipCodeFontType.AutoSize = true;
            this.lblSendZipCodeFontType.Location = new System.Drawing.Point(196, 37);
            this.lblSendZipCodeFontType.Name = "lblSendZipCodeFontType";
            this.lblSendZipCodeFontType.Size = new System.Drawing.Size(41, 12);
            this.lblSendZipCodeFontType.TabIndex = 94;
            this.lblSendZipCodeFontType.Text = "スタイル";
            // 
            // btnSendZipCodeSetFont
            // 
            this.btnSendZipCodeSetFont.Location = new System.Drawing.Point(303, 33);
            this.btnSendZipCodeSetFont.Name = "btnSendZipCodeSetFont";
            this.btnSendZipCodeSetFont.Size = new System.Drawing.Size(70, 23);
            this.btnSendZipCodeSetFont.TabIndex = 4;
            this.btnSendZipCodeSetFont.Text = "フォント変更";
            this.btnSendZipCodeSetFont.UseVisualStyleBackColor = true;
            this.btnSendZipCodeSetFont.Click += new System.EventHandler(this.btnSendZipCodeSetFont_Click);
            // 
            // txtSendZipCodeFontName
            // 
            this.txtSendZipCodeFontName.Enabled = false;
            this.txtSendZipCodeFontName.Location = new System.Drawing.Point(53, 35);
            this.txtSendZipCodeFontName.Name = "txtSendZipCodeFontName";
            this.txtSendZipCodeFontName.ReadOnly = true;
            this.txtSendZipCodeFontName.Size = new System.Drawing.Size(81, 19);
            this.txtSendZipCodeFontName.TabIndex = 91;
            this.txtSendZipCodeFontName.Text = "MS UI Gothic";
            // 
            // txtSendZipCodeFontSize
            // 
            this.txtSendZipCodeFontSize.Enabled = false;
            this.txtSendZipCodeFontSize.Location = new System.Drawing.Point(172, 35);
            this.txtSendZipCodeFontSize.Name = "txtSendZipCodeFontSize";
            this.txtSendZipCodeFontSize.ReadOnly = true;
            this.txtSendZipCodeFontSize.Size = new System.Drawing.Size(22, 19);
            this.txtSendZipCodeFontSize.TabIndex = 90;
            this.txtSendZipCodeFontSize.Text = "16";
            this.txtSendZipCodeFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSendZipCodeFontSize
            // 
            this.lblSendZipCodeFontSize.AutoSize = true;
            this.lblSendZipCodeFontSize.Location = new System.Drawing.Point(135, 37);
            this.lblSendZipCodeFontSize.Name = "lblSendZipCodeFontSize";
            this.lblSendZipCodeFontSize.Size = new System.Drawing.Size(34, 12);
            this.lblSendZipCodeFontSize.TabIndex = 89;
            this.lblSendZipCodeFontSize.Text = "サイズ";
            // 
            // lblSendZipCodeFontName
            // 
            this.lblSendZipCodeFontName.AutoSize = true;
            this.lblSendZipCodeFontName.Location = new System.Drawing.Point(14, 37);
            this.lblSendZipCodeFontName.Name = "lblSendZipCodeFontName";
            this.lblSendZipCodeFontName.Size = new System.Drawing.Size(38, 12);
            this.lblSendZipCodeFontName.TabIndex = 88;
            this.lblSendZipCodeFontName.Text = "フォント";
            // 
            // gbSendName
            // 
            this.gbSendName.Controls.Add(this.txtSendNameFontType);
            this.gbSendName.Controls.Add(this.lblSendNameFontType);
            this.gbSendName.Controls.Add(this.btnSendNameSetFont);
            this.gbSendName.Controls.Add(this.txtSendNameFontName);
            this.gbSendName.Controls.Add(this.txtSendNameFontSize);
            this.gbSendName.Controls.Add(this.lblSendNameFontSize);
            this.gbSendName.Controls.Add(this.lblSendNameFontName);
            this.gbSendName.Controls.Add(this.rtbSendName);
            this.gbSendName.Controls.Add(this.lblSendNameUnitRight);
            this.gbSendName.Controls.Add(this.txtSendNameLeft);
            this.gbSendName.Controls.Add(this.lblSendNameUnitUp);
            this.gbSendName.Controls.Add(this.txtSendNameUp);
            this.gbSendName.Controls.Add(this.lblSendNameRight);
            this.gbSendName.Controls.Add(this.lblSendNameUp);
            this.gbSendName.Location = new System.Drawing.Point(7, 237);
            this.gbSendName.Name = "gbSendName";
            this.gbSendName.Size = new System.Drawing.Size(376, 84);
            this.gbSendName.TabIndex = 3;
            this.gbSendName.TabStop = false;
            this.gbSendName.Text = "名前";
            // 
            // txtSendNameFontType
            // 
            this.txtSendNameFontType.Enabled = false;
            this.txtSendNameFontType.Location = new System.Drawing.Point(244, 61);
            this.txtSendNameFontType.Name = "txtSendNameFontType";
            this.txtSendNameFontType.ReadOnly = true;
            this.txtSendNameFontType.Size = new System.Drawing.Size(58, 19);
            this.txtSendNameFontType.TabIndex = 105;
            this.txtSendNameFontType.Text = "太字";
            // 
            // lblSendNameFontType
            // 
            this.lblSendNameFontType.AutoSize = true;
            this.lblSendNameFontType.Location = new System.Drawing.Point(196, 64);
            this.lblSendNameFontType.Name = "lblSendNameFontType";
            this.lblSendNameFontType.Size = new System.Drawing.Size(41, 12);
            this.lblSendNameFontType.TabIndex = 104;
            this.lblSendNameFontType.Text = "スタイル";
            // 
            // btnSendNameSetFont
            // 
            this.btnSendNameSetFont.Location = new System.Drawing.Point(303, 59);
            this.btnSendNameSetFont.Name = "btnSendNameSetFont";
            this.btnSendNameSetFont.Size = new System.Drawing.Size(70, 23);
            this.btnSendNameSetFont.TabIndex = 3;
            this.btnSendNameSetFont.Text = "フォント変更";
            this.btnSendNameSetFont.UseVisualStyleBackColor = true;
            this.btnSendNameSetFont.Click += new System.EventHandler(this.btnSendNameSetFont_Click);
            // 
            // txtSendNameFontName
            // 
            this.txtSendNameFontName.Enabled = false;
            this.txtSendNameFontName.Location = new System.Drawing.Point(53, 61);
            this.txtSendNameFontName.Name = "txtSendNameFontName";
            this.txtSendNameFontName.ReadOnly = true;
            this.txtSendNameFontName.Size = new System.Drawing.Size(81, 19);
            this.txtSendNameFontName.TabIndex = 102;
            this.txtSendNameFontName.Text = "MS UI Gothic";
            // 
            // txtSendNameFontSize
            // 
            this.txtSendNameFontSize.Enabled = false;
            this.txtSendNameFontSize.Location = new System.Drawing.Point(172, 61);
            this.txtSendNameFontSize.Name = "txtSendNameFontSize";
            this.txtSendNameFontSize.ReadOnly = true;
            this.txtSendNameFontSize.Size = new System.Drawing.Size(22, 19);
            this.txtSendNameFontSize.TabIndex = 101;
            this.txtSendNameFontSize.Text = "24";
            // 
            // lblSendNameFontSize
            // 
            this.lblSendNameFontSize.AutoSize = true;
            this.lblSendNameFontSize.Location = new System.Drawing.Point(135, 64);
            this.lblSendNameFontSize.Name = "lblSendNameFontSize";
            this.lblSendNameFontSize.Size = new System.Drawing.Size(34, 12);
            this.lblSendNameFontSize.TabIndex = 100;
            this.lblSendNameFontSize.Text = "サイズ";
            // 
            // lblSendNameFontName
            // 
            this.lblSendNameFontName.AutoSize = true;
            this.lblSendNameFontName.Location = new System.Drawing.Point(14, 64);
            this.lblSendNameFontName.Name = "lblSendNameFontName";
            this.lblSendNameFontName.Size = new System.Drawing.Size(38, 12);
            this.lblSendNameFontName.TabIndex = 99;
            this.lblSendNameFontName.Text = "フォント";
            // 
            // rtbSendName
            // 
            this.rtbSendName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.rtbSendName.Location = new System.Drawing.Point(6, 13);
            this.rtbSendName.MaxLength = 50;
            this.rtbSendName.Multiline = false;
            this.rtbSendName.Name = "rtbSendName";
            this.rtbSendName.Size = new System.Drawing.Size(366, 23);
            this.rtbSendName.TabIndex = 0;
            this.rtbSendName.Text = "差出人太郎";
            this.rtbSendName.TextChanged += new System.EventHandler(this.rtbSendName_TextChanged);
            // 
            // lblSendNameUnitRight
            // 
            this.lblSendNameUnitRight.AutoSize = true;
            this.lblSendNameUnitRight.Location = new System.Drawing.Point(153, 41);
            this.lblSendNameUnitRight.Name = "lblSendNameUnitRight";
            this.lblSendNameUnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblSendNameUnitRight.TabIndex = 83;
            this.lblSendNameUnitRight.Text = "mm";
            // 
            // txtSendNameLeft
            // 
            this.txtSendNameLeft.Location = new System.Drawing.Point(123, 38);
            this.txtSendNameLeft.Name = "txtSendNameLeft";
            this.txtSendNameLeft.Size = new System.Drawing.Size(29, 19);
            this.txtSendNameLeft.TabIndex = 2;
            this.txtSendNameLeft.Text = "8";
            this.txtSendNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendNameLeft.Click += new System.EventHandler(this.txtSendNameLeft_Click);
            this.txtSendNameLeft.Leave += new System.EventHandler(this.txtSendNameLeft_Leave);
            // 
            // lblSendNameUnitUp
            // 
            this.lblSendNameUnitUp.AutoSize = true;
            this.lblSendNameUnitUp.Location = new System.Drawing.Point(83, 41);
            this.lblSendNameUnitUp.Name = "lblSendNameUnitUp";
            this.lblSendNameUnitUp.Size = new System.Drawing.Size(23, 12);
            this.lblSendNameUnitUp.TabIndex = 81;
            this.lblSendNameUnitUp.Text = "mm";
            // 
            // txtSendNameUp
            // 
            this.txtSendNameUp.Location = new System.Drawing.Point(53, 38);
            this.txtSendNameUp.Name = "txtSendNameUp";
            this.txtSendNameUp.Size = new System.Drawing.Size(29, 19);
            this.txtSendNameUp.TabIndex = 1;
            this.txtSendNameUp.Text = "237";
            this.txtSendNameUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendNameUp.Click += new System.EventHandler(this.txtSendNameUp_Click);
            this.txtSendNameUp.Leave += new System.EventHandler(this.txtSendNameUp_Leave);
            // 
            // lblSendNameRight
            // 
            this.lblSendNameRight.AutoSize = true;
            this.lblSendNameRight.Location = new System.Drawing.Point(105, 41);
            this.lblSendNameRight.Name = "lblSendNameRight";
            this.lblSendNameRight.Size = new System.Drawing.Size(17, 12);
            this.lblSendNameRight.TabIndex = 77;
            this.lblSendNameRight.Text = "左";
            // 
            // lblSendNameUp
            // 
            this.lblSendNameUp.AutoSize = true;
            this.lblSendNameUp.Location = new System.Drawing.Point(35, 41);
            this.lblSendNameUp.Name = "lblSendNameUp";
            this.lblSendNameUp.Size = new System.Drawing.Size(17, 12);
            this.lblSendNameUp.TabIndex = 76;
            this.lblSendNameUp.Text = "上";
            // 
            // gbSendAddress2
            // 
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2UnitRight);
            this.gbSendAddress2.Controls.Add(this.txtSendAddress2Right);
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2UnitDown);
            this.gbSendAddress2.Controls.Add(this.txtSendAddress2Up);
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2Right);
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2Up);
            this.gbSendAddress2.Controls.Add(this.txtSendAddress2FontType);
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2FontType);
            this.gbSendAddress2.Controls.Add(this.btnSendAddress2SetFont);
            this.gbSendAddress2.Controls.Add(this.txtSendAddress2FontName);
            this.gbSendAddress2.Controls.Add(this.txtSendAddress2FontSize);
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2FontSize);
            this.gbSendAddress2.Controls.Add(this.lblSendAddress2FontName);
            this.gbSendAddress2.Controls.Add(this.rtbSendAddress2);
            this.gbSendAddress2.Location = new System.Drawing.Point(5, 94);
            this.gbSendAddress2.Name = "gbSendAddress2";
            this.gbSendAddress2.Size = new System.Drawing.Size(378, 83);
            this.gbSendAddress2.TabIndex = 1;
            this.gbSendAddress2.TabStop = false;
            this.gbSendAddress2.Text = "住所2";
            // 
            // lblSendAddress2UnitRight
            // 
            this.lblSendAddress2UnitRight.AutoSize = true;
            this.lblSendAddress2UnitRight.Location = new System.Drawing.Point(153, 40);
            this.lblSendAddress2UnitRight.Name = "lblSendAddress2UnitRight";
            this.lblSendAddress2UnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblSendAddress2UnitRight.TabIndex = 104;
            this.lblSendAddress2UnitRight.Text = "mm";
            // 
            // txtSendAddress2Right
            // 
            this.txtSendAddress2Right.Location = new System.Drawing.Point(123, 37);
            this.txtSendAddress2Right.Name = "txtSendAddress2Right";
            this.txtSendAddress2Right.Size = new System.Drawing.Size(29, 19);
            this.txtSendAddress2Right.TabIndex = 2;
            this.txtSendAddress2Right.Text = "111";
            this.txtSendAddress2Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendAddress2Right.Click += new System.EventHandler(this.txtSendAddress2Right_Click);
            this.txtSendAddress2Right.Leave += new System.EventHandler(this.txtSendAddress2Right_Leave);
            // 
            // lblSendAddress2UnitDown
            // 
            this.lblSendAddress2UnitDown.AutoSize = true;
            this.lblSendAddress2UnitDown.Location = new System.Drawing.Point(83, 40);
            this.lblSendAddress2UnitDown.Name = "lblSendAddress2UnitDown";
            this.lblSendAddress2UnitDown.Size = new System.Drawing.Size(23, 12);
            this.lblSendAddress2UnitDown.TabIndex = 102;
            this.lblSendAddress2UnitDown.Text = "mm";
            // 
            // txtSendAddress2Up
            // 
            this.txtSendAddress2Up.Location = new System.Drawing.Point(53, 37);
            this.txtSendAddress2Up.Name = "txtSendAddress2Up";
            this.txtSendAddress2Up.Size = new System.Drawing.Size(29, 19);
            this.txtSendAddress2Up.TabIndex = 1;
            this.txtSendAddress2Up.Text = "237";
            this.txtSendAddress2Up.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendAddress2Up.Click += new System.EventHandler(this.txtSendAddress2Up_Click);
            this.txtSendAddress2Up.Leave += new System.EventHandler(this.txtSendAddress2Up_Leave);
            // 
            // lblSendAddress2Right
            // 
            this.lblSendAddress2Right.AutoSize = true;
            this.lblSendAddress2Right.Location = new System.Drawing.Point(105, 40);
            this.lblSendAddress2Right.Name = "lblSendAddress2Right";
            this.lblSendAddress2Right.Size = new System.Drawing.Size(17, 12);
            this.lblSendAddress2Right.TabIndex = 100;
            this.lblSendAddress2Right.Text = "右";
            // 
            // lblSendAddress2Up
            // 
            this.lblSendAddress2Up.AutoSize = true;
            this.lblSendAddress2Up.Location = new System.Drawing.Point(35, 40);
            this.lblSendAddress2Up.Name = "lblSendAddress2Up";
            this.lblSendAddress2Up.Size = new System.Drawing.Size(17, 12);
            this.lblSendAddress2Up.TabIndex = 99;
            this.lblSendAddress2Up.Text = "上";
            // 
            // txtSendAddress2FontType
            // 
            this.txtSendAddress2FontType.Enabled = false;
            this.txtSendAddress2FontType.Location = new System.Drawing.Point(244, 60);
            this.txtSendAddress2FontType.Name = "txtSendAddress2FontType";
            this.txtSendAddress2FontType.ReadOnly = true;
            this.txtSendAddress2FontType.Size = new System.Drawing.Size(58, 19);
            this.txtSendAddress2FontType.TabIndex = 96;
            this.txtSendAddress2FontType.Text = "標準";
            // 
            // lblSendAddress2FontType
            // 
            this.lblSendAddress2FontType.AutoSize = true;
            this.lblSendAddress2FontType.Location = new System.Drawing.Point(196, 64);
            this.lblSendAddress2FontType.Name = "lblSendAddress2FontType";
            this.lblSendAddress2FontType.Size = new System.Drawing.Size(41, 12);
            this.lblSendAddress2FontType.TabIndex = 95;
            this.lblSendAddress2FontType.Text = "スタイル";
            // 
            // btnSendAddress2SetFont
            // 
            this.btnSendAddress2SetFont.Location = new System.Drawing.Point(303, 58);
            this.btnSendAddress2SetFont.Name = "btnSendAddress2SetFont";
            this.btnSendAddress2SetFont.Size = new System.Drawing.Size(70, 23);
            this.btnSendAddress2SetFont.TabIndex = 3;
            this.btnSendAddress2SetFont.Text = "フォント変更";
            this.btnSendAddress2SetFont.UseVisualStyleBackColor = true;
            this.btnSendAddress2SetFont.Click += new System.EventHandler(this.btnSendAddress2SetFont_Click);
            // 
            // txtSendAddress2FontName
            // 
            this.txtSendAddress2FontName.Enabled = false;
            this.txtSendAddress2FontName.Location = new System.Drawing.Point(53, 60);
            this.txtSendAddress2FontName.Name = "txtSendAddress2FontName";
            this.txtSendAddress2FontName.ReadOnly = true;
            this.txtSendAddress2FontName.Size = new System.Drawing.Size(81, 19);
            this.txtSendAddress2FontName.TabIndex = 91;
            this.txtSendAddress2FontName.Text = "MS Mincho";
            // 
            // txtSendAddress2FontSize
            // 
            this.txtSendAddress2FontSize.Enabled = false;
            this.txtSendAddress2FontSize.Location = new System.Drawing.Point(172, 60);
            this.txtSendAddress2FontSize.Name = "txtSendAddress2FontSize";
            this.txtSendAddress2FontSize.ReadOnly = true;
            this.txtSendAddress2FontSize.Size = new System.Drawing.Size(22, 19);
            this.txtSendAddress2FontSize.TabIndex = 90;
            this.txtSendAddress2FontSize.Text = "18";
            this.txtSendAddress2FontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSendAddress2FontSize
            // 
            this.lblSendAddress2FontSize.AutoSize = true;
            this.lblSendAddress2FontSize.Location = new System.Drawing.Point(135, 64);
            this.lblSendAddress2FontSize.Name = "lblSendAddress2FontSize";
            this.lblSendAddress2FontSize.Size = new System.Drawing.Size(34, 12);
            this.lblSendAddress2FontSize.TabIndex = 89;
            this.lblSendAddress2FontSize.Text = "サイズ";
            // 
            // lblSendAddress2FontName
            // 
            this.lblSendAddress2FontName.AutoSize = true;
            this.lblSendAddress2FontName.Location = new System.Drawing.Point(14, 64);
            this.lblSendAddress2FontName.Name = "lblSendAddress2FontName";
            this.lblSendAddress2FontName.Size = new System.Drawing.Size(38, 12);
            this.lblSendAddress2FontName.TabIndex = 88;
            this.lblSendAddress2FontName.Text = "フォント";
            // 
            // rtbSendAddress2
            // 
            this.rtbSendAddress2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.rtbSendAddress2.Location = new System.Drawing.Point(6, 14);
            this.rtbSendAddress2.MaxLength = 50;
            this.rtbSendAddress2.Multiline = false;
            this.rtbSendAddress2.Name = "rtbSendAddress2";
            this.rtbSendAddress2.Size = new System.Drawing.Size(366, 21);
            this.rtbSendAddress2.TabIndex = 0;
            this.rtbSendAddress2.Text = "見本ビル　3F";
            this.rtbSendAddress2.TextChanged += new System.EventHandler(this.rtbSendAddress2_TextChanged);
            // 
            // gbSendAddress1
            // 
            this.gbSendAddress1.Controls.Add(this.chk差出人印刷);
            this.gbSendAddress1.Controls.Add(this.txtSendAddress1FontType);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1FontType);
            this.gbSendAddress1.Controls.Add(this.btnSendAddress1SetFont);
            this.gbSendAddress1.Controls.Add(this.txtSendAddress1FontName);
            this.gbSendAddress1.Controls.Add(this.txtSendAddress1FontSize);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1FontSize);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1FontName);
            this.gbSendAddress1.Controls.Add(this.rtbSendAddress1);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1Up);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1Left);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1UnitRight);
            this.gbSendAddress1.Controls.Add(this.txtSendAddress1Up);
            this.gbSendAddress1.Controls.Add(this.lblSendAddress1UnitUp);
            this.gbSendAddress1.Controls.Add(this.txtSendAddress1Left);
            this.gbSendAddress1.Location = new System.Drawing.Point(5, 14);
            this.gbSendAddress1.Name = "gbSendAddress1";
            this.gbSendAddress1.Size = new System.Drawing.Size(378, 80);
            this.gbSendAddress1.TabIndex = 0;
            this.gbSendAddress1.TabStop = false;
            this.gbSendAddress1.Text = "住所１";
            // 
            // chk差出人印刷
            // 
            this.chk差出人印刷.AutoSize = true;
            this.chk差出人印刷.Location = new System.Drawing.Point(201, 38);
            this.chk差出人印刷.Name = "chk差出人印刷";
            this.chk差出人印刷.Size = new System.Drawing.Size(136, 16);
            this.chk差出人印刷.TabIndex = 3;
            this.chk差出人印刷.Text = "差出人情報を印刷する";
            this.chk差出人印刷.UseVisualStyleBackColor = true;
            // 
            // txtSendAddress1FontType
            // 
            this.txtSendAddress1FontType.Enabled = false;
            this.txtSendAddress1FontType.Location = new System.Drawing.Point(244, 58);
            this.txtSendAddress1FontType.Name = "txtSendAddress1FontType";
            this.txtSendAddress1FontType.ReadOnly = true;
            this.txtSendAddress1FontType.Size = new System.Drawing.Size(58, 19);
            this.txtSendAddress1FontType.TabIndex = 95;
            this.txtSendAddress1FontType.Text = "標準";
            // 
            // lblSendAddress1FontType
            // 
            this.lblSendAddress1FontType.AutoSize = true;
            this.lblSendAddress1FontType.Location = new System.Drawing.Point(196, 62);
            this.lblSendAddress1FontType.Name = "lblSendAddress1FontType";
            this.lblSendAddress1FontType.Size = new System.Drawing.Size(41, 12);
            this.lblSendAddress1FontType.TabIndex = 94;
            this.lblSendAddress1FontType.Text = "スタイル";
            // 
            // btnSendAddress1SetFont
            // 
            this.btnSendAddress1SetFont.Location = new System.Drawing.Point(303, 56);
            this.btnSendAddress1SetFont.Name = "btnSendAddress1SetFont";
            this.btnSendAddress1SetFont.Size = new System.Drawing.Size(70, 23);
            this.btnSendAddress1SetFont.TabIndex = 3;
            this.btnSendAddress1SetFont.Text = "フォント変更";
            this.btnSendAddress1SetFont.UseVisualStyleBackColor = true;
            this.btnSendAddress1SetFont.Click += new System.EventHandler(this.btnSendAddress1SetFont_Click);
            // 
            // txtSendAddress1FontName
            // 
            this.txtSendAddress1FontName.Enabled = false;
            this.txtSendAddress1FontName.Location = new System.Drawing.Point(53, 58);
            this.txtSendAddress1FontName.Name = "txtSendAddress1FontName";
            this.txtSendAddress1FontName.ReadOnly = true;
            this.txtSendAddress1FontName.Size = new System.Drawing.Size(81, 19);
            this.txtSendAddress1FontName.TabIndex = 91;
            this.txtSendAddress1FontName.Text = "MS Mincho";
            // 
            // txtSendAddress1FontSize
            // 
            this.txtSendAddress1FontSize.Enabled = false;
            this.txtSendAddress1FontSize.Location = new System.Drawing.Point(172, 58);
            this.txtSendAddress1FontSize.Name = "txtSendAddress1FontSize";
            this.txtSendAddress1FontSize.ReadOnly = true;
            this.txtSendAddress1FontSize.Size = new System.Drawing.Size(22, 19);
            this.txtSendAddress1FontSize.TabIndex = 90;
            this.txtSendAddress1FontSize.Text = "18";
            this.txtSendAddress1FontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSendAddress1FontSize
            // 
            this.lblSendAddress1FontSize.AutoSize = true;
            this.lblSendAddress1FontSize.Location = new System.Drawing.Point(135, 62);
            this.lblSendAddress1FontSize.Name = "lblSendAddress1FontSize";
            this.lblSendAddress1FontSize.Size = new System.Drawing.Size(34, 12);
            this.lblSendAddress1FontSize.TabIndex = 89;
            this.lblSendAddress1FontSize.Text = "サイズ";
            // 
            // lblSendAddress1FontName
            // 
            this.lblSendAddress1FontName.AutoSize = true;
            this.lblSendAddress1FontName.Location = new System.Drawing.Point(14, 62);
            this.lblSendAddress1FontName.Name = "lblSendAddress1FontName";
            this.lblSendAddress1FontName.Size = new System.Drawing.Size(38, 12);
            this.lblSendAddress1FontName.TabIndex = 88;
            this.lblSendAddress1FontName.Text = "フォント";
            // 
            // rtbSendAddress1
            // 
            this.rtbSendAddress1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.rtbSendAddress1.Location = new System.Drawing.Point(6, 13);
            this.rtbSendAddress1.MaxLength = 50;
            this.rtbSendAddress1.Multiline = false;
            this.rtbSendAddress1.Name = "rtbSendAddress1";
            this.rtbSendAddress1.Size = new System.Drawing.Size(366, 21);
            this.rtbSendAddress1.TabIndex = 0;
            this.rtbSendAddress1.Text = "東京都架空市見本町1-2-3";
            this.rtbSendAddress1.TextChanged += new System.EventHandler(this.rtbSendAddress1_TextChanged);
            // 
            // lblSendAddress1Up
            // 
            this.lblSendAddress1Up.AutoSize = true;
            this.lblSendAddress1Up.Location = new System.Drawing.Point(36, 39);
            this.lblSendAddress1Up.Name = "lblSendAddress1Up";
            this.lblSendAddress1Up.Size = new System.Drawing.Size(17, 12);
            this.lblSendAddress1Up.TabIndex = 76;
            this.lblSendAddress1Up.Text = "上";
            // 
            // lblSendAddress1Left
            // 
            this.lblSendAddress1Left.AutoSize = true;
            this.lblSendAddress1Left.Location = new System.Drawing.Point(105, 39);
            this.lblSendAddress1Left.Name = "lblSendAddress1Left";
            this.lblSendAddress1Left.Size = new System.Drawing.Size(17, 12);
            this.lblSendAddress1Left.TabIndex = 77;
            this.lblSendAddress1Left.Text = "左";
            // 
            // lblSendAddress1UnitRight
            // 
            this.lblSendAddress1UnitRight.AutoSize = true;
            this.lblSendAddress1UnitRight.Location = new System.Drawing.Point(153, 39);
            this.lblSendAddress1UnitRight.Name = "lblSendAddress1UnitRight";
            this.lblSendAddress1UnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblSendAddress1UnitRight.TabIndex = 83;
            this.lblSendAddress1UnitRight.Text = "mm";
            // 
            // txtSendAddress1Up
            // 
            this.txtSendAddress1Up.Location = new System.Drawing.Point(53, 36);
            this.txtSendAddress1Up.Name = "txtSendAddress1Up";
            this.txtSendAddress1Up.Size = new System.Drawing.Size(29, 19);
            this.txtSendAddress1Up.TabIndex = 1;
            this.txtSendAddress1Up.Text = "237";
            this.txtSendAddress1Up.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendAddress1Up.Click += new System.EventHandler(this.txtSendAddress1Up_Click);
            this.txtSendAddress1Up.Leave += new System.EventHandler(this.txtSendAddress1Up_Leave);
            // 
            // lblSendAddress1UnitUp
            // 
            this.lblSendAddress1UnitUp.AutoSize = true;
            this.lblSendAddress1UnitUp.Location = new System.Drawing.Point(83, 39);
            this.lblSendAddress1UnitUp.Name = "lblSendAddress1UnitUp";
            this.lblSendAddress1UnitUp.Size = new System.Drawing.Size(23, 12);
            this.lblSendAddress1UnitUp.TabIndex = 81;
            this.lblSendAddress1UnitUp.Text = "mm";
            // 
            // txtSendAddress1Left
            // 
            this.txtSendAddress1Left.Location = new System.Drawing.Point(123, 36);
            this.txtSendAddress1Left.Name = "txtSendAddress1Left";
            this.txtSendAddress1Left.Size = new System.Drawing.Size(29, 19);
            this.txtSendAddress1Left.TabIndex = 2;
            this.txtSendAddress1Left.Text = "111";
            this.txtSendAddress1Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSendAddress1Left.Click += new System.EventHandler(this.txtSendAddress1Left_Click);
            this.txtSendAddress1Left.Leave += new System.EventHandler(this.txtSendAddress1Left_Leave);
            // 
            // gbReceived
            // 
            this.gbReceived.Controls.Add(this.gbReceivedName);
            this.gbReceived.Controls.Add(this.gbReceivedZipCode);
            this.gbReceived.Controls.Add(this.gbReceivedAddress2);
            this.gbReceived.Controls.Add(this.gbReceivedAddress1);
            this.gbReceived.Controls.Add(this.txtHonorifics);
            this.gbReceived.Controls.Add(this.lblHonorifics);
            this.gbReceived.Location = new System.Drawing.Point(8, 15);
            this.gbReceived.Name = "gbReceived";
            this.gbReceived.Size = new System.Drawing.Size(388, 270);
            this.gbReceived.TabIndex = 0;
            this.gbReceived.TabStop = false;
            this.gbReceived.Text = "宛名情報の位置設定";
            // 
            // gbReceivedName
            // 
            this.gbReceivedName.Controls.Add(this.lblReceivedNameUp);
            this.gbReceivedName.Controls.Add(this.txtReceivedNameFontType);
            this.gbReceivedName.Controls.Add(this.lblFontType);
            this.gbReceivedName.Controls.Add(this.btnReceivedNameSetFont);
            this.gbReceivedName.Controls.Add(this.txtReceivedNameFontName);
            this.gbReceivedName.Controls.Add(this.txtReceivedNameFontSize);
            this.gbReceivedName.Controls.Add(this.lblReceivedNameFontSize);
            this.gbReceivedName.Controls.Add(this.lblReceivedNameFontName);
            this.gbReceivedName.Controls.Add(this.lblReceivedNameLeft);
            this.gbReceivedName.Controls.Add(this.lblReceivedNameUnitRight);
            this.gbReceivedName.Controls.Add(this.txtReceivedNameUp);
            this.gbReceivedName.Controls.Add(this.lblReceivedNameUnitUp);
            this.gbReceivedName.Controls.Add(this.txtReceivedNameLeft);
            this.gbReceivedName.Location = new System.Drawing.Point(8, 189);
            this.gbReceivedName.Name = "gbReceivedName";
            this.gbReceivedName.Size = new System.Drawing.Size(375, 56);
            this.gbReceivedName.TabIndex = 3;
            this.gbReceivedName.TabStop = false;
            this.gbReceivedName.Text = "名前";
            // 
            // lblReceivedNameUp
            // 
            this.lblReceivedNameUp.AutoSize = true;
            this.lblReceivedNameUp.Location = new System.Drawing.Point(36, 13);
            this.lblReceivedNameUp.Name = "lblReceivedNameUp";
            this.lblReceivedNameUp.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedNameUp.TabIndex = 85;
            this.lblReceivedNameUp.Text = "上";
            // 
            // txtReceivedNameFontType
            // 
            this.txtReceivedNameFontType.Enabled = false;
            this.txtReceivedNameFontType.Location = new System.Drawing.Point(244, 33);
            this.txtReceivedNameFontType.Name = "txtReceivedNameFontType";
            this.txtReceivedNameFontType.ReadOnly = true;
            this.txtReceivedNameFontType.Size = new System.Drawing.Size(58, 19);
            this.txtReceivedNameFontType.TabIndex = 82;
            this.txtReceivedNameFontType.Text = "太字";
            // 
            // lblFontType
            // 
            this.lblFontType.AutoSize = true;
            this.lblFontType.Location = new System.Drawing.Point(196, 37);
            this.lblFontType.Name = "lblFontType";
            this.lblFontType.Size = new System.Drawing.Size(41, 12);
            this.lblFontType.TabIndex = 81;
            this.lblFontType.Text = "スタイル";
            // 
            // btnReceivedNameSetFont
            // 
            this.btnReceivedNameSetFont.Location = new System.Drawing.Point(303, 31);
            this.btnReceivedNameSetFont.Name = "btnReceivedNameSetFont";
            this.btnReceivedNameSetFont.Size = new System.Drawing.Size(70, 23);
            this.btnReceivedNameSetFont.TabIndex = 2;
            this.btnReceivedNameSetFont.Text = "フォント変更";
            this.btnReceivedNameSetFont.UseVisualStyleBackColor = true;
            this.btnReceivedNameSetFont.Click += new System.EventHandler(this.btnReceivedNameSetFont_Click);
            // 
            // txtReceivedNameFontName
            // 
            this.txtReceivedNameFontName.Enabled = false;
            this.txtReceivedNameFontName.Location = new System.Drawing.Point(53, 33);
            this.txtReceivedNameFontName.Name = "txtReceivedNameFontName";
            this.txtReceivedNameFontName.ReadOnly = true;
            this.txtReceivedNameFontName.Size = new System.Drawing.Size(81, 19);
            this.txtReceivedNameFontName.TabIndex = 74;
            this.txtReceivedNameFontName.Text = "MS UI Gothic";
            // 
            // txtReceivedNameFontSize
            // 
            this.txtReceivedNameFontSize.Enabled = false;
            this.txtReceivedNameFontSize.Location = new System.Drawing.Point(172, 33);
            this.txtReceivedNameFontSize.Name = "txtReceivedNameFontSize";
            this.txtReceivedNameFontSize.ReadOnly = true;
            this.txtReceivedNameFontSize.Size = new System.Drawing.Size(22, 19);
            this.txtReceivedNameFontSize.TabIndex = 73;
            this.txtReceivedNameFontSize.Text = "36";
            this.txtReceivedNameFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceivedNameFontSize
            // 
            this.lblReceivedNameFontSize.AutoSize = true;
            this.lblReceivedNameFontSize.Location = new System.Drawing.Point(135, 37);
            this.lblReceivedNameFontSize.Name = "lblReceivedNameFontSize";
            this.lblReceivedNameFontSize.Size = new System.Drawing.Size(34, 12);
            this.lblReceivedNameFontSize.TabIndex = 72;
            this.lblReceivedNameFontSize.Text = "サイズ";
            // 
            // lblReceivedNameFontName
            // 
            this.lblReceivedNameFontName.AutoSize = true;
            this.lblReceivedNameFontName.Location = new System.Drawing.Point(14, 37);
            this.lblReceivedNameFontName.Name = "lblReceivedNameFontName";
            this.lblReceivedNameFontName.Size = new System.Drawing.Size(38, 12);
            this.lblReceivedNameFontName.TabIndex = 71;
            this.lblReceivedNameFontName.Text = "フォント";
            // 
            // lblReceivedNameLeft
            // 
            this.lblReceivedNameLeft.AutoSize = true;
            this.lblReceivedNameLeft.Location = new System.Drawing.Point(105, 13);
            this.lblReceivedNameLeft.Name = "lblReceivedNameLeft";
            this.lblReceivedNameLeft.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedNameLeft.TabIndex = 55;
            this.lblReceivedNameLeft.Text = "左";
            // 
            // lblReceivedNameUnitRight
            // 
            this.lblReceivedNameUnitRight.AutoSize = true;
            this.lblReceivedNameUnitRight.Location = new System.Drawing.Point(153, 13);
            this.lblReceivedNameUnitRight.Name = "lblReceivedNameUnitRight";
            this.lblReceivedNameUnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedNameUnitRight.TabIndex = 61;
            this.lblReceivedNameUnitRight.Text = "mm";
            // 
            // txtReceivedNameUp
            // 
            this.txtReceivedNameUp.Location = new System.Drawing.Point(53, 10);
            this.txtReceivedNameUp.Name = "txtReceivedNameUp";
            this.txtReceivedNameUp.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedNameUp.TabIndex = 0;
            this.txtReceivedNameUp.Text = "86";
            this.txtReceivedNameUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedNameUp.Click += new System.EventHandler(this.txtReceivedNameUp_Click);
            this.txtReceivedNameUp.Leave += new System.EventHandler(this.txtReceivedNameUp_Leave);
            // 
            // lblReceivedNameUnitUp
            // 
            this.lblReceivedNameUnitUp.AutoSize = true;
            this.lblReceivedNameUnitUp.Location = new System.Drawing.Point(83, 13);
            this.lblReceivedNameUnitUp.Name = "lblReceivedNameUnitUp";
            this.lblReceivedNameUnitUp.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedNameUnitUp.TabIndex = 59;
            this.lblReceivedNameUnitUp.Text = "mm";
            // 
            // txtReceivedNameLeft
            // 
            this.txtReceivedNameLeft.Location = new System.Drawing.Point(123, 10);
            this.txtReceivedNameLeft.Name = "txtReceivedNameLeft";
            this.txtReceivedNameLeft.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedNameLeft.TabIndex = 1;
            this.txtReceivedNameLeft.Text = "201";
            this.txtReceivedNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedNameLeft.Click += new System.EventHandler(this.txtReceivedNameLeft_Click);
            this.txtReceivedNameLeft.Leave += new System.EventHandler(this.txtReceivedNameLeft_Leave);
            // 
            // gbReceivedZipCode
            // 
            this.gbReceivedZipCode.Controls.Add(this.txtReceivedZipCodeFontType);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeUnitRight);
            this.gbReceivedZipCode.Controls.Add(this.txtReceivedZipCodeLeft);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeFontType);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeUnitUp);
            this.gbReceivedZipCode.Controls.Add(this.txtReceivedZipCodeUp);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeLeft);
            this.gbReceivedZipCode.Controls.Add(this.txtReceivedZipCodeFontName);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeUp);
            this.gbReceivedZipCode.Controls.Add(this.btnReceivedZipCodeSetFont);
            this.gbReceivedZipCode.Controls.Add(this.txtReceivedZipCodeFontSize);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeFontName);
            this.gbReceivedZipCode.Controls.Add(this.lblReceivedZipCodeFontSize);
            this.gbReceivedZipCode.Location = new System.Drawing.Point(8, 129);
            this.gbReceivedZipCode.Name = "gbReceivedZipCode";
            this.gbReceivedZipCode.Size = new System.Drawing.Size(375, 60);
            this.gbReceivedZipCode.TabIndex = 2;
            this.gbReceivedZipCode.TabStop = false;
            this.gbReceivedZipCode.Text = "郵便番号";
            // 
            // txtReceivedZipCodeFontType
            // 
            this.txtReceivedZipCodeFontType.Enabled = false;
            this.txtReceivedZipCodeFontType.Location = new System.Drawing.Point(244, 36);
            this.txtReceivedZipCodeFontType.Name = "txtReceivedZipCodeFontType";
            this.txtReceivedZipCodeFontType.ReadOnly = true;
            this.txtReceivedZipCodeFontType.Size = new System.Drawing.Size(58, 19);
            this.txtReceivedZipCodeFontType.TabIndex = 80;
            this.txtReceivedZipCodeFontType.Text = "太字";
            // 
            // lblReceivedZipCodeUnitRight
            // 
            this.lblReceivedZipCodeUnitRight.AutoSize = true;
            this.lblReceivedZipCodeUnitRight.Location = new System.Drawing.Point(153, 15);
            this.lblReceivedZipCodeUnitRight.Name = "lblReceivedZipCodeUnitRight";
            this.lblReceivedZipCodeUnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedZipCodeUnitRight.TabIndex = 76;
            this.lblReceivedZipCodeUnitRight.Text = "mm";
            // 
            // txtReceivedZipCodeLeft
            // 
            this.txtReceivedZipCodeLeft.Location = new System.Drawing.Point(123, 13);
            this.txtReceivedZipCodeLeft.Name = "txtReceivedZipCodeLeft";
            this.txtReceivedZipCodeLeft.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedZipCodeLeft.TabIndex = 1;
            this.txtReceivedZipCodeLeft.Text = "292";
            this.txtReceivedZipCodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedZipCodeLeft.Click += new System.EventHandler(this.txtReceivedZipCodeLeft_Click);
            this.txtReceivedZipCodeLeft.Leave += new System.EventHandler(this.txtReceivedZipCodeLeft_Leave);
            // 
            // lblReceivedZipCodeFontType
            // 
            this.lblReceivedZipCodeFontType.AutoSize = true;
            this.lblReceivedZipCodeFontType.Location = new System.Drawing.Point(196, 40);
            this.lblReceivedZipCodeFontType.Name = "lblReceivedZipCodeFontType";
            this.lblReceivedZipCodeFontType.Size = new System.Drawing.Size(41, 12);
            this.lblReceivedZipCodeFontType.TabIndex = 79;
            this.lblReceivedZipCodeFontType.Text = "スタイル";
            // 
            // lblReceivedZipCodeUnitUp
            // 
            this.lblReceivedZipCodeUnitUp.AutoSize = true;
            this.lblReceivedZipCodeUnitUp.Location = new System.Drawing.Point(83, 15);
            this.lblReceivedZipCodeUnitUp.Name = "lblReceivedZipCodeUnitUp";
            this.lblReceivedZipCodeUnitUp.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedZipCodeUnitUp.TabIndex = 59;
            this.lblReceivedZipCodeUnitUp.Text = "mm";
            // 
            // txtReceivedZipCodeUp
            // 
            this.txtReceivedZipCodeUp.Location = new System.Drawing.Point(53, 13);
            this.txtReceivedZipCodeUp.Name = "txtReceivedZipCodeUp";
            this.txtReceivedZipCodeUp.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedZipCodeUp.TabIndex = 0;
            this.txtReceivedZipCodeUp.Text = "25";
            this.txtReceivedZipCodeUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedZipCodeUp.Click += new System.EventHandler(this.txtReceivedZipCodeUp_Click);
            this.txtReceivedZipCodeUp.Leave += new System.EventHandler(this.txtReceivedZipCodeUp_Leave);
            // 
            // lblReceivedZipCodeLeft
            // 
            this.lblReceivedZipCodeLeft.AutoSize = true;
            this.lblReceivedZipCodeLeft.Location = new System.Drawing.Point(105, 15);
            this.lblReceivedZipCodeLeft.Name = "lblReceivedZipCodeLeft";
            this.lblReceivedZipCodeLeft.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedZipCodeLeft.TabIndex = 55;
            this.lblReceivedZipCodeLeft.Text = "左";
            // 
            // txtReceivedZipCodeFontName
            // 
            this.txtReceivedZipCodeFontName.Enabled = false;
            this.txtReceivedZipCodeFontName.Location = new System.Drawing.Point(53, 36);
            this.txtReceivedZipCodeFontName.Name = "txtReceivedZipCodeFontName";
            this.txtReceivedZipCodeFontName.ReadOnly = true;
            this.txtReceivedZipCodeFontName.Size = new System.Drawing.Size(81, 19);
            this.txtReceivedZipCodeFontName.TabIndex = 74;
            this.txtReceivedZipCodeFontName.Text = "MS UI Gothic";
            // 
            // lblReceivedZipCodeUp
            // 
            this.lblReceivedZipCodeUp.AutoSize = true;
            this.lblReceivedZipCodeUp.Location = new System.Drawing.Point(39, 15);
            this.lblReceivedZipCodeUp.Name = "lblReceivedZipCodeUp";
            this.lblReceivedZipCodeUp.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedZipCodeUp.TabIndex = 54;
            this.lblReceivedZipCodeUp.Text = "上";
            // 
            // btnReceivedZipCodeSetFont
            // 
            this.btnReceivedZipCodeSetFont.Location = new System.Drawing.Point(303, 32);
            this.btnReceivedZipCodeSetFont.Name = "btnReceivedZipCodeSetFont";
            this.btnReceivedZipCodeSetFont.Size = new System.Drawing.Size(70, 23);
            this.btnReceivedZipCodeSetFont.TabIndex = 2;
            this.btnReceivedZipCodeSetFont.Text = "フォント変更";
            this.btnReceivedZipCodeSetFont.UseVisualStyleBackColor = true;
            this.btnReceivedZipCodeSetFont.Click += new System.EventHandler(this.btnReceivedZipCodeSetFont_Click);
            // 
            // txtReceivedZipCodeFontSize
            // 
            this.txtReceivedZipCodeFontSize.Enabled = false;
            this.txtReceivedZipCodeFontSize.Location = new System.Drawing.Point(172, 36);
            this.txtReceivedZipCodeFontSize.Name = "txtReceivedZipCodeFontSize";
            this.txtReceivedZipCodeFontSize.ReadOnly = true;
            this.txtReceivedZipCodeFontSize.Size = new System.Drawing.Size(22, 19);
            this.txtReceivedZipCodeFontSize.TabIndex = 73;
            this.txtReceivedZipCodeFontSize.Text = "16";
            this.txtReceivedZipCodeFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceivedZipCodeFontName
            // 
            this.lblReceivedZipCodeFontName.AutoSize = true;
            this.lblReceivedZipCodeFontName.Location = new System.Drawing.Point(14, 40);
            this.lblReceivedZipCodeFontName.Name = "lblReceivedZipCodeFontName";
            this.lblReceivedZipCodeFontName.Size = new System.Drawing.Size(38, 12);
            this.lblReceivedZipCodeFontName.TabIndex = 71;
            this.lblReceivedZipCodeFontName.Text = "フォント";
            // 
            // lblReceivedZipCodeFontSize
            // 
            this.lblReceivedZipCodeFontSize.AutoSize = true;
            this.lblReceivedZipCodeFontSize.Location = new System.Drawing.Point(135, 40);
            this.lblReceivedZipCodeFontSize.Name = "lblReceivedZipCodeFontSize";
            this.lblReceivedZipCodeFontSize.Size = new System.Drawing.Size(34, 12);
            this.lblReceivedZipCodeFontSize.TabIndex = 72;
            this.lblReceivedZipCodeFontSize.Text = "サイズ";
            // 
            // gbReceivedAddress2
            // 
            this.gbReceivedAddress2.Controls.Add(this.btnReceivedAddress2SetFont);
            this.gbReceivedAddress2.Controls.Add(this.txtReceivedAddress2FontType);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2UnitRight);
            this.gbReceivedAddress2.Controls.Add(this.txtReceivedAddress2Right);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2FontType);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2UnitDown);
            this.gbReceivedAddress2.Controls.Add(this.txtReceivedAddress2Up);
            this.gbReceivedAddress2.Controls.Add(this.txtReceivedAddress2FontName);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2Right);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2Up);
            this.gbReceivedAddress2.Controls.Add(this.txtReceivedAddress2FontSize);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2FontName);
            this.gbReceivedAddress2.Controls.Add(this.lblReceivedAddress2FontSize);
            this.gbReceivedAddress2.Location = new System.Drawing.Point(8, 71);
            this.gbReceivedAddress2.Name = "gbReceivedAddress2";
            this.gbReceivedAddress2.Size = new System.Drawing.Size(375, 56);
            this.gbReceivedAddress2.TabIndex = 1;
            this.gbReceivedAddress2.TabStop = false;
            this.gbReceivedAddress2.Text = "住所2";
            // 
            // btnReceivedAddress2SetFont
            // 
            this.btnReceivedAddress2SetFont.Location = new System.Drawing.Point(303, 31);
            this.btnReceivedAddress2SetFont.Name = "btnReceivedAddress2SetFont";
            this.btnReceivedAddress2SetFont.Size = new System.Drawing.Size(70, 23);
            this.btnReceivedAddress2SetFont.TabIndex = 2;
            this.btnReceivedAddress2SetFont.Text = "フォント変更";
            this.btnReceivedAddress2SetFont.UseVisualStyleBackColor = true;
            this.btnReceivedAddress2SetFont.Click += new System.EventHandler(this.btnReceivedAddress2SetFont_Click);
            // 
            // txtReceivedAddress2FontType
            // 
            this.txtReceivedAddress2FontType.Enabled = false;
            this.txtReceivedAddress2FontType.Location = new System.Drawing.Point(244, 33);
            this.txtReceivedAddress2FontType.Name = "txtReceivedAddress2FontType";
            this.txtReceivedAddress2FontType.ReadOnly = true;
            this.txtReceivedAddress2FontType.Size = new System.Drawing.Size(58, 19);
            this.txtReceivedAddress2FontType.TabIndex = 78;
            this.txtReceivedAddress2FontType.Text = "太字";
            // 
            // lblReceivedAddress2UnitRight
            // 
            this.lblReceivedAddress2UnitRight.AutoSize = true;
            this.lblReceivedAddress2UnitRight.Location = new System.Drawing.Point(153, 13);
            this.lblReceivedAddress2UnitRight.Name = "lblReceivedAddress2UnitRight";
            this.lblReceivedAddress2UnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedAddress2UnitRight.TabIndex = 61;
            this.lblReceivedAddress2UnitRight.Text = "mm";
            // 
            // txtReceivedAddress2Right
            // 
            this.txtReceivedAddress2Right.Location = new System.Drawing.Point(123, 10);
            this.txtReceivedAddress2Right.Name = "txtReceivedAddress2Right";
            this.txtReceivedAddress2Right.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedAddress2Right.TabIndex = 1;
            this.txtReceivedAddress2Right.Text = "329";
            this.txtReceivedAddress2Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedAddress2Right.Click += new System.EventHandler(this.txtReceivedAddress2Right_Click);
            this.txtReceivedAddress2Right.Leave += new System.EventHandler(this.txtReceivedAddress2Right_Leave);
            // 
            // lblReceivedAddress2FontType
            // 
            this.lblReceivedAddress2FontType.AutoSize = true;
            this.lblReceivedAddress2FontType.Location = new System.Drawing.Point(196, 37);
            this.lblReceivedAddress2FontType.Name = "lblReceivedAddress2FontType";
            this.lblReceivedAddress2FontType.Size = new System.Drawing.Size(41, 12);
            this.lblReceivedAddress2FontType.TabIndex = 77;
            this.lblReceivedAddress2FontType.Text = "スタイル";
            // 
            // lblReceivedAddress2UnitDown
            // 
            this.lblReceivedAddress2UnitDown.AutoSize = true;
            this.lblReceivedAddress2UnitDown.Location = new System.Drawing.Point(83, 13);
            this.lblReceivedAddress2UnitDown.Name = "lblReceivedAddress2UnitDown";
            this.lblReceivedAddress2UnitDown.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedAddress2UnitDown.TabIndex = 59;
            this.lblReceivedAddress2UnitDown.Text = "mm";
            // 
            // txtReceivedAddress2Up
            // 
            this.txtReceivedAddress2Up.Location = new System.Drawing.Point(53, 10);
            this.txtReceivedAddress2Up.Name = "txtReceivedAddress2Up";
            this.txtReceivedAddress2Up.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedAddress2Up.TabIndex = 0;
            this.txtReceivedAddress2Up.Text = "103";
            this.txtReceivedAddress2Up.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedAddress2Up.Click += new System.EventHandler(this.txtReceivedAddress2Up_Click);
            this.txtReceivedAddress2Up.Leave += new System.EventHandler(this.txtReceivedAddress2Up_Leave);
            // 
            // txtReceivedAddress2FontName
            // 
            this.txtReceivedAddress2FontName.Enabled = false;
            this.txtReceivedAddress2FontName.Location = new System.Drawing.Point(53, 33);
            this.txtReceivedAddress2FontName.Name = "txtReceivedAddress2FontName";
            this.txtReceivedAddress2FontName.ReadOnly = true;
            this.txtReceivedAddress2FontName.Size = new System.Drawing.Size(81, 19);
            this.txtReceivedAddress2FontName.TabIndex = 74;
            this.txtReceivedAddress2FontName.Text = "MS Mincho";
            // 
            // lblReceivedAddress2Right
            // 
            this.lblReceivedAddress2Right.AutoSize = true;
            this.lblReceivedAddress2Right.Location = new System.Drawing.Point(105, 13);
            this.lblReceivedAddress2Right.Name = "lblReceivedAddress2Right";
            this.lblReceivedAddress2Right.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedAddress2Right.TabIndex = 55;
            this.lblReceivedAddress2Right.Text = "右";
            // 
            // lblReceivedAddress2Up
            // 
            this.lblReceivedAddress2Up.AutoSize = true;
            this.lblReceivedAddress2Up.Location = new System.Drawing.Point(39, 13);
            this.lblReceivedAddress2Up.Name = "lblReceivedAddress2Up";
            this.lblReceivedAddress2Up.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedAddress2Up.TabIndex = 54;
            this.lblReceivedAddress2Up.Text = "上";
            // 
            // txtReceivedAddress2FontSize
            // 
            this.txtReceivedAddress2FontSize.Enabled = false;
            this.txtReceivedAddress2FontSize.Location = new System.Drawing.Point(172, 33);
            this.txtReceivedAddress2FontSize.Name = "txtReceivedAddress2FontSize";
            this.txtReceivedAddress2FontSize.ReadOnly = true;
            this.txtReceivedAddress2FontSize.Size = new System.Drawing.Size(22, 19);
            this.txtReceivedAddress2FontSize.TabIndex = 73;
            this.txtReceivedAddress2FontSize.Text = "24";
            this.txtReceivedAddress2FontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceivedAddress2FontName
            // 
            this.lblReceivedAddress2FontName.AutoSize = true;
            this.lblReceivedAddress2FontName.Location = new System.Drawing.Point(14, 37);
            this.lblReceivedAddress2FontName.Name = "lblReceivedAddress2FontName";
            this.lblReceivedAddress2FontName.Size = new System.Drawing.Size(38, 12);
            this.lblReceivedAddress2FontName.TabIndex = 71;
            this.lblReceivedAddress2FontName.Text = "フォント";
            // 
            // lblReceivedAddress2FontSize
            // 
            this.lblReceivedAddress2FontSize.AutoSize = true;
            this.lblReceivedAddress2FontSize.Location = new System.Drawing.Point(135, 37);
            this.lblReceivedAddress2FontSize.Name = "lblReceivedAddress2FontSize";
            this.lblReceivedAddress2FontSize.Size = new System.Drawing.Size(34, 12);
            this.lblReceivedAddress2FontSize.TabIndex = 72;
            this.lblReceivedAddress2FontSize.Text = "サイズ";
            // 
            // gbReceivedAddress1
            // 
            this.gbReceivedAddress1.Controls.Add(this.txtReceivedAddress1FontType);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1UnitRight);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1FontType);
            this.gbReceivedAddress1.Controls.Add(this.txtReceivedAddress1Left);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1UnitUp);
            this.gbReceivedAddress1.Controls.Add(this.txtReceivedAddress1Up);
            this.gbReceivedAddress1.Controls.Add(this.btnReceivedAddress1SetFont);
            this.gbReceivedAddress1.Controls.Add(this.txtReceivedAddress1FontName);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1Left);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1Up);
            this.gbReceivedAddress1.Controls.Add(this.txtReceivedAddress1FontSize);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1FontName);
            this.gbReceivedAddress1.Controls.Add(this.lblReceivedAddress1FontSize);
            this.gbReceivedAddress1.Location = new System.Drawing.Point(8, 13);
            this.gbReceivedAddress1.Name = "gbReceivedAddress1";
            this.gbReceivedAddress1.Size = new System.Drawing.Size(375, 56);
            this.gbReceivedAddress1.TabIndex = 0;
            this.gbReceivedAddress1.TabStop = false;
            this.gbReceivedAddress1.Text = "住所１";
            // 
            // txtReceivedAddress1FontType
            // 
            this.txtReceivedAddress1FontType.Enabled = false;
            this.txtReceivedAddress1FontType.Location = new System.Drawing.Point(244, 33);
            this.txtReceivedAddress1FontType.Name = "txtReceivedAddress1FontType";
            this.txtReceivedAddress1FontType.ReadOnly = true;
            this.txtReceivedAddress1FontType.Size = new System.Drawing.Size(58, 19);
            this.txtReceivedAddress1FontType.TabIndex = 80;
            this.txtReceivedAddress1FontType.Text = "太字";
            // 
            // lblReceivedAddress1UnitRight
            // 
            this.lblReceivedAddress1UnitRight.AutoSize = true;
            this.lblReceivedAddress1UnitRight.Location = new System.Drawing.Point(153, 13);
            this.lblReceivedAddress1UnitRight.Name = "lblReceivedAddress1UnitRight";
            this.lblReceivedAddress1UnitRight.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedAddress1UnitRight.TabIndex = 61;
            this.lblReceivedAddress1UnitRight.Text = "mm";
            // 
            // lblReceivedAddress1FontType
            // 
            this.lblReceivedAddress1FontType.AutoSize = true;
            this.lblReceivedAddress1FontType.Location = new System.Drawing.Point(196, 36);
            this.lblReceivedAddress1FontType.Name = "lblReceivedAddress1FontType";
            this.lblReceivedAddress1FontType.Size = new System.Drawing.Size(41, 12);
            this.lblReceivedAddress1FontType.TabIndex = 79;
            this.lblReceivedAddress1FontType.Text = "スタイル";
            // 
            // txtReceivedAddress1Left
            // 
            this.txtReceivedAddress1Left.Location = new System.Drawing.Point(123, 10);
            this.txtReceivedAddress1Left.Name = "txtReceivedAddress1Left";
            this.txtReceivedAddress1Left.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedAddress1Left.TabIndex = 1;
            this.txtReceivedAddress1Left.Text = "392";
            this.txtReceivedAddress1Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedAddress1Left.Click += new System.EventHandler(this.txtReceivedAddress1Left_Click);
            this.txtReceivedAddress1Left.Leave += new System.EventHandler(this.txtReceivedAddress1Left_Leave);
            // 
            // lblReceivedAddress1UnitUp
            // 
            this.lblReceivedAddress1UnitUp.AutoSize = true;
            this.lblReceivedAddress1UnitUp.Location = new System.Drawing.Point(83, 13);
            this.lblReceivedAddress1UnitUp.Name = "lblReceivedAddress1UnitUp";
            this.lblReceivedAddress1UnitUp.Size = new System.Drawing.Size(23, 12);
            this.lblReceivedAddress1UnitUp.TabIndex = 59;
            this.lblReceivedAddress1UnitUp.Text = "mm";
            // 
            // txtReceivedAddress1Up
            // 
            this.txtReceivedAddress1Up.Location = new System.Drawing.Point(53, 10);
            this.txtReceivedAddress1Up.Name = "txtReceivedAddress1Up";
            this.txtReceivedAddress1Up.Size = new System.Drawing.Size(29, 19);
            this.txtReceivedAddress1Up.TabIndex = 0;
            this.txtReceivedAddress1Up.Text = "103";
            this.txtReceivedAddress1Up.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceivedAddress1Up.Click += new System.EventHandler(this.txtReceivedAddress1Up_Click);
            this.txtReceivedAddress1Up.Leave += new System.EventHandler(this.txtReceivedAddress1Up_Leave);
            // 
            // btnReceivedAddress1SetFont
            // 
            this.btnReceivedAddress1SetFont.Location = new System.Drawing.Point(303, 31);
            this.btnReceivedAddress1SetFont.Name = "btnReceivedAddress1SetFont";
            this.btnReceivedAddress1SetFont.Size = new System.Drawing.Size(70, 23);
            this.btnReceivedAddress1SetFont.TabIndex = 2;
            this.btnReceivedAddress1SetFont.Text = "フォント変更";
            this.btnReceivedAddress1SetFont.UseVisualStyleBackColor = true;
            this.btnReceivedAddress1SetFont.Click += new System.EventHandler(this.btnReceivedAddress1SetFont_Click);
            // 
            // txtReceivedAddress1FontName
            // 
            this.txtReceivedAddress1FontName.Enabled = false;
            this.txtReceivedAddress1FontName.Location = new System.Drawing.Point(53, 33);
            this.txtReceivedAddress1FontName.Name = "txtReceivedAddress1FontName";
            this.txtReceivedAddress1FontName.ReadOnly = true;
            this.txtReceivedAddress1FontName.Size = new System.Drawing.Size(81, 19);
            this.txtReceivedAddress1FontName.TabIndex = 69;
            this.txtReceivedAddress1FontName.Text = "MS Mincho";
            // 
            // lblReceivedAddress1Left
            // 
            this.lblReceivedAddress1Left.AutoSize = true;
            this.lblReceivedAddress1Left.Location = new System.Drawing.Point(105, 13);
            this.lblReceivedAddress1Left.Name = "lblReceivedAddress1Left";
            this.lblReceivedAddress1Left.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedAddress1Left.TabIndex = 55;
            this.lblReceivedAddress1Left.Text = "左";
            // 
            // lblReceivedAddress1Up
            // 
            this.lblReceivedAddress1Up.AutoSize = true;
            this.lblReceivedAddress1Up.Location = new System.Drawing.Point(39, 13);
            this.lblReceivedAddress1Up.Name = "lblReceivedAddress1Up";
            this.lblReceivedAddress1Up.Size = new System.Drawing.Size(17, 12);
            this.lblReceivedAddress1Up.TabIndex = 54;
            this.lblReceivedAddress1Up.Text = "上";
            // 
            // txtReceivedAddress1FontSize
            // 
            this.txtReceivedAddress1FontSize.Enabled = false;
            this.txtReceivedAddress1FontSize.Location = new System.Drawing.Point(172, 33);
            this.txtReceivedAddress1FontSize.Name = "txtReceivedAddress1FontSize";
            this.txtReceivedAddress1FontSize.ReadOnly = true;
            this.txtReceivedAddress1FontSize.Size = new System.Drawing.Size(22, 19);
            this.txtReceivedAddress1FontSize.TabIndex = 68;
            this.txtReceivedAddress1FontSize.Text = "24";
            this.txtReceivedAddress1FontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceivedAddress1FontName
            // 
            this.lblReceivedAddress1FontName.AutoSize = true;
            this.lblReceivedAddress1FontName.Location = new System.Drawing.Point(14, 36);
            this.lblReceivedAddress1FontName.Name = "lblReceivedAddress1FontName";
            this.lblReceivedAddress1FontName.Size = new System.Drawing.Size(38, 12);
            this.lblReceivedAddress1FontName.TabIndex = 66;
            this.lblReceivedAddress1FontName.Text = "フォント";
            // 
            // lblReceivedAddress1FontSize
            // 
            this.lblReceivedAddress1FontSize.AutoSize = true;
            this.lblReceivedAddress1FontSize.Location = new System.Drawing.Point(135, 36);
            this.lblReceivedAddress1FontSize.Name = "lblReceivedAddress1FontSize";
            this.lblReceivedAddress1FontSize.Size = new System.Drawing.Size(34, 12);
            this.lblReceivedAddress1FontSize.TabIndex = 67;
            this.lblReceivedAddress1FontSize.Text = "サイズ";
            // 
            // txtHonorifics
            // 
            this.txtHonorifics.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtHonorifics.Location = new System.Drawing.Point(57, 248);
            this.txtHonorifics.Name = "txtHonorifics";
            this.txtHonorifics.Size = new System.Drawing.Size(100, 19);
            this.txtHonorifics.TabIndex = 5;
            this.txtHonorifics.Text = "様";
            this.txtHonorifics.TextChanged += new System.EventHandler(this.txtHonorifics_TextChanged);
            // 
            // lblHonorifics
            // 
            this.lblHonorifics.AutoSize = true;
            this.lblHonorifics.Location = new System.Drawing.Point(27, 251);
            this.lblHonorifics.Name = "lblHonorifics";
            this.lblHonorifics.Size = new System.Drawing.Size(29, 12);
            this.lblHonorifics.TabIndex = 4;
            this.lblHonorifics.Text = "敬称";
            // 
            // rbVertical
            // 
            this.rbVertical.AutoSize = true;
            this.rbVertical.Location = new System.Drawing.Point(116, 5);
            this.rbVertical.Name = "rbVertical";
            this.rbVertical.Size = new System.Drawing.Size(47, 16);
            this.rbVertical.TabIndex = 6;
            this.rbVertical.TabStop = true;
            this.rbVertical.Text = "縦書";
            this.rbVertical.UseVisualStyleBackColor = true;
            this.rbVertical.CheckedChanged += new System.EventHandler(this.rbVertical_CheckedChanged);
            // 
            // rbHorizontal
            // 
            this.rbHorizontal.AutoSize = true;
            this.rbHorizontal.Checked = true;
            this.rbHorizontal.Location = new System.Drawing.Point(66, 5);
            this.rbHorizontal.Name = "rbHorizontal";
            this.rbHorizontal.Size = new System.Drawing.Size(47, 16);
            this.rbHorizontal.TabIndex = 5;
            this.rbHorizontal.TabStop = true;
            this.rbHorizontal.Text = "横書";
            this.rbHorizontal.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(679, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbPreview
            // 
            this.gbPreview.Controls.Add(this.btnLast);
            this.gbPreview.Controls.Add(this.btnFirst);
            this.gbPreview.Controls.Add(this.lblDisplayNumber);
            this.gbPreview.Controls.Add(this.btnNext);
            this.gbPreview.Controls.Add(this.btnPrevious);
            this.gbPreview.Controls.Add(this.pnlLayout);
            this.gbPreview.Location = new System.Drawing.Point(420, 24);
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.Size = new System.Drawing.Size(418, 632);
            this.gbPreview.TabIndex = 7;
            this.gbPreview.TabStop = false;
            // 
            // btnLast
            // 
            this.btnLast.Location = new System.Drawing.Point(317, 15);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 3;
            this.btnLast.Text = "最後";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Location = new System.Drawing.Point(26, 15);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "先頭";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // lblDisplayNumber
            // 
            this.lblDisplayNumber.AutoSize = true;
            this.lblDisplayNumber.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDisplayNumber.Location = new System.Drawing.Point(185, 17);
            this.lblDisplayNumber.Name = "lblDisplayNumber";
            this.lblDisplayNumber.Size = new System.Drawing.Size(44, 16);
            this.lblDisplayNumber.TabIndex = 11;
            this.lblDisplayNumber.Text = "2/30";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(236, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "次へ";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrevious.Location = new System.Drawing.Point(107, 15);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "前へ";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // pnlLayout
            // 
            this.pnlLayout.BackColor = System.Drawing.Color.White;
            this.pnlLayout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLayout.Controls.Add(this.lblSendName);
            this.pnlLayout.Controls.Add(this.lblSendAddress2);
            this.pnlLayout.Controls.Add(this.lblSendAddress1);
            this.pnlLayout.Controls.Add(this.lblReceivedName);
            this.pnlLayout.Controls.Add(this.lblReceivedAddress2);
            this.pnlLayout.Controls.Add(this.lblReceivedAddress1);
            this.pnlLayout.Controls.Add(this.pnlSendZipCode);
            this.pnlLayout.Controls.Add(this.pnlReceivedZipCode);
            this.pnlLayout.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlLayout.Location = new System.Drawing.Point(13, 41);
            this.pnlLayout.Name = "pnlLayout";
            this.pnlLayout.Size = new System.Drawing.Size(393, 582);
            this.pnlLayout.TabIndex = 0;
            // 
            // lblSendName
            // 
            this.lblSendName.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSendName.Location = new System.Drawing.Point(153, 431);
            this.lblSendName.Name = "lblSendName";
            this.lblSendName.Size = new System.Drawing.Size(185, 39);
            this.lblSendName.TabIndex = 21;
            this.lblSendName.Text = "差出人太郎";
            this.lblSendName.Paint += new System.Windows.Forms.PaintEventHandler(this.lblSendName_Paint);
            this.lblSendName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSendName_MouseDown);
            this.lblSendName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSendName_MouseUp);
            // 
            // lblSendAddress2
            // 
            this.lblSendAddress2.Font = new System.Drawing.Font("ＭＳ 明朝", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSendAddress2.Location = new System.Drawing.Point(13, 380);
            this.lblSendAddress2.Name = "lblSendAddress2";
            this.lblSendAddress2.Size = new System.Drawing.Size(371, 24);
            this.lblSendAddress2.TabIndex = 20;
            this.lblSendAddress2.Text = "見本ビル　三Ｆ";
            this.lblSendAddress2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSendAddress2.Paint += new System.Windows.Forms.PaintEventHandler(this.lblSendAddress2_Paint);
            this.lblSendAddress2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSendAddress2_MouseDown);
            this.lblSendAddress2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSendAddress2_MouseUp);
            // 
            // lblSendAddress1
            // 
            this.lblSendAddress1.Font = new System.Drawing.Font("ＭＳ 明朝", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSendAddress1.Location = new System.Drawing.Point(84, 342);
            this.lblSendAddress1.Name = "lblSendAddress1";
            this.lblSendAddress1.Size = new System.Drawing.Size(297, 26);
            this.lblSendAddress1.TabIndex = 19;
            this.lblSendAddress1.Text = "東京都架空市見本町1-2-3";
            this.lblSendAddress1.Paint += new System.Windows.Forms.PaintEventHandler(this.lblSendAddress1_Paint);
            this.lblSendAddress1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSendAddress1_MouseDown);
            this.lblSendAddress1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSendAddress1_MouseUp);
            // 
            // lblReceivedName
            // 
            this.lblReceivedName.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblReceivedName.Location = new System.Drawing.Point(39, 196);
            this.lblReceivedName.Name = "lblReceivedName";
            this.lblReceivedName.Size = new System.Drawing.Size(342, 52);
            this.lblReceivedName.TabIndex = 18;
            this.lblReceivedName.Text = "名前太郎  様";
            this.lblReceivedName.Paint += new System.Windows.Forms.PaintEventHandler(this.lblReceivedName_Paint);
            this.lblReceivedName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblReceivedName_MouseDown);
            this.lblReceivedName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblReceivedName_MouseUp);
            // 
            // lblReceivedAddress2
            // 
            this.lblReceivedAddress2.Font = new System.Drawing.Font("ＭＳ 明朝", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblReceivedAddress2.Location = new System.Drawing.Point(7, 115);
            this.lblReceivedAddress2.Name = "lblReceivedAddress2";
            this.lblReceivedAddress2.Size = new System.Drawing.Size(371, 29);
            this.lblReceivedAddress2.TabIndex = 17;
            this.lblReceivedAddress2.Text = "見本ビル　3F";
            this.lblReceivedAddress2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblReceivedAddress2.Paint += new System.Windows.Forms.PaintEventHandler(this.lblReceivedAddress2_Paint);
            this.lblReceivedAddress2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblReceivedAddress2_MouseDown);
            this.lblReceivedAddress2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblReceivedAddress2_MouseUp);
            // 
            // lblReceivedAddress1
            // 
            this.lblReceivedAddress1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReceivedAddress1.Font = new System.Drawing.Font("ＭＳ 明朝", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)), true);
            this.lblReceivedAddress1.Location = new System.Drawing.Point(3, 75);
            this.lblReceivedAddress1.Name = "lblReceivedAddress1";
            this.lblReceivedAddress1.Size = new System.Drawing.Size(368, 31);
            this.lblReceivedAddress1.TabIndex = 16;
            this.lblReceivedAddress1.Text = "東京都架空市見本町1-2-3";
            this.lblReceivedAddress1.Paint += new System.Windows.Forms.PaintEventHandler(this.lblReceivedAddress1_Paint);
            this.lblReceivedAddress1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblReceivedAddress1_MouseDown);
            this.lblReceivedAddress1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblReceivedAddress1_MouseUp);
            // 
            // pnlSendZipCode
            // 
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_6);
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_4);
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_5);
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_7);
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_2);
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_3);
            this.pnlSendZipCode.Controls.Add(this.lblSplit2);
            this.pnlSendZipCode.Controls.Add(this.lblZipCode2_1);
            this.pnlSendZipCode.Location = new System.Drawing.Point(19, 521);
            this.pnlSendZipCode.Name = "pnlSendZipCode";
            this.pnlSendZipCode.Size = new System.Drawing.Size(117, 24);
            this.pnlSendZipCode.TabIndex = 25;
            this.pnlSendZipCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSendZipCode_MouseMove);
            this.pnlSendZipCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSendZipCode_MouseDown);
            this.pnlSendZipCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSendZipCode_MouseUp);
            // 
            // lblZipCode2_6
            // 
            this.lblZipCode2_6.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_6.Location = new System.Drawing.Point(83, 0);
            this.lblZipCode2_6.Name = "lblZipCode2_6";
            this.lblZipCode2_6.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_6.TabIndex = 10;
            this.lblZipCode2_6.Text = "6";
            this.lblZipCode2_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_6.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_6_Paint);
            this.lblZipCode2_6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_6_MouseMove);
            this.lblZipCode2_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_6_MouseDown);
            this.lblZipCode2_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_6_MouseUp);
            // 
            // lblZipCode2_4
            // 
            this.lblZipCode2_4.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_4.Location = new System.Drawing.Point(52, 0);
            this.lblZipCode2_4.Name = "lblZipCode2_4";
            this.lblZipCode2_4.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_4.TabIndex = 8;
            this.lblZipCode2_4.Text = "4";
            this.lblZipCode2_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_4.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_4_Paint);
            this.lblZipCode2_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_4_MouseMove);
            this.lblZipCode2_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_4_MouseDown);
            this.lblZipCode2_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_4_MouseUp);
            // 
            // lblZipCode2_5
            // 
            this.lblZipCode2_5.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_5.Location = new System.Drawing.Point(68, 0);
            this.lblZipCode2_5.Name = "lblZipCode2_5";
            this.lblZipCode2_5.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_5.TabIndex = 9;
            this.lblZipCode2_5.Text = "5";
            this.lblZipCode2_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_5.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_5_Paint);
            this.lblZipCode2_5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_5_MouseMove);
            this.lblZipCode2_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_5_MouseDown);
            this.lblZipCode2_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_5_MouseUp);
            // 
            // lblZipCode2_7
            // 
            this.lblZipCode2_7.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_7.Location = new System.Drawing.Point(98, 0);
            this.lblZipCode2_7.Name = "lblZipCode2_7";
            this.lblZipCode2_7.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_7.TabIndex = 11;
            this.lblZipCode2_7.Text = "7";
            this.lblZipCode2_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_7.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_7_Paint);
            this.lblZipCode2_7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_7_MouseMove);
            this.lblZipCode2_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_7_MouseDown);
            this.lblZipCode2_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_7_MouseUp);
            // 
            // lblZipCode2_2
            // 
            this.lblZipCode2_2.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_2.Location = new System.Drawing.Point(16, 0);
            this.lblZipCode2_2.Name = "lblZipCode2_2";
            this.lblZipCode2_2.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_2.TabIndex = 12;
            this.lblZipCode2_2.Text = "2";
            this.lblZipCode2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_2.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_2_Paint);
            this.lblZipCode2_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_2_MouseMove);
            this.lblZipCode2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_2_MouseDown);
            this.lblZipCode2_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_2_MouseUp);
            // 
            // lblZipCode2_3
            // 
            this.lblZipCode2_3.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_3.Location = new System.Drawing.Point(30, 0);
            this.lblZipCode2_3.Name = "lblZipCode2_3";
            this.lblZipCode2_3.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_3.TabIndex = 13;
            this.lblZipCode2_3.Text = "3";
            this.lblZipCode2_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_3.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_3_Paint);
            this.lblZipCode2_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_3_MouseMove);
            this.lblZipCode2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_3_MouseDown);
            this.lblZipCode2_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_3_MouseUp);
            // 
            // lblSplit2
            // 
            this.lblSplit2.BackColor = System.Drawing.Color.Transparent;
            this.lblSplit2.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSplit2.ForeColor = System.Drawing.Color.Red;
            this.lblSplit2.Location = new System.Drawing.Point(47, 0);
            this.lblSplit2.Name = "lblSplit2";
            this.lblSplit2.Size = new System.Drawing.Size(4, 31);
            this.lblSplit2.TabIndex = 14;
            this.lblSplit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSplit2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblSplit2_MouseMove);
            this.lblSplit2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSplit2_MouseDown);
            this.lblSplit2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSplit2_MouseUp);
            // 
            // lblZipCode2_1
            // 
            this.lblZipCode2_1.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode2_1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode2_1.Location = new System.Drawing.Point(1, 0);
            this.lblZipCode2_1.Name = "lblZipCode2_1";
            this.lblZipCode2_1.Size = new System.Drawing.Size(16, 24);
            this.lblZipCode2_1.TabIndex = 15;
            this.lblZipCode2_1.Text = "1";
            this.lblZipCode2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZipCode2_1.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode2_1_Paint);
            this.lblZipCode2_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_1_MouseMove);
            this.lblZipCode2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_1_MouseDown);
            this.lblZipCode2_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode2_1_MouseUp);
            // 
            // pnlReceivedZipCode
            // 
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_4);
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_5);
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_6);
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_7);
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_2);
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_3);
            this.pnlReceivedZipCode.Controls.Add(this.lblSplit1);
            this.pnlReceivedZipCode.Controls.Add(this.lblZipCode1_1);
            this.pnlReceivedZipCode.Location = new System.Drawing.Point(133, 19);
            this.pnlReceivedZipCode.Name = "pnlReceivedZipCode";
            this.pnlReceivedZipCode.Size = new System.Drawing.Size(205, 32);
            this.pnlReceivedZipCode.TabIndex = 24;
            this.pnlReceivedZipCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlReceivedZipCode_MouseMove);
            this.pnlReceivedZipCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlReceivedZipCode_MouseDown);
            this.pnlReceivedZipCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlReceivedZipCode_MouseUp);
            // 
            // lblZipCode1_4
            // 
            this.lblZipCode1_4.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_4.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_4.Location = new System.Drawing.Point(90, 0);
            this.lblZipCode1_4.Name = "lblZipCode1_4";
            this.lblZipCode1_4.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_4.TabIndex = 0;
            this.lblZipCode1_4.Text = "4";
            this.lblZipCode1_4.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_4_Paint);
            this.lblZipCode1_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_4_MouseMove);
            this.lblZipCode1_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_4_MouseDown);
            this.lblZipCode1_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_4_MouseUp);
            // 
            // lblZipCode1_5
            // 
            this.lblZipCode1_5.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_5.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_5.Location = new System.Drawing.Point(117, 0);
            this.lblZipCode1_5.Name = "lblZipCode1_5";
            this.lblZipCode1_5.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_5.TabIndex = 1;
            this.lblZipCode1_5.Text = "5";
            this.lblZipCode1_5.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_5_Paint);
            this.lblZipCode1_5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_5_MouseMove);
            this.lblZipCode1_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_5_MouseDown);
            this.lblZipCode1_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_5_MouseUp);
            // 
            // lblZipCode1_6
            // 
            this.lblZipCode1_6.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_6.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_6.Location = new System.Drawing.Point(144, 0);
            this.lblZipCode1_6.Name = "lblZipCode1_6";
            this.lblZipCode1_6.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_6.TabIndex = 2;
            this.lblZipCode1_6.Text = "6";
            this.lblZipCode1_6.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_6_Paint);
            this.lblZipCode1_6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_6_MouseMove);
            this.lblZipCode1_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_6_MouseDown);
            this.lblZipCode1_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_6_MouseUp);
            // 
            // lblZipCode1_7
            // 
            this.lblZipCode1_7.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_7.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_7.Location = new System.Drawing.Point(171, 0);
            this.lblZipCode1_7.Name = "lblZipCode1_7";
            this.lblZipCode1_7.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_7.TabIndex = 3;
            this.lblZipCode1_7.Text = "7";
            this.lblZipCode1_7.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_7_Paint);
            this.lblZipCode1_7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_7_MouseMove);
            this.lblZipCode1_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_7_MouseDown);
            this.lblZipCode1_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_7_MouseUp);
            // 
            // lblZipCode1_2
            // 
            this.lblZipCode1_2.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_2.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_2.Location = new System.Drawing.Point(28, 0);
            this.lblZipCode1_2.Name = "lblZipCode1_2";
            this.lblZipCode1_2.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_2.TabIndex = 4;
            this.lblZipCode1_2.Text = "２";
            this.lblZipCode1_2.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_2_Paint);
            this.lblZipCode1_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_2_MouseMove);
            this.lblZipCode1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_2_MouseDown);
            this.lblZipCode1_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_2_MouseUp);
            // 
            // lblZipCode1_3
            // 
            this.lblZipCode1_3.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_3.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_3.Location = new System.Drawing.Point(55, 0);
            this.lblZipCode1_3.Name = "lblZipCode1_3";
            this.lblZipCode1_3.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_3.TabIndex = 5;
            this.lblZipCode1_3.Text = "3";
            this.lblZipCode1_3.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_3_Paint);
            this.lblZipCode1_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_3_MouseMove);
            this.lblZipCode1_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_3_MouseDown);
            this.lblZipCode1_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_3_MouseUp);
            // 
            // lblSplit1
            // 
            this.lblSplit1.BackColor = System.Drawing.Color.Transparent;
            this.lblSplit1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSplit1.ForeColor = System.Drawing.Color.Red;
            this.lblSplit1.Location = new System.Drawing.Point(84, 2);
            this.lblSplit1.Name = "lblSplit1";
            this.lblSplit1.Size = new System.Drawing.Size(4, 31);
            this.lblSplit1.TabIndex = 6;
            this.lblSplit1.Text = "-";
            this.lblSplit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSplit1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblSplit1_MouseMove);
            this.lblSplit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSplit1_MouseDown);
            this.lblSplit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSplit1_MouseUp);
            // 
            // lblZipCode1_1
            // 
            this.lblZipCode1_1.BackColor = System.Drawing.Color.Transparent;
            this.lblZipCode1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZipCode1_1.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZipCode1_1.Location = new System.Drawing.Point(1, 0);
            this.lblZipCode1_1.Name = "lblZipCode1_1";
            this.lblZipCode1_1.Size = new System.Drawing.Size(28, 32);
            this.lblZipCode1_1.TabIndex = 7;
            this.lblZipCode1_1.Text = "1";
            this.lblZipCode1_1.Paint += new System.Windows.Forms.PaintEventHandler(this.lblZipCode1_1_Paint);
            this.lblZipCode1_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_1_MouseMove);
            this.lblZipCode1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_1_MouseDown);
            this.lblZipCode1_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZipCode1_1_MouseUp);
            // 
            // lblCardSetFile
            // 
            this.lblCardSetFile.AutoSize = true;
            this.lblCardSetFile.Location = new System.Drawing.Point(182, 7);
            this.lblCardSetFile.Name = "lblCardSetFile";
            this.lblCardSetFile.Size = new System.Drawing.Size(136, 12);
            this.lblCardSetFile.TabIndex = 2;
            this.lblCardSetFile.Text = "はがきレイアウト設定ファイル";
            // 
            // btnNewSet
            // 
            this.btnNewSet.Location = new System.Drawing.Point(598, 2);
            this.btnNewSet.Name = "btnNewSet";
            this.btnNewSet.Size = new System.Drawing.Size(75, 23);
            this.btnNewSet.TabIndex = 2;
            this.btnNewSet.Text = "新規作成";
            this.btnNewSet.UseVisualStyleBackColor = true;
            this.btnNewSet.Click += new System.EventHandler(this.btnNewSet_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(763, 2);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // ofdSettingFile
            // 
            this.ofdSettingFile.Filter = "XML Files|*.xml";
            // 
            // fdSetFont
            // 
            this.fdSetFont.AllowScriptChange = false;
            // 
            // cbSetFile
            // 
            this.cbSetFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetFile.FormattingEnabled = true;
            this.cbSetFile.Location = new System.Drawing.Point(431, 2);
            this.cbSetFile.Name = "cbSetFile";
            this.cbSetFile.Size = new System.Drawing.Size(164, 20);
            this.cbSetFile.TabIndex = 1;
            this.cbSetFile.SelectedIndexChanged += new System.EventHandler(this.cbSetFile_SelectedIndexChanged);
            // 
            // lblTextDirection
            // 
            this.lblTextDirection.AutoSize = true;
            this.lblTextDirection.Location = new System.Drawing.Point(13, 7);
            this.lblTextDirection.Name = "lblTextDirection";
            this.lblTextDirection.Size = new System.Drawing.Size(53, 12);
            this.lblTextDirection.TabIndex = 10;
            this.lblTextDirection.Text = "文字方向";
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNew.Location = new System.Drawing.Point(359, 7);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(70, 12);
            this.lblNew.TabIndex = 12;
            this.lblNew.Text = "新規作成中";
            // 
            // HaGaKiSet2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 665);
            this.ControlBox = false;
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.rbVertical);
            this.Controls.Add(this.rbHorizontal);
            this.Controls.Add(this.lblTextDirection);
            this.Controls.Add(this.cbSetFile);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnNewSet);
            this.Controls.Add(this.lblCardSetFile);
            this.Controls.Add(this.gbPreview);
            this.Controls.Add(this.gbCardSet);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HaGaKiSet2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "はがき宛名レイアウト設定（横書）";
            this.gbCardSet.ResumeLayout(false);
            this.gbSend.ResumeLayout(false);
            this.gbSendZipCode.ResumeLayout(false);
            this.gbSendZipCode.PerformLayout();
            this.gbSendName.ResumeLayout(false);
            this.gbSendName.PerformLayout();
            this.gbSendAddress2.ResumeLayout(false);
            this.gbSendAddress2.PerformLayout();
            this.gbSendAddress1.ResumeLayout(false);
            this.gbSendAddress1.PerformLayout();
            this.gbReceived.ResumeLayout(false);
            this.gbReceived.PerformLayout();
            this.gbReceivedName.ResumeLayout(false);
            this.gbReceivedName.PerformLayout();
            this.gbReceivedZipCode.ResumeLayout(false);
            this.gbReceivedZipCode.PerformLayout();
            this.gbReceivedAddress2.ResumeLayout(false);
            this.gbReceivedAddress2.PerformLayout();
            this.gbReceivedAddress1.ResumeLayout(false);
            this.gbReceivedAddress1.PerformLayout();
            this.gbPreview.ResumeLayout(false);
            this.gbPreview.PerformLayout();
            this.pnlLayout.ResumeLayout(false);
            this.pnlSendZipCode.ResumeLayout(false);
            this.pnlReceivedZipCode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

   }
}
