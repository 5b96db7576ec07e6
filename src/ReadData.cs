/*
 * Loads the address CSV into the shared static table dtCSVData, shows it in a checkbox grid, and
 * lets the user choose which rows to print or preview on a layout screen. ReadFile splits each
 * Shift-JIS line into five fields and checks their lengths through Common. A valid line becomes a
 * row with IsCheck "1"; a failing line is written with its error to a timestamped error file, and
 * any failure ends the process after a message. The IsCheck column holds the selection: the
 * buttons and cell clicks change it, and SetCheckBoxColumnsStatus copies it into the grid
 * checkboxes and the selected count. Printing checks currentFileName, which the parameterless
 * constructor sets from Common after loading.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Text.RegularExpressions;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    /// csvデータ表示
    /// </summary>
    public class ReadData : System.Windows.Forms.Form
    {
        #region 宣言..................................................................................
        /// <summary>
        /// csvデータテーブル
        /// </summary>
        public static readonly DataTable dtCSVData = new DataTable();
        /// <summary>
        /// 現在EXE中のレイアウト設定ファイル名
        /// </summary>
        public static string currentFileName = "";
        /// <summary>
        /// レイアウト設定画面で表示する選択データの番号
        /// </summary>
        public static int displayNum = 1;

        private readonly Common common = new Common();
        /// <summary>
        /// Timestamped name of the error file; ReadFile creates it in common.ErrorDataPath on every
        /// load and deletes it again when no line fails.
        /// </summary>
        private readonly string errFile = "ErrorData" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".txt";

        private System.ComponentModel.IContainer components = null;
        private Label lblFileName;
        private TextBox txtFileName;
        private DataGridView dgvCSVData;
        private Button btnUnSelect;
        private Button btnClose;
        private Button btnCardSet;
        private Button btnPrint;
        private Label lblAddNum;
        private Label lblSelectNum;
        private Button btnSelectAll;
        private PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument pdData;
        private DataGridViewCheckBoxColumn colCheck;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewTextBoxColumn colZipCode;
        private DataGridViewTextBoxColumn colAddress1;
        private DataGridViewTextBoxColumn colAddress2;
        private DataGridViewTextBoxColumn colName;

        #endregion

        #region イベント ---------------------------------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadData()
        {
            InitializeComponent();

            dgvCSVData.AutoGenerateColumns = false;
            // Columns go onto the static table, so this constructor must run only once per
            // process, since a second run would add duplicate column names. IsCheck holds "1" or
            // "0" as text and is mirrored into colCheck rather than bound.
            dtCSVData.Columns.Add("IsCheck");
            // Naming the table columns after each grid column's DataPropertyName keeps the binding
            // aligned; with AutoGenerateColumns off, the grid shows only the designer columns.
            dtCSVData.Columns.Add(dgvCSVData.Columns["colNo"].DataPropertyName);
            dtCSVData.Columns.Add(dgvCSVData.Columns["colZipCode"].DataPropertyName);
            dtCSVData.Columns.Add(dgvCSVData.Columns["colAddress1"].DataPropertyName);
            dtCSVData.Columns.Add(dgvCSVData.Columns["colAddress2"].DataPropertyName);
            dtCSVData.Columns.Add(dgvCSVData.Columns["colName"].DataPropertyName);
            // ReadFile either ends the process on a missing file or bad data, or binds the grid;
            // after an exception it returns and the form stays open.
            ReadFile();

            // The last used layout file name comes from Common and is kept statically, so the bool
            // constructor and the print check see the same value.
            currentFileName = common.GetLastFileName().Trim();
            txtFileName.Text = currentFileName;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadData(bool flag)
        {
            InitializeComponent();

            dgvCSVData.AutoGenerateColumns = false;
            // Rebuilds the form from the already filled static table and currentFileName without
            // reading the CSV again; the checkboxes are set later by ReadData_Load.
            txtFileName.Text = currentFileName;
            dgvCSVData.DataSource = dtCSVData.DefaultView;
            this.lblAddNum.Text = "住所件数：" + dgvCSVData.Rows.Count;
        }

        /// <summary>
        /// Csvファイル 読込
        /// </summary>
        private void ReadFile()
        {
            // Both streams are closed again in the finally block, so a failure partway still
            // releases the files; closing an already closed stream again does nothing.
            StreamReader sr = null;
            StreamWriter ss = null;
            try
            {
                 // A missing CSV is fatal: after the message, Environment.Exit ends the process,
                 // so nothing after this block runs.
                 if (!File.Exists(common.CSVFilePath))//csvデータフィを存在しのを判定
                {
                    MessageBox.Show(common.CSVFilePath + "が存在しません。システム管理者に連絡して下さい。", "確認", MessageBoxButtons.OK);
                    this.Dispose();
                    Environment.Exit(0);
                }

                sr = new StreamReader(common.CSVFilePath, Encoding.GetEncoding("Shift-JIS"));
                // The error file is opened for overwrite before parsing, so it exists even when
                // every line is valid; it is deleted at the end in that case.
                ss = new StreamWriter(common.ErrorDataPath + errFile, false, Encoding.GetEncoding("Shift-JIS"));
                string lineStr;
                int okErrFlag = 0;

                //csv内容読込して、データテーブルに格納する
                string target;
                // Maps field index to field text for the current line. It is sorted by key so the
                // values come out in column order, and it is cleared after each line.
                SortedList sl = new SortedList();
                while ((lineStr = sr.ReadLine()) != null)
                {
                    if (lineStr == "")
                    {
                        continue;
                    }

                    // A line of five empty quoted fields counts as blank and is skipped rather
                    // than reported.
                    if (lineStr == "\"\",\"\",\"\",\"\",\"\"")//空白行を除く
                    {
                        continue;
                    }

                    // Doubled quotes, which mark an escaped quote inside a field, become ' so that
                    // the regex below, which allows no quotes inside the field, can still match.
                    target = lineStr.Replace("\"\"", "'"); ;
                    // Finds quoted fields that contain a comma, together with the comma on each
                    // side, since a plain Split would cut such a field in two. Because a comma is
                    // needed on both sides, a field in the first or last position is not matched
                    // and is split like the rest.
                    Regex reg = new Regex(",\"([^\"]+),([^\"]+)\",", RegexOptions.ExplicitCapture);
                    MatchCollection mcs = reg.Matches(target);

                    System.Collections.IEnumerator enumerator = mcs.GetEnumerator();
                    string matchText;
                    while (enumerator.MoveNext())
                    {
                        matchText = enumerator.Current.ToString();
                        // The number of comma pieces before the match is the field's zero-based
                        // index. Example: for 1,100-0001,"A, B",C,D the text before the match is
                        // 1,100-0001, which is two pieces, so the field is stored at index 2.
                        int targetnum = target.Substring(0, target.IndexOf(matchText)).Split(',').Length;
                        if (!sl.ContainsKey(targetnum))
                        {
                            // The stored value loses its surrounding commas and quotes, and ' goes
                            // back to a quote; an index that is already filled keeps its first
                            // value.
                            sl.Add(targetnum, matchText.Trim(',', '"').Replace("'", "\""));
                            // Replacing the match with two commas leaves an empty field in its
                            // place: the example becomes 1,100-0001,,C,D, which still splits into
                            // five pieces. The empty piece at index 2 is skipped below because
                            // that index is already in sl.
                            target = target.Replace(matchText, ",,");
                        }
                    }
                    // Every index not already filled by a quoted comma field takes its piece from
                    // this split.
                    string[] targetSplit = target.Split(',');

                    for (int i = 0; i < targetSplit.Length; i++)
                    {
                        if (!sl.ContainsKey(i))
                        {
                            sl.Add(i, targetSplit[i]);
                        }
                    }

                    // Five is the only accepted field count (No, ZipCode, Address1, Address2,
                    // Name). Any other count writes the raw line with a format error and moves on
                    // to the next line.
                    string msg = "";
                    //csvファルのレコードは５つ項目必ずがあること。
                    if (sl.Count != 5)
                    {
                        msg = "データ形式エラー";
                        ss.WriteLine(lineStr);
                        ss.WriteLine(msg);
                        okErrFlag = 1;
                        sl.Clear();
                        target = string.Empty;
                        continue;

                    }
                    //csv読込して、エラーチェックする
                    IDictionaryEnumerator ile = sl.GetEnumerator();
                    // Values come out in ascending index order. Every double quote is removed,
                    // including those restored from ', and the text is trimmed, so "100-0001"
                    // becomes 100-0001.
                    ArrayList al = new ArrayList();
                    while (ile.MoveNext())
                    {
                        al.Add(((string)ile.Value).Replace("'", "\"").Replace("\"", "").Trim());
                    }
                    sl.Clear();
                    target = string.Empty;
                    string[] str = (string[])al.ToArray(typeof(string));
                    // Length limits per field, measured by common.GetTextLength, are 7 for the
                    // number and postal code and 50 for both address lines and the name. All
                    // checks run, so msg lists every failing field, separated by commas.
                    if (common.GetTextLength(str[0]) > 7)
                    {
                        if (msg != "")
                        {
                            msg += ",患者番号フィールドが長さに超える";

                        }
                        else
                        {
                            msg = "患者番号フィールドが長さに超える";
                        }

                    }

                    if (str.Length > 1 && common.GetTextLength(str[1]) > 7)
                    {
                        if (msg != "")
                        {
                            msg += ",郵便番号フィールドが長さに超える";

                        }
                        else
                        {
                            msg = "郵便番号フィールドが長さに超える";
                        }
                    }

                    if (str.Length > 2 && common.GetTextLength(str[2]) > 50)
                    {
                        if (msg != "")
                        {
                            msg += ",住所1フィールドが長さに超える";

                        }
                        else
                        {
                            msg = "住所1フィールドが長さに超える";
                        }
                    }

                    if (str.Length > 3 && common.GetTextLength(str[3]) > 50)
                    {
                        if (msg != "")
                        {
                            msg += ",住所2フィールドが長さに超える";

                        }
                        else
                        {
                            msg = "住所2フィールドが長さに超える";
                        }
                    }
                    if (str.Length > 4 && common.GetTextLength(str[4]) > 50)
                    {
                        if (msg != "")
                        {
                            msg += ",名前フィールドが長さに超える";
                        }
                        else
                        {
                            msg = "名前フィールドが長さに超える";
                        }

                    }

                    // A line with any length error is logged and not added, but the remaining
                    // lines are still checked, so the error file lists every bad line.
                    if (msg != "")
                    {
                        ss.WriteLine(lineStr);
                        ss.WriteLine(msg);
                        okErrFlag = 1;
                        continue;
                    }


                    //データテーブルにデータ格納する
                    DataRow dr = dtCSVData.NewRow();
                    // New rows start selected.
                    dr["IsCheck"] = "1";
                    dr["No"] = str[0];
                    dr["ZipCode"] = str[1];
                    dr["Address1"] = str[2];
                    dr["Address2"] = str[3];
                    dr["Name"] = str[4];
                    dtCSVData.Rows.Add(dr);

                }
                // Closed here so the error file can be deleted below; the finally block closes
                // them again after an exception.
                ss.Close();
                sr.Close();

                // One bad line rejects the whole file: the valid rows already added are dropped
                // when the process exits.
                if (okErrFlag == 1)
                {
                    MessageBox.Show("CSVデータエラーです。" + common.ErrorDataPath + errFile + "にエラーデータを出力しました。確認して下さい。システム管理者に連絡して下さい。", "確認", MessageBoxButtons.OK);
                    this.Dispose();
                    Environment.Exit(0);
                }
                else
                {
                    // With no errors, the empty error file is removed, the grid is bound, and the
                    // checkboxes are synced from IsCheck.
                    File.Delete(common.ErrorDataPath + errFile);
                    dgvCSVData.DataSource = dtCSVData.DefaultView;
                    this.lblAddNum.Text = "住所件数：" + dgvCSVData.Rows.Count;
                    SetCheckBoxColumnsStatus(true);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading or parsing are logged and shown, and the form stays open
                // instead of exiting.
                common.WriteExceptionLog(ex.Message, this.Name, "ReadFile");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
            finally
            {
                if (ss != null)
                {
                    ss.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
            }

        }

        /// <summary>
        /// 終了ボタン Click
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Confirmation is required; Application.Exit ends the whole application, not just this
            // form.
            if (MessageBox.Show("はがき印刷を終了します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// 全解除ボタン Click
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            // Only IsCheck changes here; the grid checkboxes follow when SetCheckBoxColumnsStatus
            // copies the table state over.
            for (int i = 0; i < dtCSVData.Rows.Count; i++)
            {
                dtCSVData.Rows[i]["IsCheck"] = "0";
            }
            SetCheckBoxColumnsStatus(false);
        }

        /// <summary>
        /// 全選択ボタン Click
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Mirror of the deselect handler, setting every row to "1".
            for (int i = 0; i < dtCSVData.Rows.Count; i++)
            {
                dtCSVData.Rows[i]["IsCheck"] = "1";
            }
            SetCheckBoxColumnsStatus(true);
        }

        /// <summary>
        /// レイアウト設定ボタン Click
        /// </summary>
        private void btnCardSet_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentFileName == string.Empty)
                {
                    MessageBox.Show("はがきレイアウト設定ファイルが存在しません。", "確認", MessageBoxButtons.OK);
                }

                // The writing direction of the chosen layout file decides which layout form opens
                // below.
                string direction = common.GetWriteDirection(txtFileName.Text.Trim());
                displayNum = 1;
                // displayNum is the 1-based position of the selected row among the checked rows,
                // so the layout screen shows that record. Example: checks T,F,T,T with row 3
                // selected gives 3, and an unchecked selected row leaves it at 1. ToLower matches
                // both a bool True and the string true in the cell.
                if (dgvCSVData.SelectedRows[0].Cells["colCheck"].Value.ToString().ToLower() == "true")
                {
                    int selectNum = 0;
                    for (int i = 0; i < dgvCSVData.Rows.Count; i++)
                    {
                        if (dgvCSVData.Rows[i].Cells["colCheck"].Value.ToString().ToLower() == "true")
                        {
                            selectNum++;
                            if (i == dgvCSVData.SelectedRows[0].Index)
                            {
                                break;
                            }
                        }
                    }
                    displayNum = selectNum;
                }
                // Only these two direction values open a form; for any other value, nothing opens
                // and this form stays visible. This form is hidden rather than closed.
                if (direction == "横書")
                {
                    this.Hide();
                    var form = new HaGaKiSet2();
                    form.Show();
                }
                else if (direction == "縦書")
                {
                    this.Hide();
                    var form = new HaGaKiSet();
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, this.Name, "btnCardSet_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }

        }

        /// <summary>
        /// 選択列改める
        /// </summary>
        private void dgvCSVData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header click, which is ignored. The grid is read-only, so
                // this handler does the toggling itself and updates both the cell and the table
                // row at the same index.
                if (e.RowIndex > -1)
                {
                    if (dgvCSVData.Rows[e.RowIndex].Cells["colCheck"].Value.ToString().ToLower() == "true")
                    {
                        dgvCSVData.Rows[e.RowIndex].Cells["colCheck"].Value = false;
                        dtCSVData.Rows[e.RowIndex]["IsCheck"] = "0";
                    }
                    else
                    {
                        dgvCSVData.Rows[e.RowIndex].Cells["colCheck"].Value = true;
                        dtCSVData.Rows[e.RowIndex]["IsCheck"] = "1";
                    }
                    // The selected count is recounted over all rows after each toggle.
                    int checkNum = 0;
                    for (int i = 0; i < dgvCSVData.Rows.Count; i++)
                    {
                        if (dgvCSVData.Rows[i].Cells["colCheck"].Value.ToString().ToLower() == "true")
                        {
                            checkNum++;
                        }
                    }
                    this.lblSelectNum.Text = "選択件数：" + checkNum;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, this.Name, "dgvCSVData_CellClick");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 印刷ボタン Click
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a layout file name, and the checks below are skipped when there
                // is none.
                if (currentFileName == string.Empty)
                {
                    MessageBox.Show("はがきレイアウト設定ファイルが存在しません。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //印刷データを選択したのを判定する
                //選択データをデータテーブルに格納する
                DataView dv = dtCSVData.Copy().DefaultView;
                // Filtering a copy leaves the grid's view of dtCSVData untouched; only rows whose
                // IsCheck is 1 count as selected.
                dv.RowFilter = "IsCheck=1";
                DataTable dtTemp = dv.ToTable();
                if (dtTemp.Rows.Count == 0)
                {
                    MessageBox.Show("印刷データを選択してください！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                bool isOK = false;
                try
                {
                    // Picks the first paper size whose name contains はがき. If none matches or the
                    // printer settings throw, the user is told to set the size by hand, and
                    // printing still continues.
                    for (int i = 0; i < pdData.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (pdData.PrinterSettings.PaperSizes[i].PaperName.Contains("はがき"))
                        {
                            pdData.DefaultPageSettings.PaperSize = pdData.PrinterSettings.PaperSizes[i];
                            isOK = true;
                            break;
                        }
                    }
                }
                catch
                {
                    isOK = false;
                }
                if (!isOK)
                {
                    MessageBox.Show("用紙サイズを「はがき」にできませんでした。手動で変更をお願いします。");
                }

                // A new dialog is created on each print and bound to pdData, replacing the
                // designer instance.
                printDialog = new PrintDialog();
                printDialog.Document = pdData;
                printDialog.UseEXDialog = true;
                DialogResult re = printDialog.ShowDialog();

                if (re == DialogResult.OK)
                {
                    // PrintSetup receives the print dialog and, through it, pdData and the chosen
                    // printer; on Cancel the grid is rebound to the table's default view.
                    PrintSetup printSetup = new PrintSetup(printDialog);
                    DialogResult reNextPage = printSetup.ShowDialog();
                    if (reNextPage == DialogResult.Cancel)
                    {
                        dgvCSVData.DataSource = dtCSVData.DefaultView;
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, this.Name, "btnPrint_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        #endregion

        #region 処理  -------------------------------------------------------------------------------

        /// <summary>
        /// 印刷列のチェックボックスLを状態を設置する
        /// </summary>
        private void SetCheckBoxColumnsStatus(bool flag)
        {
            try
            {
                // With no rows, the method returns before touching the label, so the selected
                // count keeps its previous text.
                if (dgvCSVData.Rows.Count == 0)
                {
                    return;
                }
                int checkNum = 0;
                // Grid row i and table row i are the same record because the grid shows
                // dtCSVData.DefaultView unsorted and unfiltered.
                for (int i = 0; i < dgvCSVData.Rows.Count; i++)
                {
                    if (dtCSVData.Rows[i]["IsCheck"].ToString() == "1")
                    {
                        dgvCSVData.Rows[i].Cells["colCheck"].Value = true;
                        checkNum++;
                    }
                    else
                    {
                        dgvCSVData.Rows[i].Cells["colCheck"].Value = false;
                    }
                }
                this.lblSelectNum.Text = "選択件数：" + checkNum.ToString();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, this.Name, "SetCheckBoxColumnsStatus");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void ReadData_Load(object sender, EventArgs e)
        {
            // The bool constructor binds the grid without setting the checkboxes, so Load fills
            // them from IsCheck for both constructors.
            SetCheckBoxColumnsStatus(true);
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
        /// Designer layout. The grid is read-only, selects single rows, has no add-row line and
        /// uses non-sortable columns, which keeps row indexes matching the table for the handlers
        /// above. colCheck is unbound and filled in code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle noCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle zipCodeCellStyle = new DataGridViewCellStyle();
            this.lblFileName = new Label();
            this.txtFileName = new TextBox();
            this.dgvCSVData = new DataGridView();
            this.colCheck = new DataGridViewCheckBoxColumn();
            this.colNo = new DataGridViewTextBoxColumn();
            this.colZipCode = new DataGridViewTextBoxColumn();
            this.colAddress1 = new DataGridViewTextBoxColumn();
            this.colAddress2 = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.btnUnSelect = new Button();
            this.btnClose = new Button();
            this.btnCardSet = new Button();
            this.btnPrint = new Button();
            this.lblAddNum = new Label();
            this.lblSelectNum = new Label();
            this.btnSelectAll = new Button();
            this.printDialog = new PrintDialog();
            this.pdData = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSVData)).BeginInit();
            this.SuspendLayout();
            //
            // lblFileName
            //
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(16, 13);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(183, 12);
            this.lblFileName.TabIndex = 6;
            this.lblFileName.Text = "印刷に使用するレイアウト設定ファイル";
            //
            // txtFileName
            //
            this.txtFileName.Enabled = false;
            this.txtFileName.Location = new Point(207, 9);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new Size(214, 19);
            this.txtFileName.TabIndex = 7;
            this.txtFileName.TabStop = false;
            //
            // dgvCSVData
            //
            this.dgvCSVData.AllowUserToAddRows = false;
            this.dgvCSVData.AllowUserToDeleteRows = false;
            this.dgvCSVData.AllowUserToResizeColumns = false;
            this.dgvCSVData.BorderStyle = BorderStyle.Fixed3D;
            this.dgvCSVData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCSVData.Columns.AddRange(new DataGridViewColumn[] {
            this.colCheck,
            this.colNo,
            this.colZipCode,
            this.colAddress1,
            this.colAddress2,
            this.colName});
            this.dgvCSVData.Location = new Point(14, 71);
            this.dgvCSVData.MultiSelect = false;
            this.dgvCSVData.Name = "dgvCSVData";
            this.dgvCSVData.ReadOnly = true;
            this.dgvCSVData.RowHeadersVisible = false;
            this.dgvCSVData.RowTemplate.Height = 21;
            this.dgvCSVData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCSVData.Size = new Size(803, 492);
            this.dgvCSVData.StandardTab = true;
            this.dgvCSVData.TabIndex = 0;
            this.dgvCSVData.CellClick += new DataGridViewCellEventHandler(this.dgvCSVData_CellClick);
            //
            // colCheck
            //
            this.colCheck.HeaderText = "";
            this.colCheck.Name = "colCheck";
            this.colCheck.ReadOnly = true;
            this.colCheck.TrueValue = "true";
            this.colCheck.Width = 30;
            //
            // colNo
            //
            this.colNo.DataPropertyName = "No";
            noCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            noCellStyle.Padding = new Padding(10, 0, 0, 0);
            this.colNo.DefaultCellStyle = noCellStyle;
            this.colNo.HeaderText = "受診者番号";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colNo.Width = 80;
            //
            // colZipCode
            //
            this.colZipCode.DataPropertyName = "ZipCode";
            zipCodeCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colZipCode.DefaultCellStyle = zipCodeCellStyle;
            this.colZipCode.HeaderText = "郵便番号";
            this.colZipCode.Name = "colZipCode";
            this.colZipCode.ReadOnly = true;
            this.colZipCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colZipCode.Width = 80;
            //
            // colAddress1
            //
            this.colAddress1.DataPropertyName = "Address1";
            this.colAddress1.HeaderText = "住所１";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.ReadOnly = true;
            this.colAddress1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAddress1.Width = 196;
            //
            // colAddress2
            //
            this.colAddress2.DataPropertyName = "Address2";
            this.colAddress2.HeaderText = "住所2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.ReadOnly = true;
            this.colAddress2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAddress2.Width = 196;
            //
            // colName
            //
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "名前";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 196;
            //
            // btnUnSelect
            //
            this.btnUnSelect.Location = new Point(95, 42);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new Size(75, 23);
            this.btnUnSelect.TabIndex = 2;
            this.btnUnSelect.Text = "全解除";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new EventHandler(this.btnUnSelect_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new Point(737, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "終了";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // btnCardSet
            //
            this.btnCardSet.Location = new Point(444, 7);
            this.btnCardSet.Name = "btnCardSet";
            this.btnCardSet.Size = new Size(86, 23);
            this.btnCardSet.TabIndex = 5;
            this.btnCardSet.Text = "レイアウト設定";
            this.btnCardSet.UseVisualStyleBackColor = true;
            this.btnCardSet.Click += new EventHandler(this.btnCardSet_Click);
            //
            // btnPrint
            //
            this.btnPrint.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnPrint.Location = new Point(737, 38);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(80, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "印 刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            //
            // lblAddNum
            //
            this.lblAddNum.AutoSize = true;
            this.lblAddNum.Location = new Point(209, 49);
            this.lblAddNum.Name = "lblAddNum";
            this.lblAddNum.Size = new Size(59, 12);
            this.lblAddNum.TabIndex = 8;
            this.lblAddNum.Text = "住所件数：";
            //
            // lblSelectNum
            //
            this.lblSelectNum.AutoSize = true;
            this.lblSelectNum.Location = new Point(336, 49);
            this.lblSelectNum.Name = "lblSelectNum";
            this.lblSelectNum.Size = new Size(59, 12);
            this.lblSelectNum.TabIndex = 9;
            this.lblSelectNum.Text = "選択件数：";
            //
            // btnSelectAll
            //
            this.btnSelectAll.Location = new Point(14, 42);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(75, 23);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "全選択";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            //
            // printDialog
            //
            this.printDialog.UseEXDialog = true;
            //
            // ReadData
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(829, 577);
            this.ControlBox = false;
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.lblSelectNum);
            this.Controls.Add(this.lblAddNum);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCardSet);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUnSelect);
            this.Controls.Add(this.dgvCSVData);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "はがき宛名印刷";
            this.Load += new EventHandler(this.ReadData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSVData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
