/*
 * Dialog that shows an item's name and number and lets the user pick a return-control category
 * from a two-entry drop-down. The caller sets ItemTitle, ItemNumber, type and optionally
 * CurrentLogonInfo before showing it. On load the colours from CurrentLogonInfo are applied
 * through the whole control tree, the list is filled, and the stored type is selected. After the
 * form closes, the caller reads OkButton and type.
 */
#region using direktiver.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Helpers;

#endregion using direktiver.

namespace QuaraZo.NetHirePro.Forms.Items.ReturnControl
{
	public class FormReturnControl	: System.Windows.Forms.Form		{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelTitle2;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelNumber2;
		private System.Windows.Forms.Label labelNumber;

		private string _itemNumber = "";
		private string _itemTitle = "";

		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.Panel panelReturnControl;
		private System.Windows.Forms.ComboBox comboBoxType;

		private QuaraZo.NetHirePro.WebReferenceItem.EnumReturnControlTypes _type;


		#region Event manipulation
		#region friend region ControlMain.
		public FormReturnControl()
		{
			// Created before InitializeComponent so that Load has colours to read when the caller
			// never assigns CurrentLogonInfo.
			CurrentLogonInfo=new LogonInfo();
			InitializeComponent();
		}
		#endregion friend region ControlMain.

		#region Form methods.
		private void FormReturnControlLoad(object sender, System.EventArgs e)
		{
			try
			{
				UpdateControlsOnForm(this);

				comboBoxType.Items.Add("Standard");
				comboBoxType.Items.Add("Rengøring");
				// The two items must be added before this line, because the stored type is used as
				// a list position. A value of 0 or 1 selects "Standard" or "Rengøring". Any other
				// value throws, and the catch below reports it and closes the form.
				comboBoxType.SelectedIndex = (int) _type;
			}
			catch(Exception err)
			{
				// 164001 is the fixed error code shown to the user with the exception text.
				MessageBox.Show	(
								string.Format("{0}(164001): '{1}'", "Der opstod en fejl: ", err.Message),
								"Fejl!",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
				Close();
			}
		}

		/// <summary>
		/// Walks the control tree depth-first. Panels get the tab colour, while group boxes, radio
		/// buttons, check boxes and buttons get system flat style. The Ok and Cancel buttons are
		/// designed Flat, so they change here. An exception ends the walk silently, leaving later
		/// controls untouched.
		/// </summary>
		private void UpdateControlsOnForm(System.Windows.Forms.Control parent)
		{
			try
			{
				this.BackColor = CurrentLogonInfo.FormBackColor;

				foreach (System.Windows.Forms.Control control in parent.Controls)
				{
					if (control is System.Windows.Forms.Panel)
					{
						control.BackColor = CurrentLogonInfo.FormTabColor;
					}
					else if (control is System.Windows.Forms.GroupBox)
					{
						System.Windows.Forms.GroupBox uceGroupBox = (System.Windows.Forms.GroupBox)control;
						uceGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if (control is System.Windows.Forms.RadioButton)
					{
						System.Windows.Forms.RadioButton uceRadioButton = (System.Windows.Forms.RadioButton)control;
						uceRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if (control is System.Windows.Forms.CheckBox)
					{
						System.Windows.Forms.CheckBox uceCheckBox = (System.Windows.Forms.CheckBox)control;
						uceCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if (control is System.Windows.Forms.Button)
					{
						System.Windows.Forms.Button uceButton = (System.Windows.Forms.Button)control;
						uceButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}

					//kalder funktionen recursive så den kommer igennem alle controls
					if (control.Controls.Count > 0)
					{
						UpdateControlsOnForm(control);
					}
				}
			}
			catch
			{
				
			}
		}
      #endregion Form methods.
      #endregion Event manipulation

      #region Control events.
      private void ButtonOkClick(object sender, System.EventArgs e)
      {
			// Closing through the title bar never runs this, so OkButton then keeps its default of
			// false.
			OkButton=true;
			Close();
      }

      private void ButtonCancelClick(object sender, System.EventArgs e)
      {
			OkButton=false;
			Close();
      }
		#endregion Control events.

		#region Public properties.
		/// <summary>
		/// Nothing in the form reads this; it is only carried for the caller.
		/// </summary>
		public long ItemId{get;set;}
		public string ItemNumber
		{
			get
			{
				// Returns whatever the label currently shows, not just the last value set.
				_itemNumber=labelNumber.Text;
				return _itemNumber;
			}
			set
			{
				this._itemNumber=value;
				labelNumber.Text=value;
			}
		}
		public string ItemTitle
		{
			get
			{
			_itemTitle=labelTitle.Text;
			return _itemTitle;
			}
			set
			{
			this._itemTitle=value;
			labelTitle.Text=value;
			}
		}
		/// <summary>
		/// The setter only stores the value, and Load later selects it. The getter reads the live
		/// selection, so before Load it returns the enum cast from -1.
		/// </summary>
		public EnumReturnControlTypes type
		{
		get{return (EnumReturnControlTypes) comboBoxType.SelectedIndex;}
		set{_type=value;}
		}
		public bool OkButton{get;private set;}
		public LogonInfo CurrentLogonInfo{get;set;}

		#endregion Public properties.

		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not from finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region friend region InitializeComponent.
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReturnControl));
			this.panelReturnControl = new System.Windows.Forms.Panel();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelType = new System.Windows.Forms.Label();
			this.labelNumber = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelNumber2 = new System.Windows.Forms.Label();
			this.labelTitle2 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panelReturnControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReturnControl
			// 
			this.panelReturnControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelReturnControl.Controls.Add(this.comboBoxType);
			this.panelReturnControl.Controls.Add(this.labelType);
			this.panelReturnControl.Controls.Add(this.labelNumber);
			this.panelReturnControl.Controls.Add(this.labelTitle);
			this.panelReturnControl.Controls.Add(this.labelNumber2);
			this.panelReturnControl.Controls.Add(this.labelTitle2);
			this.panelReturnControl.Location = new System.Drawing.Point(8, 8);
			this.panelReturnControl.Name = "panelReturnControl";
			this.panelReturnControl.Size = new System.Drawing.Size(432, 152);
			this.panelReturnControl.TabIndex = 1;
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Location = new System.Drawing.Point(120, 80);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(208, 21);
			this.comboBoxType.TabIndex = 5;
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(16, 84);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(88, 23);
			this.labelType.TabIndex = 4;
			this.labelType.Text = "Kategori:";
			// 
			// labelNumber
			// 
			this.labelNumber.Location = new System.Drawing.Point(120, 52);
			this.labelNumber.Name = "labelNumber";
			this.labelNumber.Size = new System.Drawing.Size(296, 23);
			this.labelNumber.TabIndex = 3;
			this.labelNumber.Text = "(varenummer)";
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(120, 20);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(296, 23);
			this.labelTitle.TabIndex = 2;
			this.labelTitle.Text = "(varenavn)";
			// 
			// labelNumber2
			// 
			this.labelNumber2.Location = new System.Drawing.Point(16, 52);
			this.labelNumber2.Name = "labelNumber2";
			this.labelNumber2.Size = new System.Drawing.Size(88, 23);
			this.labelNumber2.TabIndex = 1;
			this.labelNumber2.Text = "Varenummer:";
			// 
			// labelTitle2
			// 
			this.labelTitle2.Location = new System.Drawing.Point(16, 20);
			this.labelTitle2.Name = "labelTitle2";
			this.labelTitle2.Size = new System.Drawing.Size(88, 23);
			this.labelTitle2.TabIndex = 0;
			this.labelTitle2.Text = "Varenavn:";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Location = new System.Drawing.Point(240, 167);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "Ok";
			this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(344, 168);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Annuller";
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// FormReturnControl
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(450, 200);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.panelReturnControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReturnControl";
			this.Text = "NetHire - Returkontrol";
			this.Load += new System.EventHandler(this.FormReturnControlLoad);
			this.panelReturnControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion friend region InitializeComponent.
		#endregion Windows Forms Designer generated code
	}
}
