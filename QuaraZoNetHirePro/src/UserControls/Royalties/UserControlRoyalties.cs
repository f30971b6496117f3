/*
 * Shows and edits a royalty record from a web service: eight percentage values, each with a
 * free-text number, plus a ninth number with no percentage. Nothing is built in the constructor;
 * the Load event loads the string resources, lays out the child controls in code, and copies the
 * record held in myRoyalty into the text boxes. A caller sets myRoyalty and CurrentLogonInfo
 * before the control loads, then calls GetData to write the edited texts back into that same
 * record instance. While the user types, each percentage box is checked as a decimal from 0 to
 * 100, and text that does not parse is rolled back to the box's last text that did. Failures in
 * each step are reported through one error dialog, tagged with a code from 508001 to 508005 that
 * identifies the failing method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Resources;

using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.UserControls.Royalties
{
	/// <summary>
	/// A user control that builds its whole layout at load time rather than in the designer, so the
	/// designer's size of 376 by 240 is replaced by defaultWidth and defaultHeight when Load runs.
	/// </summary>
	public class UserControlRoyalties : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Assigned in the Load handler; until then it is null. Every label text in BuildForm comes
        /// from it.
        /// </summary>
        public ResourceManager myResourceManager;
        /// <summary>
        /// Set to true at the end of the Load handler. GetData reads the text boxes only after
        /// that, so a call made before the control has loaded returns myRoyalty unchanged instead
        /// of overwriting it with empty texts.
        /// </summary>
        private bool hasLoaded;

        /// <summary>
        /// Backing field for ReadOnly; it records the last value set, which may differ from whether
        /// the panel is actually enabled.
        /// </summary>
        private bool _ReadOnly;
        /// <summary>
        /// Last accepted text of each percentage box, keyed by the box's Name. Each of the eight
        /// boxes gets a unique Name in BuildForm, so each one has its own entry.
        /// </summary>
        private Dictionary<string, string> lastValidTexts = new Dictionary<string, string>();

		/// <summary>
		/// Only null-checked in Dispose; InitializeComponent does not assign it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplies the texts and titles of every message box this control shows, so
		/// GeneralResources must be usable before any validation or error message appears.
		/// </summary>
		public LogonInfo CurrentLogonInfo = new LogonInfo();
        /// <summary>
        /// The record shown and edited. FillData reads it once during Load, so a caller must assign
        /// it before the control loads; GetData writes into this same instance and returns it.
        /// </summary>
        public WebReferenceNetHire.Royalty myRoyalty = new QuaraZo.NetHirePro.WebReferenceNetHire.Royalty();
		/// <summary>
		/// Read only by BuildForm at load time; changing it afterwards has no effect on the layout.
		/// With a height of 290, the hint label ends exactly at the bottom edge (see BuildForm).
		/// </summary>
		public int defaultWidth		= 368;
		public int defaultHeight	= 290;

        /// <summary>
        /// Created with the control and docked to fill it, so ReadOnly can disable it even before
        /// BuildForm has added any children.
        /// </summary>
        private readonly Panel panelMain = new Panel();
        private readonly Label labelHeader = new Label();
        private readonly Label labelHint = new Label();
        /// <summary>
        /// Labels 1 to 9 name the rows; only rows 1 to 8 also have a percentage box and a
        /// percentage-sign label.
        /// </summary>
        private readonly Label labelRoyalty1 = new Label();
        private readonly Label labelRoyalty2 = new Label();
        private readonly Label labelRoyalty3 = new Label();
        private readonly Label labelRoyalty4 = new Label();
        private readonly Label labelRoyalty5 = new Label();
        private readonly Label labelRoyalty6 = new Label();
        private readonly Label labelRoyalty7 = new Label();
        private readonly Label labelRoyalty8 = new Label();
        private readonly Label labelRoyalty9 = new Label();
        private readonly Label labelRoyaltyPercentage1 = new Label();
        private readonly Label labelRoyaltyPercentage2 = new Label();
        private readonly Label labelRoyaltyPercentage3 = new Label();
        private readonly Label labelRoyaltyPercentage4 = new Label();
        private readonly Label labelRoyaltyPercentage5 = new Label();
        private readonly Label labelRoyaltyPercentage6 = new Label();
        private readonly Label labelRoyaltyPercentage7 = new Label();
        private readonly Label labelRoyaltyPercentage8 = new Label();

        /// <summary>
        /// The eight percentage boxes. They are the only boxes wired to
        /// textBoxRoyaltyValue_TextChanged.
        /// </summary>
        private readonly TextBox textBoxRoyalty1Value = new TextBox();
        private readonly TextBox textBoxRoyalty2Value = new TextBox();
        private readonly TextBox textBoxRoyalty3Value = new TextBox();
        private readonly TextBox textBoxRoyalty4Value = new TextBox();
        private readonly TextBox textBoxRoyalty5Value = new TextBox();
        private readonly TextBox textBoxRoyalty6Value = new TextBox();
        private readonly TextBox textBoxRoyalty7Value = new TextBox();
        private readonly TextBox textBoxRoyalty8Value = new TextBox();

        /// <summary>
        /// The nine free-text number boxes. They are not validated here and are copied back
        /// trimmed.
        /// </summary>
        private readonly TextBox textBoxRoyalty1Number = new TextBox();
        private readonly TextBox textBoxRoyalty2Number = new TextBox();
        private readonly TextBox textBoxRoyalty3Number = new TextBox();
        private readonly TextBox textBoxRoyalty4Number = new TextBox();
        private readonly TextBox textBoxRoyalty5Number = new TextBox();
        private readonly TextBox textBoxRoyalty6Number = new TextBox();
        private readonly TextBox textBoxRoyalty7Number = new TextBox();
        private readonly TextBox textBoxRoyalty8Number = new TextBox();
        /// <summary>
        /// Row 9 has only this number box, with no percentage box beside it; GetData maps it to
        /// RoyaltyNumberDeposit.
        /// </summary>
        private readonly TextBox textBoxRoyalty9Number = new TextBox();

		public UserControlRoyalties()
		{
			// Only registers the Load handler; the controls and data are set up later, when the
			// control first loads.
			InitializeComponent();
		}

		#region UserControlRoyalties_Load
		/// <summary>
		/// Runs BuildForm and then FillData. BuildForm must come first because FillData writes into
		/// the text boxes and relies on the TextChanged handlers that BuildForm attaches.
		/// </summary>
		private void UserControlRoyalties_Load(object sender, System.EventArgs e)
		{
			try
			{
                // The base name follows the runtime type while the assembly stays fixed. For this
                // class it is
                // "QuaraZo.NetHirePro.UserControls.Royalties.UserControlRoyaltiesStrings".
                myResourceManager   = new ResourceManager(GetType().FullName + "Strings", typeof(UserControlRoyalties).Assembly);

                BuildForm();
                FillData();

                // BuildForm and FillData catch their own exceptions, so an error inside them still
                // lets this flag become true. It stays false only if creating the ResourceManager
                // throws.
                hasLoaded = true;
			}
			catch (Exception ex)
			{
				// Reached only for errors raised outside BuildForm and FillData, because those two
				// methods report their own errors with their own codes.
				ShowGeneralError("508001", ex);
			}
		}
		#endregion

        #region BuildForm
        /// <summary>
        /// Lays out three columns in fixed pixels: name label, percentage box with a percent-sign
        /// label, and number box. Each row sits hStep below the one before it.
        /// </summary>
        private void BuildForm()
        {
            try
            {
                // Set the dimensions for this user control 
                Size = new Size(defaultWidth, defaultHeight);

                // Set some base values
                int left        = 0;
                // x of the percentage boxes, 2 px right of the 114-px name labels. The
                // percent-sign label then starts at 116 + 64 + 2 = 182 and ends at 202.
                int leftText    = 116;
                // x of the number boxes: 116 + 92 = 208. With width 140 they end at 348, inside
                // the 368-px control.
                int rightText   = leftText + 92;
                // First row's y, leaving room for the header at y = 3. Row n sits at 34 +
                // 24·(n−1), so row 9 is at 226.
                int top         = 34;
                int hStep       = 24;
                int vStep       = 0;
                // Raises each text box by 3 px so its text lines up with the label on the same
                // row.
                int vOffsetText = -3;
                int height      = 20;
                int wLabel      = 114;
                int wText       = 64;
                // Width of the number boxes; despite the name, it is used only for them.
                int wTextDate   = 140;

                // Incremented only for text boxes, so tab order runs across each row: Value1 = 0,
                // Number1 = 1, Value2 = 2, …, Number8 = 15, Number9 = 16. All labels use 99.
                int tabIndex    = 0;

                panelMain.Name = "panelMain";
                panelMain.Location = new Point(0, 0);
                // The panel fills the control, so its size follows the control's; the children
                // keep their fixed positions inside it.
                panelMain.Dock = DockStyle.Fill;
                panelMain.BackColor = Color.WhiteSmoke;
                panelMain.BorderStyle = BorderStyle.None;


                labelHeader.Name = "labelHeader";
                labelHeader.Location = new Point(left, 3);
                // Width is read here after Size was set above, so the header is 368 − 16 = 352 px
                // wide rather than being based on the designer's 376.
                labelHeader.Size = new Size(Width - left - 16, height);
                labelHeader.TabIndex = 99;
                labelHeader.ForeColor = Color.RoyalBlue;
                labelHeader.Text = myResourceManager .GetString("LabelHeader");
                panelMain.Controls.Add(labelHeader);


                // Royalty 1
                // ---------
                vStep = top;
                // Every row repeats this pattern of name label, percentage box, percent-sign label
                // and number box. A new row needs all four fields, a hStep advance and a TabIndex
                // taken from tabIndex++.
                labelRoyalty1.Name = "labelRoyalty1";
                labelRoyalty1.Location = new Point(left, vStep);
                labelRoyalty1.Size = new Size(wLabel, height);
                labelRoyalty1.TabIndex = 99;
                labelRoyalty1.Text = myResourceManager.GetString("LabelRoyalty1");
                panelMain.Controls.Add(labelRoyalty1);

                textBoxRoyalty1Value.Name = "textBoxRoyalty1Value";
                // Uses the same 3-px lift as every text box, so this box's top is at 31.
                textBoxRoyalty1Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty1Value.Size = new Size(wText, height);
                // Text is cleared before the handler is attached on the next line, so the initial
                // empty text does not run the validation.
                textBoxRoyalty1Value.TabIndex = tabIndex++;
                textBoxRoyalty1Value.Text = "";
                // All eight percentage boxes share this one handler, which tells them apart by
                // sender and Name.
                textBoxRoyalty1Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty1Value);
                
                labelRoyaltyPercentage1.Name = "labelRoyaltyPercentage1";
                // Sits right after the 64-px percentage box with a 2-px gap; its text comes from
                // the shared "LabelPercentage" resource.
                labelRoyaltyPercentage1.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage1.Size = new Size(20, height);
                labelRoyaltyPercentage1.TabIndex = 99;
                labelRoyaltyPercentage1.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage1);

                textBoxRoyalty1Number.Name = "textBoxRoyalty1Number";
                // Number boxes get no TextChanged handler, so any text is accepted in them.
                textBoxRoyalty1Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty1Number.Size = new Size(wTextDate, height);
                textBoxRoyalty1Number.TabIndex = tabIndex++;
                textBoxRoyalty1Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty1Number); 


                // Royalty 2
                // ---------
                vStep += hStep;
                labelRoyalty2.Name = "labelRoyalty2";
                labelRoyalty2.Location = new Point(left, vStep);
                labelRoyalty2.Size = new Size(wLabel, height);
                labelRoyalty2.TabIndex = 99;
                labelRoyalty2.Text = myResourceManager .GetString("LabelRoyalty2");
                panelMain.Controls.Add(labelRoyalty2);

                textBoxRoyalty2Value.Name = "textBoxRoyalty2Value";
                textBoxRoyalty2Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty2Value.Size = new Size(wText, height);
                textBoxRoyalty2Value.TabIndex = tabIndex++;
                textBoxRoyalty2Value.Text = "";
                textBoxRoyalty2Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty2Value);

                labelRoyaltyPercentage2.Name = "labelRoyaltyPercentage2";
                labelRoyaltyPercentage2.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage2.Size = new Size(20, height);
                labelRoyaltyPercentage2.TabIndex = 99;
                labelRoyaltyPercentage2.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage2);

                textBoxRoyalty2Number.Name = "textBoxRoyalty2Number";
                textBoxRoyalty2Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty2Number.Size = new Size(wTextDate, height);
                textBoxRoyalty2Number.TabIndex = tabIndex++;
                textBoxRoyalty2Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty2Number);


                // Royalty 3
                // ---------
                vStep += hStep;
                labelRoyalty3.Name = "labelRoyalty3";
                labelRoyalty3.Location = new Point(left, vStep);
                labelRoyalty3.Size = new Size(wLabel, height);
                labelRoyalty3.TabIndex = 99;
                labelRoyalty3.Text = myResourceManager.GetString("LabelRoyalty3");
                panelMain.Controls.Add(labelRoyalty3);

                textBoxRoyalty3Value.Name = "textBoxRoyalty3Value";
                textBoxRoyalty3Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty3Value.Size = new Size(wText, height);
                textBoxRoyalty3Value.TabIndex = tabIndex++;
                textBoxRoyalty3Value.Text = "";
                textBoxRoyalty3Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty3Value);

                labelRoyaltyPercentage3.Name = "labelRoyaltyPercentage3";
                labelRoyaltyPercentage3.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage3.Size = new Size(20, height);
                labelRoyaltyPercentage3.TabIndex = 99;
                labelRoyaltyPercentage3.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage3);

                textBoxRoyalty3Number.Name = "textBoxRoyalty3Number";
                textBoxRoyalty3Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty3Number.Size = new Size(wTextDate, height);
                textBoxRoyalty3Number.TabIndex = tabIndex++;
                textBoxRoyalty3Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty3Number); 


                // Royalty 4
                // ---------
                vStep += hStep;
                labelRoyalty4.Name = "labelRoyalty4";
                labelRoyalty4.Location = new Point(left, vStep);
                labelRoyalty4.Size = new Size(wLabel, height);
                labelRoyalty4.TabIndex = 99;
                labelRoyalty4.Text = myResourceManager .GetString("LabelRoyalty4");
                panelMain.Controls.Add(labelRoyalty4);

                textBoxRoyalty4Value.Name = "textBoxRoyalty4Value";
                textBoxRoyalty4Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty4Value.Size = new Size(wText, height);
                textBoxRoyalty4Value.TabIndex = tabIndex++;
                textBoxRoyalty4Value.Text = "";
                textBoxRoyalty4Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty4Value);

                labelRoyaltyPercentage4.Name = "labelRoyaltyPercentage4";
                labelRoyaltyPercentage4.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage4.Size = new Size(20, height);
                labelRoyaltyPercentage4.TabIndex = 99;
                labelRoyaltyPercentage4.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage4);

                textBoxRoyalty4Number.Name = "textBoxRoyalty4Number";
                textBoxRoyalty4Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty4Number.Size = new Size(wTextDate, height);
                textBoxRoyalty4Number.TabIndex = tabIndex++;
                textBoxRoyalty4Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty4Number);


                // Royalty 5
                // ---------
                vStep += hStep;
                labelRoyalty5.Name = "labelRoyalty5";
                labelRoyalty5.Location = new Point(left, vStep);
                labelRoyalty5.Size = new Size(wLabel, height);
                labelRoyalty5.TabIndex = 99;
                labelRoyalty5.Text = myResourceManager .GetString("LabelRoyalty5");
                panelMain.Controls.Add(labelRoyalty5);

                textBoxRoyalty5Value.Name = "textBoxRoyalty5Value";
                textBoxRoyalty5Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty5Value.Size = new Size(wText, height);
                textBoxRoyalty5Value.TabIndex = tabIndex++;
                textBoxRoyalty5Value.Text = "";
                textBoxRoyalty5Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty5Value);

                labelRoyaltyPercentage5.Name = "labelRoyaltyPercentage5";
                labelRoyaltyPercentage5.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage5.Size = new Size(20, height);
                labelRoyaltyPercentage5.TabIndex = 99;
                labelRoyaltyPercentage5.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage5);

                textBoxRoyalty5Number.Name = "textBoxRoyalty5Number";
                textBoxRoyalty5Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty5Number.Size = new Size(wTextDate, height);
                textBoxRoyalty5Number.TabIndex = tabIndex++;
                textBoxRoyalty5Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty5Number); 


                // Royalty 6
                // ---------
                vStep += hStep;
                labelRoyalty6.Name = "labelRoyalty6";
                labelRoyalty6.Location = new Point(left, vStep);
                labelRoyalty6.Size = new Size(wLabel, height);
                labelRoyalty6.TabIndex = 99;
                labelRoyalty6.Text = myResourceManager .GetString("LabelRoyalty6");
                panelMain.Controls.Add(labelRoyalty6);

                textBoxRoyalty6Value.Name = "textBoxRoyalty6Value";
                textBoxRoyalty6Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty6Value.Size = new Size(wText, height);
                textBoxRoyalty6Value.TabIndex = tabIndex++;
                textBoxRoyalty6Value.Text = "";
                textBoxRoyalty6Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty6Value);

                labelRoyaltyPercentage6.Name = "labelRoyaltyPercentage6";
                labelRoyaltyPercentage6.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage6.Size = new Size(20, height);
                labelRoyaltyPercentage6.TabIndex = 99;
                labelRoyaltyPercentage6.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage6);

                textBoxRoyalty6Number.Name = "textBoxRoyalty6Number";
                textBoxRoyalty6Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty6Number.Size = new Size(wTextDate, height);
                textBoxRoyalty6Number.TabIndex = tabIndex++;
                textBoxRoyalty6Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty6Number);


                // Royalty 7
                // ---------
                vStep += hStep;
                labelRoyalty7.Name = "labelRoyalty7";
                labelRoyalty7.Location = new Point(left, vStep);
                labelRoyalty7.Size = new Size(wLabel, height);
                labelRoyalty7.TabIndex = 99;
                labelRoyalty7.Text = myResourceManager .GetString("LabelRoyalty7");
                panelMain.Controls.Add(labelRoyalty7);

                textBoxRoyalty7Value.Name = "textBoxRoyalty7Value";
                textBoxRoyalty7Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty7Value.Size = new Size(wText, height);
                textBoxRoyalty7Value.TabIndex = tabIndex++;
                textBoxRoyalty7Value.Text = "";
                textBoxRoyalty7Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty7Value);
                
                labelRoyaltyPercentage7.Name = "labelRoyaltyPercentage7";
                labelRoyaltyPercentage7.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage7.Size = new Size(20, height);
                labelRoyaltyPercentage7.TabIndex = 99;
                labelRoyaltyPercentage7.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage7);

                textBoxRoyalty7Number.Name = "textBoxRoyalty7Number";
                textBoxRoyalty7Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty7Number.Size = new Size(wTextDate, height);
                textBoxRoyalty7Number.TabIndex = tabIndex++;
                textBoxRoyalty7Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty7Number); 


                // Royalty 8
                // ---------
                vStep += hStep;
                labelRoyalty8.Name = "labelRoyalty8";
                labelRoyalty8.Location = new Point(left, vStep);
                labelRoyalty8.Size = new Size(wLabel, height);
                labelRoyalty8.TabIndex = 99;
                labelRoyalty8.Text = myResourceManager .GetString("LabelRoyalty8");
                panelMain.Controls.Add(labelRoyalty8);

                textBoxRoyalty8Value.Name = "textBoxRoyalty8Value";
                textBoxRoyalty8Value.Location = new Point(leftText, vStep + vOffsetText);
                textBoxRoyalty8Value.Size = new Size(wText, height);
                textBoxRoyalty8Value.TabIndex = tabIndex++;
                textBoxRoyalty8Value.Text = "";
                textBoxRoyalty8Value.TextChanged += new EventHandler(textBoxRoyaltyValue_TextChanged);
                panelMain.Controls.Add(textBoxRoyalty8Value);

                labelRoyaltyPercentage8.Name = "labelRoyaltyPercentage8";
                labelRoyaltyPercentage8.Location = new Point(leftText + wText + 2, vStep);
                labelRoyaltyPercentage8.Size = new Size(20, height);
                labelRoyaltyPercentage8.TabIndex = 99;
                labelRoyaltyPercentage8.Text = myResourceManager.GetString("LabelPercentage");
                panelMain.Controls.Add(labelRoyaltyPercentage8);

                textBoxRoyalty8Number.Name = "textBoxRoyalty8Number";
                textBoxRoyalty8Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty8Number.Size = new Size(wTextDate, height);
                textBoxRoyalty8Number.TabIndex = tabIndex++;
                textBoxRoyalty8Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty8Number);


                // Royalty 9
                // ---------
                vStep += hStep;
                // Row 9: y = 34 + 8·24 = 226. It has only a label and a number box.
                labelRoyalty9.Name = "labelRoyalty9";
                labelRoyalty9.Location = new Point(left, vStep);
                labelRoyalty9.Size = new Size(wLabel, height);
                labelRoyalty9.TabIndex = 99;
                labelRoyalty9.Text = myResourceManager .GetString("LabelRoyalty9");
                panelMain.Controls.Add(labelRoyalty9);

                // Takes tabIndex 16, the last tab stop.
                textBoxRoyalty9Number.Name = "textBoxRoyalty9Number";
                textBoxRoyalty9Number.Location = new Point(rightText, vStep + vOffsetText);
                textBoxRoyalty9Number.Size = new Size(wTextDate, height);
                textBoxRoyalty9Number.TabIndex = tabIndex++;
                textBoxRoyalty9Number.Text = "";
                panelMain.Controls.Add(textBoxRoyalty9Number);


                // Hint
                // ----
                vStep += hStep;
                // One row below row 9, so y = 250. With height 2·20 = 40 it ends at 290, the value
                // of defaultHeight.
                labelHint.Name = "labelHint";
                labelHint.Location = new Point(left, vStep);
                // Spans the full control width of 368 px, so a long hint wraps onto the second
                // line of its 40-px height.
                labelHint.Size = new Size(Width, height * 2);
                labelHint.TabIndex = 99;
                labelHint.Text = myResourceManager .GetString("LabelHint");
                panelMain.Controls.Add(labelHint);

                // Add the main panel to this usercontrol.
                // ---------------------------------------
                Controls.Add(panelMain);                
            }
            catch (Exception ex)
            {
                // Any resource lookup or layout error stops the rest of the layout; whatever was
                // added to panelMain before the error stays, but the panel itself is attached only
                // at the end.
                ShowGeneralError("508002", ex);
            }
        }
        #endregion BuildForm


        #region FillData
        /// <summary>
        /// Copies myRoyalty into the boxes. Runs during Load after BuildForm, so each percentage
        /// assignment goes through textBoxRoyaltyValue_TextChanged and is recorded as that box's
        /// last valid text.
        /// </summary>
        private void FillData()
        {
            try
            {
                // With a null record, every box keeps the empty text set by BuildForm.
                if (myRoyalty != null)
                {                    
                    // decimal.Round rounds half to even, so 12.345 shows as "12.34" and 12.355 as
                    // "12.36". ToString uses the current culture, the same culture the TextChanged
                    // handler uses to parse it back.
                    textBoxRoyalty1Value.Text = decimal.Round(myRoyalty.RoyaltyValueObjectRentForRenter, 2).ToString();
                    textBoxRoyalty2Value.Text = decimal.Round(myRoyalty.RoyaltyValueObjectRentInCommission, 2).ToString();
                    textBoxRoyalty3Value.Text = decimal.Round(myRoyalty.RoyaltyValueObjectRentWithoutItemHolder, 2).ToString();
                    textBoxRoyalty4Value.Text = decimal.Round(myRoyalty.RoyaltyValueObjectSale, 2).ToString();
                    textBoxRoyalty5Value.Text = decimal.Round(myRoyalty.RoyaltyValueTransport, 2).ToString();
                    textBoxRoyalty6Value.Text = decimal.Round(myRoyalty.RoyaltyValueEnsurance, 2).ToString();
                    textBoxRoyalty7Value.Text = decimal.Round(myRoyalty.RoyaltyValueService, 2).ToString();
                    textBoxRoyalty8Value.Text = decimal.Round(myRoyalty.RoyaltyValueEnvironmentalTax, 2).ToString();

                    // Number texts are copied as they are, without trimming; a null property
                    // leaves the box empty.
                    textBoxRoyalty1Number.Text = myRoyalty.RoyaltyNumberObjectRentForRenter;
                    textBoxRoyalty2Number.Text = myRoyalty.RoyaltyNumberObjectRentInCommission;
                    textBoxRoyalty3Number.Text = myRoyalty.RoyaltyNumberObjectRentWithoutItemHolder;
                    textBoxRoyalty4Number.Text = myRoyalty.RoyaltyNumberObjectSale;
                    textBoxRoyalty5Number.Text = myRoyalty.RoyaltyNumberTransport;
                    textBoxRoyalty6Number.Text = myRoyalty.RoyaltyNumberEnsurance;
                    textBoxRoyalty7Number.Text = myRoyalty.RoyaltyNumberService;
                    textBoxRoyalty8Number.Text = myRoyalty.RoyaltyNumberEnvironmentalTax;
                    // Row 9's box holds the deposit number; no percentage is shown for it.
                    textBoxRoyalty9Number.Text = myRoyalty.RoyaltyNumberDeposit;
                }
            }
            catch (Exception ex)
            {
                ShowGeneralError("508003", ex);
            }
        }
        #endregion FillData
        

        #region GetData
        /// <summary>
        /// Copies the texts back into myRoyalty and returns that same object, not a copy, so the
        /// caller's reference sees the changes.
        /// </summary>
        public WebReferenceNetHire.Royalty GetData()
        {
            try
            {
                // Before Load has finished the boxes are still empty, so the record is returned as
                // it is.
                if (hasLoaded)
                {
                    try
                    {
                        // Convert.ToDecimal parses with the current culture. Empty or non-numeric
                        // text throws, and the catch below stores 0; for example, "" gives 0 and "
                        // 7.5 " gives 7.5 after trimming. No 0–100 range check is done here.
                        myRoyalty.RoyaltyValueObjectRentForRenter = Convert.ToDecimal(textBoxRoyalty1Value.Text.Trim());
                    }
                    catch
                    {
                        // new decimal(0.0) is zero; each of the eight value fields falls back to
                        // it the same way.
                        myRoyalty.RoyaltyValueObjectRentForRenter = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueObjectRentInCommission = Convert.ToDecimal(textBoxRoyalty2Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueObjectRentInCommission = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueObjectRentWithoutItemHolder = Convert.ToDecimal(textBoxRoyalty3Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueObjectRentWithoutItemHolder = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueObjectSale = Convert.ToDecimal(textBoxRoyalty4Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueObjectSale = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueTransport = Convert.ToDecimal(textBoxRoyalty5Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueTransport = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueEnsurance = Convert.ToDecimal(textBoxRoyalty6Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueEnsurance = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueService = Convert.ToDecimal(textBoxRoyalty7Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueService = new decimal(0.0);
                    }

                    try
                    {
                        myRoyalty.RoyaltyValueEnvironmentalTax = Convert.ToDecimal(textBoxRoyalty8Value.Text.Trim());
                    }
                    catch
                    {
                        myRoyalty.RoyaltyValueEnvironmentalTax = new decimal(0.0);
                    }

                    // Number fields are stored trimmed, and empty text is stored as an empty
                    // string.
                    myRoyalty.RoyaltyNumberObjectRentForRenter = textBoxRoyalty1Number.Text.Trim();
                    myRoyalty.RoyaltyNumberObjectRentInCommission = textBoxRoyalty2Number.Text.Trim();
                    myRoyalty.RoyaltyNumberObjectRentWithoutItemHolder = textBoxRoyalty3Number.Text.Trim();
                    myRoyalty.RoyaltyNumberObjectSale = textBoxRoyalty4Number.Text.Trim();
                    myRoyalty.RoyaltyNumberTransport = textBoxRoyalty5Number.Text.Trim();
                    myRoyalty.RoyaltyNumberEnsurance = textBoxRoyalty6Number.Text.Trim();
                    myRoyalty.RoyaltyNumberService = textBoxRoyalty7Number.Text.Trim();
                    myRoyalty.RoyaltyNumberEnvironmentalTax = textBoxRoyalty8Number.Text.Trim();
                    // Row 9's box maps to the deposit number.
                    myRoyalty.RoyaltyNumberDeposit = textBoxRoyalty9Number.Text.Trim();
                }

                // Returned both with and without the load guard, so callers always get the same
                // instance back.
                return myRoyalty;
            }
            catch (Exception ex)
            {
                // Reached only if something outside the per-field catches fails; the record is
                // still returned, possibly with only some fields updated.
                ShowGeneralError("508004", ex);
                return myRoyalty;
            }
        }
        #endregion GetData


        #region textBoxRoyaltyValue_TextChanged
        /// <summary>
        /// Validates a percentage box after every change. Empty text is allowed; text that parses
        /// but is outside 0–100 is kept with a warning; text that does not parse is replaced by the
        /// box's last recorded text.
        /// </summary>
        private void textBoxRoyaltyValue_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The handler is attached only to the percentage boxes in BuildForm, so the sender
                // is always one of them.
                TextBox myTextBox = sender as TextBox;
                // An empty box skips parsing and is recorded as "" on the final line, so clearing
                // a box is always accepted.
                if (myTextBox.Text.Length > 0)
                {
                    try
                    {
                        // Parses with the current culture, which matches the format FillData
                        // writes.
                        decimal d = decimal.Parse(myTextBox.Text);
                        // Both ends are allowed: 0 and 100 pass, while 100.01 or −1 bring up the
                        // warning.
                        if (d > 100 || d < 0)
                        {
                            // The out-of-range text stays in the box and is still recorded as last
                            // valid below. Example: after "150", typing "150x" rolls back to
                            // "150", not to an earlier in-range value.
                            System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationPercentageText);
                            myTextBox.Focus();
                        }
                    }
                    catch (Exception)
                    {
                        // The box's last text that parsed is restored. Assigning Text raises this
                        // handler again, which checks the restored text before the message below
                        // is shown.
                        myTextBox.Text = lastValidTexts.ContainsKey(myTextBox.Name) ? lastValidTexts[myTextBox.Name] : "";
                        // Shown after the rollback, so the box already holds its previous text
                        // when the message appears. If the box had no entry yet, it is cleared
                        // instead.
                        System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorValidationDecimalText);
                        myTextBox.Focus();
                    }
                }
                // Runs after both the success and the rollback paths, so the entry always matches
                // the box's current text, including the restored text after a rollback.
                lastValidTexts[myTextBox.Name] = myTextBox.Text;
            }
            catch (Exception ex)
            {
                // Catches errors from the lookup or the message boxes themselves, for example when
                // CurrentLogonInfo.GeneralResources is not usable.
                ShowGeneralError("508005", ex);
            }
        }
        #endregion textBoxRoyaltyValue_TextChanged


        #region ShowGeneralError

        /// <summary>
        /// Shows the text "&lt;general text&gt; (508003): '&lt;exception message&gt;'" under the
        /// general error title. The cursor is reset first so it does not stay as a wait cursor
        /// behind the dialog.
        /// </summary>
        private void ShowGeneralError(string errorString, Exception ex)
        {
            try
            {
                Cursor = Cursors.Default;

                // Every part of the message comes from CurrentLogonInfo.GeneralResources; if that
                // lookup throws, the empty catch below drops the error without showing anything.
                System.Windows.Forms.MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (" + errorString + "): '" + ex.Message + "'", CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
            }
        }
        #endregion

        #region ReadOnly
        /// <summary>
        /// Controls whether the fields can be edited, by enabling or disabling panelMain and with
        /// it all child boxes.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }

            // Works before or after Load, because panelMain exists from construction and BuildForm
            // adds its children to it.
            set
            {
                _ReadOnly = value;
                // Only true changes the panel; setting false records the flag and leaves
                // panelMain.Enabled as it is.
                if (value)
                {
                    panelMain.Enabled = false;
                }                    
            }
        }
        #endregion ReadOnly

        #region Dispose
        /// <summary> Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Control.Dispose also disposes the child controls in Controls, which
			// includes panelMain and everything BuildForm added to it.
			base.Dispose( disposing );
		}
        #endregion

        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UserControlRoyalties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UserControlRoyalties";
			this.Size = new System.Drawing.Size(376, 240);
			this.Load += new System.EventHandler(this.UserControlRoyalties_Load);
			this.ResumeLayout(false);

		}
        #endregion		
    }
}
