/*
 * Shows one item tree node in a dialog, lets authorised users edit it and writes it back through
 * the item web service. On load, FormTreeNodeDetailLoad checks the business partner type, then
 * BuildForm creates the general, attachment and history tabs, and LoadData fetches the node.
 * LoadData fetches an existing node by ElementId, or for a new node a template placed under
 * ParentElementId, and copies its fields into controls found by name. Change handlers set
 * ModifiedFlag only after LoadingFinished. OK and Cancel route through SaveData, which copies the
 * controls back into _myTreeNode and calls the service allowed for the partner type. Changing the
 * language saves the node first and then reloads it in the new language.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms;
using TreeNode = QuaraZo.NetHirePro.WebReferenceItem.TreeNode;
using EnumBusinessPartnerTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes;
using EnumAttachmentTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumAttachmentTypes;
using EnumObjectTypes = QuaraZo.NetHirePro.WebReferenceNetHire.EnumObjectTypes;
using AttachmentElement = QuaraZo.NetHirePro.WebReferenceItem.AttachmentElement;

namespace QuaraZo.NetHirePro.Forms.Items.TreeNodeDetail
{

	/// <summary>
	/// Dialog for a single tree node, built at run time on top of the FormBase tab layout rather
	/// than by the designer.
	/// </summary>
	public class FormTreeNodeDetail : FormBase
	{
		/// <summary>
		/// The node being edited: LoadData sets it, the move button and SaveData change it, and
		/// SaveData sends it to the service.
		/// </summary>
		private TreeNode _myTreeNode=null;		// The object

		// Designer -------------------------------

		private System.ComponentModel.IContainer components = null;


		#region //// FORM EVENTS //////////////////////////////////

		/// <summary>
		/// Constructor.
		/// </summary>
		public FormTreeNodeDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Event Form_Load.
		/// </summary>
		private void FormTreeNodeDetailLoad(object sender, System.EventArgs e)
		{
			// Any exception in building or loading ends here, so the form is made visible again
			// before the error is shown.
			try
			{
				this.SetResources();
						
				// Only System, Renter and RenterOrganisation may open the form; every other
				// partner type gets the no-rights message and the form closes.
				switch (CurrentLogonInfo.BusinessPartnerType)
				{
					case EnumBusinessPartnerTypes.System:
					case EnumBusinessPartnerTypes.Renter:
					case EnumBusinessPartnerTypes.RenterOrganisation:
						Cursor=Cursors.WaitCursor;
						
						// Important. suspend layout.
						this.SuspendLayout();
						// The form stays hidden while controls are created and filled; LoadData
						// resumes layout and shows it again on both its success and error paths.
						this.Visible=false;

						// BuildForm must run before LoadData, because LoadData finds the controls
						// by the names BuildForm gives them.
						BuildForm();
						
						UpdateForm();

						// The language is set before LoadData because every GetTreeNode call
						// passes CurrentLanguageId; the language combo handler changes it later.
						this.CurrentLanguageId=CurrentLogonInfo.Language.ElementId;						
						// LoadData has already shown its own message when it returns false, so the
						// form only resets the cursor and closes.
						if (!LoadData())
						{
							Cursor=Cursors.Default;
							Close();
						}						
						break;
					default:
						Cursor=Cursors.Default;
						MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNoRightsText,CurrentLogonInfo.GeneralResources.MessageErrorNoRightsTitle,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						Close();
						break;
				}

			}
			catch (Exception ex)
			{
				// Resumes layout and shows the form so the general error is not left behind a
				// hidden window.
				this.ResumeLayout(false);
				this.Visible=true;
				ShowGeneralError("178001",ex);
			}
		}

		#endregion

		#region //// FORM METHODS /////////////////////////////////


		/// <summary>
		/// Creates the form of this form.
		/// </summary>
		private void BuildForm()
		{
			try
			{

				// Dialog general (specially for form builder functions)
				this.Size=new System.Drawing.Size(520,500);    
				// The caption comes from the form's resources, while the no-rights and error
				// messages come from GeneralResources.
				this.Text=LocalResourceManager.GetString("DialogTitle");
				this.LabelHeader.Text="";
				this.ShowLanguagesFlag=true;
				this.ShowHelpButtonFlag=true;
				this.HelpTopicTitle="nohelp.html";

				// Set Help
				this.HelpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				this.HelpProvider1.SetHelpKeyword(this, HelpTopicTitle);			
			
				// The tabs
				this.TabControlMain.TabPages.Clear();
				// Tabs are added in a fixed order, and the rest of the class refers to them by
				// index: 0 is general, 1 is attachments and 2 is history.
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageGeneralTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageAttachmentTitle")));
				this.TabControlMain.TabPages.Add(new TabPage(LocalResourceManager.GetString("TabPageHistoryTitle")));

				int curTab=0;
				int belongsTo=0;
				this.curVerticalPos=0;

				// The control names given here, such as textBoxTitle, are the keys that LoadData,
				// SaveData and ButtonClick match on; renaming one silently breaks those matches.
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelTitleCaption",LocalResourceManager.GetString("LabelTitle"),"textBoxTitle","",256,0,50,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelNumber",LocalResourceManager.GetString("LabelNumber"),"textBoxNumber","",256,0,50,false,false,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelDescription",LocalResourceManager.GetString("LabelDescription"),"textBoxDescription","",256,116,0,true,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.Label, "labelFatherCaption",LocalResourceManager.GetString("LabelFather"),"labelFather","",0,0,0,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.Button, "","","buttonMove",LocalResourceManager.GetString("LabelButtonMove"),256,0,0,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.NumericUpDown, "labelSortOrder",LocalResourceManager.GetString("LabelSortOrder"),"numericUpDownSortOrder","",64,0,1000,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.SeparatorBlank, "","","","",0,0,0,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox,"labelVisibleOnPortal",LocalResourceManager.GetString("LabelVisibleOnPortal"),"comboBoxVisibleOnPortal","",256,0,0,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.TextBox, "labelExternalNumber",LocalResourceManager.GetString("LabelExternalNumber"),"textBoxExternalNumber","",256,0,50,false,true,curTab,belongsTo,true);
				this.AddControlToForm(EnumFormControlTypes.ComboBox,"labelHidden",LocalResourceManager.GetString("LabelHidden"),"comboBoxHidden","",256,0,0,false,true,curTab,belongsTo,true);
				
				// ..........................

				curTab=1;
				belongsTo=0;
				this.curVerticalPos=0;

				// The attachment control is placed by hand on tab 1 instead of through
				// AddControlToForm.
				this.AttachmentControl.Name="userControlAttachment1";
				this.AttachmentControl.Location=new System.Drawing.Point(6,16);
				this.AttachmentControl.Size=new System.Drawing.Size(416,240);
				// The post-increment gives this control the current counter value and advances the
				// counter for the next control.
				this.AttachmentControl.TabIndex=this.TabIndexCounter++;
				this.AttachmentControl.GeneralResources=this.CurrentLogonInfo.GeneralResources;
				// Clicks inside the attachment control are routed to
				// AttachmentControlButtonClicked.
				this.AttachmentControl.ButtonClicked+=new ButtonClickedEventHandler(this.AttachmentControlButtonClicked);
				this.TabControlMain.TabPages[curTab].Controls.Add((Control)this.AttachmentControl);

				// .......

				curTab=2;
				belongsTo=0;
				this.curVerticalPos=0;
				
				this.HistoryControl.Name="userControlHistory1";
				this.HistoryControl.Location=new System.Drawing.Point(6,16);
				this.HistoryControl.Size=new System.Drawing.Size(384,232);
				this.HistoryControl.TabIndex=this.TabIndexCounter++;
				this.HistoryControl.GeneralResources=CurrentLogonInfo.GeneralResources;
				this.TabControlMain.TabPages[curTab].Controls.Add((Control)this.HistoryControl);
	
				// .......

				foreach (Control c in this.TabControlMain.TabPages[0].Controls)
				{
					// Item order encodes the value: for VisibleOnPortal, index 0 is Yes and index
					// 1 is No. LoadData and SaveData both rely on that mapping.
					if (c.Name=="comboBoxVisibleOnPortal")
					{
						ComboBox myComboBox=(ComboBox)c;
						myComboBox.Items.Clear();
						myComboBox.Items.Add(GetResourceString("comboBoxVisibleOnPortalYes",""));
						myComboBox.Items.Add(GetResourceString("comboBoxVisibleOnPortalNo",""));
						myComboBox.SelectedIndex=0;
					}
					else if (c.Name=="comboBoxHidden")
					{
						// The Hidden combo uses the reverse order: index 0 is No and index 1 is
						// Yes, so HiddenFlag=true maps to index 1.
						ComboBox myComboBox=(ComboBox)c;
						myComboBox.Items.Clear();
						myComboBox.Items.Add(GetResourceString("comboBoxHiddenNo",""));
						myComboBox.Items.Add(GetResourceString("comboBoxHiddenYes",""));
						myComboBox.SelectedIndex=0;
					}
				}

				// set rights
				if (this.CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.RenterOrganisation)
				{
					// form loaded with read-only rights
					foreach (Control c in this.TabControlMain.TabPages[0].Controls)
					{
						c.Enabled=false;						
					}
					foreach (Control c in this.TabControlMain.TabPages[1].Controls)
					{
						c.Enabled=false;						
					}			
					this.ButtonOk.Enabled=false;
				}
					
			}
			catch (Exception ex)
			{
				// Errors here are only reported; the load sequence then continues with UpdateForm
				// and LoadData.
				ShowGeneralError("178002",ex);
			}
		}		

		/// <summary>
		/// Loading data into form.
		/// </summary>
		private bool LoadData()
		{
			try
			{
				// get object
				if (this.ElementId>0)
				{
					switch (this.CurrentLogonInfo.BusinessPartnerType)
					{
						// A Renter fetches the node with its own BusinessPartnerId, while every
						// other partner type passes 0.
						case EnumBusinessPartnerTypes.Renter:
							this._myTreeNode=this.CurrentLogonInfo.WsItem.GetTreeNode(this.ElementId, this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLanguageId, this.CurrentLogonInfo.UniqueHandle);
							break;
						default:
							this._myTreeNode=this.CurrentLogonInfo.WsItem.GetTreeNode(this.ElementId, 0, this.CurrentLanguageId, this.CurrentLogonInfo.UniqueHandle);
							break;
					}
				}
				else
				{
					switch (this.CurrentLogonInfo.BusinessPartnerType)
					{
						// Only the System partner type may create nodes; all others fall to the
						// no-rights branch below.
						case EnumBusinessPartnerTypes.System:
				
							// 1) check for max level
							try
							{
								TreeNode myParentTreeNode=this.CurrentLogonInfo.WsItem.GetTreeNode(this.ParentElementId, 0, this.CurrentLanguageId, this.CurrentLogonInfo.UniqueHandle);
								// Depth is limited through the parent's level. For example, a
								// parent at Level 2 accepts a child, but a parent at Level 3 or
								// deeper is refused with messageErrorLevelsText.
								if (myParentTreeNode.Level>=3)
								{			
									this.Cursor=Cursors.Default;
									MessageBox.Show(this.LocalResourceManager.GetString("messageErrorLevelsText"),this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
									return false;
								}

								// 2)  Create new tree node and set some necessary fields afterwards
								this._myTreeNode=CurrentLogonInfo.WsItem.GetTreeNode(0,0,this.CurrentLanguageId,this.CurrentLogonInfo.UniqueHandle);
								// The id is forced to 0 so SaveData sends the node without an id;
								// the id returned by UpdateTreeNode then becomes ElementId.
								this._myTreeNode.ElementId=0;
								this._myTreeNode.ParentNodeId=this.ParentElementId;
								this._myTreeNode.ParentNodeTitle=this.ParentElementTitle;
								this._myTreeNode.VisibleOnPortalFlag=true;
							}
							catch (System.Web.Services.Protocols.SoapException kex)
							{
								this.Cursor=Cursors.Default;
								// If the detail has no Message child, myErrorNode is null, no
								// dialog appears, and false is still returned.
								System.Xml.XmlElement myErrorNode=(System.Xml.XmlElement)kex.Detail["Message"];
								if (myErrorNode!=null)
								{
									switch (myErrorNode.InnerText)
									{
										case "ObjectLocked":
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
											break;
										case "NotLoggedOn":
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
											break;
										case "SystemClosed":
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
											break;
										case "Error":
											MessageBox.Show(String.Format("{0} {1}",CurrentLogonInfo.GeneralResources.ObjectTreeNodeTitle,CurrentLogonInfo.GeneralResources.MessageErrorGetText),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
											break;
										default:
											MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
											break;
									}
								}
								return false;
							}
							break;
						default:
							// Renter and RenterOrganisation cannot create a node, so the load
							// fails and the caller closes the form.
							this.Cursor=Cursors.Default;
							MessageBox.Show(this.LocalResourceManager.GetString("messageErrorNoRightsNewText"));
							return false;
					}
				}

				// Number and title are copied to the base properties only for an existing node; a
				// new node has no number yet.
				if (this.ElementId>0)
				{
					// get number and title for links
					this.ElementNumber=_myTreeNode.ElementNumber;
					this.ElementTitle=_myTreeNode.Title;
				}

				// Put object into form.
				foreach (Control c in this.TabControlMain.TabPages[0].Controls)
				{
					if (c.Name=="textBoxTitle")
					{
						// For a Renter, title, description, sort order, external number, hidden
						// and move are disabled, which leaves only VisibleOnPortal editable.
						c.Text=_myTreeNode.Title;
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							c.Enabled=false;
						}
					}
					else if (c.Name=="textBoxNumber")
					{
						c.Text=_myTreeNode.ElementNumber;
					}
					else if (c.Name=="textBoxDescription")
					{
						// The TextBox needs CRLF to show line breaks, so each bare LF from the
						// service becomes CRLF; SaveData sends the trimmed text back unchanged.
						c.Text=this._myTreeNode.Description.Replace("\n","\r\n");
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							c.Enabled=false;
						}						
					}
					else if (c.Name=="labelFather")
					{
						c.Text=this._myTreeNode.ParentNodeTitle;
					}
					else if (c.Name=="numericUpDownSortOrder")
					{
						NumericUpDown myNumericUpDown=(NumericUpDown)c;
						// Setting NumericUpDown.Value outside the control's Minimum and Maximum
						// throws ArgumentOutOfRangeException, which ends in the general catch of
						// this method.
						myNumericUpDown.Value=(decimal)this._myTreeNode.SortOrder;
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							myNumericUpDown.Enabled=false;
						}
					}
					else if (c.Name=="comboBoxVisibleOnPortal")
					{
						ComboBox myComboBox=(ComboBox)c;
						// The portal flag is shown only for a Renter; for other types the combo
						// keeps the index 0 that BuildForm set and is disabled.
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							if (this._myTreeNode.VisibleOnPortalFlag)
							{
								myComboBox.SelectedIndex=0;
							}
							else
							{
								myComboBox.SelectedIndex=1;
							}
						}
						else
						{
							myComboBox.Enabled=false;
						}
					}
					else if (c.Name=="textBoxExternalNumber")
					{
						c.Text=_myTreeNode.ExternalNumber;
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							c.Enabled=false;
						}
					}
					else if (c.Name=="comboBoxHidden")
					{
						ComboBox myComboBox=(ComboBox)c;
						// HiddenFlag true selects index 1 (Yes), and false selects index 0 (No),
						// matching the item order from BuildForm.
						if (_myTreeNode.HiddenFlag)
						{
							myComboBox.SelectedIndex=1;
						}
						else
						{
							myComboBox.SelectedIndex=0;
						}
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							myComboBox.Enabled=false;
						}
					}
					else if (c.Name=="buttonMove")
					{
						if (CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.Renter)
						{
							c.Enabled=false;
						}
					}
				}

				// gridAttachments
				if (this._myTreeNode.Attachments!=null)
				{
					this.AttachmentControl.InitializeAttachmentList(this._myTreeNode.Attachments.Length);
					for (int i=0;i<this._myTreeNode.Attachments.Length;i++)
					{
						byte[] myFileData=null;
						// When copying as System, each attachment's file data is downloaded first,
						// because the download needs the original Id. The Id is then set to 0 so
						// the attachment is not tied to the source record.
						if (this.CopyFlag && this.CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.System)
						{
							myFileData=this.CurrentLogonInfo.WsNh.GetAttachmentFileData(this._myTreeNode.Attachments[i].Id, this.CurrentLogonInfo.UniqueHandle);
							this._myTreeNode.Attachments[i].Id=0;
						}

						AttachmentElement att=this._myTreeNode.Attachments[i];

						// AttachmentList has been sized to Attachments.Length, so index i matches
						// on both sides.
						this.AttachmentControl.AttachmentList[i].Id=att.Id;	
						this.AttachmentControl.AttachmentList[i].Number=att.Number;	
						this.AttachmentControl.AttachmentList[i].Title=att.Title;	
						// Converts between the two web references' attachment type enums by
						// numeric value.
						this.AttachmentControl.AttachmentList[i].Type=(EnumAttachmentTypes)att.Type;	
						this.AttachmentControl.AttachmentList[i].Description=att.Description;	
						this.AttachmentControl.AttachmentList[i].FileName=att.FileName;	
						this.AttachmentControl.AttachmentList[i].FileType=att.FileType;												
						this.AttachmentControl.AttachmentList[i].FileLength=att.FileLength;																								
						// FileData is set only in the copy case; otherwise only the metadata is
						// loaded.
						if (myFileData!=null)
						{
							this.AttachmentControl.AttachmentList[i].FileData=myFileData;
						}
					}
					
					// Runs once after every entry is filled, so the grid reflects the whole list.
					this.AttachmentControl.UpdateDatasetAttachment();				
				}
				
				// History
				HistoryControl.CreatedBy=this._myTreeNode.CreatedByString;
				HistoryControl.CreatedTimeStamp=this._myTreeNode.CreatedString;
				HistoryControl.LastModifiedBy=this._myTreeNode.LastModifiedByString;
				HistoryControl.LastModifiedTimeStamp=this._myTreeNode.LastModifiedString;   
				
				// Language
				if (this.CurrentLogonInfo.BusinessPartnerType!=EnumBusinessPartnerTypes.System)
				{
					this.ComboBoxLanguages.Enabled=false;
				}
				if (this.Languages!=null)
				{
					// The loop index is used as the combo index, just as the language handler
					// indexes Languages by SelectedIndex, so both lists must be in the same order.
					for (int i=0;i<this.Languages.Length;i++)
					{
						LanguageElement mylanguage=(LanguageElement)this.Languages[i];
						if (mylanguage.Id==this.CurrentLanguageId)
						{
							this.ComboBoxLanguages.SelectedIndex=i;
						}
					}
				}
				// Set only after all controls are filled, so the change events raised while
				// filling do not set ModifiedFlag.
				this.LoadingFinished=true;

				this.ResumeLayout(false);
				this.Visible=true;				
				this.Cursor=Cursors.Default;

				// Focus
				this.TabControlMain.TabPages[0].Controls[1].Focus();
				
				return true;
			}
			catch (System.Web.Services.Protocols.SoapException sex)
			{
				// Service faults are mapped to specific messages through the Message element of
				// the fault detail; an unknown text shows the generic message.
				this.ResumeLayout(false);
				this.Visible=true;
				this.Cursor=Cursors.Default;
				System.Xml.XmlElement myErrorNode=(System.Xml.XmlElement)sex.Detail["Message"];
				if (myErrorNode!=null)
				{
					switch (myErrorNode.InnerText)
					{
						case "ObjectLocked":
							MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedText,CurrentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							break;
						case "NotLoggedOn":
							MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
							break;
						case "SystemClosed":
							MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
							break;
						case "Error":
							MessageBox.Show(String.Format("{0} {1}",CurrentLogonInfo.GeneralResources.ObjectTreeNodeTitle,CurrentLogonInfo.GeneralResources.MessageErrorGetText),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
							break;
						default:
							MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
							break;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				// Any other failure leaves the form visible with the general error and reports
				// failure to the caller.
				this.ResumeLayout(false);
				this.Visible=true;
				ShowGeneralError("178003",ex);
				return false;
			}
		}
	
		#endregion

		#region //// FORM METHODS BUTTONS/CHECKBOXES/...////////////

		/// <summary>
		/// Handles the Click event of the Button controls.
		/// </summary>
		public override void ButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				// Set before the sender check, so every button click routed here marks the form as
				// modified, even if the parent does not change.
				this.ModifiedFlag=true;
				Button clickedButton=sender as Button;
				if (clickedButton==null) return;
				switch (clickedButton.Name)
				{
					case "buttonMove":
						// Opens the tree structure list as a select-only picker, with new, modify
						// and delete turned off.
						FormList myForm=new FormList();
						myForm.CurrentLogonInfo=this.CurrentLogonInfo;
						myForm.ListType=EnumFormListTypes.ItemTreeStructure;
						myForm.ElementType=0;
						myForm.CaptionText=this.LocalResourceManager.GetString("messageSelectCategory");
						myForm.SelectOnlyFlag=true;
						myForm.AllowNewFlag=false;
						myForm.AllowModifyFlag=false;
						myForm.AllowDeleteFlag=false;
						try
						{
							myForm.ShowDialog();
							if (myForm.SelectedOkFlag)
							{
								// After OK in the picker, its ElementId holds the chosen node; a
								// value of 0 or less means nothing usable was picked.
								long newParentNodeId=myForm.ElementId;
								if (newParentNodeId>0)
								{
									// Choosing the node itself as its own parent shows
									// messageBoxNoSelect instead of moving it.
									if (newParentNodeId!=this.ElementId)
									{
										try
										{
											// get father
											TreeNode myParentNode=this.CurrentLogonInfo.WsItem.GetTreeNode(newParentNodeId, 0,-1, this.CurrentLogonInfo.UniqueHandle);
											// Only the local object and the label change; the move
											// reaches the service when SaveData sends _myTreeNode.
											this._myTreeNode.ParentNodeId=newParentNodeId;
											this._myTreeNode.ParentNodeTitle=myParentNode.Title;
											foreach (Control c in this.TabControlMain.TabPages[0].Controls)
											{
												if (c.Name=="labelFather")
												{
													c.Text=this._myTreeNode.ParentNodeTitle;
												}
											}												
										}
										catch
										{
											// nothing
										}
									}
									else
									{
										MessageBox.Show(this.LocalResourceManager.GetString("messageBoxNoSelect"),this.CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									}
								}
							}
						}
						finally
						{
							// The picker is disposed in finally, even if ShowDialog or the lookup
							// throws.
							myForm.Dispose();
						}
						break;
				}
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178004",ex);
			}
		}	

		/// <summary>
		/// Handles the TextChanged event of the TextBox controls.
		/// </summary>
		public override void TextBoxTextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Until LoadingFinished, text changes come from LoadData filling the controls, so
				// they are ignored.
				if (LoadingFinished)
				{
					TextBox clickedTextBox=sender as TextBox;
					if (clickedTextBox==null) return;
					switch (clickedTextBox.Name)
					{											
						default:
							// Every TextBox name reaches the default branch, so any edit marks the
							// form as modified.
							this.ModifiedFlag=true;
							break;
					}
				}
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178005",ex);
			}
		}

		/// <summary>
		/// Handles the SelectedIndexChanged event of the ComboBox controls.
		/// </summary>
		public override void ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					this.ModifiedFlag=true;
				}
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178006",ex);
			}
		}

		/// <summary>
		/// Handles the CheckedChanged event of the CheckBox controls.
		/// </summary>
		public override void CheckBoxCheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (LoadingFinished)
				{
					this.ModifiedFlag=true;
				}
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178007",ex);
			}
		}

		/// <summary>
		/// Handles the DoubleClick event of the ListBox controls.
		/// </summary>
		public override void ListBoxDoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				ListBox clickedListBox=sender as ListBox;
				if (clickedListBox==null) return;
				switch (clickedListBox.Name)
				{					
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178008",ex);
			}
		}

		/// <summary>
		/// Handles the SelectedIndexChanged event for the language combobox.
		/// </summary>
		public override void ComboBoxLanguagesSelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Language switching applies only to System, the same partner type that has the
				// combo enabled in LoadData.
				if (this.CurrentLogonInfo.BusinessPartnerType==EnumBusinessPartnerTypes.System)
				{
					if (LoadingFinished)
					{
						if (this.ComboBoxLanguages.SelectedIndex>=0)
						{
							// Choosing the language that is already loaded does nothing; this also
							// stops the revert below from re-prompting.
							LanguageElement mylanguage=(LanguageElement)this.Languages[this.ComboBoxLanguages.SelectedIndex];
							if (mylanguage.Id!=this.CurrentLanguageId)
							{
								// On Yes, the node is saved under the old language before
								// CurrentLanguageId changes, because UpdateTreeNode is sent
								// CurrentLanguageId.
								if (MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageChangeLanguageText,CurrentLogonInfo.GeneralResources.MessageChangeLanguageTitle,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
								{
									// If the save fails, the form closes instead of reloading, and
									// the language is not changed.
									if (!this.SaveData())
									{
										Close();
										return;
									}
									this.CurrentLanguageId=mylanguage.Id;
									// Reloads the node in the new language; a failed reload closes
									// the form.
									if (!this.LoadData())
										Close();
								}
								else
								{
									// On No, the combo goes back to the loaded language; the event
									// this raises stops at the Id check above.
									for (int i=0;i<this.Languages.Length;i++)
									{
										LanguageElement mylanguage2=(LanguageElement)this.Languages[i];
										if (mylanguage2.Id==this.CurrentLanguageId)
										{
											this.ComboBoxLanguages.SelectedIndex=i;
										}
									}
								}							
							}
						}														
					}
				}				
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178009",ex);
			}
		}
		#endregion
	
		#region //// FORM BUTTONS /////////////////////////////////

		/// <summary>
		/// Form OK button.
		/// </summary>
		private void ButtonOkClick(object sender, System.EventArgs e)
		{
			try
			{
				// The dialog closes only when SaveData succeeds; after a failure it stays open
				// with the user's input.
				if (SaveData())
				{
					this.Close();
				}
				// Resets the cursor, which SaveData may have left in another state, even when the
				// form stays open.
				this.Cursor=Cursors.Default;
			}
			catch (Exception ex)
			{
				ShowGeneralError("178010",ex);
			}
		}
		
		/// <summary>
		/// Form Cancel button.
		/// </summary>
		private void ButtonCancelClick(object sender, System.EventArgs e)
		{
			try
			{
				// Without changes, Cancel closes at once. With changes, Yes saves through the OK
				// path, No closes without saving, and Cancel keeps the form open.
				if (ModifiedFlag)
				{
					System.Windows.Forms.DialogResult myResult=MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageBoxCancelText,CurrentLogonInfo.GeneralResources.MessageBoxCancelTitle,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
					switch (myResult)
                    {
						case System.Windows.Forms.DialogResult.Yes:
							this.ButtonOkClick(sender,e);
							break;
						case System.Windows.Forms.DialogResult.No:
							this.Close();					
							break;
					}					
				}
				else
					this.Close();
			}
			catch (Exception ex)
			{
				ShowGeneralError("178011",ex);
			}
		}

		/// <summary>
		/// Form Help button.
		/// </summary>
		private void ButtonHelpClick(object sender, System.EventArgs e)
		{
			try
			{
				// Uses the HelpTopicTitle set in BuildForm.
				Help.ShowHelp(this, this.HelpNamespace,this.HelpTopicTitle);
			}
			catch (Exception ex)
			{
				this.ShowGeneralError("178012",ex);
			}
		}	
  
		/// <summary>
		/// Saving data from form into object
		/// </summary>
		private bool SaveData()
		{
			try
			{			
				// Collects validation failures, so every field is still copied before the method
				// decides whether to send.
				bool myOkFlag=true;

				// prepare data
				switch (this.CurrentLogonInfo.BusinessPartnerType)
				{
					// A Renter can only change the portal flag; index 0 (Yes) becomes true.
					case EnumBusinessPartnerTypes.Renter:
						foreach (Control c in this.TabControlMain.TabPages[0].Controls)
						{
							switch (c.Name)
							{
								case "comboBoxVisibleOnPortal":
									ComboBox myComboBox=(ComboBox)c;
									this._myTreeNode.VisibleOnPortalFlag=(myComboBox.SelectedIndex==0);
									break;
							}
						}

						// Each save records the logged-on user as ActiveAdmUserId before the
						// service call.
						this._myTreeNode.ActiveAdmUserId=this.CurrentLogonInfo.LogonId;
		
						// Updating
						try
						{
							// A Renter update goes to a separate service method and passes the
							// renter's BusinessPartnerId.
							this.CurrentLogonInfo.WsItem.UpdateTreeNodeLocalRenter(this._myTreeNode, this.CurrentLogonInfo.BusinessPartnerId, this.CurrentLogonInfo.UniqueHandle);
						}
						catch (System.Web.Services.Protocols.SoapException sex)
						{
							this.Cursor=Cursors.Default;
							System.Xml.XmlElement myErrorNode=(System.Xml.XmlElement)sex.Detail["Message"];
							if (myErrorNode!=null)
							{
								switch (myErrorNode.InnerText)
								{
									case "SystemClosed":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
									case "Error":
									// A general error and a database save error show the same
									// update-failed message.
									case "SavingToDatabaseException":
										MessageBox.Show(String.Format("{0} {1}",CurrentLogonInfo.GeneralResources.ObjectTreeNodeTitle,CurrentLogonInfo.GeneralResources.MessageErrorUpdateText),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
									default:
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
								}
							}
							return false;
						}
						break;
					case EnumBusinessPartnerTypes.System:
						foreach (Control c in this.TabControlMain.TabPages[0].Controls)
						{
							switch (c.Name)
							{								
								case "textBoxTitle":
									// A title that is empty or only whitespace fails validation
									// and shows the LabelTitle caption in the message; the
									// previous Title stays on the object.
									if (c.Text.Trim().Length==0)
									{
										myOkFlag=false;
										MessageBox.Show(String.Format("{0} {1}",CurrentLogonInfo.GeneralResources.MessageErrorValidationText,this.LocalResourceManager.GetString("LabelTitle")),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
									}
									else
									{
										this._myTreeNode.Title=c.Text.Trim();
									}
									break;
								case "textBoxDescription":
									this._myTreeNode.Description=c.Text.Trim();
									break;
								case "numericUpDownSortOrder":
									NumericUpDown myNumericUpDown=(NumericUpDown)c;
									// Convert.ToInt32 rounds a decimal to the nearest integer,
									// with ties going to the even number.
									this._myTreeNode.SortOrder=System.Convert.ToInt32(myNumericUpDown.Value);
									break;
								case "textBoxExternalNumber":
									this._myTreeNode.ExternalNumber=c.Text.Trim();
									break;
								case "comboBoxHidden":
									ComboBox myComboBox=(ComboBox)c;
									// Index 1 is Yes in the Hidden combo, as set up in BuildForm.
									if (myComboBox.SelectedIndex==1)
										this._myTreeNode.HiddenFlag=true;
									else
										this._myTreeNode.HiddenFlag=false;
									break;
							}
						}	

						// Every System save clears ClosedFlag and BlockedFlag, whatever values the
						// loaded node had.
						this._myTreeNode.ClosedFlag=false;
						this._myTreeNode.BlockedFlag=false;
						this._myTreeNode.ActiveAdmUserId=this.CurrentLogonInfo.LogonId;

						// The title is checked only here, after all fields were copied, so
						// _myTreeNode keeps the other edits even though nothing is sent.
						if (!myOkFlag) return false;

						// Updating
						try
						{
							// UpdateTreeNode returns the node id, so after a first save a new
							// node's ElementId becomes positive, and later saves send that id.
							this.ElementId=this.CurrentLogonInfo.WsItem.UpdateTreeNode(this._myTreeNode, this.CurrentLanguageId, this.CurrentLogonInfo.UniqueHandle);
							// Attachments are saved only once the node has a positive id, because
							// they are stored against that id.
							if (this.ElementId>0)
							{
								this.DataSaveAttachments(EnumObjectTypes.TreeNode,this.ElementId);
							}
						}
						catch (System.Web.Services.Protocols.SoapException sex)
						{
							this.Cursor=Cursors.Default;
							System.Xml.XmlElement myErrorNode=(System.Xml.XmlElement)sex.Detail["Message"];
							if (myErrorNode!=null)
							{
								switch (myErrorNode.InnerText)
								{
									case "SystemClosed":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedText,CurrentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
									case "NotLoggedOn":
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText,CurrentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
									case "Error":
									case "SavingToDatabaseException":
										MessageBox.Show(String.Format("{0} {1}",CurrentLogonInfo.GeneralResources.ObjectTreeNodeTitle,CurrentLogonInfo.GeneralResources.MessageErrorUpdateText),CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
									default:
										MessageBox.Show(CurrentLogonInfo.GeneralResources.MessageErrorUnknownText,CurrentLogonInfo.GeneralResources.MessageErrorGeneralTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
										break;
								}
							}
							return false;
						}
						break;
				}

				// Partner types other than Renter and System reach this point without any service
				// call and still report success.
				return true;
			}
			catch (Exception ex)
			{
				ShowGeneralError("178013",ex);
				return false;
			}
		}

		#endregion

		#region //// FORM METHODS SPECIFIC/////////////////////////

		/// <summary>
		/// For all comboboxes and listboxes that are displayed and selected.
		/// </summary>
		public void UpdateListBoxSpecificationTypes()
		{
		}

		#endregion

		#region //// DISPOSE/SAVEFORM ////////////////////////////
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed on the explicit path; the base class handles
			// its own resources afterwards.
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

		#region //// FORM CONTROL GENERATED //////////////////////
		

		/// <summary>
		/// Only wires the OK, Cancel and Help buttons inherited from FormBase and the Load event;
		/// all visible content is created in BuildForm.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonOk
			// 
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
			// 
			// FormTreeNodeDetail
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormTreeNodeDetail";
			this.Load += new System.EventHandler(this.FormTreeNodeDetailLoad);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxIcon)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion


	}
}
