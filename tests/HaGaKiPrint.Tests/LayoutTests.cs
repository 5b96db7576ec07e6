/*
 * Exercises the vertical screen HaGaKiSet and the horizontal screen HaGaKiSet2 against the three
 * CSV rows that TestHelper.Start writes. The tests cover the preview text, paging through checked
 * records, and saving a layout with XMLHelper then reading it back. They also cover a missing or
 * deselected layout file, a partly typed sender zip code, and switching orientation. Each test
 * calls Start first to reset the shared static ReadData state and the layout directory, and
 * disposes every screen it opens.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Dorlaza.HaGaKiPrint.Tests.TestHelper;

namespace Dorlaza.HaGaKiPrint.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// The seven receiver zip digit labels in display order; ZipCode joins their texts into one
        /// string.
        /// </summary>
        private static readonly string[] ZipLabels1 = { "lblZipCode1_1", "lblZipCode1_2", "lblZipCode1_3", "lblZipCode1_4", "lblZipCode1_5", "lblZipCode1_6", "lblZipCode1_7" };

        private static string ZipCode(object form)
        {
            return string.Concat(ZipLabels1.Select(name => Text(form, name)));
        }

        private static string SendZipCode(object form)
        {
            // Joins the texts of the sender digit labels lblZipCode2_1 to lblZipCode2_7, including
            // any blank padding.
            return string.Concat(Enumerable.Range(1, 7).Select(i => Text(form, "lblZipCode2_" + i)));
        }

        [Fact]
        public void Open_WithoutLayoutFile_PreviewsTheFirstCheckedRecord()
        {
            Start();
            // Unchecking the first row makes 佐藤 the first previewed record. The counter then reads
            // "1/2" because it counts only checked rows.
            ReadData.dtCSVData.Rows[0]["IsCheck"] = "0";
            // Start left the directory with no .hagaki files, so it can be deleted. The test then
            // expects the screen to recreate it and to list no layout files.
            System.IO.Directory.Delete(common.SetFilePath);

            HaGaKiSet form = new HaGaKiSet();

            // The CSV's "3-1-1" is expected as 三｜一｜一, so the vertical screen turns half-width
            // digits and hyphens into their vertical forms. The name gains a full-width space and
            // the honorific.
            Assert.Equal("大阪府大阪市北区梅田三｜一｜一", Text(form, "lblReceivedAddress1"));
            Assert.Equal("佐藤　花子　様", Text(form, "lblReceivedName"));
            Assert.Equal("5300001", ZipCode(form));
            Assert.Equal("1/2", Text(form, "lblDisplayNumber"));
            Assert.Empty(Get<ComboBox>(form, "cbSetFile").Items);
            Assert.True(System.IO.Directory.Exists(common.SetFilePath));
            // Building the screen must not dispose any font these labels still use.
            foreach (string name in ZipLabels1.Concat(new[] { "lblReceivedAddress1", "lblReceivedAddress2", "lblReceivedName", "lblZipCode2_1", "lblSendAddress1", "lblSendName" }))
            {
                AssertFontAlive(form, name);
            }
            form.Dispose();
        }

        [Fact]
        public void PageButtons_MoveThroughTheCheckedRecords()
        {
            Start();
            HaGaKiSet form = new HaGaKiSet();

            // displayNum is a 1-based position among the checked records.
            Call(form, "btnNext_Click", form, EventArgs.Empty);
            Assert.Equal(2, ReadData.displayNum);
            Assert.Equal("佐藤　花子　様", Text(form, "lblReceivedName"));

            Call(form, "btnLast_Click", form, EventArgs.Empty);
            Assert.Equal(3, ReadData.displayNum);
            // The half-width katakana and "5F" in the third row come back as full-width text, with
            // the long vowel drawn as ｜.
            Assert.Equal("札幌パ｜クビル五Ｆ", Text(form, "lblReceivedAddress2"));
            Assert.Equal("0600001", ZipCode(form));
            Assert.Equal("3/3", Text(form, "lblDisplayNumber"));

            Call(form, "btnPrevious_Click", form, EventArgs.Empty);
            Assert.Equal(2, ReadData.displayNum);

            Call(form, "btnFirst_Click", form, EventArgs.Empty);
            Assert.Equal(1, ReadData.displayNum);
            Assert.Equal("ガ｜デンハイツ　一〇一号", Text(form, "lblReceivedAddress2"));
            Assert.Equal("山田　太郎　様", Text(form, "lblReceivedName"));
            form.Dispose();
        }

        [Fact]
        public void Save_WritesTheLayoutThatANewScreenReadsBack()
        {
            Start();
            HaGaKiSet form = new HaGaKiSet();
            Get<TextBox>(form, "txtReceivedAddress1Up").Text = "25";
            Get<TextBox>(form, "txtHonorifics").Text = "殿";
            Get<RichTextBox>(form, "rtbSendName").Text = "差出 花子";

            // GetParameters collects the screen's values into an ArrayList and CreateXML saves
            // them under the given name. Setting currentFileName then makes a new screen load that
            // file.
            Assert.True(new XMLHelper().CreateXML((ArrayList)Call(form, "GetParameters"), "縦テスト"));
            form.Dispose();
            ReadData.currentFileName = "縦テスト";
            HaGaKiSet reopened = new HaGaKiSet();

            Assert.Equal("25", Text(reopened, "txtReceivedAddress1Up"));
            Assert.Equal("殿", Text(reopened, "txtHonorifics"));
            Assert.Equal("差出 花子", Text(reopened, "rtbSendName"));
            // The text box keeps the half-width space as typed, while the preview label shows it
            // full-width.
            Assert.Equal("差出　花子", Text(reopened, "lblSendName"));
            Assert.Equal("縦テスト", Text(reopened, "cbSetFile"));
            // The saved file records the orientation, and GetWriteDirection reads it back.
            Assert.Equal("縦書", new Common().GetWriteDirection("縦テスト"));
            reopened.Dispose();
        }

        [Fact]
        public void Open_LastLayoutFileDeleted_ShowsTheDefaultsWithoutAnError()
        {
            Start();
            ReadData.currentFileName = "削除済み";
            HaGaKiSet form = null;

            // No file of this name exists after Start, so the constructor must show no message box
            // and fall back to the defaults 22 and 様.
            Assert.Equal("", Messages(() => form = new HaGaKiSet()));
            Assert.Equal("22", Text(form, "txtReceivedAddress1Up"));
            Assert.Equal("様", Text(form, "txtHonorifics"));
            form.Dispose();
        }

        [Fact]
        public void SetFile_SelectionCleared_ShowsNoError()
        {
            Start();
            Assert.True(new XMLHelper().CreateXML(new XMLHelper().SetDefaultValue("縦書"), "縦テスト"));
            ReadData.currentFileName = "縦テスト";
            HaGaKiSet form = new HaGaKiSet();

            // Clearing the selection must raise no error and must leave currentFileName unchanged.
            Assert.Equal("", Messages(() => Get<ComboBox>(form, "cbSetFile").SelectedIndex = -1));
            Assert.Equal("縦テスト", ReadData.currentFileName);
            form.Dispose();
        }

        [Fact]
        public void SendZipCode_PartlyTyped_IsDrawnSavedReadBackAndSwitched()
        {
            Start();
            HaGaKiSet form = new HaGaKiSet();
            // Only three leading digits and one trailing digit are typed, so the sender labels are
            // filled from the left and padded with spaces to "1502   ".
            Get<TextBox>(form, "txtSendZipCode3").Text = "150";
            Get<TextBox>(form, "txtSendZipCode4").Text = "2";
            Get<TextBox>(form, "txtSendNameUp").Text = "90";
            foreach (string name in new[] { "rtbSendAddress1", "rtbSendAddress2", "rtbSendName" })
            {
                Get<RichTextBox>(form, name).Text = "差出";
            }

            Assert.Equal("", Messages(() => Call(form, "DrawLayout")));
            Assert.Equal("1502   ", SendZipCode(form));
            // After DrawLayout, the panel's top equals the Up text box value converted from
            // millimetres to pixels.
            Assert.Equal(common.ConvertMillimeterToPixel(Convert.ToInt32(Text(form, "txtSendZipCodeUp"))), Get<Panel>(form, "pnlSendZipCode").Top);

            Assert.True(new XMLHelper().CreateXML((ArrayList)Call(form, "GetParameters"), "郵便テスト"));
            form.Dispose();
            ReadData.currentFileName = "郵便テスト";
            HaGaKiSet reopened = null;
            Assert.Equal("", Messages(() => reopened = new HaGaKiSet()));
            Assert.Equal("150", Text(reopened, "txtSendZipCode3"));
            // Trim allows the read-back fourth field to carry padding.
            Assert.Equal("2", Text(reopened, "txtSendZipCode4").Trim());
            Assert.Equal("90", Text(reopened, "txtSendNameUp"));
            // A new set must not clear the sender zip code typed before saving.
            Assert.Equal("", Messages(() => Call(reopened, "btnNewSet_Click", reopened, EventArgs.Empty)));
            Assert.Equal("150", Text(reopened, "txtSendZipCode3"));

            Get<TextBox>(reopened, "txtSendZipCode3").Text = "";
            Get<TextBox>(reopened, "txtSendZipCode4").Text = "";
            Assert.Equal("", SendZipCode(reopened).Trim());
            // Checking rbHorizontal closes the vertical screen and opens HaGaKiSet2, which
            // OpenForms then finds as the only instance.
            Assert.Equal("", Messages(() => Get<RadioButton>(reopened, "rbHorizontal").Checked = true));
            HaGaKiSet2 horizontal = Application.OpenForms.OfType<HaGaKiSet2>().Single();
            Assert.Equal("", Text(horizontal, "txtSendZipCode3").Trim());
            // Typing four digits and clearing them again must leave every label blank and let the
            // layout redraw without an error.
            Get<TextBox>(horizontal, "txtSendZipCode4").Text = "0002";
            Get<TextBox>(horizontal, "txtSendZipCode4").Text = "";
            Assert.Equal("", SendZipCode(horizontal).Trim());
            Assert.Equal("", Messages(() => Call(horizontal, "DrawLayout")));
            horizontal.Dispose();
        }

        [Fact]
        public void Horizontal_OpensWithASaved横書Layout()
        {
            Start();
            XMLHelper xmlHelper = new XMLHelper();
            ArrayList parameters = xmlHelper.SetDefaultValue("横書");
            // Index 1 and index 21 of the parameter list are read back below as
            // txtReceivedAddress1Up and txtHonorifics.
            parameters[1] = "25";
            parameters[21] = "御中";
            Assert.True(xmlHelper.CreateXML(parameters, "横テスト"));
            ReadData.currentFileName = "横テスト";

            HaGaKiSet2 form = new HaGaKiSet2();

            Assert.Equal("25", Text(form, "txtReceivedAddress1Up"));
            Assert.Equal("御中", Text(form, "txtHonorifics"));
            Assert.Equal("横テスト", Text(form, "cbSetFile"));
            // The horizontal name keeps the CSV's half-width space and adds the honorific after a
            // full-width space.
            Assert.Equal("山田 太郎　御中", Text(form, "lblReceivedName"));
            form.Dispose();
        }

        [Fact]
        public void SwitchToHorizontal_OpensHaGaKiSet2WithTheSameValues()
        {
            Start();
            HaGaKiSet form = new HaGaKiSet();
            Get<TextBox>(form, "txtHonorifics").Text = "殿";
            Get<TextBox>(form, "txtReceivedNameFontSize").Text = "30";
            Get<TextBox>(form, "txtSendZipCode3").Text = "150";
            Get<TextBox>(form, "txtSendZipCode4").Text = "0002";

            Get<RadioButton>(form, "rbHorizontal").Checked = true;

            HaGaKiSet2 horizontal = Application.OpenForms.OfType<HaGaKiSet2>().Single();
            // Switching orientation disposes the vertical screen.
            Assert.True(form.IsDisposed);
            Assert.True(Get<RadioButton>(horizontal, "rbHorizontal").Checked);
            Assert.Equal("殿", Text(horizontal, "txtHonorifics"));
            Assert.Equal("30", Text(horizontal, "txtReceivedNameFontSize"));
            Assert.Equal("0002", Text(horizontal, "txtSendZipCode4"));
            // The seventh sender label shows the last digit of "0002".
            Assert.Equal("2", Text(horizontal, "lblZipCode2_7"));
            horizontal.Dispose();
        }
    }
}
