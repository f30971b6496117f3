/*
 * A Windows Forms user control for editing one address: two address lines, zip code, city,
 * country, phone, fax, mobile, email, homepage and contact person. The host assigns
 * GeneralResources, sizes and fills CountryList, then calls UpdateComboBoxCountry to show the
 * countries. The control reports user actions through the single ButtonClicked event, with a
 * numeric code: 1 when the country changes, 2 when focus leaves a non-empty zip field, and 3 when
 * any text box is edited. The text properties read and write the text boxes directly, while
 * CountryId and ZipcodeId live in private fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using QuaraZo.NetHirePro.Helpers;

namespace QuaraZo.NetHirePro.UserControls.Address
{
public class UserControlAddress : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Pairs a country Id with the Title shown in the combo box.
	/// </summary>
	public struct CountryElement
	{
		public long Id;
		public string Title;
	};//CountryElement

	/// <summary>
	/// Entry type for ZipCodeList, which InitializeZipCodeList allocates.
	/// </summary>
	public struct ZipCodeElement
	{
		public long Id;
		public string Number;
		public string Title;
	};//ZipCodeElement

	/// <summary>
	/// Must stay in the same order as comboBoxCountry's items, because the handlers turn
	/// SelectedIndex back into an Id with CountryList[SelectedIndex]. After changing this array,
	/// call UpdateComboBoxCountry again to keep the two in step.
	/// </summary>
	public UserControlAddress.CountryElement[] CountryList;
	public UserControlAddress.ZipCodeElement[] ZipCodeList;

	private long _ZipcodeId = 0;
	/// <summary>
	/// A value of 0 means no country was chosen yet, and UpdateComboBoxCountry then selects the
	/// first entry.
	/// </summary>
	private long _CountryId = 0;

	/// <summary>
	/// Must be assigned before the control loads, because the Load handler copies its titles into
	/// the labels.
	/// </summary>
	public QuaraZo.NetHirePro.Helpers.LogonInfo.GeneralResourcesStruct GeneralResources;

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel panelAddress;
	private System.Windows.Forms.ComboBox comboBoxCountry;
	private System.Windows.Forms.Label labelAddress1;
	private System.Windows.Forms.TextBox textBoxAddress1;
	private System.Windows.Forms.TextBox textBoxAddress2;
	private System.Windows.Forms.Label labelAddress2;
	private System.Windows.Forms.TextBox textBoxCity;
	private System.Windows.Forms.Label labelMobile;
	private System.Windows.Forms.TextBox textBoxZipcode;
	private System.Windows.Forms.TextBox textBoxMobile;
	private System.Windows.Forms.TextBox textBoxFax;
	private System.Windows.Forms.TextBox textBoxPhone;
	private System.Windows.Forms.Label labelCountry;
	private System.Windows.Forms.Label labelFax;
	private System.Windows.Forms.Label labelCity;
	private System.Windows.Forms.Label labelZipcode;
	private System.Windows.Forms.Label labelPhone;
	private System.Windows.Forms.TextBox textBoxEmail;
	private System.Windows.Forms.Label labelHomepage;
	private System.Windows.Forms.Label labelEmail;
	private System.Windows.Forms.Label labelContact;
	private System.Windows.Forms.TextBox textBoxHomepage;
	private System.Windows.Forms.TextBox textBoxContact;
	private System.Windows.Forms.ToolTip toolTip1;

	public UserControlAddress()
	{
		InitializeComponent();
	}

	#region Dispose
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
	#endregion

	#region Component Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.panelAddress = new System.Windows.Forms.Panel();
		this.comboBoxCountry = new System.Windows.Forms.ComboBox();
		this.labelAddress1 = new System.Windows.Forms.Label();
		this.textBoxAddress1 = new System.Windows.Forms.TextBox();
		this.textBoxAddress2 = new System.Windows.Forms.TextBox();
		this.labelAddress2 = new System.Windows.Forms.Label();
		this.textBoxCity = new System.Windows.Forms.TextBox();
		this.labelMobile = new System.Windows.Forms.Label();
		this.textBoxZipcode = new System.Windows.Forms.TextBox();
		this.textBoxMobile = new System.Windows.Forms.TextBox();
		this.textBoxFax = new System.Windows.Forms.TextBox();
		this.textBoxPhone = new System.Windows.Forms.TextBox();
		this.labelCountry = new System.Windows.Forms.Label();
		this.labelFax = new System.Windows.Forms.Label();
		this.labelCity = new System.Windows.Forms.Label();
		this.labelZipcode = new System.Windows.Forms.Label();
		this.labelPhone = new System.Windows.Forms.Label();
		this.textBoxEmail = new System.Windows.Forms.TextBox();
		this.labelHomepage = new System.Windows.Forms.Label();
		this.labelEmail = new System.Windows.Forms.Label();
		this.labelContact = new System.Windows.Forms.Label();
		this.textBoxHomepage = new System.Windows.Forms.TextBox();
		this.textBoxContact = new System.Windows.Forms.TextBox();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.panelAddress.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelAddress
		// 
		this.panelAddress.BackColor = System.Drawing.Color.WhiteSmoke;
		this.panelAddress.Controls.Add(this.comboBoxCountry);
		this.panelAddress.Controls.Add(this.labelAddress1);
		this.panelAddress.Controls.Add(this.textBoxAddress1);
		this.panelAddress.Controls.Add(this.textBoxAddress2);
		this.panelAddress.Controls.Add(this.labelAddress2);
		this.panelAddress.Controls.Add(this.textBoxCity);
		this.panelAddress.Controls.Add(this.labelMobile);
		this.panelAddress.Controls.Add(this.textBoxZipcode);
		this.panelAddress.Controls.Add(this.textBoxMobile);
		this.panelAddress.Controls.Add(this.textBoxFax);
		this.panelAddress.Controls.Add(this.textBoxPhone);
		this.panelAddress.Controls.Add(this.labelCountry);
		this.panelAddress.Controls.Add(this.labelFax);
		this.panelAddress.Controls.Add(this.labelCity);
		this.panelAddress.Controls.Add(this.labelZipcode);
		this.panelAddress.Controls.Add(this.labelPhone);
		this.panelAddress.Controls.Add(this.textBoxEmail);
		this.panelAddress.Controls.Add(this.labelHomepage);
		this.panelAddress.Controls.Add(this.labelEmail);
		this.panelAddress.Controls.Add(this.labelContact);
		this.panelAddress.Controls.Add(this.textBoxHomepage);
		this.panelAddress.Controls.Add(this.textBoxContact);
		this.panelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelAddress.Location = new System.Drawing.Point(0, 0);
		this.panelAddress.Name = "panelAddress";
		this.panelAddress.Size = new System.Drawing.Size(376, 240);
		this.panelAddress.TabIndex = 0;
		// 
		// comboBoxCountry
		// 
		this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxCountry.ItemHeight = 13;
		this.comboBoxCountry.Location = new System.Drawing.Point(114, 72);
		this.comboBoxCountry.Name = "comboBoxCountry";
		this.comboBoxCountry.Size = new System.Drawing.Size(256, 21);
		this.comboBoxCountry.TabIndex = 4;
		this.toolTip1.SetToolTip(this.comboBoxCountry, "Her vælges et land.");
		this.comboBoxCountry.SelectedIndexChanged += new System.EventHandler(this.comboBoxCountry_SelectedIndexChanged);
		// 
		// labelAddress1
		// 
		this.labelAddress1.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelAddress1.Location = new System.Drawing.Point(0, 3);
		this.labelAddress1.Name = "labelAddress1";
		this.labelAddress1.Size = new System.Drawing.Size(112, 16);
		this.labelAddress1.TabIndex = 95;
		this.labelAddress1.Text = "Adresse 1:";
		// 
		// textBoxAddress1
		// 
		this.textBoxAddress1.Location = new System.Drawing.Point(114, 0);
		this.textBoxAddress1.MaxLength = 50;
		this.textBoxAddress1.Name = "textBoxAddress1";
		this.textBoxAddress1.Size = new System.Drawing.Size(256, 20);
		this.textBoxAddress1.TabIndex = 0;
		this.toolTip1.SetToolTip(this.textBoxAddress1, "Her skrives adressen.");
		// 
		// textBoxAddress2
		// 
		this.textBoxAddress2.Location = new System.Drawing.Point(114, 24);
		this.textBoxAddress2.MaxLength = 50;
		this.textBoxAddress2.Name = "textBoxAddress2";
		this.textBoxAddress2.Size = new System.Drawing.Size(256, 20);
		this.textBoxAddress2.TabIndex = 1;
		this.toolTip1.SetToolTip(this.textBoxAddress2, "Her skrives supplerende adresseoplysninger.");
		// 
		// labelAddress2
		// 
		this.labelAddress2.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelAddress2.Location = new System.Drawing.Point(0, 27);
		this.labelAddress2.Name = "labelAddress2";
		this.labelAddress2.Size = new System.Drawing.Size(112, 16);
		this.labelAddress2.TabIndex = 96;
		this.labelAddress2.Text = "Adresse 2:";
		// 
		// textBoxCity
		// 
		this.textBoxCity.Location = new System.Drawing.Point(250, 48);
		this.textBoxCity.MaxLength = 50;
		this.textBoxCity.Name = "textBoxCity";
		this.textBoxCity.Size = new System.Drawing.Size(120, 20);
		this.textBoxCity.TabIndex = 3;
		this.toolTip1.SetToolTip(this.textBoxCity, "Her skrives bynavnet. Bemærk at det bliver automatisk udfyldt, når man skriver et" +
							" postnummer.");
		// 
		// labelMobile
		// 
		this.labelMobile.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelMobile.Location = new System.Drawing.Point(0, 147);
		this.labelMobile.Name = "labelMobile";
		this.labelMobile.Size = new System.Drawing.Size(112, 16);
		this.labelMobile.TabIndex = 100;
		this.labelMobile.Text = "Mobiltelefonnr.:";
		// 
		// textBoxZipcode
		// 
		this.textBoxZipcode.Location = new System.Drawing.Point(114, 48);
		this.textBoxZipcode.MaxLength = 20;
		this.textBoxZipcode.Name = "textBoxZipcode";
		this.textBoxZipcode.Size = new System.Drawing.Size(104, 20);
		this.textBoxZipcode.TabIndex = 2;
		this.toolTip1.SetToolTip(this.textBoxZipcode, "Her skrives postnummeret. Bemærk at det SKAL være et gyldigt postnummer.");
		this.textBoxZipcode.Leave += new System.EventHandler(this.textBoxZipcode_Leave);
		// 
		// textBoxMobile
		// 
		this.textBoxMobile.Location = new System.Drawing.Point(114, 144);
		this.textBoxMobile.MaxLength = 20;
		this.textBoxMobile.Name = "textBoxMobile";
		this.textBoxMobile.Size = new System.Drawing.Size(104, 20);
		this.textBoxMobile.TabIndex = 7;
		this.toolTip1.SetToolTip(this.textBoxMobile, "Her skrives mobiltelefonnummer.");
		// 
		// textBoxFax
		// 
		this.textBoxFax.Location = new System.Drawing.Point(114, 120);
		this.textBoxFax.MaxLength = 20;
		this.textBoxFax.Name = "textBoxFax";
		this.textBoxFax.Size = new System.Drawing.Size(104, 20);
		this.textBoxFax.TabIndex = 6;
		this.toolTip1.SetToolTip(this.textBoxFax, "Her skrives telefaxnummer.");
		// 
		// textBoxPhone
		// 
		this.textBoxPhone.Location = new System.Drawing.Point(114, 96);
		this.textBoxPhone.MaxLength = 20;
		this.textBoxPhone.Name = "textBoxPhone";
		this.textBoxPhone.Size = new System.Drawing.Size(104, 20);
		this.textBoxPhone.TabIndex = 5;
		this.toolTip1.SetToolTip(this.textBoxPhone, "Her skrives telefonnummer.");
		// 
		// labelCountry
		// 
		this.labelCountry.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelCountry.Location = new System.Drawing.Point(0, 75);
		this.labelCountry.Name = "labelCountry";
		this.labelCountry.Size = new System.Drawing.Size(112, 16);
		this.labelCountry.TabIndex = 99;
		this.labelCountry.Text = "Land:";
		// 
		// labelFax
		// 
		this.labelFax.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelFax.Location = new System.Drawing.Point(0, 123);
		this.labelFax.Name = "labelFax";
		this.labelFax.Size = new System.Drawing.Size(112, 16);
		this.labelFax.TabIndex = 103;
		this.labelFax.Text = "Telefaxnr.:";
		// 
		// labelCity
		// 
		this.labelCity.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelCity.Location = new System.Drawing.Point(226, 51);
		this.labelCity.Name = "labelCity";
		this.labelCity.Size = new System.Drawing.Size(32, 16);
		this.labelCity.TabIndex = 98;
		this.labelCity.Text = "By:";
		// 
		// labelZipcode
		// 
		this.labelZipcode.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelZipcode.Location = new System.Drawing.Point(0, 51);
		this.labelZipcode.Name = "labelZipcode";
		this.labelZipcode.Size = new System.Drawing.Size(112, 12);
		this.labelZipcode.TabIndex = 97;
		this.labelZipcode.Text = "Postnr.:";
		// 
		// labelPhone
		// 
		this.labelPhone.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelPhone.Location = new System.Drawing.Point(0, 99);
		this.labelPhone.Name = "labelPhone";
		this.labelPhone.Size = new System.Drawing.Size(112, 16);
		this.labelPhone.TabIndex = 102;
		this.labelPhone.Text = "Telefonnr.:";
		// 
		// textBoxEmail
		// 
		this.textBoxEmail.Location = new System.Drawing.Point(114, 168);
		this.textBoxEmail.MaxLength = 80;
		this.textBoxEmail.Name = "textBoxEmail";
		this.textBoxEmail.Size = new System.Drawing.Size(256, 20);
		this.textBoxEmail.TabIndex = 8;
		this.toolTip1.SetToolTip(this.textBoxEmail, "Her skrives email-adresse.");
		// 
		// labelHomepage
		// 
		this.labelHomepage.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelHomepage.Location = new System.Drawing.Point(0, 195);
		this.labelHomepage.Name = "labelHomepage";
		this.labelHomepage.Size = new System.Drawing.Size(112, 16);
		this.labelHomepage.TabIndex = 104;
		this.labelHomepage.Text = "Hjemmeside:";
		// 
		// labelEmail
		// 
		this.labelEmail.ForeColor = System.Drawing.SystemColors.ControlText;
		this.labelEmail.Location = new System.Drawing.Point(0, 171);
		this.labelEmail.Name = "labelEmail";
		this.labelEmail.Size = new System.Drawing.Size(112, 16);
		this.labelEmail.TabIndex = 101;
		this.labelEmail.Text = "Email:";
		// 
		// labelContact
		// 
		this.labelContact.Location = new System.Drawing.Point(0, 219);
		this.labelContact.Name = "labelContact";
		this.labelContact.Size = new System.Drawing.Size(112, 20);
		this.labelContact.TabIndex = 105;
		this.labelContact.Text = "Kontaktperson:";
		// 
		// textBoxHomepage
		// 
		this.textBoxHomepage.Location = new System.Drawing.Point(114, 192);
		this.textBoxHomepage.MaxLength = 80;
		this.textBoxHomepage.Name = "textBoxHomepage";
		this.textBoxHomepage.Size = new System.Drawing.Size(256, 20);
		this.textBoxHomepage.TabIndex = 9;
		this.toolTip1.SetToolTip(this.textBoxHomepage, "Her skrives en eventuel adresse på en hjemmeside.");
		// 
		// textBoxContact
		// 
		this.textBoxContact.Location = new System.Drawing.Point(114, 216);
		this.textBoxContact.MaxLength = 50;
		this.textBoxContact.Name = "textBoxContact";
		this.textBoxContact.Size = new System.Drawing.Size(256, 20);
		this.textBoxContact.TabIndex = 10;
		this.toolTip1.SetToolTip(this.textBoxContact, "Her skrives kontaktperson.");
		// 
		// UserControlAddress
		// 
		this.Controls.Add(this.panelAddress);
		this.Name = "UserControlAddress";
		this.Size = new System.Drawing.Size(376, 240);
		this.Load += new System.EventHandler(this.UserControlAddress_Load);
		this.panelAddress.ResumeLayout(false);
		this.panelAddress.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion

	#region Events
	/// <summary>
	/// The TextChanged handlers are attached only here, after the labels are set. Values written
	/// through the properties before Load therefore raise no code 3 event, but edits made after
	/// Load do.
	/// </summary>
	private void UserControlAddress_Load(object sender, System.EventArgs e)
	{
		// -- Define language resources
		this.labelAddress1.Text = GeneralResources.AddressAddress1Title;
		this.labelAddress2.Text = GeneralResources.AddressAddress2Title;
		this.labelZipcode.Text = GeneralResources.AddressZipcodeTitle;
		this.labelCity.Text = GeneralResources.AddressCityTitle;
		this.labelCountry.Text = GeneralResources.AddressCountryTitle;
		this.labelPhone.Text = GeneralResources.AddressPhoneTitle;
		this.labelFax.Text = GeneralResources.AddressFaxTitle;
		this.labelMobile.Text = GeneralResources.AddressMobileTitle;
		this.labelEmail.Text = GeneralResources.AddressEmailTitle;
		this.labelHomepage.Text = GeneralResources.AddressHomepageTitle;
		this.labelContact.Text = GeneralResources.AddressContactTitle;

		// -- Declare Events
		this.textBoxAddress1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxAddress2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxZipcode.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxCity.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxPhone.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxFax.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxMobile.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxEmail.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxHomepage.TextChanged += new System.EventHandler(this.textBox_TextChanged);
		this.textBoxContact.TextChanged += new System.EventHandler(this.textBox_TextChanged);

	}//UserControl_Load

	/// <summary>
	/// Raises ButtonClicked only when a handler is attached. An exception thrown by a host handler
	/// is caught here and shown as error 501001, so it does not reach the event handlers below.
	/// </summary>
	protected virtual void OnButtonClicked(QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs e)
	{
		try
		{
			if(ButtonClicked != null)
			{
				ButtonClicked(this, e);
			}
		}catch(Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501001): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//OnButtonClicked

	/// <summary>
	/// Raises code 2 with the selected country's Id and the zip text, so the host can look up the
	/// zip code for that country. CountryId is refreshed first so that it matches the combo box.
	/// </summary>
	private void textBoxZipcode_Leave(object sender, System.EventArgs e)
	{
		try
		{
			this.textBoxZipcode.Text.Trim();

			// A zip box that holds only spaces still has a length above 0 and raises the event.
			if(this.textBoxZipcode.Text.Length > 0)
			{
				// With no country selected, SelectedIndex is -1 and this index throws, which shows
				// error 501002 and raises no event.
				CountryId = CountryList[comboBoxCountry.SelectedIndex].Id;

				QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs evt = 
                    new QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs(
					2,
					CountryId,
					this.textBoxZipcode.Text,
					0,
					0,
					"",
					0);

				OnButtonClicked(evt);
			}
		}catch(Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501002): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//textBoxZipcode_Leave

	/// <summary>
	/// Stores the new country's Id and raises code 1. Setting SelectedIndex in code, as
	/// UpdateComboBoxCountry does, also lands here.
	/// </summary>
	private void comboBoxCountry_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			CountryId = CountryList[comboBoxCountry.SelectedIndex].Id;

			QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs evt = 
                new QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs(
				1,
				CountryId,
				"",
				0,
				0,
				"",
				0);

			OnButtonClicked(evt);

		}catch(Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501003): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//comboBoxCountry_SelectedIndexChanged
	#endregion
    
	#region General functions
	/// <summary>
	/// Replaces ZipCodeList with a new array of default entries. A negative size throws, which
	/// shows error 501004 and leaves the old array in place.
	/// </summary>
	public void InitializeZipCodeList(int NumberOfEntries)
	{
		try
		{
			this.ZipCodeList = new UserControlAddress.ZipCodeElement[NumberOfEntries];
		}
		catch (System.Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501004): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//InitializeZipCodeList

	/// <summary>
	/// Same as InitializeZipCodeList, but for CountryList and error 501005. The caller then fills
	/// the entries before calling UpdateComboBoxCountry.
	/// </summary>
	public void InitializeCountryList(int NumberOfEntries)
	{
		try
		{
			this.CountryList = new UserControlAddress.CountryElement[NumberOfEntries];
		}catch (System.Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501005): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//InitializeCountryList

	/// <summary>
	/// Rebuilds the items in CountryList order and then restores the selection. Example: for Ids
	/// {10, 20, 30} and CountryId 20, index 1 is selected. The loop does not stop at the first
	/// match, so with duplicate Ids the last one wins. If no Id matches, no index is selected. A
	/// null CountryList throws and shows error 501006.
	/// </summary>
	public void UpdateComboBoxCountry()
	{
		try
		{
			this.comboBoxCountry.Items.Clear();

			for(int i=0;i<CountryList.Length;i++)
			{
				this.comboBoxCountry.Items.Add(CountryList[i].Title);
			}

			if(CountryList.Length > 0)
			{
				if(this.CountryId == 0)
				{
					this.comboBoxCountry.SelectedIndex = 0;
				}
				else
				{
					for(int i=0;i<this.CountryList.Length;i++)
					{
						if(this.CountryList[i].Id == this.CountryId)
						{
							this.comboBoxCountry.SelectedIndex = i;
						}
					}
				}
			}else
			{
				MessageBox.Show("Der er ingen lande!", "Fejl!", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		catch (System.Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501006): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//UpdateComboBoxCountry

	/// <summary>
	/// Shared by all ten text boxes. It raises code 3 with no Id or text, so the host learns only
	/// that some field changed, not which one.
	/// </summary>
	public void textBox_TextChanged(object sender, System.EventArgs e)
	{
		try
		{
			QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs evt = 
                new QuaraZo.NetHirePro.Helpers.ButtonClickedEventArgs(
				3,
				0,
				"",
				0,
				0,
				"",
				0);

			OnButtonClicked(evt);

		}catch(Exception excep)
		{
			MessageBox.Show("Der opstod en fejl: (501007): '" + excep.Message + "'", "Fejl!", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}//textBox_TextChanged
	#endregion
    
	#region Declare properties

	#region Buttons
	// create an event so objects that contain this object can be informed when the button is clicked
	public event ButtonClickedEventHandler ButtonClicked;
	#endregion

	#region Text
	/// <summary>
	/// Assigning this or any other text property after Load changes the text box and so also raises
	/// code 3.
	/// </summary>
	public string Address1 
	{		 
		get
		{
			return this.textBoxAddress1.Text;
		}
		set
		{
			this.textBoxAddress1.Text = value;
		}
	}//Address1
	public string Address2 
	{
		get
		{
			return this.textBoxAddress2.Text;
		}
		set
		{
			this.textBoxAddress2.Text = value;
		}
	}//Address2
	public string Zipcode 
	{		 
		get
		{
			return this.textBoxZipcode.Text;
		}
		set
		{
			this.textBoxZipcode.Text = value;
		}
	}//Zipcode
	/// <summary>
	/// Nothing in this control sets this value; it changes only when the host assigns it.
	/// </summary>
	public long ZipcodeId 
	{
		get
		{
			return this._ZipcodeId;
		}
		set
		{
			this._ZipcodeId = value;
		}
	}//ZipcodeId
	public string City 
	{		 
		get
		{
			return this.textBoxCity.Text;
		}
		set
		{
			this.textBoxCity.Text = value;
		}
	}//City
	public long CountryId
	{
		get
		{
			return this._CountryId;
		}
		set
		{
			this._CountryId = value;
		}
	}//CountryId
	public string Phone 
	{		 
		get
		{
			return this.textBoxPhone.Text;
		}
		set
		{
			this.textBoxPhone.Text = value;
		}
	}//Phone
	public string Fax 
	{       
		get
		{
			return this.textBoxFax.Text;
		}
		set
		{
			this.textBoxFax.Text = value;
		}
	}//Fax
	public string Mobile
	{		 
		get
		{
			return this.textBoxMobile.Text;
		}
		set
		{
			this.textBoxMobile.Text = value;
		}
	}//Mobile
	public string Email
	{       
		get
		{
			return this.textBoxEmail.Text;
		}
		set
		{
			this.textBoxEmail.Text = value;
		}
	}//Email
	public string Homepage
	{		 
		get
		{
			return this.textBoxHomepage.Text;
		}
		set
		{
			this.textBoxHomepage.Text = value;
		}
	}//Homepage
	public string Contact
	{		 
		get
		{
			return this.textBoxContact.Text;
		}
		set
		{
			this.textBoxContact.Text = value;
		}
	}//Contact
	#endregion

	#region Style
	/// <summary>
	/// Both colors are set because panelAddress fills the whole control and has its own WhiteSmoke
	/// background, which would otherwise cover the control's BackColor.
	/// </summary>
	public System.Drawing.Color FormBackColor 
	{ 
		get
		{
			return this.BackColor;
		}
		set
		{
			this.BackColor = value;
			this.panelAddress.BackColor = value;
		}
	}//FormBackColor
	#endregion

	#endregion

}//UserControlAddress
}//NameSpace
