/*
 * Shows the income and expense postings of one object for a chosen date range, together with a
 * balance per account and the net of the two. On Load the form hides itself, BuildForm creates one
 * tab at runtime with a filter header, two side-by-side lists and three balance panels, UpdateForm
 * runs, and then the form is shown. The "Hent posteringer" button turns the filter into a type
 * code and two file-time stamps and passes them to DataGetAccounts. DataGetAccounts asks the stat
 * web service for the object's accounts, then fetches each one to fill the lists and labels.
 * ElementId, ObjectType and CurrentLogonInfo must be set before the form loads.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceStat;
using QuaraZo.NetHirePro.Enums.Server;

#endregion


namespace QuaraZo.NetHirePro.Forms.Account.AccountList
{
	/// <summary>
	/// Summary description for FormAccountList.
	/// </summary>
	public partial class FormAccountList : QuaraZo.NetHirePro.Forms.FormBase
	{
		// Used to create the form
		private IContainer components = null;
		/// <summary>
		/// Created in BuildForm, not in InitializeComponent. These hold the start and end of the
		/// range, and their ValueChanged handlers compare only the date parts so that start never
		/// falls after end.
		/// </summary>
		private DateTimePicker dateTimePickerStart;
		private DateTimePicker dateTimePickerEnd;
		/// <summary>
		/// The filter list. Its SelectedIndex minus one becomes the posting type code that
		/// buttonUpdate_Click sends to the service.
		/// </summary>
		private ComboBox comboBoxTypes;
		/// <summary>
		/// Backing store for ObjectType, -1 until the caller sets it. BuildForm casts it to
		/// EnumObjectTypes for the tab title, and DataGetAccounts sends it with ElementId to look
		/// up the accounts.
		/// </summary>
		private int _ObjectType = -1;
		/// <summary>
		/// Both lists exist from construction and are only positioned and given columns in
		/// BuildForm. Their rows are rebuilt on each fetch, with the income account on the left and
		/// the expense account on the right.
		/// </summary>
		private ListView listViewTurnOver = new ListView();
		private ListView listViewExpense = new ListView();

		private Button buttonUpdate;
		/// <summary>
		/// Each balance panel has two rows. The "Actual" labels hold the figures for the chosen
		/// period and the others hold the figures for the whole account. Balance1 belongs to the
		/// income account, Balance2 to the expense account, and Total to the difference between
		/// them.
		/// </summary>
		private Label labelBalance1Actual;
		private Label labelBalance1CurrencyActual;
		private Label labelBalance1;
		private Label labelBalance1Currency;
		private Label labelBalance2Actual;
		private Label labelBalance2CurrencyActual;
		private Label labelBalance2;
		private Label labelBalance2Currency;
		private Label labelTotalActual;
		private Label labelTotalCurrencyActual;
		private Label labelTotal;
		private Label labelTotalCurrency;


		#region Constructor and Destructor
		/// <summary>
		/// InitializeComponent only wires the OK, Cancel and Help buttons and the Load handler.
		/// Every other control on the tab is created later, when FormAccountList_Load calls
		/// BuildForm.
		/// </summary>
		public FormAccountList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Disposes the designer container only on an explicit Dispose. The base call then disposes
		/// the form and its child controls, including those added at runtime.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Build Form
		/// <summary>
		/// Creates the whole tab from top to bottom, using curVerticalPos as a running cursor. It
		/// must run before DataGetAccounts, because the lists, pickers and labels that method fills
		/// are created here. An exception is shown with code 194002 and stops building at that
		/// step, so later controls are not created.
		/// </summary>
		private void BuildForm()
		{
			try
			{
				// Create the form
				// --------------------------------------------------------
				this.Size = new Size(776, 560);
				// The size set just above gives the Width and Height from which the column
				// positions and list sizes below are derived.
				this.Text = "NetHire - Posteringer";
				SelectOnlyFlag = true; 
				CloseOnlyFlag = true; 


				int tabPageNo = 0;

				// Clear default header
				// --------------------------------------------------------
				LabelHeader.Text = ""; 

				// Enable helpbutton
				// --------------------------------------------------------
				ShowHelpButtonFlag = true;
				// The same topic name drives both the F1 help provider set here and
				// buttonHelp_Click.
				HelpTopicTitle = "account-list.htm";
				this.HelpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);


				// Create the tabpages
				// --------------------------------------------------------
				TabControlMain.TabPages.Clear();
				// Removes any tabs the base form has and adds a single tab titled with the element
				// title and the object type's name. ObjectType must therefore hold a value that
				// ClientUtility.GetObjectTitle can handle when the form loads.
				TabControlMain.TabPages.Add(new TabPage(String.Format("Posteringer for {0} ({1})", this.ElementTitle,
					ClientUtility.GetObjectTitle((EnumObjectTypes)this.ObjectType, true, this.CurrentLogonInfo.GeneralResources))));


				// Create the form controls for tabpage 1
				// --------------------------------------------------------
				tabPageNo = 0;
				// The cursor advances as rows are added: 0 for the header panel, 48 for the
				// captions, 65 for the lists, and then past the lists and the balance panels.
				this.curVerticalPos = 0;
				int leftPosition = HorizontalOrigin;
				// The right column starts about half the form width in. For example, with a width
				// of 776 it begins at HorizontalOrigin + 372.
				int rightPosition = HorizontalOrigin + ((this.Width / 2) - 16);
				Label labelHeaderCaption1 = new Label();

				// 
				// labelHeaderCaption1
				// 
				labelHeaderCaption1.Location = new Point(8, 12);
				labelHeaderCaption1.Name = "labelHeaderCaption1";
				labelHeaderCaption1.Size = new Size(48, 16);
				labelHeaderCaption1.TabIndex = 0;
				labelHeaderCaption1.Text = "Vis fra:";

				// 
				// dateTimePickerStart
				// 
				this.dateTimePickerStart = new DateTimePicker();
				// Header controls use fixed pixel positions inside the 750-pixel-wide header
				// panel, independent of the form width.
				this.dateTimePickerStart.Location = new Point(48, 8);
				this.dateTimePickerStart.Name = "dateTimePickerStart";
				this.dateTimePickerStart.Size = new Size(144, 20);
				this.dateTimePickerStart.TabIndex = 1;
				this.dateTimePickerStart.ValueChanged += new EventHandler(this.dateTimePickerStart_ValueChanged);


				Label labelHeaderCaption2 = new Label();

				// 
				// labelHeaderCaption2
				// 
				labelHeaderCaption2.Location = new Point(192, 12);
				labelHeaderCaption2.Name = "labelHeaderCaption2";
				labelHeaderCaption2.Size = new Size(40, 16);
				labelHeaderCaption2.TabIndex = 2;
				labelHeaderCaption2.Text = "- til:";

				// 
				// dateTimePickerEnd
				// 
				this.dateTimePickerEnd = new DateTimePicker();
				this.dateTimePickerEnd.Location = new Point(216, 8);
				this.dateTimePickerEnd.Name = "dateTimePickerEnd";
				this.dateTimePickerEnd.Size = new Size(144, 20);
				this.dateTimePickerEnd.TabIndex = 3;
				this.dateTimePickerEnd.ValueChanged += new EventHandler(this.dateTimePickerEnd_ValueChanged);


				Label labelHeaderCaption3 = new Label();

				// 
				// labelHeaderCaption3
				// 
				labelHeaderCaption3.Location = new Point(376, 12);
				labelHeaderCaption3.Name = "labelHeaderCaption3";
				labelHeaderCaption3.Size = new Size(48, 16);
				labelHeaderCaption3.TabIndex = 4;
				labelHeaderCaption3.Text = "Vis kun:";

				// 
				// comboBoxTypes
				// 
				this.comboBoxTypes = new ComboBox();
				this.comboBoxTypes.DropDownStyle = ComboBoxStyle.DropDownList;
				this.comboBoxTypes.Location = new Point(424, 8);
				this.comboBoxTypes.Name = "comboBoxTypes";
				this.comboBoxTypes.Size = new Size(184, 21);
				this.comboBoxTypes.TabIndex = 5;
				this.comboBoxTypes.SelectedIndexChanged += new EventHandler(this.comboBoxTypes_SelectedIndexChanged);


				// 
				// buttonUpdate
				// 
				this.buttonUpdate = new Button();
				this.buttonUpdate.FlatStyle = FlatStyle.System;
				this.buttonUpdate.Location = new Point(626, 8);
				this.buttonUpdate.Name = "buttonUpdate";
				this.buttonUpdate.Size = new Size(110, 21);
				this.buttonUpdate.TabIndex = 6;
				this.buttonUpdate.Text = "Hent posteringer";
				// Fetching happens only on this click. Changing the dates or the type does not
				// reload the lists.
				this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
				
				// 
				// panelHeader
				// 
				Panel panelHeader = new Panel();
				panelHeader.SuspendLayout();
				panelHeader.BorderStyle = BorderStyle.FixedSingle;
				panelHeader.Location = new Point(0, 0);
				panelHeader.Name = "panelHeader";
				panelHeader.Size = new Size(750, 40);
				panelHeader.TabIndex = 0;
				// All header controls go into one bordered panel, and layout on the panel is
				// suspended until it has been added to the tab.
				panelHeader.Controls.AddRange(new Control[] { buttonUpdate, comboBoxTypes, labelHeaderCaption3, dateTimePickerEnd, labelHeaderCaption2, dateTimePickerStart, labelHeaderCaption1 });

				// Add the controls to the form
				TabControlMain.TabPages[tabPageNo].Controls.AddRange(new Control[] { panelHeader });
				panelHeader.ResumeLayout(false);


				// ------------------------------------------------------------------------------------------------

				// Update the current vertical position
				this.curVerticalPos += 48;


				// Create the "TurnOver" label
				Label labelTurnOverCaption = new Label();
				labelTurnOverCaption.Name = "labelTurnOverCaption";
				labelTurnOverCaption.Text = "Indtægtskonto";
				labelTurnOverCaption.Size = new Size(200, 17);
				// Set the position
				labelTurnOverCaption.Location = new Point(leftPosition, this.curVerticalPos);
				TabControlMain.TabPages[tabPageNo].Controls.Add(labelTurnOverCaption);


				// Create the "Expense" label
				Label labelExpenseCaption = new Label();
				labelExpenseCaption.Name = "labelExpenseCaption";
				labelExpenseCaption.Text = "Udgiftskonto";
				labelExpenseCaption.Size = new Size(200, 17);
				// Set the position
				labelExpenseCaption.Location = new Point(rightPosition, this.curVerticalPos);
				TabControlMain.TabPages[tabPageNo].Controls.Add(labelExpenseCaption);


				// Update the current vertical position
				this.curVerticalPos += 17;


				// 
				// listViewTurnOver
				// 
				this.listViewTurnOver.Location = new Point(leftPosition, this.curVerticalPos);
				this.listViewTurnOver.Name = "listViewTurnOver";
				// The list height fills the space under the captions, less 185 pixels kept free
				// below. With the 776 by 560 size set above, the list starts at Y 65 and its
				// height is 560 − 65 − 185 = 310, while its width is 776 / 2 − 30 = 358.
				this.listViewTurnOver.Size = new Size((this.Width / 2) - 30,
					this.Height - this.listViewTurnOver.Location.Y - 185);
				this.listViewTurnOver.TabIndex = 0;
				this.listViewTurnOver.View = View.Details;
				this.listViewTurnOver.FullRowSelect = true;
				this.listViewTurnOver.GridLines = true;
				// With MultiSelect off, SelectedItems holds at most one row, which is the row the
				// double-click handler reads.
				this.listViewTurnOver.MultiSelect = false;
				this.listViewTurnOver.Scrollable = true;
				this.listViewTurnOver.DoubleClick += new EventHandler(this.listViewTurnOver_DoubleClick);
				TabControlMain.TabPages[tabPageNo].Controls.Add(this.listViewTurnOver);

				// 
				// listViewExpense
				// 
				this.listViewExpense.Location = new Point(rightPosition, this.curVerticalPos);
				this.listViewExpense.Name = "listViewExpense";
				this.listViewExpense.Size = new Size((this.Width / 2) - 30,
					this.Height - this.listViewExpense.Location.Y - 185);
				this.listViewExpense.TabIndex = 0;
				this.listViewExpense.View = View.Details;
				this.listViewExpense.FullRowSelect = true;
				this.listViewExpense.GridLines = true;
				this.listViewExpense.MultiSelect = false;
				this.listViewExpense.Scrollable = true;
				this.listViewExpense.DoubleClick += new EventHandler(this.listViewExpense_DoubleClick);
				TabControlMain.TabPages[tabPageNo].Controls.Add(this.listViewExpense);


				// Update the current vertical position
				this.curVerticalPos += this.listViewTurnOver.Height + 4;


				// ------------------------------------------------------------------------------------------------


				// Create the "Balance" label (total)
				Label labelBalance1ActualCaption = new Label();
				// Each label gets its own 6.75-point Font instance, so that two 16-pixel rows fit
				// in each 32-pixel-high panel.
				labelBalance1ActualCaption.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				labelBalance1ActualCaption.Location = new Point(8, 0);
				labelBalance1ActualCaption.Name = "labelBalance1ActualCaption";
				labelBalance1ActualCaption.Size = new Size(152, 16);
				labelBalance1ActualCaption.TabIndex = 3;
				labelBalance1ActualCaption.Text = "Total for den valgte periode:";

				// Create the "Balance" label
				this.labelBalance1Actual = new Label();
				this.labelBalance1Actual.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				// The columns inside each panel are fixed: the caption at x 8, the amount at x 152
				// right-aligned within 88 pixels so decimals line up, and the currency at x 248.
				this.labelBalance1Actual.Location = new Point(152, 0);
				this.labelBalance1Actual.Name = "labelBalance1Actual";
				this.labelBalance1Actual.Size = new Size(88, 16);
				this.labelBalance1Actual.TabIndex = 4;
				// Placeholder text. The end of BuildForm blanks every amount and currency label,
				// and DataGetAccounts fills them.
				this.labelBalance1Actual.Text = "(beløb)";
				this.labelBalance1Actual.TextAlign = ContentAlignment.TopRight;

				// Create the "Currency" label
				this.labelBalance1CurrencyActual = new Label();
				this.labelBalance1CurrencyActual.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance1CurrencyActual.Location = new Point(248, 0);
				this.labelBalance1CurrencyActual.Name = "labelBalance1CurrencyActual";
				this.labelBalance1CurrencyActual.Size = new Size(72, 16);
				this.labelBalance1CurrencyActual.TabIndex = 5;
				this.labelBalance1CurrencyActual.Text = "(currency)";


				// Create the "Balance" label (total)
				Label labelBalance1Caption = new Label();
				labelBalance1Caption.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				labelBalance1Caption.Location = new Point(8, 16);
				labelBalance1Caption.Name = "labelBalance1Caption";
				labelBalance1Caption.Size = new Size(112, 16);
				labelBalance1Caption.TabIndex = 0;
				labelBalance1Caption.Text = "Total for konto:";

				// Create the "Balance" label
				this.labelBalance1 = new Label();
				this.labelBalance1.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance1.Location = new Point(152, 16);
				this.labelBalance1.Name = "labelBalance1";
				this.labelBalance1.Size = new Size(88, 16);
				this.labelBalance1.TabIndex = 1;
				this.labelBalance1.Text = "(beløb)";
				this.labelBalance1.TextAlign = ContentAlignment.TopRight;

				// Create the "Currency" label
				this.labelBalance1Currency = new Label();
				this.labelBalance1Currency.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance1Currency.Location = new Point(248, 16);
				this.labelBalance1Currency.Name = "labelBalance1Currency";
				this.labelBalance1Currency.Size = new Size(72, 16);
				this.labelBalance1Currency.TabIndex = 2;
				this.labelBalance1Currency.Text = "(currency)";

				// 
				// panelBalance1
				// 
				Panel panelBalance1 = new Panel();
				panelBalance1.SuspendLayout();
				panelBalance1.BorderStyle = BorderStyle.None;
				panelBalance1.Controls.AddRange(new Control[] { 
					this.labelBalance1CurrencyActual, this.labelBalance1Actual, 
					labelBalance1ActualCaption,
					this.labelBalance1Currency, this.labelBalance1, labelBalance1Caption });
				// The income panel sits at x 0 and the expense panel at rightPosition, each under
				// its own list and both at the same height. For example, that height is 65 + 310 +
				// 4 = 379 with the default size.
				panelBalance1.Location = new Point(0, this.curVerticalPos);
				panelBalance1.Name = "panelBalance1";
				panelBalance1.Size = new Size((this.Width / 2) - 30, 32);
				panelBalance1.TabIndex = 3;
				TabControlMain.TabPages[tabPageNo].Controls.Add(panelBalance1);
				panelBalance1.ResumeLayout(false);


				// Create the "Balance" label (total)
				Label labelBalance2ActualCaption = new Label();
				labelBalance2ActualCaption.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				labelBalance2ActualCaption.Location = new Point(8, 0);
				labelBalance2ActualCaption.Name = "labelBalance2ActualCaption";
				labelBalance2ActualCaption.Size = new Size(152, 16);
				labelBalance2ActualCaption.TabIndex = 3;
				labelBalance2ActualCaption.Text = "Total for den valgte periode:";

				// Create the "Balance" label
				this.labelBalance2Actual = new Label();
				this.labelBalance2Actual.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance2Actual.Location = new Point(152, 0);
				this.labelBalance2Actual.Name = "labelBalance2Actual";
				this.labelBalance2Actual.Size = new Size(88, 16);
				this.labelBalance2Actual.TabIndex = 4;
				this.labelBalance2Actual.Text = "(beløb)";
				this.labelBalance2Actual.TextAlign = ContentAlignment.TopRight;

				// Create the "Currency" label
				this.labelBalance2CurrencyActual = new Label();
				this.labelBalance2CurrencyActual.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance2CurrencyActual.Location = new Point(248, 0);
				this.labelBalance2CurrencyActual.Name = "labelBalance2CurrencyActual";
				this.labelBalance2CurrencyActual.Size = new Size(72, 16);
				this.labelBalance2CurrencyActual.TabIndex = 5;
				this.labelBalance2CurrencyActual.Text = "(currency)";


				// Create the "Balance" label (total)
				Label labelBalance2Caption = new Label();
				labelBalance2Caption.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				labelBalance2Caption.Location = new Point(8, 16);
				labelBalance2Caption.Name = "labelBalance2Caption";
				labelBalance2Caption.Size = new Size(112, 16);
				labelBalance2Caption.TabIndex = 0;
				labelBalance2Caption.Text = "Total for konto:";

				// Create the "Balance" label
				this.labelBalance2 = new Label();
				this.labelBalance2.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance2.Location = new Point(152, 16);
				this.labelBalance2.Name = "labelBalance2";
				this.labelBalance2.Size = new Size(88, 16);
				this.labelBalance2.TabIndex = 1;
				this.labelBalance2.Text = "(beløb)";
				this.labelBalance2.TextAlign = ContentAlignment.TopRight;

				// Create the "Currency" label
				this.labelBalance2Currency = new Label();
				this.labelBalance2Currency.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelBalance2Currency.Location = new Point(248, 16);
				this.labelBalance2Currency.Name = "labelBalance2Currency";
				this.labelBalance2Currency.Size = new Size(72, 16);
				this.labelBalance2Currency.TabIndex = 2;
				this.labelBalance2Currency.Text = "(currency)";

				// 
				// panelBalance2
				// 
				Panel panelBalance2 = new Panel();
				panelBalance2.SuspendLayout();
				panelBalance2.BorderStyle = BorderStyle.None;
				panelBalance2.Controls.AddRange(new Control[] {
					this.labelBalance2CurrencyActual, this.labelBalance2Actual, 
					labelBalance2ActualCaption,
					this.labelBalance2Currency, this.labelBalance2, labelBalance2Caption });
				panelBalance2.Location = new Point(rightPosition, this.curVerticalPos);
				panelBalance2.Name = "panelBalance2";
				panelBalance2.Size = new Size((this.Width / 2) - 30, 32);
				panelBalance2.TabIndex = 4;
				TabControlMain.TabPages[tabPageNo].Controls.Add(panelBalance2);
				panelBalance2.ResumeLayout(false);


				// Update the current vertical position
				this.curVerticalPos += panelBalance1.Height + 4;


				// ------------------------------------------------------------------------------------------------


				// Create the "Balance" label (total)
				Label labelTotalActualCaption = new Label();
				// The net figures use bold type to set them apart from the two per-account panels.
				labelTotalActualCaption.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				labelTotalActualCaption.Location = new Point(8, 0);
				labelTotalActualCaption.Name = "labelTotalActualCaption";
				labelTotalActualCaption.Size = new Size(152, 16);
				labelTotalActualCaption.TabIndex = 0;
				labelTotalActualCaption.Text = "Balance for den valgte periode:";

				// Create the "Balance" label
				this.labelTotalActual = new Label();
				this.labelTotalActual.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelTotalActual.Location = new Point(152, 0);
				this.labelTotalActual.Name = "labelTotalActual";
				this.labelTotalActual.Size = new Size(88, 16);
				this.labelTotalActual.TabIndex = 1;
				this.labelTotalActual.Text = "(beløb)";
				this.labelTotalActual.TextAlign = ContentAlignment.TopRight;

				// Create the "Currency" label
				this.labelTotalCurrencyActual = new Label();
				this.labelTotalCurrencyActual.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelTotalCurrencyActual.Location = new Point(248, 0);
				this.labelTotalCurrencyActual.Name = "labelTotalCurrencyActual";
				this.labelTotalCurrencyActual.Size = new Size(88, 16);
				this.labelTotalCurrencyActual.TabIndex = 2;
				this.labelTotalCurrencyActual.Text = "(currency)";


				// Create the "Balance" label (total)
				Label labelTotalCaption = new Label();
				labelTotalCaption.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				labelTotalCaption.Location = new Point(8, 16);
				labelTotalCaption.Name = "labelTotalCaption";
				labelTotalCaption.Size = new Size(120, 16);
				labelTotalCaption.TabIndex = 3;
				labelTotalCaption.Text = "Balance for konto:";

				// Create the "Balance" label
				this.labelTotal = new Label();
				this.labelTotal.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelTotal.Location = new Point(152, 16);
				this.labelTotal.Name = "labelTotal";
				this.labelTotal.Size = new Size(88, 16);
				this.labelTotal.TabIndex = 4;
				this.labelTotal.Text = "(beløb)";
				this.labelTotal.TextAlign = ContentAlignment.TopRight;

				// Create the "Currency" label
				this.labelTotalCurrency = new Label();
				this.labelTotalCurrency.Font = new Font("Microsoft Sans Serif", 6.75F,
					FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				this.labelTotalCurrency.Location = new Point(248, 16);
				this.labelTotalCurrency.Name = "labelTotalCurrency";
				this.labelTotalCurrency.Size = new Size(88, 16);
				this.labelTotalCurrency.TabIndex = 5;
				this.labelTotalCurrency.Text = "(currency)";

				// 
				// panelTotal
				// 
				Panel panelTotal = new Panel();
				panelTotal.SuspendLayout();
				panelTotal.BorderStyle = BorderStyle.None;
				panelTotal.Controls.AddRange(new Control[] { this.labelTotalCurrency, this.labelTotal, labelTotalCaption,
										   this.labelTotalCurrencyActual, this.labelTotalActual, labelTotalActualCaption });
				// The net panel goes in the right column, one panel height plus 4 below the
				// expense panel, which is 379 + 32 + 4 = 415 in the example.
				panelTotal.Location = new Point(rightPosition, this.curVerticalPos);
				panelTotal.Name = "panelTotal";
				panelTotal.Size = new Size((this.Width / 2) - 30, 32);
				panelTotal.TabIndex = 5;
				TabControlMain.TabPages[tabPageNo].Controls.Add(panelTotal);
				panelTotal.ResumeLayout(false);

				// ------------------------------------------------------------------------------------------------

				BuildColumns();

				// The item order defines the type code, because buttonUpdate_Click sends
				// SelectedIndex − 1. "Vis alle" at index 0 sends -1 and "Salgsvarer" at index 4
				// sends 3, so inserting or reordering items changes the codes sent.
				comboBoxTypes.Items.Clear();
				comboBoxTypes.Items.Add("Vis alle");
				comboBoxTypes.Items.Add("Lejevarer");
				comboBoxTypes.Items.Add("Lejevarer, kommission");
				comboBoxTypes.Items.Add("Generelle lejevarer");
				comboBoxTypes.Items.Add("Salgsvarer");
				comboBoxTypes.Items.Add("Generelle salgsvarer");
				comboBoxTypes.Items.Add("Depositum");
				comboBoxTypes.Items.Add("Forsikring");
				comboBoxTypes.Items.Add("Miljøafgift");
				comboBoxTypes.Items.Add("Franchisegiver-royalty");
				comboBoxTypes.Items.Add("Vareejer-royalty");
				comboBoxTypes.Items.Add("Transport");
				comboBoxTypes.Items.Add("Service");
				comboBoxTypes.Items.Add("Reparationer");
				// Selecting the first item raises SelectedIndexChanged but triggers no fetch.
				comboBoxTypes.SelectedIndex = 0;

				// The default range runs from today to tomorrow. Start is set first, while End
				// still holds its initial value, so neither date handler needs to adjust anything.
				dateTimePickerStart.Value = DateTime.Now;
				dateTimePickerEnd.Value = DateTime.Now.AddDays(1);

				// Clears the placeholder texts so the panels stay blank until the first fetch.
				this.labelBalance1.Text = "";
				this.labelBalance1Actual.Text = "";
				this.labelBalance1Currency.Text = "";
				this.labelBalance1CurrencyActual.Text = "";

				this.labelBalance2.Text = "";
				this.labelBalance2Actual.Text = "";
				this.labelBalance2Currency.Text = "";
				this.labelBalance2CurrencyActual.Text = "";

				this.labelTotal.Text = "";
				this.labelTotalActual.Text = "";
				this.labelTotalCurrency.Text = "";
				this.labelTotalCurrencyActual.Text = "";
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194002): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		
		/// <summary>
		/// Resets both lists and gives each the same four columns: date, invoice number, type and a
		/// right-aligned amount. The column order must match the four strings DataGetAccounts puts
		/// into each row. The widths 78 + 78 + 95 + 78 = 329 fit inside the 358-pixel list width of
		/// the default form size.
		/// </summary>
		private void BuildColumns()
		{
			try
			{
				// Clear the list and create the headers
				this.listViewTurnOver.Clear();
				this.listViewTurnOver.Items.Clear();
				this.listViewTurnOver.Columns.Clear();

				this.listViewExpense.Clear();
				this.listViewExpense.Items.Clear();
				this.listViewExpense.Columns.Clear();

				
				// Create column header
				ColumnHeader ch1 = new ColumnHeader();
				ch1.Text = "Dato";
				ch1.Width = 78;

				ColumnHeader ch2 = new ColumnHeader();
				ch2.Text = "Fakturanr.";
				ch2.Width = 78;

				ColumnHeader ch3 = new ColumnHeader();
				ch3.Text = "Type";
				ch3.Width = 95;

				ColumnHeader ch4 = new ColumnHeader();
				ch4.Text = "Beløb";
				ch4.Width = 78;
				ch4.TextAlign = HorizontalAlignment.Right;

				// Add columns to list
				this.listViewTurnOver.Columns.AddRange(new ColumnHeader[] { ch1, ch2, ch3, ch4 });

				
				// Create column header
				ColumnHeader ch1b = new ColumnHeader();
				ch1b.Text = "Dato";
				ch1b.Width = 78;

				ColumnHeader ch2b = new ColumnHeader();
				ch2b.Text = "Fakturanr.";
				ch2b.Width = 78;

				ColumnHeader ch3b = new ColumnHeader();
				ch3b.Text = "Type";
				ch3b.Width = 95;

				ColumnHeader ch4b = new ColumnHeader();
				ch4b.Text = "Beløb";
				ch4b.Width = 78;
				ch4b.TextAlign = HorizontalAlignment.Right;

				// Add columns to list
				this.listViewExpense.Columns.AddRange(new ColumnHeader[] { ch1b, ch2b, ch3b, ch4b });
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194003): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion



		#region Add Table Layout methods
		/// <summary>
		/// Reads the element id that DataGetAccounts stored in the row's Tag and opens
		/// FormAccountDetail for it as an editable, non-modal window that shares this form's logon
		/// info. Ids of 0 or less open nothing. A Tag that is not a boxed long makes the cast
		/// throw, and the error is shown with code 194004.
		/// </summary>
		private void listViewTurnOver_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// A double-click with no selected row does nothing.
				if (this.listViewTurnOver.SelectedItems != null && this.listViewTurnOver.SelectedItems.Count > 0)
				{
					ListViewItem item = this.listViewTurnOver.SelectedItems[0];
					long accountElementId = (long)item.Tag;
					if (accountElementId > 0)
					{
						Account.AccountDetail.FormAccountDetail frm = new Account.AccountDetail.FormAccountDetail();
						frm.ElementId = accountElementId;
						frm.CurrentLogonInfo = this.CurrentLogonInfo;
						frm.ReadOnly = false;
						frm.Show();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194004): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}


		/// <summary>
		/// Same flow as the income list, for rows of the expense account; errors are shown with
		/// code 194005.
		/// </summary>
		private void listViewExpense_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				if (this.listViewExpense.SelectedItems != null && this.listViewExpense.SelectedItems.Count > 0)
				{
					ListViewItem item = this.listViewExpense.SelectedItems[0];
					long accountElementId = (long)item.Tag;
					if (accountElementId > 0)
					{
						Account.AccountDetail.FormAccountDetail frm = new Account.AccountDetail.FormAccountDetail();
						frm.ElementId = accountElementId;
						frm.CurrentLogonInfo = this.CurrentLogonInfo;
						frm.ReadOnly = false;
						frm.Show();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194005): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Hides the form and suspends layout while BuildForm and UpdateForm create and fill the
		/// controls, then sets LoadingFinished, resumes layout and shows the form. The lists stay
		/// empty until "Hent posteringer" is pressed. On an error the outer catch still resumes
		/// layout, makes the form visible and resets the cursor before reporting code 194001.
		/// </summary>
		private void FormAccountList_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.SuspendLayout();
				this.Visible = false;

				this.BuildForm();
				this.UpdateForm();

				try
				{
					this.LoadingFinished = true;
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = Cursors.Default;
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					this.ResumeLayout(false);
					this.Visible = true;
					this.Cursor = Cursors.Default;

					// The SOAP fault's detail carries a Message element, and its text selects
					// which message is shown. After any of them the form closes.
					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "ObjectLocked":
							MessageBox.Show("Servicetypen er i brug af en anden bruger!", "Er i brug!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "Error":
							MessageBox.Show("Servicetypen findes ikke længere i systemet!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						default:
							MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
					}
					this.Close();
				}
			}
			catch (Exception ex)
			{
				this.ResumeLayout(false);
				this.Visible = true;
				this.Cursor = Cursors.Default;

				MessageBox.Show("Der opstod en fejl: (194001): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		
		/// <summary>
		/// Keeps start on or before end by date: if start moves past end, end jumps to start. For
		/// example, moving start to the 10th while end is on the 8th sets end to the 10th. Setting
		/// end raises its own ValueChanged, which then finds nothing to change.
		/// </summary>
		private void dateTimePickerStart_ValueChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.dateTimePickerStart.Value.Date > this.dateTimePickerEnd.Value.Date)
				{
					this.dateTimePickerEnd.Value = this.dateTimePickerStart.Value;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194006): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}


		/// <summary>
		/// If end is moved before start it snaps back to start's value, so the range never runs
		/// backwards. The reassignment raises this handler once more, and that second call changes
		/// nothing.
		/// </summary>
		private void dateTimePickerEnd_ValueChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.dateTimePickerEnd.Value.Date < this.dateTimePickerStart.Value.Date)
				{
					this.dateTimePickerEnd.Value = this.dateTimePickerStart.Value;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194007): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}


		private void comboBoxTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Turns the filter into service parameters and fetches. The invoice and order filters are
		/// passed as 0 and empty strings, and errors are shown with code 194009.
		/// </summary>
		private void buttonUpdate_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				int accountElementType = -1;
				long originalInvoiceId = 0;
				long originalOrderId = 0;

				// With no selection the code stays -1, the same value that "Vis alle" produces.
				if (this.comboBoxTypes.SelectedIndex > -1)
				{
					accountElementType = this.comboBoxTypes.SelectedIndex - 1;
				}
				else
				{
					accountElementType = -1;
				}

				// Both dates are taken at midnight and converted with ToFileTime, which gives UTC
				// ticks of 100 nanoseconds since 1601. They then pass through ClientUtility's
				// day-start and day-end helpers. Posting dates come back in the same unit and are
				// read with FromFileTime.
				DateTime timeStamp = this.dateTimePickerStart.Value.Date;
				long startTimeStamp = ClientUtility.TimeStampStripToDayStart(timeStamp.ToFileTime());
				timeStamp = this.dateTimePickerEnd.Value.Date;
				long endTimeStamp = ClientUtility.TimeStampStripToDayEnd(timeStamp.ToFileTime());

				this.DataGetAccounts(accountElementType, originalInvoiceId, "", originalOrderId, "", startTimeStamp, endTimeStamp);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194009): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}


		private void buttonOk_Click(System.Object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Closes the form; an exception during closing is shown with code 194011.
		/// </summary>
		private void buttonCancel_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194011): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}


		/// <summary>
		/// Opens the topic stored in HelpTopicTitle by BuildForm, within the base form's
		/// HelpNamespace.
		/// </summary>
		private void buttonHelp_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, HelpNamespace, HelpTopicTitle); 
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194012): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion

		#region Web Service Calls
		/// <summary>
		/// Makes three service calls in order. GetListOfAccounts finds the object's income account
		/// (type 0) and expense account (type 1), then GetAccount fetches each with the type filter
		/// and time range. Each fetch fills its list and balance panel, and the net is income minus
		/// expense, shown with the income account's currency. SOAP faults are mapped to messages
		/// and close the form; any other exception is shown with code 194013.
		/// </summary>
		private void DataGetAccounts(int AccountElementType, long OriginalInvoiceId, string OriginalInvoiceNumber,
			long OriginalOrderId, string OriginalOrderNumber, long StartTimeStamp, long EndTimeStamp)
		{
			try
			{
				QuaraZo.NetHirePro.WebReferenceStat.AccountElementStruct[] structAccountElements = null;

				ServiceStat serviceAccount = null;
				QuaraZo.NetHirePro.WebReferenceStat.Account account = null;

				// Zero means the account was not found; the check runs after the scan.
				long accountMain1to = 0;
				long accountMain2for = 0;

				decimal balance = 0;
				string currencyTitle = "";
				decimal balanceActual = 0;

				// "ElementId" is the object Id, suppling "AccountElementType" as -1 and 0 as an "OriginalInvoiceId"
				// will return a list of all account primary keys
				try
				{
					this.Cursor = Cursors.WaitCursor;

					ServiceStat serviceAccounts = new ServiceStat();
					// The stat service address is the fourth entry of WebServiceNames, and all
					// three calls use it.
					serviceAccounts.Url = this.CurrentLogonInfo.WebServiceNames[3];
					structAccountElements = serviceAccounts.GetListOfAccounts("", "",
						this.ElementId, this.ObjectType, false, this.CurrentLogonInfo.Logon, this.CurrentLogonInfo.Password, "");

					// If several accounts share a type, the last one in the array is used.
					for (Int32 y = 0; y < structAccountElements.Length; y++)
					{
						if (structAccountElements[y].AccountType == 0)
						{
							accountMain1to = structAccountElements[y].Id;
						}
						else if (structAccountElements[y].AccountType == 1)
						{
							accountMain2for = structAccountElements[y].Id;
						}
					}
					this.Cursor = Cursors.Default;

					// The object needs both an income account (type 0) and an expense account
					// (type 1). If either is missing the form closes and this method returns
					// before the GetAccount calls below.
					if (accountMain1to == 0 || accountMain2for == 0)
					{
						MessageBox.Show("Der opstod en fejl. Objektet har ingen konti!");
						this.Close();
						return;
					}
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					this.Cursor = Cursors.Default;

					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "Error":
							MessageBox.Show("NetHire Booking Server har returneret en fejl!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NoResult":
							MessageBox.Show("Der opstod en fejl. Objektet har ingen konti!");
							break;
						default:
							break;
					}
					// After a SOAP failure here the form closes and the income and expense
					// requests below are skipped.
					this.Close();
					return;
				}


				// Get the turn over (account #1)
				try
				{
					this.Cursor = Cursors.WaitCursor;

					serviceAccount = new ServiceStat();
					serviceAccount.Url = this.CurrentLogonInfo.WebServiceNames[3];
					// Timeout is in milliseconds, so 1,800,000 allows 30 minutes. A timeout raises
					// a WebException, which is not a SoapException and is caught by the outer
					// handler as code 194013.
					serviceAccount.Timeout = 1800000;

					account = serviceAccount.GetAccount(accountMain1to, AccountElementType, OriginalInvoiceId, OriginalInvoiceNumber,
						OriginalOrderId, OriginalOrderNumber, StartTimeStamp, EndTimeStamp,
						this.CurrentLogonInfo.Logon, this.CurrentLogonInfo.Password, "", "", "");

					// Decimal.Round uses banker's rounding by default, so 2.345 shows as 2.34 and
					// 2.355 as 2.36. ToString formats the result in the current culture.
					this.labelBalance1.Text = Decimal.Round(account.Balance, 2).ToString();
					this.labelBalance1Currency.Text = account.Currency.ShortTitle;

					this.labelBalance1Actual.Text = Decimal.Round(account.BalanceActual, 2).ToString();
					this.labelBalance1CurrencyActual.Text = account.Currency.ShortTitle;

					// Stores the income figures as the starting point of the net. The currency
					// title for the net comes only from this account.
					balance = account.Balance;
					currencyTitle = account.Currency.ShortTitle;
					balanceActual = account.BalanceActual;


					// Rows are rebuilt from scratch on each fetch. Each row's four strings follow
					// the column order set in BuildColumns, and its Tag holds the element id that
					// the double-click handlers read.
					this.listViewTurnOver.Items.Clear();
					for (Int32 y = 0; y < account.AccountElements.Length; y++)
					{
						QuaraZo.NetHirePro.WebReferenceStat.AccountElement accountElement = account.AccountElements[y];

						// Created is a file time, so FromFileTime turns it back into a local date.
						// An image index of -1 means the row shows no image.
						ListViewItem item = new ListViewItem(new[]{
							System.DateTime.FromFileTime(accountElement.Created).ToShortDateString(),
							accountElement.OriginalInvoiceNumber, 
							ClientUtility.GetAccountElementTypeTitle(((EnumAccountElementTypes)accountElement.AccountElementType)),
							Decimal.Round(accountElement.Amount, 2).ToString(CultureInfo.CurrentCulture)
						}, -1);

						item.Tag = accountElement.ElementId;

						this.listViewTurnOver.Items.Add(item);
					}

					this.Cursor = Cursors.Default;
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					this.Cursor = Cursors.Default;

					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "Error":
							MessageBox.Show("Kontoen findes ikke længere i systemet!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						default:
							MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
					}
					this.Close();
				}


				// Get the expense (account #2)
				try
				{
					this.Cursor = Cursors.WaitCursor;

					// A fresh proxy with the same address and timeout is used for the expense
					// account.
					serviceAccount = new ServiceStat();
					serviceAccount.Url = this.CurrentLogonInfo.WebServiceNames[3];
					serviceAccount.Timeout = 1800000;

					account = serviceAccount.GetAccount(accountMain2for, AccountElementType, OriginalInvoiceId, OriginalInvoiceNumber,
						OriginalOrderId, OriginalOrderNumber, StartTimeStamp, EndTimeStamp,
						this.CurrentLogonInfo.Logon, this.CurrentLogonInfo.Password, "", "", "");

					this.labelBalance2.Text = Decimal.Round(account.Balance, 2).ToString();
					this.labelBalance2Currency.Text = account.Currency.ShortTitle;

					this.labelBalance2Actual.Text = Decimal.Round(account.BalanceActual, 2).ToString();
					this.labelBalance2CurrencyActual.Text = account.Currency.ShortTitle;

					// The net is income minus expense for both the account and period figures. For
					// example, income of 1500.00 and expense of 400.25 give 1099.75.
					balance = balance - account.Balance;
					balanceActual = balanceActual - account.BalanceActual;


					this.listViewExpense.Items.Clear();
					for (Int32 y = 0; y < account.AccountElements.Length; y++)
					{
						QuaraZo.NetHirePro.WebReferenceStat.AccountElement accountElement = account.AccountElements[y];

						ListViewItem item = new ListViewItem(new[]{
							System.DateTime.FromFileTime(accountElement.Created).ToShortDateString(),
							accountElement.OriginalInvoiceNumber, 
							ClientUtility.GetAccountElementTypeTitle(((EnumAccountElementTypes)accountElement.AccountElementType)),
							Decimal.Round(accountElement.Amount, 2).ToString(CultureInfo.CurrentCulture)
						}, -1);

						item.Tag = accountElement.ElementId;

						this.listViewExpense.Items.Add(item);
					}
					this.Cursor = Cursors.Default;
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					this.Cursor = Cursors.Default;

					switch (ex.Detail["Message"].InnerText)
					{
						case "SystemClosed":
							MessageBox.Show("NetHire er lukket i øjeblikket. Prøv igen senere.", "System lukket!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "NotLoggedOn":
							MessageBox.Show("Du er ikke længere logget på! Afslut og log på igen.", "Ikke logged på!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						case "Error":
							MessageBox.Show("Kontoen findes ikke længere i systemet!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
						default:
							MessageBox.Show("Der opstod en ukendt fejl!", "Fejl!",
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
					}
					this.Close();
				}

				// Shows the net computed above, rounded like the per-account figures and labelled
				// with the income account's currency title.
				this.labelTotal.Text = Decimal.Round(balance, 2).ToString();
				this.labelTotalCurrency.Text = currencyTitle;

				this.labelTotalActual.Text = Decimal.Round(balanceActual, 2).ToString();
				this.labelTotalCurrencyActual.Text = currencyTitle;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der opstod en fejl: (194013): '" + ex.Message + "'", "Fejl!",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Object type whose accounts are listed. It must be set before the form is shown, because
		/// both BuildForm and DataGetAccounts read it during and after Load.
		/// </summary>
		public Int32 ObjectType
		{
			get { return this._ObjectType; }
			set { this._ObjectType = value; }
		}
		#endregion
	}
}
