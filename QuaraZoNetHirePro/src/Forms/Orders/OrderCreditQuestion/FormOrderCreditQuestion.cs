/*
 * Asks the user which of three kinds of credit to make on an item and reports the answer to the
 * caller. The caller sets ItemObjectType (and GeneralResources, for error texts) before the form
 * loads. Load then replaces the captions with localized strings and enables only the buttons
 * allowed for that item type. A click stores the chosen credit type and closes the form, and the
 * caller afterwards reads SelectedOk and SelectedCreditType.
 */
namespace QuaraZo.NetHirePro.Forms.Orders.OrderCreditQuestion
{
	public class FormOrderCreditQuestion : System.Windows.Forms.Form
	{
      private System.ComponentModel.Container components;
      private System.Windows.Forms.Label labelTitle;
      private System.Windows.Forms.Button buttonNumberOf;
      private System.Windows.Forms.Button buttonPrice;
      private System.Windows.Forms.Button buttonPeriod;
      /// <summary>
      /// Stays false until one of the three buttons is clicked, so callers should check it before
      /// trusting SelectedCreditType.
      /// </summary>
      private bool _SelectedOk = false;
		/// <summary>
		/// -1 means no choice; the click handlers set 0 for number-of, 1 for price and 2 for
		/// period.
		/// </summary>
		private int _SelectedCreditType = -1;
      /// <summary>
      /// Defaults to -1, which is not an accepted type, so loading without setting it ends in the
      /// error message and an immediate close.
      /// </summary>
      private int _ItemObjectType = -1;
     private System.Resources.ResourceManager myResourceManager;
		/// <summary>
		/// Supplies the general error title and text used by every catch block in the form.
		/// </summary>
		public QuaraZo.NetHirePro.Helpers.LogonInfo.GeneralResourcesStruct GeneralResources;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderCreditQuestion));
         this.labelTitle = new System.Windows.Forms.Label();
         this.buttonNumberOf = new System.Windows.Forms.Button();
         this.buttonPrice = new System.Windows.Forms.Button();
         this.buttonPeriod = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // labelTitle
         //
         this.labelTitle.Location = new System.Drawing.Point(8, 16);
         this.labelTitle.Name = "labelTitle";
         this.labelTitle.Size = new System.Drawing.Size(256, 24);
         this.labelTitle.TabIndex = 0;
         this.labelTitle.Text = "Hvilken form for kreditering ønsker du at foretage:";
         //
         // buttonNumberOf
         //
         this.buttonNumberOf.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.buttonNumberOf.Location = new System.Drawing.Point(40, 48);
         this.buttonNumberOf.Name = "buttonNumberOf";
         this.buttonNumberOf.Size = new System.Drawing.Size(176, 23);
         this.buttonNumberOf.TabIndex = 0;
         this.buttonNumberOf.Text = "Kreditere på antal";
         this.buttonNumberOf.Click += new System.EventHandler(this.buttonNumberOf_Click);
         //
         // buttonPrice
         //
         this.buttonPrice.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.buttonPrice.Location = new System.Drawing.Point(40, 80);
         this.buttonPrice.Name = "buttonPrice";
         this.buttonPrice.Size = new System.Drawing.Size(176, 23);
         this.buttonPrice.TabIndex = 1;
         this.buttonPrice.Text = "Kreditere på pris";
         this.buttonPrice.Click += new System.EventHandler(this.buttonPrice_Click);
         //
         // buttonPeriod
         //
         this.buttonPeriod.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.buttonPeriod.Location = new System.Drawing.Point(40, 112);
         this.buttonPeriod.Name = "buttonPeriod";
         this.buttonPeriod.Size = new System.Drawing.Size(176, 23);
         this.buttonPeriod.TabIndex = 2;
         this.buttonPeriod.Text = "Kreditere på periode";
         this.buttonPeriod.Click += new System.EventHandler(this.buttonPeriod_Click);
         //
         // FormOrderCreditQuestion
         //
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.BackColor = System.Drawing.Color.WhiteSmoke;
         this.ClientSize = new System.Drawing.Size(258, 160);
         this.Controls.Add(this.buttonPeriod);
         this.Controls.Add(this.buttonPrice);
         this.Controls.Add(this.buttonNumberOf);
         this.Controls.Add(this.labelTitle);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormOrderCreditQuestion";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "NetHire - Kreditering";
         this.Load += new System.EventHandler(this.FormOrderCreditQuestion_Load);
         this.ResumeLayout(false);
      }
		#endregion


		public FormOrderCreditQuestion()
		{
			InitializeComponent();
		}

      
      private void FormOrderCreditQuestion_Load(object sender, System.EventArgs e)
      {
         try
         {
            // The resource base name is the form's full type name with "Strings" appended, looked
            // up in this assembly; the lines below overwrite the designer captions with its
            // entries.
            myResourceManager = new System.Resources.ResourceManager(this.GetType().FullName + "Strings", typeof(QuaraZo.NetHirePro.Forms.Orders.OrderCreditQuestion.FormOrderCreditQuestion).Assembly);

            this.Text = myResourceManager.GetString("DialogTitle");
            this.labelTitle.Text = myResourceManager.GetString("LabelTitle");
            this.buttonNumberOf.Text = myResourceManager.GetString("LabelButtonNumberOf");
            this.buttonPrice.Text = myResourceManager.GetString("LabelButtonPrice");
            this.buttonPeriod.Text = myResourceManager.GetString("LabelButtonPeriod");

            // Resets the result on every load so it does not report an earlier choice.
            _SelectedOk = false;
				_SelectedCreditType = -1;

				// The accepted values are exactly the twelve handled by the switch below; any
				// other value shows a message and closes the form with SelectedOk false.
				if (ItemObjectType != 0 &&
					ItemObjectType != 2 &&
					ItemObjectType != 1 &&
					ItemObjectType != 8 &&
					ItemObjectType != 10 &&
					ItemObjectType != 9 &&
					ItemObjectType != 16 &&
					ItemObjectType != 17 &&
					ItemObjectType != 6 &&
					ItemObjectType != 7 &&
					ItemObjectType != 3 &&
					ItemObjectType != 4)
				{
					System.Windows.Forms.MessageBox.Show(this.myResourceManager.GetString("messageBoxErrorItemTypeText"), this.myResourceManager.GetString("messageBoxErrorItemTypeTitle"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					SelectedOk = false;
					Close();
				}
				// The price button is enabled in every accepted case, while the other two depend
				// on the type; for example, type 1 enables number-of and price but disables
				// period.
				switch (ItemObjectType)
				{
					case 0:
					case 8:
						buttonNumberOf.Enabled = false;
						buttonPrice.Enabled = true;
						buttonPeriod.Enabled = true;
						break;
					case 2:
					case 10:
					case 16:
						buttonNumberOf.Enabled = true;
						buttonPrice.Enabled = true;
						buttonPeriod.Enabled = true;
						break;
					case 1:
					case 9:
					case 17:
						buttonNumberOf.Enabled = true;
						buttonPrice.Enabled = true;
						buttonPeriod.Enabled = false;
						break;
					case 3:
					case 4:
					case 6:
					case 7:
						buttonNumberOf.Enabled = false;
						buttonPrice.Enabled = true;
						buttonPeriod.Enabled = false;
						break;
					default:
						SelectedOk = false;
						Close();
						break;
				}
			}
			catch(System.Exception exc)
         {
            // The number in parentheses identifies this handler in the message; the click handlers
            // use 186002 to 186004.
            System.Windows.Forms.MessageBox.Show(this.GeneralResources.MessageErrorGeneralText + " (186001): '" + exc.Message + "'", this.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
         }
      }
      
      private void buttonNumberOf_Click(object sender, System.EventArgs e)
      {
         
         try
         {
				// Both values are stored before Close so they are already in place when the caller
				// reads them after the dialog returns.
				this._SelectedCreditType = 0;
            this._SelectedOk = true;
            Close();
         }
         catch(System.Exception exc)
         {
            System.Windows.Forms.MessageBox.Show(this.GeneralResources.MessageErrorGeneralText + " (186002): '" + exc.Message + "'", this.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
         }
      }

      private void buttonPrice_Click(object sender, System.EventArgs e)
      {
			try
         {
            this._SelectedCreditType = 1;
            this._SelectedOk = true;
            Close();
         }
         catch(System.Exception exc)
         {
            System.Windows.Forms.MessageBox.Show(this.GeneralResources.MessageErrorGeneralText + " (186003): '" + exc.Message + "'", this.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
         }
      }

      private void buttonPeriod_Click(object sender, System.EventArgs e)
      {
         try
         {
            this._SelectedCreditType = 2;
            this._SelectedOk = true;
            Close();
         }
         catch(System.Exception exc)
         {
            System.Windows.Forms.MessageBox.Show(this.GeneralResources.MessageErrorGeneralText + " (186004): '" + exc.Message + "'", this.GeneralResources.MessageErrorGeneralTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
         }
      }

		/// <summary>
		/// Load and the unknown-type path write false through this property.
		/// </summary>
		public bool SelectedOk
      {
         get
         {
            return this._SelectedOk;
         }

         set
         {
            this._SelectedOk = value;
         }
      }

		public int SelectedCreditType
		{
			get
			{
				return this._SelectedCreditType;
			}

			set
			{
				this._SelectedCreditType = value;
			}
		}

      /// <summary>
      /// Load reads this once, so it must be assigned before the form is shown.
      /// </summary>
      public int ItemObjectType
      {
         get
         {
            return this._ItemObjectType;
         }

         set
         {
            this._ItemObjectType = value;
         }
      }
   }
}
