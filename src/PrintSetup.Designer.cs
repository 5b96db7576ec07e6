namespace Dorlaza.HaGaKiPrint
{
    partial class PrintSetup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSetFile = new System.Windows.Forms.Label();
            this.lblTotalNum = new System.Windows.Forms.Label();
            this.lblPrintNum = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pdData = new System.Drawing.Printing.PrintDocument();
            this.bgwPrint = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "印刷レイアウト設定ファイル";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "今回はがきの印刷総数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(203, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "印刷中";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(181, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "中止";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSetFile
            // 
            this.lblSetFile.AutoSize = true;
            this.lblSetFile.Location = new System.Drawing.Point(155, 9);
            this.lblSetFile.Name = "lblSetFile";
            this.lblSetFile.Size = new System.Drawing.Size(0, 12);
            this.lblSetFile.TabIndex = 6;
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.AutoSize = true;
            this.lblTotalNum.Location = new System.Drawing.Point(155, 37);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(23, 12);
            this.lblTotalNum.TabIndex = 7;
            this.lblTotalNum.Text = "0件";
            // 
            // lblPrintNum
            // 
            this.lblPrintNum.AutoSize = true;
            this.lblPrintNum.Location = new System.Drawing.Point(258, 37);
            this.lblPrintNum.Name = "lblPrintNum";
            this.lblPrintNum.Size = new System.Drawing.Size(23, 12);
            this.lblPrintNum.TabIndex = 8;
            this.lblPrintNum.Text = "0件";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 66);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(397, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // pdData
            // 
            this.pdData.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdData_PrintPage);
            // 
            // bgwPrint
            // 
            this.bgwPrint.WorkerReportsProgress = true;
            this.bgwPrint.WorkerSupportsCancellation = true;
            this.bgwPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrint_DoWork);
            this.bgwPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrint_RunWorkerCompleted);
            this.bgwPrint.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrint_ProgressChanged);
            // 
            // PrintSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 124);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblPrintNum);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSetFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PrintSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "はがきへの宛名印刷ソフトVer1.00 2009/11/24(Sample Works)";
            this.Load += new System.EventHandler(this.PrintSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblSetFile;
        private System.Windows.Forms.Label lblTotalNum;
        private System.Windows.Forms.Label lblPrintNum;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Drawing.Printing.PrintDocument pdData;
        private System.ComponentModel.BackgroundWorker bgwPrint;
    }
}
