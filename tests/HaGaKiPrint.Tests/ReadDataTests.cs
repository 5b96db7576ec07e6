/*
 * Checks the CSV import screen. The three rows from Start load with IsCheck "1", and an empty
 * address field stays an empty string. The count labels must follow the totals and selections, and
 * the exception log must append entries rather than overwrite them.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Dorlaza.HaGaKiPrint.Tests.TestHelper;

namespace Dorlaza.HaGaKiPrint.Tests
{
    public class ReadDataTests
    {
        [Fact]
        public void Start_ReadsTheCsvRowsAndShowsTheCounts()
        {
            ReadData form = Start();

            Assert.Equal(3, ReadData.dtCSVData.Rows.Count);
            Assert.All(ReadData.dtCSVData.Select(), row => Assert.Equal("1", row["IsCheck"]));
            Assert.Equal("山田 太郎", ReadData.dtCSVData.Rows[0]["Name"]);
            // The second CSV row has an empty fourth field.
            Assert.Equal("", ReadData.dtCSVData.Rows[1]["Address2"]);
            Assert.Equal("住所件数：3", Text(form, "lblAddNum"));
        }

        [Fact]
        public void ExceptionLog_KeepsEveryEntry()
        {
            Common common = new Common();
            common.WriteExceptionLog("一件目", "Test", "ExceptionLog");
            common.WriteExceptionLog("二件目", "Test", "ExceptionLog");

            string log = System.IO.File.ReadAllText(System.IO.Path.Combine(Application.StartupPath, "ErrorLog.txt"));
            // Each entry holds class, method and message, separated by two spaces.
            Assert.Contains("Test  ExceptionLog  一件目", log);
            Assert.Contains("Test  ExceptionLog  二件目", log);
        }

        [Fact]
        public void Select_AllNoneAndRowClick_ChangeIsCheckAndSelectedCount()
        {
            ReadData form = Start();

            Call(form, "btnUnSelect_Click", form, EventArgs.Empty);
            Assert.All(ReadData.dtCSVData.Select(), row => Assert.Equal("0", row["IsCheck"]));
            Assert.Equal("選択件数：0", Text(form, "lblSelectNum"));

            Call(form, "btnSelectAll_Click", form, EventArgs.Empty);
            Assert.All(ReadData.dtCSVData.Select(), row => Assert.Equal("1", row["IsCheck"]));
            Assert.Equal("選択件数：3", Text(form, "lblSelectNum"));

            // A click on column 0 of row 1 toggles that row's IsCheck. The second click restores
            // it, and the selected count follows each time.
            Call(form, "dgvCSVData_CellClick", form, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("0", ReadData.dtCSVData.Rows[1]["IsCheck"]);
            Assert.Equal("選択件数：2", Text(form, "lblSelectNum"));

            Call(form, "dgvCSVData_CellClick", form, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("1", ReadData.dtCSVData.Rows[1]["IsCheck"]);
            Assert.Equal("選択件数：3", Text(form, "lblSelectNum"));
        }
    }
}
