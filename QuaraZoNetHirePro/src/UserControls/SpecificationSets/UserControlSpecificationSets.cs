/*
 * Shows and edits specification values in one of two grids, chosen by SpecificationType. The
 * caller sets GeneralResources, SpecificationType, ReadOnly and either
 * SpecificationValueDefinitions or ClassificationSets, then calls
 * UpdateDataGridWithSpecificationValueDefinitions. For plain specifications, the definitions are
 * copied into a DataTable bound to a DataGridView. Each edit in the value column is checked
 * against the definition's data type, length limits and mandatory flag before it is written back
 * into the array. For classifications, a Syncfusion grid is built at run time with one row per set
 * and a drop-down of that set's value titles; picking a title marks the matching definition "true"
 * and the rest of that set "false".
 */
using System;

using System.Threading;

using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.UserControls.SpecificationSets
{
	/// <summary>
	/// Editor control that swaps between a bound DataGridView and a run-time Syncfusion grid,
	/// depending on SpecificationType.
	/// </summary>
	public class UserControlSpecificationSets : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Supplies the localized texts for the validation messages and is passed on when building
		/// each row's data type title.
		/// </summary>
		public Helpers.LogonInfo.GeneralResourcesStruct GeneralResources;

		/// <summary>
		/// Selects the branch in UpdateDataGridWithSpecificationValueDefinitions; any value other
		/// than Specification or Classification leaves both grids empty.
		/// </summary>
		public WebReferenceItem.EnumSpecificationTypes SpecificationType;


		/// <summary>
		/// Input for Specification mode; row i of the table and grid corresponds to element i, and
		/// accepted edits are stored back into this array.
		/// </summary>
		public WebReferenceItem.SpecificationValueDefinition[] SpecificationValueDefinitions;

		/// <summary>
		/// Input for Classification mode; grid row i+1 shows set i, and choices made in the grid
		/// are written into the Value of its definitions.
		/// </summary>
		public WebReferenceItem.SpecificationSet[] ClassificationSets;

		private bool _ReadOnly = false;

		/// <summary>
		/// Re-entrancy guard, because the validation handler clears the cell it is handling, which
		/// raises CellValueChanged again.
		/// </summary>
		private bool _InCellValueChanged = false;

		/// <summary>
		/// Replaced by a new instance every time a classification list is built, so the ReadOnly
		/// setter reaches only whichever instance is current when it runs.
		/// </summary>
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlClassifications = new Syncfusion.Windows.Forms.Grid.GridControl();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTableSpecificationTypeElement;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;

		/// <summary>
		/// Builds the designer parts: dataGridView1 is bound to dataSet1 through the DataMember
		/// matching the table name, with only the Title and Value columns shown.
		/// </summary>
		public UserControlSpecificationSets()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		private void UserControlSpecificationSets_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Must be called after the public fields and ReadOnly are set, because ReadOnly is read
		/// here to choose the classification cell styles.
		/// </summary>
		public void UpdateDataGridWithSpecificationValueDefinitions()
		{
			// Any exception while building either grid ends up in the single message box at the
			// bottom of this method.
			try
			{
				//
				// Clear table
				//
				dataTableSpecificationTypeElement.Rows.Clear();

				//
				// Depending on the type add data to the correct datagrid
				//
				switch (this.SpecificationType)
				{
					// Each definition becomes one DataRow in array order; the edit handler relies
					// on this, using the grid row index as the array index.
					case WebReferenceItem.EnumSpecificationTypes.Specification:
						this.gridControlClassifications.Visible = false;
						//
						// Add/Update the info
						//
						if (SpecificationValueDefinitions!=null)
						{
							for (int i = 0; i<SpecificationValueDefinitions.Length; i++)
							{
								WebReferenceItem.SpecificationValueDefinition specificationValueDefinition = SpecificationValueDefinitions[i];

								//
								// Update info
								//
								DataRow dataRow = this.dataTableSpecificationTypeElement.NewRow();
								dataRow[0] = specificationValueDefinition.ElementId;
								// Shown title is the definition's title, two spaces, then the data
								// type's display title in parentheses; the raw data type stays in
								// column 2.
								dataRow[1] = specificationValueDefinition.Title + "  (" + Helpers.ClientUtility.GetSpecificationElementDataTypeTitle(
									(WebReferenceItem.EnumSpecificationDataTypes)specificationValueDefinition.DataType, 
									this.GeneralResources) + ")";
								dataRow[2] = specificationValueDefinition.DataType;
								dataRow[3] = specificationValueDefinition.MinLength;
								dataRow[4] = specificationValueDefinition.MaxLength;
								dataRow[5] = specificationValueDefinition.MinValue;
								dataRow[6] = specificationValueDefinition.MaxValue;
								dataRow[7] = specificationValueDefinition.MandatoryFlag;
								dataRow[8] = specificationValueDefinition.Value;
								this.dataTableSpecificationTypeElement.Rows.Add(dataRow);
							}
						}
						// Marks the freshly added rows as unchanged, so the table holds no pending
						// additions after loading.
						this.dataTableSpecificationTypeElement.AcceptChanges();
						break;
					// An empty or null ClassificationSets leaves the previously existing grid
					// control in place, with nothing rebuilt.
					case WebReferenceItem.EnumSpecificationTypes.Classification:
						this.dataGridView1.Visible = false;
						//
						// Add/Update the info
						//
						if (this.ClassificationSets != null && this.ClassificationSets.Length>0)
						{
							//
							// Create gridview for the table
							//
								// gridControlClassifications
								// 
							this.gridControlClassifications = new Syncfusion.Windows.Forms.Grid.GridControl();
							((System.ComponentModel.ISupportInitialize)(this.gridControlClassifications)).BeginInit();
							// Copies the position and size of dataGridView1, which is docked to
							// fill the control, so the new grid occupies the same area.
							this.gridControlClassifications.Location = new System.Drawing.Point(this.dataGridView1.Location.X, this.dataGridView1.Location.Y);
							this.gridControlClassifications.Name = "gridControlClassifications";
							this.gridControlClassifications.Size = this.dataGridView1.Size;
							this.gridControlClassifications.TabIndex = 0;
							this.gridControlClassifications.Text = "gridControlClassifications";
							this.gridControlClassifications.BackColor = Color.White;
							this.gridControlClassifications.BorderStyle = BorderStyle.Fixed3D;

							// Handlers are attached to each new instance; CurrentCellChanged is
							// the one that writes the chosen value back into ClassificationSets.
							this.gridControlClassifications.CurrentCellEditingComplete += new EventHandler(gridControlClassifications_CurrentCellEditingComplete);
							this.gridControlClassifications.CurrentCellChanged += new EventHandler(gridControlClassifications_CurrentCellChanged);
						
							this.Controls.Add(this.gridControlClassifications);
							((System.ComponentModel.ISupportInitialize)(this.gridControlClassifications)).EndInit();
							this.gridControlClassifications.Initialize();

							// Locks the current cell and suspends painting while cells are filled;
							// both are released together after the fill loop.
							this.gridControlClassifications.CurrentCell.Lock();
							this.gridControlClassifications.BeginUpdate();
							this.gridControlClassifications.Model.Properties.BackgroundColor = System.Drawing.Color.WhiteSmoke;

							this.gridControlClassifications.ReadOnly = false;
							// Static, read-only style used for the title column, and for the value
							// column too when the control is read-only.
							Syncfusion.Windows.Forms.Grid.GridStyleInfo gridStyleInfo2 = new Syncfusion.Windows.Forms.Grid.GridStyleInfo();
							gridStyleInfo2.CellType = "Static";
							gridStyleInfo2.TextColor = System.Drawing.Color.Black;
							gridStyleInfo2.BackColor = System.Drawing.Color.White;
							gridStyleInfo2.ReadOnly = true;
							gridStyleInfo2.Enabled = true;
							// Editable drop-down style for the value column; Exclusive limits
							// entries to the choice list.
							Syncfusion.Windows.Forms.Grid.GridStyleInfo gridStyleInfo = new Syncfusion.Windows.Forms.Grid.GridStyleInfo();
							gridStyleInfo.BackColor = System.Drawing.Color.White;
							gridStyleInfo.CellType = "ComboBox";
							gridStyleInfo.TextColor = System.Drawing.Color.Black;
							gridStyleInfo.Font.Bold = false;
							gridStyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
							gridStyleInfo.ReadOnly = false;
							gridStyleInfo.Enabled = true;
							gridStyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;


						
							// Set columns and rows
							this.gridControlClassifications.ColCount = 2;
							// Row 0 is the header row and is hidden, so three sets give RowCount 3
							// with data in rows 1 to 3; column 0 is hidden as well.
							this.gridControlClassifications.RowCount = this.ClassificationSets.Length;
							gridControlClassifications.Rows.Hidden[0] = true;
							gridControlClassifications.Cols.Hidden[0] = true;

							this.gridControlClassifications.DefaultColWidth = 120;
							this.gridControlClassifications.DefaultRowHeight = 23;
							// Column 0 is hidden, column 1 holds the set title and column 2 the
							// chosen value.
							this.gridControlClassifications.ColWidths[0] = 17;
							this.gridControlClassifications.ColWidths[1] = 112;

							this.gridControlClassifications.ColWidths[2] = 120;




							this.gridControlClassifications.NumberedColHeaders = false;
							this.gridControlClassifications.NumberedRowHeaders = false;


							// Build headers
							for (int k=0; k < this.gridControlClassifications.ColCount + 1; k++)
							{
								this.gridControlClassifications[0, k].BackColor  = System.Drawing.Color.FromArgb(236, 233, 216);
								this.gridControlClassifications[0, k].Font.Bold = false;
								this.gridControlClassifications[0, k].TextAlign = Syncfusion.Windows.Forms.Grid.GridTextAlign.Left;
							}
						
						
							this.gridControlClassifications.ChangeCells(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Col(1),gridStyleInfo2);
							// In read-only mode the value column stays static, so no drop-down is
							// offered.
							if (ReadOnly)
							{
								this.gridControlClassifications.ChangeCells(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Col(2),gridStyleInfo2);
							}
							else
							{
								this.gridControlClassifications.ChangeCells(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Col(2),gridStyleInfo);
							}


							// Lets the loop write CellValue into cells whose style is read-only;
							// it is switched back off afterwards so users still cannot edit those
							// cells.
							this.gridControlClassifications.IgnoreReadOnly = true;

							for (int i = 0; i<this.ClassificationSets.Length; i++)
							{
								// The style object is shared across rows, so its choice list is
								// cleared and rebuilt for each set before being applied to that
								// row's value cell alone.
								gridStyleInfo.ChoiceList = null;
								// Tag keeps the set's ElementId on the title cell; the displayed
								// text is its Title.
								this.gridControlClassifications[i+1, 1].Tag = this.ClassificationSets[i].ElementId;
								this.gridControlClassifications[i+1, 1].CellValue = this.ClassificationSets[i].Title;

								// Build choice list
								StringCollection stringCollection = new StringCollection();
								if (this.ClassificationSets[i].ValueDefinitions != null && this.ClassificationSets[i].ValueDefinitions.Length>0)
								{
									for (int j = 0; j<this.ClassificationSets[i].ValueDefinitions.Length; j++)
									{
										stringCollection.Add(this.ClassificationSets[i].ValueDefinitions[j].Title);
									}
								}
								if (!ReadOnly)
								{
									gridStyleInfo.ChoiceList = (StringCollection)stringCollection;
									this.gridControlClassifications.ChangeCells(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Cell(i+1, 2),gridStyleInfo);
								}
							
								// In classifications only one can have a value
								// Set value [true]
								// Search through all definitions
								if (this.ClassificationSets[i].ValueDefinitions != null && this.ClassificationSets[i].ValueDefinitions.Length>0)
								{
									for (int j = 0; j<this.ClassificationSets[i].ValueDefinitions.Length; j++)
									{
										// Matching is exact and case-sensitive, so "True" or "1 "
										// is not recognised; only the first match is shown, and a
										// set with none shows an empty value.
										if (this.ClassificationSets[i].ValueDefinitions[j].Value == "1"
											|| this.ClassificationSets[i].ValueDefinitions[j].Value == "true"
											|| this.ClassificationSets[i].ValueDefinitions[j].Value == "yes"
											|| this.ClassificationSets[i].ValueDefinitions[j].Value == "ja")
										{
											this.gridControlClassifications[i+1, 2].CellValue = this.ClassificationSets[i].ValueDefinitions[j].Title;
											break;
										}
									}
								}
							}

							this.gridControlClassifications.IgnoreReadOnly = false;

							// Finishing the update is wrapped on its own so an error here is
							// swallowed instead of reaching the outer message box.
							try
							{
								this.gridControlClassifications.EndUpdate();
								this.gridControlClassifications.CurrentCell.Unlock();
								this.gridControlClassifications.Refresh();
							}
							catch
							{
							}

						}
						break;
					default:
						break;
				}


			}
			catch (Exception exc)
			{
				MessageBox.Show("Der opstod en fejl: (507005): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}



		/// <summary>
		/// Validates an edit in the value column and, when accepted, stores it in
		/// SpecificationValueDefinitions at the same row index.
		/// </summary>
		private void dataGridView1_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Returns at once when the event was raised by this handler clearing the cell.
			if (this._InCellValueChanged)
				return;
			this._InCellValueChanged = true;
			try
			{
				if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index >= 0)
				{
					int i = dataGridView1.CurrentRow.Index;
					// Grid column 0 is Title and column 1 is Value, so edits to any other column
					// are ignored.
					int j = dataGridView1.CurrentCell.ColumnIndex;  // 1 = Value
					if (j == 1)
					{
						DataRow dataRow = dataTableSpecificationTypeElement.Rows[i];
						string newValue = dataGridView1.CurrentCell.Value.ToString();
						// Validation
						bool okData = true;

						// Value and value definitions
						WebReferenceItem.SpecificationValueDefinition specificationValueDefinition = this.SpecificationValueDefinitions[i];
						// Non-empty text is checked by data type; empty text is only checked
						// against the mandatory flag, so an optional field accepts "".
						if (newValue.Length>0)
						{
							switch(specificationValueDefinition.DataType)

							{
								case WebReferenceItem.EnumSpecificationDataTypes.String:
									// Limits of zero or below mean no limit. Example: MinLength 3
									// and text "ab" give 2 < 3, so the text is rejected and the
									// cell cleared.
									if (specificationValueDefinition.MinLength>0)
									{
										if (newValue.Length < specificationValueDefinition.MinLength)
										{
											MessageBox.Show(this.GeneralResources.SpecificationTypeErrorMinLenght1 + " " + specificationValueDefinition.MinLength + " " + GeneralResources.SpecificationTypeErrorMinLenght2, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
											dataGridView1.CurrentCell.Value = "";
											okData = false;
										}
									}
									// The maximum is only checked when the minimum passed, so at
									// most one message is shown.
									if (okData && specificationValueDefinition.MaxLength>0)
									{
										if (newValue.Length > specificationValueDefinition.MaxLength)
										{
											MessageBox.Show(this.GeneralResources.SpecificationTypeErrorMaxLenght1 + " " + specificationValueDefinition.MaxLength + " " + GeneralResources.SpecificationTypeErrorMaxLenght2, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
											dataGridView1.CurrentCell.Value = "";
											okData = false;
										}
									}
									break;
								case WebReferenceItem.EnumSpecificationDataTypes.Integer:
									try
									{
										// Parsing only tests the text; the stored value is still
										// the text as typed.
										int.Parse(newValue);
									}
									catch (Exception)
									{
										MessageBox.Show(this.GeneralResources.SpecificationTypeErrorInteger, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
										dataGridView1.CurrentCell.Value = "";
										okData = false;
									}
									break;
								case WebReferenceItem.EnumSpecificationDataTypes.Decimal:
									try
									{
										decimal.Parse(newValue);
									}
									catch (Exception)
									{
										MessageBox.Show(this.GeneralResources.SpecificationTypeErrorDecimal, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
										dataGridView1.CurrentCell.Value = "";
										okData = false;
									}
									break;
								case WebReferenceItem.EnumSpecificationDataTypes.Bool:
									// The lowered text is what gets stored, so "JA" is saved as
									// "ja".
									newValue = newValue.ToLower();
									if (newValue != "0" && newValue != "1" && newValue != "true" && newValue != "false" && newValue != "ja" && newValue != "nej" && newValue != "yes" && newValue != "no")
									{
										MessageBox.Show(this.GeneralResources.SpecificationTypeErrorBool, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
										dataGridView1.CurrentCell.Value = "";
										okData = false;
									}
									break;
								// Date and Time use the same DateTime.Parse check and differ only
								// in the message shown.
								case WebReferenceItem.EnumSpecificationDataTypes.Date:
									try
									{
										DateTime.Parse(newValue);
									}
									catch (Exception)
									{
										MessageBox.Show(this.GeneralResources.SpecificationTypeErrorDate, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
										dataGridView1.CurrentCell.Value = "";
										okData = false;
									}
									break;
								case WebReferenceItem.EnumSpecificationDataTypes.Time:
									try
									{
										DateTime.Parse(newValue);
									}
									catch (Exception)
									{
										MessageBox.Show(this.GeneralResources.SpecificationTypeErrorTime, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
										dataGridView1.CurrentCell.Value = "";
										okData = false;
									}
									break;
								default:
									break;
							}
						}
						else
						{
							if (specificationValueDefinition.MandatoryFlag)
							{
								MessageBox.Show(this.GeneralResources.SpecificationTypeErrorMandatory, GeneralResources.SpecificationTypeErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
								dataGridView1.CurrentCell.Value = "";
								okData = false;
							}
						}
						// A rejected value is never stored; the array keeps its previous value
						// while the cell has been cleared.
						if (okData)
						{
							specificationValueDefinition.Value = newValue;
							this.SpecificationValueDefinitions[i] = specificationValueDefinition;
						}
						else
						{
							// Set back to old value
							dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[j];
						}
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show("Der opstod en fejl: (507002): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this._InCellValueChanged = false;
			}
		}




		/// <summary>
		/// Writes the drop-down choice for set i back into its value definitions each time the
		/// current cell changes.
		/// </summary>
		private void gridControlClassifications_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// Grid row 1 corresponds to ClassificationSets[0], because row 0 is the header;
				// header clicks give -1 and are skipped.
				int i = this.gridControlClassifications.CurrentCell.RowIndex-1;
				if (i > -1)
				{
					int j = this.gridControlClassifications.CurrentCell.ColIndex;  // 2 = Value
					if (j == 2)
					{
						// Reads the value currently shown in the cell, trimmed, so it can be
						// compared with trimmed titles.
						string newValue = this.gridControlClassifications.CurrentCell.Renderer.GetCellValue().ToString().Trim();

						// Resets every definition of the set first, so that at most one ends up
						// "true"; if no title matches, all stay "false".
						foreach (WebReferenceItem.SpecificationValueDefinition specificationValueDefinition in this.ClassificationSets[i].ValueDefinitions)
						{
							specificationValueDefinition.Value = "false";
						}
						foreach (WebReferenceItem.SpecificationValueDefinition specificationValueDefinition in this.ClassificationSets[i].ValueDefinitions)
						{
							if (specificationValueDefinition.Title.Trim() == newValue)
							{
								specificationValueDefinition.Value = "true";
								break;
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show("Der opstod en fejl: (507004): '" + exc.Message + "'", "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void gridControlClassifications_CurrentCellEditingComplete(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Setting this applies to both grids at once, but classification cell styles are only
		/// chosen again when the grid is rebuilt.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return this._ReadOnly;
			} 
			set
			{
				this._ReadOnly = value;
				this.dataGridView1.ReadOnly = value;
				this.gridControlClassifications.ReadOnly = value;
			}
		}



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit Dispose, before the
			// base control disposes itself.
			if( disposing )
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
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTableSpecificationTypeElement = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableSpecificationTypeElement)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoGenerateColumns = false;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ColumnHeadersVisible = false;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								  this.titleDataGridViewTextBoxColumn,
																								  this.valueDataGridViewTextBoxColumn});
			this.dataGridView1.DataMember = "TableSpecficiationTypeElement";
			this.dataGridView1.DataSource = this.dataSet1;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.Size = new System.Drawing.Size(256, 240);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
			// 
			// titleDataGridViewTextBoxColumn
			// 
			this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
			this.titleDataGridViewTextBoxColumn.HeaderText = "Title";
			this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
			this.titleDataGridViewTextBoxColumn.ReadOnly = true;
			this.titleDataGridViewTextBoxColumn.Width = 150;
			// 
			// valueDataGridViewTextBoxColumn
			// 
			this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
			this.valueDataGridViewTextBoxColumn.HeaderText = "Value";
			this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
			this.valueDataGridViewTextBoxColumn.Width = 80;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTableSpecificationTypeElement});
			// 
			// dataTableSpecificationTypeElement
			// 
			this.dataTableSpecificationTypeElement.Columns.AddRange(new System.Data.DataColumn[] {
																									 this.dataColumn1,
																									 this.dataColumn2,
																									 this.dataColumn3,
																									 this.dataColumn4,
																									 this.dataColumn5,
																									 this.dataColumn6,
																									 this.dataColumn7,
																									 this.dataColumn8,
																									 this.dataColumn9});
			this.dataTableSpecificationTypeElement.TableName = "TableSpecficiationTypeElement";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "Id";
			this.dataColumn1.DataType = typeof(long);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "Title";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "DataType";
			this.dataColumn3.DataType = typeof(int);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "MinLength";
			this.dataColumn4.DataType = typeof(int);
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "MaxLength";
			this.dataColumn5.DataType = typeof(int);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "MinValue";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "MaxValue";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "MandatoryFlag";
			this.dataColumn8.DataType = typeof(bool);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "Value";
			// 
			// UserControlSpecificationSets
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView1);
			this.Name = "UserControlSpecificationTypes";
			this.Size = new System.Drawing.Size(256, 240);
			this.Load += new System.EventHandler(this.UserControlSpecificationSets_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableSpecificationTypeElement)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
