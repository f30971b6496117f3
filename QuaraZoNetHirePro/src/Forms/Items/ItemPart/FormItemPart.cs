/*
 * Shows a fixed-size modal dialog for editing one entry's title, quantity and price, with an item
 * number and an item-type label that appear only in one of its two layouts. The caller sets the
 * public properties and CurrentLogonInfo before showing the form. On Load the form applies colours
 * and button styles, then picks a layout from IsItItemFlag. While the user types, the quantity and
 * price boxes are checked with message boxes. After Ok the caller reads the properties back, and
 * each getter reads the current control text again rather than a stored value.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace QuaraZo.NetHirePro.Forms.Items.ItemPart
{
    /// <summary>
    /// Summary description for FormItemPart.
    /// </summary>
    public class FormItemPart : Form
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private Container components = null;

        private Panel panelItemPart;
        private Button buttonOk;
        private Button buttonCancel;
        private TextBox textBoxTitle;
        private Label labelItemType;
        private TextBox textBoxNumberOfItems;
        private TextBox textBoxPrice;
        private Label labelNumber;
        private Label labelNumber2;
        private Label labelTitle;
        private Label labelNumberOfItems;
        private Label labelPrice;
        private WebReferenceItem.EnumItemTypes _itemType;
        /// <summary>
        /// These backing fields are overwritten from the controls on each read, so the controls
        /// hold the current values and the fields only cache the last read or set.
        /// </summary>
        private string _itemNumber = "";
        private string _itemTitle = "";
        private int _numberOfItems;
        private decimal _price;

        public FormItemPart()
        {
            // Defaults are set before InitializeComponent so Load sees them even if the caller
            // sets nothing.
            CurrentLogonInfo = new Helpers.LogonInfo();
            // Nothing in this form reads ItemId, so the form only carries it for the caller.
            ItemId = 0;
            IsItItemFlag = false;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the explicit Dispose path releases components; on the finalizer path only the
            // base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof (FormItemPart));
            this.panelItemPart = new System.Windows.Forms.Panel();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textBoxPrice = new System.Windows.Forms.TextBox();
            this.textBoxNumberOfItems = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.labelNumberOfItems = new System.Windows.Forms.Label();
            this.labelItemType = new System.Windows.Forms.Label();
            this.labelNumber2 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelItemPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelItemPart
            // 
            this.panelItemPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelItemPart.Controls.Add(this.labelNumber);
            this.panelItemPart.Controls.Add(this.textBoxPrice);
            this.panelItemPart.Controls.Add(this.textBoxNumberOfItems);
            this.panelItemPart.Controls.Add(this.labelPrice);
            this.panelItemPart.Controls.Add(this.labelNumberOfItems);
            this.panelItemPart.Controls.Add(this.labelItemType);
            this.panelItemPart.Controls.Add(this.labelNumber2);
            this.panelItemPart.Controls.Add(this.textBoxTitle);
            this.panelItemPart.Controls.Add(this.labelTitle);
            this.panelItemPart.Location = new System.Drawing.Point(8, 10);
            this.panelItemPart.Name = "panelItemPart";
            this.panelItemPart.Size = new System.Drawing.Size(432, 152);
            this.panelItemPart.TabIndex = 0;
            // 
            // labelNumber
            // 
            this.labelNumber.Location = new System.Drawing.Point(104, 52);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(200, 23);
            this.labelNumber.TabIndex = 11;
            this.labelNumber.Text = "(varenummer)";
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.Location = new System.Drawing.Point(104, 112);
            this.textBoxPrice.Name = "textBoxPrice";
            this.textBoxPrice.Size = new System.Drawing.Size(100, 20);
            this.textBoxPrice.TabIndex = 2;
            this.textBoxPrice.TextChanged += new System.EventHandler(this.TextBoxPriceTextChanged);
            // 
            // textBoxNumberOfItems
            // 
            this.textBoxNumberOfItems.Location = new System.Drawing.Point(104, 80);
            this.textBoxNumberOfItems.Name = "textBoxNumberOfItems";
            this.textBoxNumberOfItems.Size = new System.Drawing.Size(100, 20);
            this.textBoxNumberOfItems.TabIndex = 1;
            this.textBoxNumberOfItems.TextChanged +=
                new System.EventHandler(this.TextBoxNumberOfItemsTextChanged);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(16, 116);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(80, 23);
            this.labelPrice.TabIndex = 6;
            this.labelPrice.Text = "Pris:";
            // 
            // labelNumberOfItems
            // 
            this.labelNumberOfItems.Location = new System.Drawing.Point(16, 84);
            this.labelNumberOfItems.Name = "labelNumberOfItems";
            this.labelNumberOfItems.Size = new System.Drawing.Size(80, 23);
            this.labelNumberOfItems.TabIndex = 5;
            this.labelNumberOfItems.Text = "Antal:";
            // 
            // labelItemType
            // 
            this.labelItemType.Location = new System.Drawing.Point(320, 20);
            this.labelItemType.Name = "labelItemType";
            this.labelItemType.Size = new System.Drawing.Size(96, 16);
            this.labelItemType.TabIndex = 4;
            this.labelItemType.Text = "Udlejningsvare";
            // 
            // labelNumber2
            // 
            this.labelNumber2.Location = new System.Drawing.Point(16, 52);
            this.labelNumber2.Name = "labelNumber2";
            this.labelNumber2.Size = new System.Drawing.Size(80, 23);
            this.labelNumber2.TabIndex = 2;
            this.labelNumber2.Text = "Varenummer:";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(104, 16);
            this.textBoxTitle.MaxLength = 50;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(200, 20);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.TextBoxTitleTextChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(16, 20);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(80, 16);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Varenavn:";
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(240, 170);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(344, 170);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Annuller";
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
            // 
            // FormItemPart
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)),
                                                           ((System.Byte)(216)));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(450, 203);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panelItemPart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormItemPart";
            this.Text = "NetHire - Stykliste";
            this.Load += new System.EventHandler(this.FormItemPartLoad);
            this.panelItemPart.ResumeLayout(false);
            this.panelItemPart.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void FormItemPartLoad(object sender, EventArgs e)
        {
            try
            {
                // Styling starts at the form itself so that recursion reaches the controls inside
                // the panel.
                UpdateControlsOnForm(this);

                // IsItItemFlag is only read here, so it must be set before the form is shown.
                if (IsItItemFlag)
                {
                    // Item layout: the title is read-only, the item number and type labels show,
                    // and price entry is hidden.
                    textBoxTitle.Enabled = false;
                    labelItemType.Visible = true;
                    labelNumber.Visible = true;
                    labelNumber2.Visible = true;
                    labelPrice.Visible = false;
                    textBoxPrice.Visible = false;
                }
                else
                {
                    // Other layout: the title is editable, the number and type labels are hidden,
                    // and price entry shows.
                    textBoxTitle.Enabled = true;
                    labelItemType.Visible = false;
                    labelNumber.Visible = false;
                    labelNumber2.Visible = false;
                    labelPrice.Visible = true;
                    textBoxPrice.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while preparing the form closes it instead of showing it half set
                // up.
                MessageBox.Show(string.Format("{0}(133001): '{1}'", "Der opstod en fejl: ", ex.Message),
                                "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Applies the user's colours and system button styles to every control, recursing into
        /// containers. FlatStyle.System replaces the designer's Flat style on both buttons.
        /// </summary>
        private void UpdateControlsOnForm(Control parent)
        {
            try
            {
                // An exception here or in the loop, for example from a null CurrentLogonInfo, ends
                // up in the empty catch, and any controls not yet reached keep their designer
                // styling.
                BackColor = CurrentLogonInfo.FormBackColor;

                // Only the first matching type in this chain is changed, and labels and text boxes
                // match none of them. In this form that means the panel gets the tab colour and
                // both buttons get the system style.
                foreach (Control ctrl in parent.Controls)
                {
                    // Panels take the tab colour so the framed area stands out from the form
                    // background.
                    if (ctrl is Panel)
                    {
                        ctrl.BackColor = CurrentLogonInfo.FormTabColor;
                    }
                    else if (ctrl is GroupBox)
                    {
                        GroupBox objGroupBox = (GroupBox) ctrl;
                        objGroupBox.FlatStyle = FlatStyle.System;
                    }
                    else if (ctrl is RadioButton)
                    {
                        RadioButton objRadioButton = (RadioButton) ctrl;
                        objRadioButton.FlatStyle = FlatStyle.System;
                    }
                    else if (ctrl is CheckBox)
                    {
                        CheckBox objCheckBox = (CheckBox) ctrl;
                        objCheckBox.FlatStyle = FlatStyle.System;
                    }
                    else if (ctrl is Button)
                    {
                        Button objButton = (Button) ctrl;
                        objButton.FlatStyle = FlatStyle.System;
                    }

                    // The panel holds only labels and text boxes, so the recursive call here
                    // changes nothing but the form BackColor.
                    if (ctrl.Controls.Count > 0)
                    {
                        // Each recursive call sets the form BackColor again, with the same value.
                        UpdateControlsOnForm(ctrl);
                    }
                }
            }
            catch
            {
            }
        }

        private void TextBoxTitleTextChanged(object sender, EventArgs e)
        {
        }

        private void TextBoxNumberOfItemsTextChanged(object sender, EventArgs e)
        {
            // Empty or whitespace-only text skips the check, so clearing the box raises no
            // message.
            if (textBoxNumberOfItems.Text.Trim().Length > 0)
            {
                try
                {
                    // Runs on every keystroke, so each invalid character raises its own message
                    // box. Whitespace-only text is not checked. The setters also raise this event,
                    // but their ToString output parses.
                    int.Parse(textBoxNumberOfItems.Text);
                }
                catch
                {
                    MessageBox.Show("Du må kun skrive tal her!");
                }
            }
        }

        private void TextBoxPriceTextChanged(object sender, EventArgs e)
        {
            if (textBoxPrice.Text.Trim().Length > 0)
            {
                try
                {
                    // decimal.Parse uses the current culture's separators; text such as "12a"
                    // fails and shows the same message as the quantity box.
                    decimal.Parse(textBoxPrice.Text);
                }
                catch
                {
                    MessageBox.Show("Du må kun skrive tal her!");
                }
            }
        }

        private void ButtonOkClick(object sender, EventArgs e)
        {
            // buttonOk has no DialogResult set in the designer, so OK must be set here for the
            // caller to tell Ok from Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            // buttonCancel already carries DialogResult.Cancel, which closes a modal dialog. The
            // explicit Close also covers a form shown modelessly.
            Close();
        }

        #region "accessible Properties"

        public bool IsItItemFlag { get; set; }
        public long ItemId { get; set; }

        /// <summary>
        /// ItemNumber is backed by the label, so it can be set even though the user can never edit
        /// it.
        /// </summary>
        public string ItemNumber
        {
            get
            {
                // Returns the designer text "(varenummer)" until a value has been set.
                _itemNumber = labelNumber.Text;
                return _itemNumber;
            }
            set
            {
                _itemNumber = value;
                labelNumber.Text = value;
            }
        }

        public string ItemTitle
        {
            get
            {
                // Trimmed on read. MaxLength 50 limits typing only, not text assigned by the
                // setter.
                _itemTitle = textBoxTitle.Text.Trim();
                return _itemTitle;
            }
            set
            {
                _itemTitle = value;
                textBoxTitle.Text = value;
            }
        }

        /// <summary>
        /// The getter returns the field, which holds the enum's default value until set, while the
        /// label starts with the designer text "Udlejningsvare" whatever the field holds.
        /// </summary>
        public WebReferenceItem.EnumItemTypes ItemType
        {
            get { return _itemType; }
            set
            {
                _itemType = value;
                // Any type other than _rentalItem is shown as a sales item.
                if (value == WebReferenceItem.EnumItemTypes._rentalItem)
                {
                    labelItemType.Text = "Udlejningsvare";
                }
                else
                {
                    labelItemType.Text = "Salgsvare";
                }
            }
        }

        public int NumberOfItems
        {
            get
            {
                // Reads the box on every call, not the field. Throws FormatException for empty
                // text or text that is not a whole number, such as "2,5".
                _numberOfItems = (Convert.ToInt32(textBoxNumberOfItems.Text.Trim()));
                return _numberOfItems;
            }
            set
            {
                _numberOfItems = value;
                // Setting the text raises TextBoxNumberOfItemsTextChanged, and the plain integer
                // text always parses there.
                textBoxNumberOfItems.Text = value.ToString();
            }
        }

        public decimal Price
        {
            get
            {
                // Parsed with the current culture, so the text written by the setter's ToString
                // reads back the same. Read even when the price box is hidden for IsItItemFlag
                // items.
                _price = (Convert.ToDecimal(textBoxPrice.Text.Trim()));
                return _price;
            }
            set
            {
                _price = value;
                // Setting the text raises TextBoxPriceTextChanged; the culture-formatted text
                // parses under the same culture, so no message appears.
                textBoxPrice.Text = value.ToString();
            }
        }

        /// <summary>
        /// Load reads FormBackColor and FormTabColor from this, so a replacement must be assigned
        /// before the form is shown.
        /// </summary>
        public Helpers.LogonInfo CurrentLogonInfo { get; set; }

        #endregion
    }
}
