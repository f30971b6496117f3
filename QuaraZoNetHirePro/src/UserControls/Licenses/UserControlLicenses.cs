/*
 * Builds, when the control is first loaded, a scrolling panel of check boxes, limit text boxes and
 * a system-type combo box that mirror the feature flags and numeric limits of a License object,
 * and writes them back into that object on request. The Load handler creates the resource manager,
 * then BuildForm places, captions and wires every control, then FillData copies myLicense into
 * them. GetData, gated by hasLoaded, copies the control states back into the same myLicense
 * instance and returns it. Parent check boxes enable or disable their indented children through
 * CheckedChanged handlers, and limit text boxes accept only non-negative integers as the user
 * types. The load steps, GetData and each event handler report failures through ShowGeneralError,
 * each with its own six-digit code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Resources;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro.UserControls.Licenses
{
	/// <summary>
	/// A User Control for License selection.
	/// </summary>
	public class UserControlLicenses : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// ShowGeneralError and the integer check in textBoxLicenseMaxValue_TextChanged read their
		/// message texts from GeneralResources on whatever instance is assigned here at the moment
		/// a message is shown.
		/// </summary>
		public LogonInfo CurrentLogonInfo = new LogonInfo();
		/// <summary>
		/// This is the object the control edits in place. FillData reads it after the controls are
		/// built, and GetData writes into this same instance and returns it, so a caller that
		/// assigns its own License before Load gets that object back updated. When it is null,
		/// FillData leaves the controls at their defaults and GetData returns null.
		/// </summary>
		public WebReferenceNetHire.License myLicense = new WebReferenceNetHire.License();

		/// <summary>
		/// Created in UserControlLicenses_Load before BuildForm, which reads every caption and both
		/// combo box entries from it; until then it is null.
		/// </summary>
		public System.Resources.ResourceManager myResourceManager;

		/// <summary>
		/// BuildForm applies these as the control's size, replacing the 376 by 240 set in
		/// InitializeComponent, and derives the header width from the resulting Width. Because the
		/// fields are public, values assigned before Load take effect.
		/// </summary>
		public int defaultWidth = 368;
		public int	defaultHeight = 460;

		/// <summary>
		/// Hosts every other control and fills the user control. AutoScroll matters because the 32
		/// check box rows reach far below defaultHeight. ReadOnly disables this panel, which
		/// disables all of its children at once.
		/// </summary>
		private readonly System.Windows.Forms.Panel			panelMain										= new System.Windows.Forms.Panel();
		private readonly System.Windows.Forms.Label			labelHeader										= new System.Windows.Forms.Label();

		private readonly System.Windows.Forms.Label			labelBasicSystemType							= new System.Windows.Forms.Label();
		/// <summary>
		/// BuildForm fixes the item order: index 0 is the rental entry and index 1 the asset entry.
		/// FillData and GetData both translate BasicSystemType through these positions.
		/// </summary>
		private readonly System.Windows.Forms.ComboBox		comboBoxBasicSystemType							= new System.Windows.Forms.ComboBox();

		/// <summary>
		/// Check boxes 9, 12, 13 and 14 each have a CheckedChanged handler that enables or disables
		/// the check boxes sharing their number with a suffix. checkBoxLicense4_1 has no such link
		/// to checkBoxLicense4.
		/// </summary>
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense1								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense2								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense3								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense4								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense4_1								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense5								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense6								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense7								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense8								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense9								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense9_1								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense9_2								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense10								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense11								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_1								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_2								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_3								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_4								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_5								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_6								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense12_7								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense13								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense13_1								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense13_2								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense13_3								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense14								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense14_1								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense14_2								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense14_3								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense14_4								= new System.Windows.Forms.CheckBox();
		private readonly System.Windows.Forms.CheckBox		checkBoxLicense14_5								= new System.Windows.Forms.CheckBox();
		/// <summary>
		/// Each box holds the numeric limit for the check box with the same suffix. All five share
		/// textBoxLicenseMaxValue_TextChanged, and GetData parses a box only while both its check
		/// box and checkBoxLicense14 are checked.
		/// </summary>
		private readonly System.Windows.Forms.TextBox		textBoxLicense14_1								= new System.Windows.Forms.TextBox();
		private readonly System.Windows.Forms.TextBox		textBoxLicense14_2								= new System.Windows.Forms.TextBox();
		private readonly System.Windows.Forms.TextBox		textBoxLicense14_3								= new System.Windows.Forms.TextBox();
		private readonly System.Windows.Forms.TextBox		textBoxLicense14_4								= new System.Windows.Forms.TextBox();
		private readonly System.Windows.Forms.TextBox		textBoxLicense14_5								= new System.Windows.Forms.TextBox();


		#region Initialisation
		public UserControlLicenses()
		{
			// This only applies the designer settings and hooks Load. The field controls are not
			// configured or added to the panel until Load runs BuildForm.
			InitializeComponent();
		}

		/// <summary>
		/// Runs when the control is first shown. The order matters: BuildForm needs the resource
		/// manager for its captions, and it wires the CheckedChanged handlers that FillData relies
		/// on to set the children's Enabled states.
		/// </summary>
		private void UserControlLicenses_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The resource base name is the class's full name with "Strings" appended, looked
				// up in this class's assembly. For a key absent from the set, GetString returns
				// null and the caption stays empty.
				myResourceManager = new System.Resources.ResourceManager(this.GetType().FullName + "Strings", typeof(UserControlLicenses).Assembly);

				BuildForm();
				FillData();					
				// BuildForm and FillData catch their own exceptions, so this flag is set even if
				// either of them reported an error. Only an exception reaching the catch below
				// leaves it false, and GetData then returns myLicense untouched.
				hasLoaded = true;
			}
			catch(Exception ex)
			{
				ShowGeneralError("509001", ex);
			}
		}
	
	
		/// <summary>
		/// Setup up the general appearance of the form.
		/// </summary>
		private void BuildForm()
		{
			try
			{ 			
				// Set up the form layout.
				this.Size					= new Size(defaultWidth, defaultHeight);

				// These are the column x positions. col1 holds the header, col2 the top-level
				// rows, col3 indents child rows by 40 pixels, and col4 places the limit text boxes
				// just right of their 180-pixel check boxes (64 + 180 = 244, short of 250).
				int col1 = 8;
				int col2 = 24;
				int col3 = 64;
				int col4 = 250;

				// curPos is the y of the current row and grows by increment per row, and
				// checkBoxCorrection lifts each input 3 pixels above it. Row n after the combo box
				// sits at 34 + 24n, so checkBoxLicense1 is drawn at y 55 and the 32nd row,
				// checkBoxLicense14_5, at 34 + 768 - 3 = 799, well below the 460-pixel height,
				// which is why panelMain scrolls.
				int curPos = 34;
				int increment = 24;
				// tab is post-incremented for each input in layout order, with the combo box at 0
				// and each limit text box right after its check box. Labels get 99 so they sort
				// after every input.
				int tab = 0;
				int checkBoxCorrection = -3;

				int comboHeight = 20;
				int wideComboSize = 180;
				int mediumTextBoxSize = 80;

				#region Main Panel
				panelMain.Name				= "panelMain";
				panelMain.Location			= new System.Drawing.Point(0, 0);
				// Docking to Fill sizes and positions the panel to the whole control, so the panel
				// tracks the size set above.
				panelMain.Dock				= System.Windows.Forms.DockStyle.Fill;
				panelMain.BackColor			= Color.WhiteSmoke;
				panelMain.BorderStyle		= System.Windows.Forms.BorderStyle.FixedSingle;
				panelMain.AutoScroll		= true;

				// Panel header label
				labelHeader.Name			= "labelHeader";
				labelHeader.Location		= new System.Drawing.Point(col1, 3);
				// this.Size was set just above, so with the default width the header spans 368 -
				// 16 = 352 pixels.
				labelHeader.Size			= new Size(this.Width - 16, comboHeight);
				labelHeader.TabIndex		= 99;
				labelHeader.ForeColor		= Color.RoyalBlue;
				labelHeader.Text			= myResourceManager.GetString("LabelHeader");
				panelMain.Controls.Add(labelHeader);
				#endregion

				#region Basic System Type
				// The combo box row uses the starting y: the label sits at y 34 and the combo box
				// is lifted to 31.
				curPos = 34;
				// Label
				labelBasicSystemType.Name		= "labelBasicSystemType";
				labelBasicSystemType.Location	= new System.Drawing.Point(col2 - 4, curPos);
				labelBasicSystemType.Size		= new Size (85, comboHeight);
				labelBasicSystemType.TabIndex	= 99;
				labelBasicSystemType.Text		= myResourceManager.GetString("LabelBasicSystemType");
				panelMain.Controls.Add(labelBasicSystemType);
				// ComboBox
				comboBoxBasicSystemType.Name		= "comboBoxBasicSystemType";
				// The combo box uses a fixed x of 116, past the 85-pixel label that starts at 20,
				// and is 200 pixels wide.
				comboBoxBasicSystemType.Location	= new System.Drawing.Point(116, curPos + checkBoxCorrection);
				comboBoxBasicSystemType.Size		= new Size(wideComboSize + 20, comboHeight - 2);
				comboBoxBasicSystemType.TabIndex	= tab++;
				comboBoxBasicSystemType.Text			= "";
				// DropDownList forbids typed text, so the selection is one of the two items or
				// none, at index -1.
				comboBoxBasicSystemType.DropDownStyle	= ComboBoxStyle.DropDownList;
				panelMain.Controls.Add(comboBoxBasicSystemType);
				#endregion
				// Each block ends by moving curPos down one row. The nested regions for 9, 12, 13
				// and 14 advance after the parent row and after each child, which keeps every row
				// 24 pixels apart.
				curPos += increment;

				#region Service Accessable
				// Checkbox
				checkBoxLicense1.Name		= "checkBoxLicense1";
				// The plain feature rows from 1 to 8 have no handlers. Their Checked value is read
				// directly by GetData.
				checkBoxLicense1.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense1.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense1.TabIndex	= tab++;
				checkBoxLicense1.Text		= myResourceManager.GetString("CheckBoxLicense1");
				panelMain.Controls.Add(checkBoxLicense1);
				#endregion
				curPos += increment;

				#region Transport Accessable
				// Checkbox
				checkBoxLicense2.Name		= "checkBoxLicense2";
				checkBoxLicense2.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense2.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense2.TabIndex	= tab++;
				checkBoxLicense2.Text		= myResourceManager.GetString("CheckBoxLicense2");
				panelMain.Controls.Add(checkBoxLicense2);
				#endregion
				curPos += increment;

				#region Invoice Accessable
				// Checkbox
				checkBoxLicense3.Name		= "checkBoxLicense3";
				checkBoxLicense3.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense3.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense3.TabIndex	= tab++;
				checkBoxLicense3.Text		= myResourceManager.GetString("CheckBoxLicense3");
				panelMain.Controls.Add(checkBoxLicense3);
				#endregion
				curPos += increment;
				
				#region Booking Accessable
				// Checkbox
				checkBoxLicense4.Name		= "checkBoxLicense4";
				checkBoxLicense4.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense4.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense4.TabIndex	= tab++;
				checkBoxLicense4.Text		= myResourceManager.GetString("CheckBoxLicense4");
				panelMain.Controls.Add(checkBoxLicense4);
				#endregion
				curPos += increment;

				#region Full Booking Accessable
				// Checkbox
				checkBoxLicense4_1.Name		= "checkBoxLicense4_1";
				// This row uses col2 like its neighbours rather than the indented col3, and no
				// handler ties its Enabled state to checkBoxLicense4.
				checkBoxLicense4_1.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense4_1.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense4_1.TabIndex	= tab++;
				checkBoxLicense4_1.Text		= myResourceManager.GetString("CheckBoxLicense4_1");
				panelMain.Controls.Add(checkBoxLicense4_1);
				#endregion
				curPos += increment;
				
				#region Quotation Accessable
				// Checkbox
				checkBoxLicense5.Name		= "checkBoxLicense5";
				checkBoxLicense5.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense5.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense5.TabIndex	= tab++;
				checkBoxLicense5.Text		= myResourceManager.GetString("CheckBoxLicense5");
				panelMain.Controls.Add(checkBoxLicense5);
				#endregion
				curPos += increment;

				#region Price Reduction Accessable
				// Checkbox
				checkBoxLicense6.Name		= "checkBoxLicense6";
				checkBoxLicense6.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense6.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense6.TabIndex	= tab++;
				checkBoxLicense6.Text		= myResourceManager.GetString("CheckBoxLicense6");
				panelMain.Controls.Add(checkBoxLicense6);
				#endregion
				curPos += increment;

				#region Statistics Accessable
				// Checkbox
				checkBoxLicense7.Name		= "checkBoxLicense7";
				checkBoxLicense7.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense7.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense7.TabIndex	= tab++;
				checkBoxLicense7.Text		= myResourceManager.GetString("CheckBoxLicense7");
				panelMain.Controls.Add(checkBoxLicense7);
				#endregion
				curPos += increment;

				#region RFID Usage Accessable
				// Checkbox
				checkBoxLicense8.Name		= "checkBoxLicense8";
				checkBoxLicense8.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense8.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense8.TabIndex	= tab++;
				checkBoxLicense8.Text		= myResourceManager.GetString("CheckBoxLicense8");
				panelMain.Controls.Add(checkBoxLicense8);
				#endregion
				curPos += increment;

				#region Messages Accessable
				// Checkbox
				checkBoxLicense9.Name		= "checkBoxLicense9";
				checkBoxLicense9.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense9.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense9.TabIndex	= tab++;
				checkBoxLicense9.Text		= myResourceManager.GetString("CheckBoxLicense9");
				// Hooked before FillData runs, so the value pushed there enables or disables
				// checkBoxLicense9_1 and checkBoxLicense9_2.
				checkBoxLicense9.CheckedChanged += new EventHandler(checkBoxLicense9_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense9);
				curPos += increment;
					
				#region Message Mail Accessable
				// Checkbox
				checkBoxLicense9_1.Name		= "checkBoxLicense9_1";
				// Children use col3 so they appear indented under their parent row.
				checkBoxLicense9_1.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense9_1.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense9_1.TabIndex	= tab++;
				checkBoxLicense9_1.Text		= myResourceManager.GetString("CheckBoxLicense9_1");
				panelMain.Controls.Add(checkBoxLicense9_1);
				#endregion
				curPos += increment;

				#region Message SMS Accessable
				// Checkbox
				checkBoxLicense9_2.Name		= "checkBoxLicense9_2";
				checkBoxLicense9_2.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense9_2.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense9_2.TabIndex	= tab++;
				checkBoxLicense9_2.Text		= myResourceManager.GetString("CheckBoxLicense9_2");
				panelMain.Controls.Add(checkBoxLicense9_2);
				#endregion
				#endregion
				curPos += increment;

				#region ItemMaster Accessable
				// Checkbox
				checkBoxLicense10.Name		= "checkBoxLicense10";
				checkBoxLicense10.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense10.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense10.TabIndex	= tab++;
				checkBoxLicense10.Text		= myResourceManager.GetString("CheckBoxLicense10");
				panelMain.Controls.Add(checkBoxLicense10);
				#endregion
				curPos += increment;

				#region ContractPartner Accessable
				// Checkbox
				checkBoxLicense11.Name		= "checkBoxLicense11";
				checkBoxLicense11.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense11.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense11.TabIndex	= tab++;
				checkBoxLicense11.Text		= myResourceManager.GetString("CheckBoxLicense11");
				panelMain.Controls.Add(checkBoxLicense11);
				#endregion
				curPos += increment;
				
				#region Integration with other Systems
				// Checkbox
				checkBoxLicense12.Name		= "checkBoxLicense12";
				checkBoxLicense12.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense12.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12.TabIndex	= tab++;
				checkBoxLicense12.Text		= myResourceManager.GetString("CheckBoxLicense12");
				// Same wiring as checkBoxLicense9; its handler drives the seven integration
				// children placed below.
				checkBoxLicense12.CheckedChanged += new EventHandler(checkBoxLicense12_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense12);
				curPos += increment;
					
				#region Customer Integration Accessable
				// Checkbox
				checkBoxLicense12_1.Name		= "checkBoxLicense12_1";
				checkBoxLicense12_1.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_1.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_1.TabIndex	= tab++;
				checkBoxLicense12_1.Text		= myResourceManager.GetString("CheckBoxLicense12_1");
				panelMain.Controls.Add(checkBoxLicense12_1);
				#endregion
				curPos += increment;

				#region Invoce Integration Accessable
				// Checkbox
				checkBoxLicense12_2.Name		= "checkBoxLicense12_2";
				checkBoxLicense12_2.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_2.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_2.TabIndex	= tab++;
				checkBoxLicense12_2.Text		= myResourceManager.GetString("CheckBoxLicense12_2");
				panelMain.Controls.Add(checkBoxLicense12_2);
				#endregion
				curPos += increment;

				#region Transport Integration Accessable
				// Checkbox
				checkBoxLicense12_3.Name		= "checkBoxLicense12_3";
				checkBoxLicense12_3.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_3.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_3.TabIndex	= tab++;
				checkBoxLicense12_3.Text		= myResourceManager.GetString("CheckBoxLicense12_3");
				panelMain.Controls.Add(checkBoxLicense12_3);
				#endregion
				curPos += increment;

				#region Order Integration Accessable
				// Checkbox
				checkBoxLicense12_4.Name		= "checkBoxLicense12_4";
				checkBoxLicense12_4.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_4.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_4.TabIndex	= tab++;
				checkBoxLicense12_4.Text		= myResourceManager.GetString("CheckBoxLicense12_4");
				panelMain.Controls.Add(checkBoxLicense12_4);
				#endregion
				curPos += increment;

				#region ItemObject Integration Accessable
				// Checkbox
				checkBoxLicense12_5.Name		= "checkBoxLicense12_5";
				checkBoxLicense12_5.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_5.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_5.TabIndex	= tab++;
				checkBoxLicense12_5.Text		= myResourceManager.GetString("CheckBoxLicense12_5");
				panelMain.Controls.Add(checkBoxLicense12_5);
				#endregion
				curPos += increment;

				#region CustomerActivity Integration Accessable
				// Checkbox
				checkBoxLicense12_6.Name		= "checkBoxLicense12_6";
				checkBoxLicense12_6.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_6.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_6.TabIndex	= tab++;
				checkBoxLicense12_6.Text		= myResourceManager.GetString("CheckBoxLicense12_6");
				panelMain.Controls.Add(checkBoxLicense12_6);
				#endregion
				curPos += increment;
				
				#region FinanceAccount Integration Accessable
				// Checkbox
				checkBoxLicense12_7.Name		= "checkBoxLicense12_7";
				checkBoxLicense12_7.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense12_7.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense12_7.TabIndex	= tab++;
				checkBoxLicense12_7.Text		= myResourceManager.GetString("CheckBoxLicense12_7");
				panelMain.Controls.Add(checkBoxLicense12_7);
				#endregion
				#endregion
				curPos += increment;
	
				#region Different User Interfaces
				// Checkbox
				checkBoxLicense13.Name		= "checkBoxLicense13";
				checkBoxLicense13.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense13.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense13.TabIndex	= tab++;
				checkBoxLicense13.Text		= myResourceManager.GetString("CheckBoxLicense13");
				// Its handler drives the three user-interface children placed below.
				checkBoxLicense13.CheckedChanged += new EventHandler(checkBoxLicense13_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense13);
				curPos += increment;
					
				#region Rent and Sale User Interface Accessable
				// Checkbox
				checkBoxLicense13_1.Name		= "checkBoxLicense13_1";
				checkBoxLicense13_1.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense13_1.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense13_1.TabIndex	= tab++;
				checkBoxLicense13_1.Text		= myResourceManager.GetString("CheckBoxLicense13_1");
				panelMain.Controls.Add(checkBoxLicense13_1);
				#endregion
				curPos += increment;

				#region Sale only User Interface Accessable
				// Checkbox
				checkBoxLicense13_2.Name		= "checkBoxLicense13_2";
				checkBoxLicense13_2.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense13_2.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense13_2.TabIndex	= tab++;
				checkBoxLicense13_2.Text		= myResourceManager.GetString("CheckBoxLicense13_2");
				panelMain.Controls.Add(checkBoxLicense13_2);
				#endregion
				curPos += increment;

				#region PDA User Interface Accessable
				// Checkbox
				checkBoxLicense13_3.Name		= "checkBoxLicense13_3";
				checkBoxLicense13_3.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense13_3.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense13_3.TabIndex	= tab++;
				checkBoxLicense13_3.Text		= myResourceManager.GetString("CheckBoxLicense13_3");
				panelMain.Controls.Add(checkBoxLicense13_3);
				#endregion
				#endregion
				curPos += increment;

				#region System Limits
				// Checkbox
				checkBoxLicense14.Name		= "checkBoxLicense14";
				checkBoxLicense14.Location	= new System.Drawing.Point(col2, curPos + checkBoxCorrection);
				checkBoxLicense14.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense14.TabIndex	= tab++;
				checkBoxLicense14.Text		= myResourceManager.GetString("CheckBoxLicense14");
				// Its handler toggles all five limit check boxes and all five limit text boxes
				// together.
				checkBoxLicense14.CheckedChanged += new EventHandler(checkBoxLicense14_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense14);
				curPos += increment;
					
				#region Limit Number of AdmUsers
				// Checkbox
				checkBoxLicense14_1.Name		= "checkBoxLicense14_1";
				checkBoxLicense14_1.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense14_1.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense14_1.TabIndex	= tab++;
				checkBoxLicense14_1.Text		= myResourceManager.GetString("CheckBoxLicense14_1");
				// Each limit check box has its own handler that enables only the text box in the
				// same row at col4.
				checkBoxLicense14_1.CheckedChanged += new EventHandler(checkBoxLicense14_1_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense14_1);
				// TextBox
				textBoxLicense14_1.Name			= "textBoxLicense14_1";
				textBoxLicense14_1.Location		= new System.Drawing.Point(col4, curPos + checkBoxCorrection);
				textBoxLicense14_1.Size			= new Size(mediumTextBoxSize, comboHeight);
				textBoxLicense14_1.TabIndex		= tab++;
				textBoxLicense14_1.Text			= "";
				// All five limit text boxes share this handler, which finds the box it is checking
				// through sender.
				textBoxLicense14_1.TextChanged	+= new EventHandler(textBoxLicenseMaxValue_TextChanged);
				panelMain.Controls.Add(textBoxLicense14_1);
				#endregion
				curPos += increment;

				#region Limit Number of ItemObjects Rent
				// Checkbox
				checkBoxLicense14_2.Name		= "checkBoxLicense14_2";
				checkBoxLicense14_2.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense14_2.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense14_2.TabIndex	= tab++;
				checkBoxLicense14_2.Text		= myResourceManager.GetString("CheckBoxLicense14_2");
				checkBoxLicense14_2.CheckedChanged += new EventHandler(checkBoxLicense14_2_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense14_2);
				// TextBox
				textBoxLicense14_2.Name			= "textBoxLicense14_2";
				textBoxLicense14_2.Location		= new System.Drawing.Point(col4, curPos + checkBoxCorrection);
				textBoxLicense14_2.Size			= new Size(mediumTextBoxSize, comboHeight);
				textBoxLicense14_2.TabIndex		= tab++;
				textBoxLicense14_2.Text			= "";
				textBoxLicense14_2.TextChanged	+= new EventHandler(textBoxLicenseMaxValue_TextChanged);
				panelMain.Controls.Add(textBoxLicense14_2);
				#endregion
				curPos += increment;
	
				#region Limit Number of ItemObjects Sale
				// Checkbox
				checkBoxLicense14_3.Name		= "checkBoxLicense14_3";
				checkBoxLicense14_3.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense14_3.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense14_3.TabIndex	= tab++;
				checkBoxLicense14_3.Text		= myResourceManager.GetString("CheckBoxLicense14_3");
				checkBoxLicense14_3.CheckedChanged += new EventHandler(checkBoxLicense14_3_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense14_3);
				// TextBox
				textBoxLicense14_3.Name			= "textBoxLicense14_3";
				textBoxLicense14_3.Location		= new System.Drawing.Point(col4, curPos + checkBoxCorrection);
				textBoxLicense14_3.Size			= new Size(mediumTextBoxSize, comboHeight);
				textBoxLicense14_3.TabIndex		= tab++;
				textBoxLicense14_3.Text			= "";
				textBoxLicense14_3.TextChanged	+= new EventHandler(textBoxLicenseMaxValue_TextChanged);
				panelMain.Controls.Add(textBoxLicense14_3);
				#endregion
				curPos += increment;

				#region Limit Number of Customers
				// Checkbox
				checkBoxLicense14_4.Name		= "checkBoxLicense14_4";
				checkBoxLicense14_4.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense14_4.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense14_4.TabIndex	= tab++;
				checkBoxLicense14_4.Text		= myResourceManager.GetString("CheckBoxLicense14_4");
				checkBoxLicense14_4.CheckedChanged += new EventHandler(checkBoxLicense14_4_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense14_4);
				// TextBox
				textBoxLicense14_4.Name			= "textBoxLicense14_4";
				textBoxLicense14_4.Location		= new System.Drawing.Point(col4, curPos + checkBoxCorrection);
				textBoxLicense14_4.Size			= new Size(mediumTextBoxSize, comboHeight);
				textBoxLicense14_4.TabIndex		= tab++;
				textBoxLicense14_4.Text			= "";
				textBoxLicense14_4.TextChanged	+= new EventHandler(textBoxLicenseMaxValue_TextChanged);
				panelMain.Controls.Add(textBoxLicense14_4);
				#endregion
				curPos += increment;

				#region Limit Number of Active Orders
				// Checkbox
				checkBoxLicense14_5.Name		= "checkBoxLicense14_5";
				checkBoxLicense14_5.Location	= new System.Drawing.Point(col3, curPos + checkBoxCorrection);
				checkBoxLicense14_5.Size		= new Size(wideComboSize, comboHeight);
				checkBoxLicense14_5.TabIndex	= tab++;
				checkBoxLicense14_5.Text		= myResourceManager.GetString("CheckBoxLicense14_5");
				checkBoxLicense14_5.CheckedChanged += new EventHandler(checkBoxLicense14_5_CheckedChanged);
				panelMain.Controls.Add(checkBoxLicense14_5);
				// TextBox
				textBoxLicense14_5.Name			= "textBoxLicense14_5";
				textBoxLicense14_5.Location		= new System.Drawing.Point(col4, curPos + checkBoxCorrection);
				textBoxLicense14_5.Size			= new Size(mediumTextBoxSize, comboHeight);
				textBoxLicense14_5.TabIndex		= tab++;
				textBoxLicense14_5.Text			= "";
				textBoxLicense14_5.TextChanged	+= new EventHandler(textBoxLicenseMaxValue_TextChanged);
				panelMain.Controls.Add(textBoxLicense14_5);
				#endregion
				curPos += increment;
				#endregion

				// The panel joins the control only after all its children are on it.
				this.Controls.Add(panelMain);

				// General initialisations
				comboBoxBasicSystemType.Items.Clear();
				// The list is cleared first, so it holds exactly these two entries even if
				// BuildForm runs again. Their order must stay rental then asset, because FillData
				// and GetData map BasicSystemType by position.
				comboBoxBasicSystemType.Items.Add((string)myResourceManager.GetString("comboBoxBasicSystemTypeRental"));
				comboBoxBasicSystemType.Items.Add((string)myResourceManager.GetString("comboBoxBasicSystemTypeAsset"));
			}
			catch(Exception ex)
			{
				// A layout failure is reported here and does not stop Load from going on to
				// FillData.
				ShowGeneralError("509002", ex);
			}
		}




		/// <summary>
		/// Fills the controls on the form with the data that we already have available
		/// in our License object from the web service.
		/// </summary>
		private void FillData()
		{
			try
			{
				// With a null license the controls keep BuildForm's state: every box unchecked,
				// empty texts and no combo box selection.
				if(myLicense != null)
				{
					// Any BasicSystemType other than RentalSystem selects index 1, the asset
					// entry.
					if(myLicense.BasicSystemType == EnumBasicSystemTypes.RentalSystem)
					{
						comboBoxBasicSystemType.SelectedIndex = 0;
					}
					else
					{
						comboBoxBasicSystemType.SelectedIndex = 1;
					}

					// These flags map one to one onto check boxes that have no handlers, so
					// assigning them has no side effects.
					checkBoxLicense1.Checked = myLicense.ServiceFlag;
					checkBoxLicense2.Checked = myLicense.TransportFlag;
					checkBoxLicense3.Checked = myLicense.InvoiceFlag;
					checkBoxLicense4.Checked = myLicense.BookingFlag;
					checkBoxLicense4_1.Checked = myLicense.FullBookingFlag;
					checkBoxLicense5.Checked = myLicense.QuotationFlag;
					checkBoxLicense6.Checked = myLicense.PriceReductionFlag;
					checkBoxLicense7.Checked = myLicense.StatisticsFlag;
					checkBoxLicense8.Checked = myLicense.RFIDFlag;

					// Make sure that we have a valid event --> Changed = 1 and Checked = true
					checkBoxLicense9.Checked = false;
					// CheckedChanged fires only when Checked actually changes, so the false, true,
					// false steps guarantee that the last false raises the event whatever the
					// box's starting value was. The handler has therefore run with Checked false
					// and disabled the children. Assigning MessageFlag raises it again only when
					// the flag is true. Without the toggle, a box left false would keep its
					// children at their default Enabled state of true.
					checkBoxLicense9.Checked = true;
					checkBoxLicense9.Checked = false;
					checkBoxLicense9.Checked = myLicense.MessageFlag;
					// Children are filled after their parent. A disabled check box still takes and
					// keeps a Checked value, which GetData discards while the parent is off.
					checkBoxLicense9_1.Checked = myLicense.MessageMailFlag;
					checkBoxLicense9_2.Checked = myLicense.MessageSMSFlag;

					checkBoxLicense10.Checked = myLicense.ItemMasterFlag;
					checkBoxLicense11.Checked = myLicense.ContractPartnerFlag;

					// Make sure that we have a valid event --> Changed = 1 and Checked = true
					checkBoxLicense12.Checked = false;
					// Same toggle, so the handler sets the Enabled state of the seven integration
					// children to match IntegrationFlag.
					checkBoxLicense12.Checked = true;
					checkBoxLicense12.Checked = false;
					checkBoxLicense12.Checked = myLicense.IntegrationFlag;
					checkBoxLicense12_1.Checked = myLicense.IntegrationCustomerFlag;
					checkBoxLicense12_2.Checked = myLicense.IntegrationInvoiceFlag;
					checkBoxLicense12_3.Checked = myLicense.IntegrationTransportOrderFlag;
					checkBoxLicense12_4.Checked = myLicense.IntegrationOrderFlag;
					checkBoxLicense12_5.Checked = myLicense.IntegrationItemObjectFlag;
					checkBoxLicense12_6.Checked = myLicense.IntegrationCustomerActivitiesFlag;
					checkBoxLicense12_7.Checked = myLicense.IntegrationFinanceAccountFlag;

					// Make sure that we have a valid event --> Changed = 1 and Checked = true
					checkBoxLicense13.Checked = false;
					// Same toggle for the three user-interface children and UIModuleFlag.
					checkBoxLicense13.Checked = true;
					checkBoxLicense13.Checked = false;
					checkBoxLicense13.Checked = myLicense.UIModuleFlag;
					checkBoxLicense13_1.Checked = myLicense.UIModuleNetHireProFlag;
					checkBoxLicense13_2.Checked = myLicense.UIModuleNetHireShopFlag;
					checkBoxLicense13_3.Checked = myLicense.UIModulePDAFlag;

					// Make sure that we have a valid event --> Changed = 1 and Checked = true
					checkBoxLicense14.Checked = false;
					// Same toggle, so the checkBoxLicense14 handler enables or disables the five
					// limit check boxes and text boxes to match MaxNumberFlag.
					checkBoxLicense14.Checked = true;
					checkBoxLicense14.Checked = false;
					checkBoxLicense14.Checked = myLicense.MaxNumberFlag;
					// A limit of zero or below is shown as an unchecked box, with the text left as
					// BuildForm set it. A positive limit such as 15 checks the box and writes
					// "15". Checking the box raises its handler, which enables the text box.
					if(myLicense.MaxNumberOfAdmUsersAllowed <= 0)
					{
						checkBoxLicense14_1.Checked = false;
					}
					else
					{
						checkBoxLicense14_1.Checked = true;
						// Writing the text raises TextChanged, which accepts it because a positive
						// int parses. The other four limits below follow the same rule.
						textBoxLicense14_1.Text = myLicense.MaxNumberOfAdmUsersAllowed.ToString();
					}
					if(myLicense.MaxNumberOfItemObjectsRentAllowed <= 0)
					{
						checkBoxLicense14_2.Checked = false;
					}
					else
					{
						checkBoxLicense14_2.Checked = true;
						textBoxLicense14_2.Text = myLicense.MaxNumberOfItemObjectsRentAllowed.ToString();
					}
					if(myLicense.MaxNumberOfItemObjectsSaleAllowed <= 0)
					{
						checkBoxLicense14_3.Checked = false;
					}
					else
					{
						checkBoxLicense14_3.Checked = true;
						textBoxLicense14_3.Text = myLicense.MaxNumberOfItemObjectsSaleAllowed.ToString();
					}
					if(myLicense.MaxNumberOfCustomersAllowed <= 0)
					{
						checkBoxLicense14_4.Checked = false;
					}
					else
					{
						checkBoxLicense14_4.Checked = true;
						textBoxLicense14_4.Text = myLicense.MaxNumberOfCustomersAllowed.ToString();
					}
					if(myLicense.MaxNumberOfActiveOrdersAllowed <= 0)
					{
						checkBoxLicense14_5.Checked = false;
					}
					else
					{
						checkBoxLicense14_5.Checked = true;
						textBoxLicense14_5.Text = myLicense.MaxNumberOfActiveOrdersAllowed.ToString();
					}
				}
			}
			catch(Exception e)
			{
				ShowGeneralError("509003", e);
			}
		}
		#endregion


		#region Gets
		/// <summary>
		/// Get all relevant values from the controls, assign their values
		/// to the attributes of the object and return the object afterwards.
		/// </summary>
		public WebReferenceNetHire.License GetData()
		{
			try
			{
				if(hasLoaded)
				{
					// Only get data if the form has actually been opened and loaded
					// before. Otherwise we would just send off the object so the 
					// calling form can pick it up again but without the new entries
					// it was supposed to pick up afterwards.
					if(myLicense != null)
					{
						// Index 0 maps to RentalSystem. Any other index, including -1 when nothing
						// is selected, maps to AssetManagementSystem.
						if(comboBoxBasicSystemType.SelectedIndex == 0)
						{
							myLicense.BasicSystemType = EnumBasicSystemTypes.RentalSystem;
						}
						else
						{
							myLicense.BasicSystemType = EnumBasicSystemTypes.AssetManagementSystem;
						}

						myLicense.ServiceFlag = checkBoxLicense1.Checked;
						myLicense.TransportFlag = checkBoxLicense2.Checked;
						myLicense.InvoiceFlag = checkBoxLicense3.Checked;
						myLicense.BookingFlag = checkBoxLicense4.Checked;
						myLicense.FullBookingFlag = checkBoxLicense4_1.Checked;
						myLicense.QuotationFlag = checkBoxLicense5.Checked;
						myLicense.PriceReductionFlag = checkBoxLicense6.Checked;
						myLicense.StatisticsFlag = checkBoxLicense7.Checked;
						myLicense.RFIDFlag = checkBoxLicense8.Checked;

						myLicense.MessageFlag = checkBoxLicense9.Checked;
						// Child flags are copied only while the parent is checked and are
						// otherwise forced false, so a child left checked while disabled never
						// reaches the license. The integration and user-interface groups below
						// follow the same rule.
						if(myLicense.MessageFlag == true)
						{
							myLicense.MessageMailFlag = checkBoxLicense9_1.Checked;
							myLicense.MessageSMSFlag = checkBoxLicense9_2.Checked;
						}
						else
						{
							myLicense.MessageMailFlag = false;
							myLicense.MessageSMSFlag = false;
						}

						myLicense.ItemMasterFlag = checkBoxLicense10.Checked;
						myLicense.ContractPartnerFlag = checkBoxLicense11.Checked;

						myLicense.IntegrationFlag = checkBoxLicense12.Checked;
						if(myLicense.IntegrationFlag == true)
						{
							myLicense.IntegrationCustomerFlag = checkBoxLicense12_1.Checked;
							myLicense.IntegrationInvoiceFlag = checkBoxLicense12_2.Checked;
							myLicense.IntegrationTransportOrderFlag = checkBoxLicense12_3.Checked;
							myLicense.IntegrationOrderFlag = checkBoxLicense12_4.Checked;
							myLicense.IntegrationItemObjectFlag = checkBoxLicense12_5.Checked;
							myLicense.IntegrationCustomerActivitiesFlag = checkBoxLicense12_6.Checked;
							myLicense.IntegrationFinanceAccountFlag = checkBoxLicense12_7.Checked;
						}
						else
						{
							myLicense.IntegrationCustomerFlag = false;
							myLicense.IntegrationInvoiceFlag = false;
							myLicense.IntegrationTransportOrderFlag = false;
							myLicense.IntegrationOrderFlag = false;
							myLicense.IntegrationItemObjectFlag = false;
							myLicense.IntegrationCustomerActivitiesFlag = false;
							myLicense.IntegrationFinanceAccountFlag = false;
						}

						myLicense.UIModuleFlag = checkBoxLicense13.Checked;
						if(myLicense.UIModuleFlag == true)
						{
							myLicense.UIModuleNetHireProFlag = checkBoxLicense13_1.Checked;
							myLicense.UIModuleNetHireShopFlag = checkBoxLicense13_2.Checked;
							myLicense.UIModulePDAFlag = checkBoxLicense13_3.Checked;
						}
						else
						{
							myLicense.UIModuleNetHireProFlag = false;
							myLicense.UIModuleNetHireShopFlag = false;
							myLicense.UIModulePDAFlag = false;
						}

						// With MaxNumberFlag off, all five limits become 0 regardless of the text
						// boxes. With it on, each limit is parsed only when its own check box is
						// checked. A 0 here is what FillData later shows as an unchecked box, so a
						// save and reload round trip keeps the same state.
						myLicense.MaxNumberFlag = checkBoxLicense14.Checked;
						if(myLicense.MaxNumberFlag == true)
						{
							if(checkBoxLicense14_1.Checked == true)
							{
								try
								{
									// An empty box, text that is not an integer, or a number past
									// Int32.MaxValue such as 99999999999 makes Parse throw, and
									// the limit becomes 0. A text of " 25 " yields 25.
									myLicense.MaxNumberOfAdmUsersAllowed = int.Parse(textBoxLicense14_1.Text.Trim());
								}
								catch
								{
									myLicense.MaxNumberOfAdmUsersAllowed = 0;
								}
							}
							else
							{
								myLicense.MaxNumberOfAdmUsersAllowed = 0;
							}
							// The remaining four limits use the same parse-or-zero rule as the
							// administrator-user limit above.
							if(checkBoxLicense14_2.Checked == true)
							{
								try
								{
									myLicense.MaxNumberOfItemObjectsRentAllowed = int.Parse(textBoxLicense14_2.Text.Trim());
								}
								catch
								{
									myLicense.MaxNumberOfItemObjectsRentAllowed = 0;
								}
							}
							else
							{
								myLicense.MaxNumberOfItemObjectsRentAllowed = 0;
							}
							if(checkBoxLicense14_3.Checked == true)
							{
								try
								{
									myLicense.MaxNumberOfItemObjectsSaleAllowed = int.Parse(textBoxLicense14_3.Text.Trim());
								}
								catch
								{
									myLicense.MaxNumberOfItemObjectsSaleAllowed = 0;
								}
							}
							else
							{
								myLicense.MaxNumberOfItemObjectsSaleAllowed = 0;
							}
							if(checkBoxLicense14_4.Checked == true)
							{
								try
								{
									myLicense.MaxNumberOfCustomersAllowed = int.Parse(textBoxLicense14_4.Text.Trim());
								}
								catch
								{
									myLicense.MaxNumberOfCustomersAllowed = 0;
								}
							}
							else
							{
								myLicense.MaxNumberOfCustomersAllowed = 0;
							}
							if(checkBoxLicense14_5.Checked == true)
							{
								try
								{
									myLicense.MaxNumberOfActiveOrdersAllowed = int.Parse(textBoxLicense14_5.Text.Trim());
								}
								catch
								{
									myLicense.MaxNumberOfActiveOrdersAllowed = 0;
								}
							}
							else
							{
								myLicense.MaxNumberOfActiveOrdersAllowed = 0;
							}
						}
						else
						{
							myLicense.MaxNumberOfAdmUsersAllowed = 0;
							myLicense.MaxNumberOfItemObjectsRentAllowed = 0;
							myLicense.MaxNumberOfItemObjectsSaleAllowed = 0;
							myLicense.MaxNumberOfCustomersAllowed = 0;
							myLicense.MaxNumberOfActiveOrdersAllowed = 0;
						}
					}
				}
				// This is the same instance held in the field, either assigned by the caller or
				// created by the field initializer, not a fresh object.
				return myLicense;
			}
			catch(Exception e)
			{
				ShowGeneralError("509004", e);
				// When an exception escapes the copying, the object comes back with whatever
				// fields were already updated before the failure.
				return myLicense;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Runs on every text change of the five limit boxes. A negative number is replaced by "0",
		/// and text that does not parse as an int loses its last character and the user is told.
		/// Because assigning Text raises TextChanged again, the new text is checked in turn: typing
		/// "12a" leaves "12", "-" becomes empty, and "-7" becomes "0", which then passes.
		/// </summary>
		private void textBoxLicenseMaxValue_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// sender is always one of the five text boxes wired in BuildForm. Any other sender
				// would make the cast yield null, and the next line would throw into the outer
				// catch.
				TextBox senderTextBox = sender as TextBox;

				// Empty text is accepted as it is; GetData later turns it into 0.
				if(senderTextBox.Text.Length>0)
				{
					try
					{
						// Overflow also throws, so a digit typed past Int32.MaxValue is removed
						// the same way a letter is.
						int testValue = int.Parse(senderTextBox.Text);
						if(testValue < 0)
						{
							senderTextBox.Text = "0";
						}
					}
					catch(Exception)
					{
						// Non valid numeric digit
						senderTextBox.Text = senderTextBox.Text.Remove(senderTextBox.Text.Length-1,1);
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationIntegerText);
						// Focus goes back to the shortened box so the user can keep typing there.
						senderTextBox.Focus();
					}
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509005", e2);
			}
		}

		
		/// <summary>
		/// Enables the mail and SMS check boxes only while checkBoxLicense9 is checked; their
		/// Checked values survive while they are disabled. FillData's toggles call this through the
		/// event to set the initial state.
		/// </summary>
		public void checkBoxLicense9_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense9.Checked == true)
				{
					checkBoxLicense9_1.Enabled = true;
					checkBoxLicense9_2.Enabled = true;
				}
				else
				{
					checkBoxLicense9_1.Enabled = false;
					checkBoxLicense9_2.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509006", e2);
			}
		}

		
		/// <summary>
		/// Same rule for the seven integration children of checkBoxLicense12.
		/// </summary>
		public void checkBoxLicense12_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense12.Checked == true)
				{
					checkBoxLicense12_1.Enabled = true;
					checkBoxLicense12_2.Enabled = true;
					checkBoxLicense12_3.Enabled = true;
					checkBoxLicense12_4.Enabled = true;
					checkBoxLicense12_5.Enabled = true;
					checkBoxLicense12_6.Enabled = true;
					checkBoxLicense12_7.Enabled = true;
				}
				else
				{
					checkBoxLicense12_1.Enabled = false;
					checkBoxLicense12_2.Enabled = false;
					checkBoxLicense12_3.Enabled = false;
					checkBoxLicense12_4.Enabled = false;
					checkBoxLicense12_5.Enabled = false;
					checkBoxLicense12_6.Enabled = false;
					checkBoxLicense12_7.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509007", e2);
			}
		}

		
		/// <summary>
		/// Same rule for the three user-interface children of checkBoxLicense13.
		/// </summary>
		public void checkBoxLicense13_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense13.Checked == true)
				{
					checkBoxLicense13_1.Enabled = true;
					checkBoxLicense13_2.Enabled = true;
					checkBoxLicense13_3.Enabled = true;
				}
				else
				{
					checkBoxLicense13_1.Enabled = false;
					checkBoxLicense13_2.Enabled = false;
					checkBoxLicense13_3.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509008", e2);
			}
		}

		
		/// <summary>
		/// Sets all five limit check boxes and all five text boxes to the parent's state in one
		/// step, without looking at whether each limit's own check box is checked.
		/// </summary>
		public void checkBoxLicense14_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense14.Checked == true)
				{
					checkBoxLicense14_1.Enabled = true;
					checkBoxLicense14_2.Enabled = true;
					checkBoxLicense14_3.Enabled = true;
					checkBoxLicense14_4.Enabled = true;
					checkBoxLicense14_5.Enabled = true;

					textBoxLicense14_1.Enabled = true;
					textBoxLicense14_2.Enabled = true;
					textBoxLicense14_3.Enabled = true;
					textBoxLicense14_4.Enabled = true;
					textBoxLicense14_5.Enabled = true;
				}
				else
				{
					checkBoxLicense14_1.Enabled = false;
					checkBoxLicense14_2.Enabled = false;
					checkBoxLicense14_3.Enabled = false;
					checkBoxLicense14_4.Enabled = false;
					checkBoxLicense14_5.Enabled = false;

					textBoxLicense14_1.Enabled = false;
					textBoxLicense14_2.Enabled = false;
					textBoxLicense14_3.Enabled = false;
					textBoxLicense14_4.Enabled = false;
					textBoxLicense14_5.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509009", e2);
			}
		}

		
		/// <summary>
		/// Ties the Enabled state of textBoxLicense14_1 to its own check box, independent of
		/// checkBoxLicense14.
		/// </summary>
		public void checkBoxLicense14_1_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense14_1.Checked == true)
				{
					textBoxLicense14_1.Enabled = true;
				}
				else
				{
					textBoxLicense14_1.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509010", e2);
			}
		}

		
		/// <summary>
		/// Same rule for textBoxLicense14_2 and its check box.
		/// </summary>
		public void checkBoxLicense14_2_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense14_2.Checked == true)
				{
					textBoxLicense14_2.Enabled = true;
				}
				else
				{
					textBoxLicense14_2.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509011", e2);
			}
		}

		
		/// <summary>
		/// Same rule for textBoxLicense14_3 and its check box.
		/// </summary>
		public void checkBoxLicense14_3_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense14_3.Checked == true)
				{
					textBoxLicense14_3.Enabled = true;
				}
				else
				{
					textBoxLicense14_3.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509012", e2);
			}
		}

		
		/// <summary>
		/// Same rule for textBoxLicense14_4 and its check box.
		/// </summary>
		public void checkBoxLicense14_4_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense14_4.Checked == true)
				{
					textBoxLicense14_4.Enabled = true;
				}
				else
				{
					textBoxLicense14_4.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509013", e2);
			}
		}

		
		/// <summary>
		/// Same rule for textBoxLicense14_5 and its check box.
		/// </summary>
		public void checkBoxLicense14_5_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(checkBoxLicense14_5.Checked == true)
				{
					textBoxLicense14_5.Enabled = true;
				}
				else
				{
					textBoxLicense14_5.Enabled = false;
				}
			}
			catch(Exception e2)
			{
				ShowGeneralError("509014", e2);
			}
		}
		#endregion

		#region General error handler
		/// <summary>
		/// Handles any exceptions that were not handled in the normal way.
		/// </summary>
		private void ShowGeneralError(string errorString, Exception ex)
		{
			try
			{
				// Resets this control's cursor before the modal message box opens.
				this.Cursor = Cursors.Default;

				// The message reads the general error text, then the code in parentheses, then the
				// exception message in quotes, for example "<general text> (509003): '<exception
				// message>'". Any exception while building or showing it is discarded by the empty
				// catch, so this method never throws back into the handlers that call it.
				MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (" 
					+ errorString + "): '" + ex.Message + "'",
					CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
			catch
			{}
		}
		#endregion

		/// <summary>
		/// Setting true disables panelMain and with it every input. Setting false only stores the
		/// value and leaves the panel's Enabled state unchanged. Because panelMain exists from its
		/// field initializer, the setting can be made before Load and persists once the panel is
		/// added.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return _ReadOnly;
			}
			set
			{
				_ReadOnly = value;
				if(value == true)
				{
					panelMain.Enabled = false;
				}
			}
		}


		#region Local attributes
		/// <summary>
		/// Stays false until the Load handler completes its steps. While it is false, GetData
		/// copies nothing back.
		/// </summary>
		private bool hasLoaded;
		/// <summary>
		/// Backing field for ReadOnly, returned by its getter.
		/// </summary>
		private bool _ReadOnly;
		private System.ComponentModel.IContainer components;
		#endregion


		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on explicit disposal, before the base class
			// runs its own cleanup.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UserControlLicenses";
			this.Size = new System.Drawing.Size(376, 240);
			this.Load += new System.EventHandler(this.UserControlLicenses_Load);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
