/*
 * Modal dialog that asks for a layout file name and hands it back through the static SaveName when
 * it closes with DialogResult OK. The string constructor fills the box with the current name and
 * switches the prompt between creating a file and renaming one. The save handler rejects a blank
 * name and asks before reusing a name whose .hagaki file already exists in common.SetFilePath.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public class SetFileSave : Form
    {
        #region 宣言..................................................................................
        /// <summary>
        /// 保存ファイル名
        /// </summary>
        public static string SaveName;

        private Common common = new Common();

        private System.ComponentModel.IContainer components = null;
        private Label lblFile;
        private Button btnCreate;
        private Button btnCancel;
        private TextBox txtSaveName;

        #endregion

        #region イベント ---------------------------------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetFileSave()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetFileSave(string fileName)
        {
            InitializeComponent();

            // An empty name means a new file; any other name is shown so it can be renamed.
            txtSaveName.Text = fileName;
            if (fileName == string.Empty)
            {
                lblFile.Text = "新規に作成するレイアウト設定ファイル名を入力して下さい";
            }
            else
            {
                lblFile.Text = "レイアウト設定ファイル名を変更する場合は入力して下さい";
            }
        }

        /// <summary>
        /// 保存ボタン Click
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The name is trimmed before every use, so a name of only spaces counts as empty.
            if (string.IsNullOrEmpty(txtSaveName.Text.Trim()))
            {
                MessageBox.Show("レイアウト設定ファイル名を入力して下さい", "確認", MessageBoxButtons.OK);
                return;
            }
            if(File.Exists(common.SetFilePath+txtSaveName.Text.Trim()+".hagaki"))
            {
                if (MessageBox.Show("当時設定ファイルは既に存在です。上書き保存していいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    SaveName = txtSaveName.Text.Trim();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                // Declining the overwrite returns without closing, so the user can type another
                // name; SaveName is not changed.
                return;
            }
            SaveName = txtSaveName.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 戻るボタン Click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // SaveName keeps its earlier value on Cancel, so callers must check DialogResult
            // before reading it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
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

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.btnCreate = new Button();
            this.btnCancel = new Button();
            this.txtSaveName = new TextBox();
            this.SuspendLayout();
            //
            // lblFile
            //
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new Point(5, 9);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(276, 12);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "新規に作成するレイアウト設定ファイル名を入力して下さい";
            //
            // btnCreate
            //
            this.btnCreate.Location = new Point(124, 38);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new Size(75, 23);
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "保存";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(254, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "戻る";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // txtSaveName
            //
            this.txtSaveName.Location = new Point(331, 6);
            this.txtSaveName.Name = "txtSaveName";
            this.txtSaveName.Size = new Size(110, 19);
            this.txtSaveName.TabIndex = 4;
            //
            // SetFileSave
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(453, 73);
            this.ControlBox = false;
            this.Controls.Add(this.txtSaveName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.lblFile);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "SetFileSave";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "宛名レイアウトの保存";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
