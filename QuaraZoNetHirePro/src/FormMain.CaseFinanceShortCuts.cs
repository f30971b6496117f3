/*
 * Runs the main screen's shortcut links for items, cases, messages and finance. Each handler
 * either opens a dialog itself or fills in the shared _formLauncher and calls LaunchWindow, and it
 * passes any exception to ShowGeneralError with its own numeric code. The largest handler builds
 * an item wizard template in memory as an XmlDocument, using the AddNode, AddTextNode,
 * AddCDataNode and AddAttribute helpers, then hands the finished document to the wizard form.
 * Several handlers branch on _currentLogonInfo.BusinessPartnerType, so the same link opens
 * different windows, or nothing, depending on the partner type. The _formLauncher paths set
 * WindowType, ElementId and ReadOnly before LaunchWindow runs.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

using DevComponents.DotNetBar;

using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using QuaraZo.NetHirePro.WebReferenceItem;
using QuaraZo.NetHirePro.Forms.Items.CheckItemStatus;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Common.BulkData;
using QuaraZo.NetHirePro.Forms.Finance.PeriodInvoicingDetail;
using QuaraZo.NetHirePro.Forms.Finance.ImportExport;
#endregion


namespace QuaraZo.NetHirePro
{
	// Class.....: FormMain
	// Created ..: 17-10-2006 20:15:14
	// Purpose...: Handle Main Screen

	public partial class FormMain : Form
	{
        #region LinkClicked
        /// <summary>
        /// Builds the item wizard template in memory and opens the wizard on it. The root holds
        /// three text headers and a Steps element with eight steps. Each step is an element named
        /// Title whose text is the step caption and whose children are Fields and Info. Inside
        /// Fields, each element's name is the field key, its text is the visible label, and its
        /// attributes (Type, ReadOnly, Mandatory, Height and so on) describe the control. The order
        /// of the calls is the order of the steps and fields in the document.
        /// </summary>
        private void LinkLabelItemsShortCut2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The wait cursor covers both the template build and the modal wizard; it is set
                // back to Default only after the wizard has closed and been disposed.
                this.Cursor = Cursors.WaitCursor;

                XmlDocument aXmlDocument = new XmlDocument();

                System.Xml.XmlDeclaration xmldecl;
                // The declaration must come before the root element, so it is added while the
                // document is still empty.
                xmldecl = aXmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
                // DocumentElement is still null here, and InsertBefore with a null reference node
                // appends at the end, which in an empty document makes the declaration the first
                // child.
                aXmlDocument.InsertBefore(xmldecl, aXmlDocument.DocumentElement);
                aXmlDocument.Schemas = new System.Xml.Schema.XmlSchemaSet();

                XmlNamespaceManager aNamespaceManager = new XmlNamespaceManager(aXmlDocument.NameTable);
                aNamespaceManager.AddNamespace(string.Empty, @"");
                aNamespaceManager.AddNamespace(@"xmlns:xsi", @"http://www.w3.org/2001/XMLSchema-instance");

                XmlElement aXmlElement;
                // The root is created with no prefix and an empty namespace, the same as the
                // helpers' CreateElement(name) calls. Because every element shares this
                // no-namespace state, no xmlns="" declarations appear on the child elements when
                // the document is saved.
                aXmlDocument.AppendChild(aXmlElement = aXmlDocument.CreateElement(null, "WizardTemplate", @""));
                // This is stored as an ordinary attribute named xmlns:xsi on the root, carrying
                // the schema-instance URI.
                aXmlElement.SetAttribute(@"xmlns:xsi", @"http://www.w3.org/2001/XMLSchema-instance");

                // Root-level headers are plain text children of the root. The names ElementNumber
                // and Title are reused further down as a field key and as step elements, so a
                // reader has to check the parent element to tell the headers apart from those.
                AddTextNode(aXmlElement, "ElementNumber", @"1000", aXmlDocument);
                AddTextNode(aXmlElement, "Title", @"Wizard for MasterItem", aXmlDocument);
                AddTextNode(aXmlElement, "Type", @"ItemMaster", aXmlDocument);

                // Steps is the container for all step elements; its children are appended in step
                // order, first to eighth.
                XmlElement aXmlElementSteps = AddNode(aXmlElement, "Steps", aXmlDocument);

                // This step element has mixed content: a text node with the caption, followed by
                // the Fields and Info element children. Reading InnerText of a step would also
                // return every label and the Info HTML below it, so only its first text node holds
                // the caption alone.
                XmlElement aXmlElementStep1 = AddTextNode(aXmlElementSteps, "Title", @"Generelle oplysninger", aXmlDocument);
                XmlElement aXmlElementStep1Fields = AddNode(aXmlElementStep1, "Fields", aXmlDocument);

                // This field has only a Type attribute of Label, so it carries its text and no
                // input settings.
                XmlElement aXmlElementIndustri = AddTextNode(aXmlElementStep1Fields, "Industri", @"Branche", aXmlDocument);
                AddAttribute(aXmlElementIndustri, "Type", "Label");

                // ReadOnly and Mandatory use the string "1" as their flag value. Open holds the
                // text for the field's open action, and TipText holds the tooltip.
                XmlElement aXmlElementItemGroupId = AddTextNode(aXmlElementStep1Fields, "ItemGroup", @"Varegruppe", aXmlDocument);
                AddAttribute(aXmlElementItemGroupId, @"Type", @"Text");
                AddAttribute(aXmlElementItemGroupId, @"ReadOnly", @"1");
                AddAttribute(aXmlElementItemGroupId, @"Mandatory", @"1");
                AddAttribute(aXmlElementItemGroupId, @"Open", @"Vælg en varegruppe..");
                // The <br> tags sit inside an attribute value. The XML writer escapes the angle
                // brackets when saving, and a reader gets the literal tags back when loading.
                AddAttribute(aXmlElementItemGroupId, @"TipText", @"Valg af korrekt varegruppe er vigtig, da det for det første bestemmer<br>hvilken branche varen hører til, samt bestemmer hvilke specifikationer<br>og klassifikationer varen har.<br>For at vælge varegruppe, tryk på knappen til højre for feltet.");

                XmlElement aXmlElementMake = AddTextNode(aXmlElementStep1Fields, "Make", @"Fabrikat/Mærke", aXmlDocument);
                // ComboBox fields may have a Modify attribute holding text for adding a new entry;
                // TransportCode and Status in the last step are combo boxes without one.
                AddAttribute(aXmlElementMake, @"Type", @"ComboBox");
                AddAttribute(aXmlElementMake, @"Modify", @"Tilføj et nyt fabrikat/mærke..");

                XmlElement aXmlElementModel = AddTextNode(aXmlElementStep1Fields, "Model", @"Model", aXmlDocument);
                AddAttribute(aXmlElementModel, @"Type", @"Text");

                XmlElement aXmlElementModelYear = AddTextNode(aXmlElementStep1Fields, "ModelYear", @"Model år", aXmlDocument);
                // SubType passes the format pattern "yyyy" to the date picker, so it works with a
                // four-digit year only.
                AddAttribute(aXmlElementModelYear, @"Type", @"DateTimePicker");
                AddAttribute(aXmlElementModelYear, @"SubType", @"yyyy");

                XmlElement aXmlElementProductNumber = AddTextNode(aXmlElementStep1Fields, "ProductNumber", @"Produktnummer", aXmlDocument);
                AddAttribute(aXmlElementProductNumber, @"Type", @"Text");

                // An empty label makes AddTextNode skip the text node, leaving an empty element.
                // Two more SeparatorBlank elements appear in the last step, so field element names
                // are not unique within a step.
                XmlElement aXmlElementSeparatorBlank = AddTextNode(aXmlElementStep1Fields, "SeparatorBlank", @"", aXmlDocument);
                AddAttribute(aXmlElementSeparatorBlank, @"Type", @"SeparatorBlank");

                // The item number field reuses the key ElementNumber, like the root header. It is
                // marked read-only and mandatory together.
                XmlElement aXmlElementItemNumber = AddTextNode(aXmlElementStep1Fields, "ElementNumber", @"Varenummer", aXmlDocument);
                AddAttribute(aXmlElementItemNumber, @"Type", @"Text");
                AddAttribute(aXmlElementItemNumber, @"ReadOnly", @"1");
                AddAttribute(aXmlElementItemNumber, @"Mandatory", @"1");
                AddAttribute(aXmlElementItemNumber, @"TipText", @"Varenummeret bliver automatisk tildelt af NetHire,<br>så du skal ikke indtaste noget her.");

                // The item name field uses the key Title and limits input with MaxLength 50; the
                // subtitle below has the same limit.
                XmlElement aXmlElementItemName = AddTextNode(aXmlElementStep1Fields, "Title", @"Varenavn", aXmlDocument);
                AddAttribute(aXmlElementItemName, @"Type", @"Text");
                AddAttribute(aXmlElementItemName, @"MaxLength", @"50");
                AddAttribute(aXmlElementItemName, @"Mandatory", @"1");
                AddAttribute(aXmlElementItemName, @"TipText", @"Varenavnet SKAL udfyldes.<br>Hvis du lader feltet være tomt, vil det automatisk blive udfyldt<br>med en kombination af indholdet fra Fabrikat/Mærke og Model, hver gang disse ændres.");

                XmlElement aXmlElementItemSubName = AddTextNode(aXmlElementStep1Fields, "SubTitle", @"Undertitel", aXmlDocument);
                AddAttribute(aXmlElementItemSubName, @"Type", @"Text");
                AddAttribute(aXmlElementItemSubName, @"MaxLength", @"50");

                XmlElement aXmlElementDescription = AddTextNode(aXmlElementStep1Fields, "Description", @"Varebeskrivelse", aXmlDocument);
                // Height values in this template are 140 for this multiline text field, 460 for
                // the single full-page controls in steps two and three, and 300 for the list views
                // in steps four to seven.
                AddAttribute(aXmlElementDescription, @"Type", @"TextMultiline");
                AddAttribute(aXmlElementDescription, @"Height", @"140");

                XmlElement aXmlElementStep1Info = AddNode(aXmlElementStep1, "Info", aXmlDocument);
                // The info page is stored as a CDATA section so the HTML stays one text payload
                // and is not parsed into XML children. It also means < and & need no escaping. A
                // value containing the sequence ]]> would end the section early when written.
                AddCDataNode(aXmlElementStep1Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Generelle oplysninger</b><br><br>This product will become unlicensed in 29 xxx<br><br>Tip: Hvis du lader feltet Varenavn være tomt, vil det automatisk blive udfyldt med en kombination af Fabrikat/Mærke og Model.<br><br>Her er et link:<br><a href=""www.google.com"" target=""_new"">Google</a><br><br>Her er et billede:<br><img src=""http://www.photos.example/images/sample_006.jpg"" border=0><br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep2 = AddTextNode(aXmlElementSteps, "Title", @"Specifikationer", aXmlDocument);
                XmlElement aXmlElementStep2Fields = AddNode(aXmlElementStep2, "Fields", aXmlDocument);

                // The field's element name and its Type are both Specifications, and its label is
                // empty, so no text node is added.
                XmlElement aXmlElementSpecifications = AddTextNode(aXmlElementStep2Fields, "Specifications", @"", aXmlDocument);
                AddAttribute(aXmlElementSpecifications, @"Type", @"Specifications");
                AddAttribute(aXmlElementSpecifications, @"Height", @"460");

                XmlElement aXmlElementStep2Info = AddNode(aXmlElementStep2, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep2Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Specifikationer og klassifikationer</b><br><br>Testing....<br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep3 = AddTextNode(aXmlElementSteps, "Title", @"Produktfoto m.m.", aXmlDocument);
                XmlElement aXmlElementStep3Fields = AddNode(aXmlElementStep3, "Fields", aXmlDocument);

                // The attachments step has the same layout as step two: one field with an empty
                // label, a Type that matches its content, and Height 460.
                XmlElement aXmlElementMediaObjectId = AddTextNode(aXmlElementStep3Fields, "Attachments", @"", aXmlDocument);
                AddAttribute(aXmlElementMediaObjectId, @"Type", @"Attachments");
                AddAttribute(aXmlElementMediaObjectId, @"Height", @"460");

                XmlElement aXmlElementStep3Info = AddNode(aXmlElementStep3, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep3Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Produktfotos og andre bilag</b><br><br>...Produktfotos...brugervejledninger...råd og vink...<br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep4 = AddTextNode(aXmlElementSteps, "Title", @"Stykliste", aXmlDocument);
                XmlElement aXmlElementStep4Fields = AddNode(aXmlElementStep4, "Fields", aXmlDocument);

                // In steps four to seven the fields follow the same pattern: a LabelHeader, then a
                // ListView, then a ButtonsNewModifyDelete element, each step with its own keys.
                XmlElement aXmlElementLabelItemPart = AddTextNode(aXmlElementStep4Fields, "LabelItemPart", @"Herunder angives stykliste..", aXmlDocument);
                AddAttribute(aXmlElementLabelItemPart, @"Type", @"LabelHeader");

                XmlElement aXmlElementItemParts = AddTextNode(aXmlElementStep4Fields, "ItemParts", @"", aXmlDocument);
                AddAttribute(aXmlElementItemParts, @"Type", @"ListView");
                AddAttribute(aXmlElementItemParts, @"Height", @"300");
                // Columns is a string of <name,width> pairs. Here the widths 100, 190 and 50 add
                // up to 340. The list views in the following steps also total 340: 90+140+60+50,
                // 100+160+80, and a single column of 340.
                AddAttribute(aXmlElementItemParts, @"Columns", @"<Varenummer,100><Varenavn,190><Antal,50>");

                XmlElement aXmlElementItemPartsButtons = AddTextNode(aXmlElementStep4Fields, "ItemPartsButtons", @"", aXmlDocument);
                // The buttons element has an empty label, so it ends up as an element holding only
                // its Type attribute.
                AddAttribute(aXmlElementItemPartsButtons, @"Type", @"ButtonsNewModifyDelete");

                XmlElement aXmlElementStep4Info = AddNode(aXmlElementStep4, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep4Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Styklister</b><br><br>Styklister...<br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep5 = AddTextNode(aXmlElementSteps, "Title", @"Tilbehør", aXmlDocument);
                XmlElement aXmlElementStep5Fields = AddNode(aXmlElementStep5, "Fields", aXmlDocument);

                XmlElement aXmlElementLabelAccessories = AddTextNode(aXmlElementStep5Fields, "LabelAccessories", @"Herunder angives tilbehør..", aXmlDocument);
                AddAttribute(aXmlElementLabelAccessories, @"Type", @"LabelHeader");

                XmlElement aXmlElementAccessories = AddTextNode(aXmlElementStep5Fields, "Accessories", @"", aXmlDocument);
                AddAttribute(aXmlElementAccessories, @"Type", @"ListView");
                AddAttribute(aXmlElementAccessories, @"Height", @"300");
                // Four columns, 90+140+60+50 = 340, the same total width as the parts list in the
                // previous step.
                AddAttribute(aXmlElementAccessories, @"Columns", @"<Varenummer,90><Varenavn,140><Tvunget,60><Antal,50>");

                XmlElement aXmlElementAccessoriesButtons = AddTextNode(aXmlElementStep5Fields, "AccessoriesButtons", @"", aXmlDocument);
                AddAttribute(aXmlElementAccessoriesButtons, @"Type", @"ButtonsNewModifyDelete");

                XmlElement aXmlElementStep5Info = AddNode(aXmlElementStep5, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep5Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Tilbehør</b><br><br>Tilbehør...<br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep6 = AddTextNode(aXmlElementSteps, "Title", @"Returkontrol", aXmlDocument);
                XmlElement aXmlElementStep6Fields = AddNode(aXmlElementStep6, "Fields", aXmlDocument);

                XmlElement aXmlElementLabelReturn = AddTextNode(aXmlElementStep6Fields, "LabelReturn", @"Herunder angives returkontroller..", aXmlDocument);
                AddAttribute(aXmlElementLabelReturn, @"Type", @"LabelHeader");

                XmlElement aXmlElementReturnControls = AddTextNode(aXmlElementStep6Fields, "ReturnControls", @"", aXmlDocument);
                AddAttribute(aXmlElementReturnControls, @"Type", @"ListView");
                AddAttribute(aXmlElementReturnControls, @"Height", @"300");
                // Three columns, 100+160+80 = 340.
                AddAttribute(aXmlElementReturnControls, @"Columns", @"<Varenummer,100><Varenavn,160><Kategori,80>");

                XmlElement aXmlElementReturnControlsButtons = AddTextNode(aXmlElementStep6Fields, "ReturnControlsButtons", @"", aXmlDocument);
                AddAttribute(aXmlElementReturnControlsButtons, @"Type", @"ButtonsNewModifyDelete");

                XmlElement aXmlElementStep6Info = AddNode(aXmlElementStep6, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep6Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Returkontrol</b><br><br>Returkontroller...<br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep7 = AddTextNode(aXmlElementSteps, "Title", @"Servicestyring", aXmlDocument);
                XmlElement aXmlElementStep7Fields = AddNode(aXmlElementStep7, "Fields", aXmlDocument);

                XmlElement aXmlElementLabelService = AddTextNode(aXmlElementStep7Fields, "LabelService", @"Herunder angives service..", aXmlDocument);
                AddAttribute(aXmlElementLabelService, @"Type", @"LabelHeader");

                XmlElement aXmlElementServices = AddTextNode(aXmlElementStep7Fields, "Services", @"", aXmlDocument);
                AddAttribute(aXmlElementServices, @"Type", @"ListView");
                AddAttribute(aXmlElementServices, @"Height", @"300");
                // A single column that takes the whole 340 width.
                AddAttribute(aXmlElementServices, @"Columns", @"<Servicegruppe,340>");

                XmlElement aXmlElementServicesButtons = AddTextNode(aXmlElementStep7Fields, "ServiceButtons", @"", aXmlDocument);
                AddAttribute(aXmlElementServicesButtons, @"Type", @"ButtonsNewModifyDelete");

                XmlElement aXmlElementStep7Info = AddNode(aXmlElementStep7, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep7Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Servicestyring</b><br><br>Servicestyring...<br><br></div></body></html>",
                            aXmlDocument);

                XmlElement aXmlElementStep8 = AddTextNode(aXmlElementSteps, "Title", @"Øvrige oplysninger", aXmlDocument);
                XmlElement aXmlElementStep8Fields = AddNode(aXmlElementStep8, "Fields", aXmlDocument);

                // The three price fields use the Currency type and have no further attributes.
                XmlElement aXmlElementPriceSale = AddTextNode(aXmlElementStep8Fields, "PriceSale", @"Default salgspris", aXmlDocument);
                AddAttribute(aXmlElementPriceSale, @"Type", @"Currency");

                XmlElement aXmlElementPriceRental = AddTextNode(aXmlElementStep8Fields, "PriceRental", @"Default lejepris", aXmlDocument);
                AddAttribute(aXmlElementPriceRental, @"Type", @"Currency");

                XmlElement aXmlElementPriceCost = AddTextNode(aXmlElementStep8Fields, "PriceCost", @"Default kostpris", aXmlDocument);
                AddAttribute(aXmlElementPriceCost, @"Type", @"Currency");

                XmlElement aXmlElementSeparatorBlank2 = AddTextNode(aXmlElementStep8Fields, "SeparatorBlank", @"", aXmlDocument);
                AddAttribute(aXmlElementSeparatorBlank2, @"Type", @"SeparatorBlank");

                // UsageCounter, ExternalNumber and TransportCode are ordinary fields; two
                // SeparatorBlank elements divide this step's fields into groups.
                XmlElement aXmlElementUsageCounter = AddTextNode(aXmlElementStep8Fields, "UsageCounter", @"Forbrugstæller", aXmlDocument);
                AddAttribute(aXmlElementUsageCounter, @"Type", @"Text");

                XmlElement aXmlElementTransportCode = AddTextNode(aXmlElementStep8Fields, "TransportCode", @"Transportkode", aXmlDocument);
                AddAttribute(aXmlElementTransportCode, @"Type", @"ComboBox");

                XmlElement aXmlElementSeparatorBlank3 = AddTextNode(aXmlElementStep8Fields, "SeparatorBlank", @"", aXmlDocument);
                AddAttribute(aXmlElementSeparatorBlank3, @"Type", @"SeparatorBlank");

                XmlElement aXmlElementExternalNumber = AddTextNode(aXmlElementStep8Fields, "ExternalNumber", @"Ekstra varenummer", aXmlDocument);
                AddAttribute(aXmlElementExternalNumber, @"Type", @"Text");

                XmlElement aXmlElementStatus = AddTextNode(aXmlElementStep8Fields, "Status", @"Status", aXmlDocument);
                AddAttribute(aXmlElementStatus, @"Type", @"ComboBox");

                XmlElement aXmlElementStep8Info = AddNode(aXmlElementStep8, "Info", aXmlDocument);
                AddCDataNode(aXmlElementStep8Info,
                             "InfoContent",
                             @"<html><head><title></title></head><body bgcolor=#ecf0f3 text=#000000 link=#0000cc vlink=#551a8b alink=#ff0000 topmargin=12 leftmargin=4 rightmargin=0 bottommargin=0><div style=""font-family:microsoft sans serif; font-size:10pt;""><b>Øvrige oplysninger</b><br><br>Bla bla bla...<br><br></div></body></html>",
                            aXmlDocument);

                this.Cursor = Cursors.WaitCursor;
                // The wizard gets ObjectId 0 and empty ObjectNumber and ObjectType together with
                // the finished template and the current logon info.
                NetHirePro.Forms.Items.Wizard.FormWizard aForm = new NetHirePro.Forms.Items.Wizard.FormWizard();
                aForm.ObjectId = 0;
                aForm.ObjectNumber = "";
                aForm.ObjectType = "";
                aForm.XmlTemplate = aXmlDocument;
                aForm.CurrentLogonInfo = _currentLogonInfo;
                // ShowDialog blocks until the wizard closes. A form shown modally is not disposed
                // when it closes, so Dispose is called explicitly afterwards.
                aForm.ShowDialog();
                aForm.Dispose();
                this.Cursor = Cursors.Default;
            }
            catch (Exception theException)
            {
                // Every handler passes its own code to ShowGeneralError along with the exception.
                ShowGeneralError("100110", theException);
            }

        }

		/// <summary>
		/// Creates an element with no namespace, appends it as the parent's last child and returns
		/// it so the caller can add children or attributes. The parent must belong to xmlDoc;
		/// appending a node created by another document throws ArgumentException.
		/// </summary>
		protected XmlElement AddNode(XmlNode parent, string nodeName, XmlDocument xmlDoc)
		{
            XmlElement node = xmlDoc.CreateElement(nodeName);
			
            parent.AppendChild(node);
			return node;
		}

		/// <summary>
		/// Works like AddNode but also adds a text child holding value. An empty value leaves the
		/// element with no children, and a null value throws a NullReferenceException on the Length
		/// check. The element is appended before its text is added, so it is already in the tree
		/// when this returns.
		/// </summary>
		protected XmlElement AddTextNode(XmlNode parent, string nodeName, string value, XmlDocument xmlDoc)
		{
			XmlElement node = xmlDoc.CreateElement(nodeName);

			XmlNode textNode;
			// AppendChild returns the node it appended, so textNode and node refer to the same
			// element here.
			textNode = parent.AppendChild(node);

			if (value.Length > 0)
			{
                XmlText text = xmlDoc.CreateTextNode(value);
				textNode.AppendChild(text);
			}
			return node;
		}

        /// <summary>
        /// Unlike AddTextNode, this always adds the section, so an empty value gives an element
        /// holding an empty CDATA section rather than an empty element.
        /// </summary>
        protected XmlElement AddCDataNode(XmlNode parent, string nodeName, string value, XmlDocument xmlDoc)
        {
            XmlElement node = xmlDoc.CreateElement(nodeName);

            XmlNode textNode;
            textNode = parent.AppendChild(node);

            XmlCDataSection text = xmlDoc.CreateCDataSection(value);
            textNode.AppendChild(text);
            return node;
        }

		/// <summary>
		/// SetAttribute replaces any existing attribute with the same name, so calling this twice
		/// with one name keeps only the last value.
		/// </summary>
		protected void AddAttribute(XmlElement parent, string attributeName, string attributeValue)
		{
			parent.SetAttribute(attributeName, attributeValue);
		}

        /// <summary>
        /// Opens the item status check with ManualMode false and an empty footer title. The using
        /// block disposes the dialog once ShowDialog returns.
        /// </summary>
        private void LinkLabelItemsShortCut3LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (FormCheckItemStatus aForm = new FormCheckItemStatus())
                {
                    aForm.ManualMode = false;
                    aForm.CurrentLogonInfo = _currentLogonInfo;
                    aForm.FooterTitle = "";
                    aForm.ShowDialog();
                }
            }
            catch (Exception theException)
            {
                ShowGeneralError("100111", theException);
            }

        }

        /// <summary>
        /// Identical to the previous handler except that ManualMode is true; both handlers report
        /// errors under the same code.
        /// </summary>
        private void LinkLabelItemsShortCut4LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (FormCheckItemStatus aForm = new FormCheckItemStatus())
                {
                    aForm.ManualMode = true;
                    aForm.CurrentLogonInfo = _currentLogonInfo;
                    aForm.FooterTitle = "";
                    aForm.ShowDialog();
                }
            }
            catch (Exception theException)
            {
                ShowGeneralError("100111", theException);
            }

        }

        /// <summary>
        /// Launches a message case window through the shared launcher with ElementId 0 and ReadOnly
        /// false. LaunchWindow reads whatever the launcher's properties hold when it is called, so
        /// they are set first.
        /// </summary>
        private void LinkLabelCasesShortCut1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                _formLauncher.WindowType = EnumWindowTypes.MessageCase;
                _formLauncher.ElementId = 0;
                _formLauncher.ReadOnly = false;
                LaunchWindow();
            }
            catch (Exception theException)
            {
                ShowGeneralError("100112", theException);
            }

        }

        private void LinkLabelCasesShortCut2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Renters get the delegation rule window, and service suppliers pick an item
                // holder before a service note opens. Any other partner type matches no case, and
                // the click does nothing.
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case (QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter):
                        _formLauncher.WindowType = EnumWindowTypes.MessageCaseDelegationRule;
                        _formLauncher.ElementId = 0;
                        _formLauncher.ReadOnly = false;
                        LaunchWindow();
                        break;
                    case (QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier):
                        // Stays 0 unless the list is confirmed with OK, so cancelling the list
                        // never launches the service note.
                        long selectedItemHolderId = 0;
                        using (FormList aForm = new FormList())
                        {
                            aForm.CurrentLogonInfo = _currentLogonInfo;
                            aForm.ListType = EnumFormListTypes.ItemHolders;

                            aForm.CaptionText = _myResourceManager.GetString("messageItemHolderForServiceNote");
                            // The list is opened for picking only, with new, modify and delete all
                            // turned off, and the caption comes from the resource manager.
                            aForm.SelectOnlyFlag = true;
                            aForm.AllowNewFlag = false;
                            aForm.AllowModifyFlag = false;
                            aForm.AllowDeleteFlag = false;
                            aForm.ShowDialog();
                            if (aForm.SelectedOkFlag)
                            {
                                selectedItemHolderId = aForm.ElementId;
                            }
                        }
                        // Only a positive id launches the window; a cancelled selection or an id
                        // of 0 ends the click here.
                        if (selectedItemHolderId > 0)
                        {
                            _formLauncher.WindowType = EnumWindowTypes.ServiceNote;
                            _formLauncher.ElementId = 0;
                            // The selected item holder travels to the service note in MiscId1,
                            // while ElementId stays 0. Among the handlers here, only this path
                            // sets MiscId1.
                            _formLauncher.MiscId1 = selectedItemHolderId;
                            _formLauncher.ReadOnly = false;
                            LaunchWindow();
                        }
                        break;
                }
            }
            catch (Exception theException)
            {
                ShowGeneralError("100113", theException);
            }

        }

        private void LinkLabelCasesShortCut3LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only renters get a result; for every other partner type the switch matches
                // nothing and no window opens.
                switch (_currentLogonInfo.BusinessPartnerType)
                {
                    case (QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter):
                        using (FormBulkData aForm = new FormBulkData())
                        {
                            aForm.CurrentLogonInfo = _currentLogonInfo;
                            aForm.BulkDataType = EnumBulkDataTypes.MessageCases;
                            // The bulk data form's first business partner is the logged-in renter,
                            // given as its partner type and its id from the logon info.
                            aForm.BusinessPartner1Type = NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes.Renter;
                            aForm.BusinessPartner1Id = _currentLogonInfo.BusinessPartnerId;
                            aForm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception theException)
            {
                ShowGeneralError("100114", theException);
            }

        }

        private void LinkLabelMessagesShortCut1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void LinkLabelMessagesShortCut2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void LinkLabelFinanceShortCut1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The logon partner type is cast to the item service's enum type. A cast between
                // two enum types keeps the underlying number and not the name, so both enums must
                // use the same numbers for the same member.
                DataPrintAllNonPrintedInvoices((QuaraZo.NetHirePro.WebReferenceItem.EnumBusinessPartnerTypes)_currentLogonInfo.BusinessPartnerType, _currentLogonInfo.BusinessPartnerId);
            }
            catch (Exception theException)
            {
                ShowGeneralError("100118", theException);
            }
        }

        private void LinkLabelFinanceShortCut2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only renters may open import/export. The form is shown modelessly with Show, so
                // this handler returns at once while the form stays open next to the main screen.
                if (_currentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                {
                    FormImportExport aForm = new FormImportExport();
                    aForm.CurrentLogonInfo = _currentLogonInfo;
                    aForm.Show();
                }
                else
                {
                    // The cursor is reset before the message box so it is not left as a wait
                    // cursor from an earlier action while the notice is shown.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception theException)
            {
                ShowGeneralError("100119", theException);
            }
        }

        private void LinkLabelFinanceShortCut3LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Period invoicing detail is open to renters and DOA partners. It is shown modally
                // and disposed by the using block when it closes.
                if ((_currentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.Renter)
                    || (_currentLogonInfo.BusinessPartnerType == QuaraZo.NetHirePro.WebReferenceLogon.EnumBusinessPartnerTypes.DOA))
                {
                    using (FormPeriodInvoicingDetail aForm = new FormPeriodInvoicingDetail())
                    {
                        aForm.CurrentLogonInfo = _currentLogonInfo;
                        aForm.ShowDialog();
                    }
                }
                else
                {
                    // Other partner types get the same no-rights notice as the import/export link,
                    // with both texts read from the resource manager.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(_myResourceManager.GetString("messageErrorNoRightsText"), _myResourceManager.GetString("messageErrorNoRightsTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception theException)
            {
                ShowGeneralError("100120", theException);
            }
        }
        #endregion // LinkClicked
    } // public class FormMain
} // namespace QuaraZo.NetHirePro
