/*
 * Shows an edit dialog for one value definition that the caller owns, and writes Ok's input
 * straight back into that object instead of calling a service. Load builds the controls at run
 * time through AddControlToForm and then fills them from mySpecificationValueDefinition. The Ok
 * handler reads the same controls back by the names given at build time. SpecificationType is
 * checked in both places, so the six data-type and limit controls are built, filled and read back
 * only for a Specification. SelectedOkFlag is false after Load and after Cancel, and true only
 * after a successful Ok.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.Forms.Admin.Items.SpecificationValueDefinitionDetail
{
	/// <summary>
	/// Dialog for one value definition of a specification set (FormSpecificationSetDetail). The
	/// caller hands in mySpecificationValueDefinition and the set's SpecificationType; Ok writes
	/// the input back into that object and sets SelectedOkFlag. Nothing is saved here; the set
	/// is saved as a whole. The data type and its limits are shown for specifications only.
	/// </summary>
	public class FormSpecificationValueDefinitionDetail : FormBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The caller must set this before the form is shown, because Load reads it at once. Ok
		/// writes into this same instance, so the caller sees the edits on the object it passed in.
		/// </summary>
		public SpecificationValueDefinition mySpecificationValueDefinition;
		/// <summary>
		/// Read in Load and again in Ok; both use the comparison with Specification to decide
		/// whether the extra controls exist and are read back.
		/// </summary>
		public EnumSpecificationTypes SpecificationType;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			this.ButtonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormSpecificationValueDefinitionDetail";
			this.Load += new System.EventHandler(this.FormSpecificationValueDefinitionDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public FormSpecificationValueDefinitionDetail()
		{
			InitializeComponent();
		}

		private void FormSpecificationValueDefinitionDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.SetResources();
				// Reset on every load, so a form closed any way other than Ok reports false to the
				// caller.
				this.SelectedOkFlag = false;
				bool specification = this.SpecificationType == EnumSpecificationTypes.Specification;

				this.Size = new System.Drawing.Size(440, 420);
				this.Text = this.LocalResourceManager.GetString("DialogTitle");
				this.LabelHeader.Text = "";
				this.ShowHelpButtonFlag = false;
				// Only a positive ElementId copies the number and title into the form header; for
				// zero or less the header values are left as they are.
				if (this.mySpecificationValueDefinition.ElementId > 0)
				{
					this.ElementNumber = this.mySpecificationValueDefinition.ElementNumber;
					this.ElementTitle = this.mySpecificationValueDefinition.Title;
				}

				// Any tab pages from the base form are removed, leaving the single General page
				// that the controls are added to.
				this.TabControlMain.TabPages.Clear();
				this.TabControlMain.TabPages.Add(new TabPage(this.LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.curVerticalPos = 0;
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption", this.LocalResourceManager.GetString("LabelTitle"), "textBoxTitle", "", 256, 0, 50, false, true, 0, 0, true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescriptionCaption", this.LocalResourceManager.GetString("LabelDescription"), "textBoxDescription", "", 256, 58, 0, true, true, 0, 0, true);
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelSortOrderCaption", this.LocalResourceManager.GetString("LabelSortOrder"), "numericUpDownSortOrder", "", 64, 0, 9999, false, true, 0, 0, true);
				if (specification)
				{
					this.AddControlToForm(EnumFormControlTypes.ComboBox, "labelDataTypeCaption", this.LocalResourceManager.GetString("LabelDataType"), "comboBoxDataType", "", 256, 0, 0, false, true, 0, 0, true);
					this.AddControlToForm(EnumFormControlTypes.CheckBox, "labelMandatoryCaption", this.LocalResourceManager.GetString("LabelMandatory"), "checkBoxMandatory", "", 256, 0, 0, false, true, 0, 0, true);
					this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelMinLengthCaption", this.LocalResourceManager.GetString("LabelMinLength"), "numericUpDownMinLength", "", 64, 0, 9999, false, true, 0, 0, true);
					this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelMaxLengthCaption", this.LocalResourceManager.GetString("LabelMaxLength"), "numericUpDownMaxLength", "", 64, 0, 9999, false, true, 0, 0, true);
					this.AddControlToForm(EnumFormControlTypes.TextBox, "labelMinValueCaption", this.LocalResourceManager.GetString("LabelMinValue"), "textBoxMinValue", "", 256, 0, 50, false, true, 0, 0, true);
					this.AddControlToForm(EnumFormControlTypes.TextBox, "labelMaxValueCaption", this.LocalResourceManager.GetString("LabelMaxValue"), "textBoxMaxValue", "", 256, 0, 50, false, true, 0, 0, true);
				}
				// Values are filled in only after every control is built and UpdateForm has run.
				// AddedControls is keyed by the control names passed above, so renaming one means
				// changing every lookup below.
				this.UpdateForm();

				this.AddedControls["textBoxTitle"].Text = this.mySpecificationValueDefinition.Title;
				this.AddedControls["textBoxDescription"].Text = this.mySpecificationValueDefinition.Description;
				((NumericUpDown)this.AddedControls["numericUpDownSortOrder"]).Value = Math.Max(0, this.mySpecificationValueDefinition.SortOrder);
				if (specification)
				{
					// The index is the EnumSpecificationDataTypes value.
					ComboBox cbDataType = (ComboBox)this.AddedControls["comboBoxDataType"];
					// Enum.GetValues returns the values sorted by numeric value, so item i matches
					// value i as long as the enum's values run 0, 1, 2 and so on.
					foreach (EnumSpecificationDataTypes dataType in Enum.GetValues(typeof(EnumSpecificationDataTypes)))
					{
						cbDataType.Items.Add(ClientUtility.GetSpecificationElementDataTypeTitle(dataType, this.CurrentLogonInfo.GeneralResources));
					}
					// With no DataType the first item is selected. A DataType whose numeric value
					// is 2 selects the third item.
					cbDataType.SelectedIndex = this.mySpecificationValueDefinition.DataType.HasValue ? (int)this.mySpecificationValueDefinition.DataType.Value : 0;
					((CheckBox)this.AddedControls["checkBoxMandatory"]).Checked = this.mySpecificationValueDefinition.MandatoryFlag;
					((NumericUpDown)this.AddedControls["numericUpDownMinLength"]).Value = Math.Max(0, this.mySpecificationValueDefinition.MinLength);
					((NumericUpDown)this.AddedControls["numericUpDownMaxLength"]).Value = Math.Max(0, this.mySpecificationValueDefinition.MaxLength);
					// The limits are kept as free text here and in Ok; no parsing is done against
					// the chosen data type.
					this.AddedControls["textBoxMinValue"].Text = this.mySpecificationValueDefinition.MinValue;
					this.AddedControls["textBoxMaxValue"].Text = this.mySpecificationValueDefinition.MaxValue;
				}
				this.AddedControls["textBoxTitle"].Focus();
			}
			catch (Exception ex)
			{
				// The general error text, a fixed code and the exception message are shown; the
				// form stays open with whatever was built so far.
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101701): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				string title = this.AddedControls["textBoxTitle"].Text.Trim();
				// A title of only spaces trims to an empty string. It is rejected before anything
				// is written, so the object stays unchanged and the form stays open.
				if (title.Length == 0)
				{
					MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorValidationText + " " + this.LocalResourceManager.GetString("LabelTitle"), this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				this.mySpecificationValueDefinition.Title = title;
				this.mySpecificationValueDefinition.Description = this.AddedControls["textBoxDescription"].Text.Trim();
				// The NumericUpDown value is a decimal and is cast to int for storage.
				this.mySpecificationValueDefinition.SortOrder = (int)((NumericUpDown)this.AddedControls["numericUpDownSortOrder"]).Value;
				if (this.SpecificationType == EnumSpecificationTypes.Specification)
				{
					// The selected index is turned back into the enum value, mirroring how Load
					// chose the index.
					this.mySpecificationValueDefinition.DataType = (EnumSpecificationDataTypes)((ComboBox)this.AddedControls["comboBoxDataType"]).SelectedIndex;
					this.mySpecificationValueDefinition.MandatoryFlag = ((CheckBox)this.AddedControls["checkBoxMandatory"]).Checked;
					this.mySpecificationValueDefinition.MinLength = (int)((NumericUpDown)this.AddedControls["numericUpDownMinLength"]).Value;
					this.mySpecificationValueDefinition.MaxLength = (int)((NumericUpDown)this.AddedControls["numericUpDownMaxLength"]).Value;
					this.mySpecificationValueDefinition.MinValue = this.AddedControls["textBoxMinValue"].Text.Trim();
					this.mySpecificationValueDefinition.MaxValue = this.AddedControls["textBoxMaxValue"].Text.Trim();
				}
				this.mySpecificationValueDefinition.ActiveAdmUserId = this.CurrentLogonInfo.LogonId;
				// Set before Close, so the caller reading the flag once the dialog is gone sees
				// true.
				this.SelectedOkFlag = true;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralText + " (101702): '" + ex.Message + "'", this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// No fields are written here, so the caller's object keeps its values from before the
		/// dialog opened.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.SelectedOkFlag = false;
			this.Close();
		}
	}
}
