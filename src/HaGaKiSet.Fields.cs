/*
 * Declares the controls and editing state of the HaGaKiSet settings form, and releases its
 * designer-created components when the form is disposed. The controls form recipient (Received)
 * and sender (Send) groups. Each group has zip code, first address line, second address line and
 * name sections, each with position offsets and font name, size and type boxes. Alongside these
 * are a layout preview panel, navigation buttons, a setting-file combo box and open, save and font
 * dialogs. The last fields are flags for modification, dragging and new entries, plus saved mouse
 * positions.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint {
	/// <summary>
	/// 敬称,葉書,春名刷データ設定画面
	/// </summary>
	public partial class HaGaKiSet : Form {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private GroupBox gbCardSet;
		private RadioButton rbVertical;
		private RadioButton rbHorizontal;
		private GroupBox gbPreview;
		private GroupBox gbReceived;
		private GroupBox gbSend;
		/// <summary>
		/// The honorific is a single text box for the whole form, not a per-section setting like
		/// the fonts and offsets.
		/// </summary>
		private TextBox txtHonorifics;
		private Label lblHonorifics;
		private Label lblCardSetFile;
		private Button btnNewSet;
		private Button btnReturn;
		private Button btnSave;
		private OpenFileDialog ofdSettingFile;
		private FontDialog fdSetFont;
		private SaveFileDialog sfdSetFile;
		/// <summary>
		/// The recipient first address section is positioned by Up and Right offset boxes, each
		/// with a unit label. It also has font name, size and type boxes and a set-font button.
		/// </summary>
		private GroupBox gbReceivedAddress1;
		private TextBox txtReceivedAddress1FontSize;
		private Label lblReceivedAddress1FontSize;
		private Label lblReceivedAddress1FontName;
		private Label lblReceivedAddress1UnitRight;
		private TextBox txtReceivedAddress1Right;
		private Label lblReceivedAddress1UnitUp;
		private TextBox txtReceivedAddress1Up;
		private Label lblReceivedAddress1Right;
		private Label lblReceivedAddress1Up;
		private GroupBox gbReceivedZipCode;
		private TextBox txtReceivedZipCodeRight;
		private Label lblReceivedZipCodeUnitUp;
		private TextBox txtReceivedZipCodeUp;
		private Label lblReceivedZipCodeRight;
		private Label lblReceivedZipCodeUp;
		/// <summary>
		/// The second address line is positioned by Down and Right offsets, unlike the first
		/// address line, zip code and name, which use Up and Right; the sender's second address
		/// section follows the same pattern.
		/// </summary>
		private GroupBox gbReceivedAddress2;
		private Label lblReceivedAddress2UnitRight;
		private TextBox txtReceivedAddress2Right;
		private Label lblReceivedAddress2UnitDown;
		private TextBox txtReceivedAddress2Down;
		private Label lblReceivedAddress2Right;
		private Label lblReceivedAddress2Down;
		/// <summary>
		/// Sender address and name text is typed into rich text boxes (rtbSendAddress1,
		/// rtbSendAddress2, rtbSendName); the recipient sections have no such box and only carry
		/// position and font settings.
		/// </summary>
		private RichTextBox rtbSendAddress1;
		private Button btnReceivedAddress2SetFont;
		private TextBox txtReceivedZipCodeFontName;
		private TextBox txtReceivedZipCodeFontSize;
		private Label lblReceivedZipCodeFontSize;
		private Label lblReceivedZipCodeFontName;
		private TextBox txtReceivedAddress2FontName;
		private TextBox txtReceivedAddress2FontSize;
		private Label lblReceivedAddress2FontSize;
		private Label lblReceivedAddress2FontName;
		private Button btnReceivedAddress1SetFont;
		private TextBox txtReceivedAddress1FontName;
		private GroupBox gbSendAddress2;
		private Button btnSendAddress2SetFont;
		private TextBox txtSendAddress2FontName;
		private TextBox txtSendAddress2FontSize;
		private Label lblSendAddress2FontSize;
		private Label lblSendAddress2FontName;
		private RichTextBox rtbSendAddress2;
		private GroupBox gbSendAddress1;
		private Button btnSendAddress1SetFont;
		private TextBox txtSendAddress1FontName;
		private TextBox txtSendAddress1FontSize;
		private Label lblSendAddress1FontSize;
		private Label lblSendAddress1FontName;
		private Label lblSendAddress1UnitRight;
		private TextBox txtSendAddress1Right;
		private Label lblSendAddress1UnitUp;
		private TextBox txtSendAddress1Up;
		private Label lblSendAddress1Right;
		private Label lblSendAddress1Up;
		private GroupBox gbSendZipCode;
		private Button btnSendZipCodeSetFont;
		private TextBox txtSendZipCodeFontName;
		private TextBox txtSendZipCodeFontSize;
		private Label lblSendZipCodeFontSize;
		private Label lblSendZipCodeFontName;
		private Panel pnlLayout;
		/// <summary>
		/// The zip code digit labels come in two rows of seven, lblZipCode1_1 to 1_7 and
		/// lblZipCode2_1 to 2_7, and each row has one split label, which fits a seven-digit postal
		/// code shown with a separator.
		/// </summary>
		private Label lblZipCode1_4;
		private Label lblZipCode1_1;
		private Label lblSplit1;
		private Label lblZipCode1_3;
		private Label lblZipCode1_2;
		private Label lblZipCode1_7;
		private Label lblZipCode1_6;
		private Label lblZipCode1_5;
		private Label lblZipCode2_1;
		private Label lblSplit2;
		private Label lblZipCode2_3;
		private Label lblZipCode2_2;
		private Label lblZipCode2_7;
		private Label lblZipCode2_6;
		private Label lblZipCode2_5;
		private Label lblZipCode2_4;
		private Label lblReceivedAddress1;
		private Label lblReceivedAddress2;
		private Label lblReceivedName;
		private Label lblSendAddress1;
		private Label lblSendName;
		private Label lblSendAddress2;
		private GroupBox gbSendName;
		private RichTextBox rtbSendName;
		private Label lblSendNameUnitRight;
		private TextBox txtSendNameRight;
		private Label lblSendNameUnitUp;
		private TextBox txtSendNameUp;
		private Label lblSendNameRight;
		private Label lblSendNameUp;
		private Label lblReceivedAddress2FontType;
		private Label lblReceivedZipCodeUnitRight;
		private Button btnReceivedZipCodeSetFont;
		private TextBox txtReceivedAddress2FontType;
		private TextBox txtSendZipCodeFontType;
		private Label lblSendZipCodeFontType;
		private TextBox txtSendAddress2FontType;
		private Label lblSendAddress2FontType;
		private TextBox txtSendAddress1FontType;
		private Label lblSendAddress1FontType;
		private GroupBox gbReceivedName;
		private TextBox txtReceivedNameFontType;
		private Label lblFontType;
		private Button btnReceivedNameSetFont;
		private TextBox txtReceivedNameFontName;
		private TextBox txtReceivedNameFontSize;
		private Label lblReceivedNameFontSize;
		private Label lblReceivedNameFontName;
		private Label lblReceivedNameUnitRight;
		private TextBox txtReceivedNameRight;
		private Label lblReceivedNameUnitUp;
		private TextBox txtReceivedNameUp;
		private Label lblReceivedNameRight;
		private TextBox txtReceivedZipCodeFontType;
		private Label lblReceivedZipCodeFontType;
		private TextBox txtReceivedAddress1FontType;
		private Label lblReceivedAddress1FontType;
		private ComboBox cbSetFile;
		/// <summary>
		/// The sender zip code is entered in two text boxes with the lblSendZipCodeSplit label
		/// between them, unlike the recipient zip code section, which has only offset and font
		/// boxes.
		/// </summary>
		private TextBox txtSendZipCode4;
		private Label lblSendZipCodeSplit;
		private TextBox txtSendZipCode3;
		private Label lblSendZipCodeUnitRight;
		private TextBox txtSendZipCodeRight;
		private Label lblSendZipCodeUnitUp;
		private TextBox txtSendZipCodeUp;
		private Label lblSendZipCodeRight;
		private Label lblSendZipCodeUp;
		private Label lblSendAddress2UnitRight;
		private TextBox txtSendAddress2Right;
		private Label lblSendAddress2UnitDown;
		private TextBox txtSendAddress2Down;
		private Label lblSendAddress2Right;
		private Label lblSendAddress2Down;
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
		private Panel pnlReceivedZipCode;
		private Panel pnlSendZipCode;
		private Label lblNew;
		private CheckBox chk差出人印刷;

		private bool isModified = false;			// データ変更時true
		private bool isDrag = false;				// ドラック時true
		private bool isNew = false;
		/// <summary>
		/// These start at 0 until first assigned, so they only hold a meaningful mouse position
		/// after a value has been stored.
		/// </summary>
		private int x;						// マウスのX座標保存
		private int y;						// マウスのY座標保存
		private int offsetDown;						// 郵便番号移動時マウス位置保存
		private int offsetUp;						// 郵便番号移動時マウス位置保存

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
            // components stays null unless designer code created a container, hence the null
            // check. When disposing is false, as on the finalizer path, managed objects must not
            // be touched, so this step is skipped.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the Form base always gets to release its
            // window handle and the child controls it owns.
            base.Dispose(disposing);
        }
	}
}
