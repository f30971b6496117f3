using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;

namespace QuaraZo.NetHirePro.Forms.Finance.Reports.OrderSimulationCalculation
{
	/// <summary>
	/// Summary description for ReportOrderSimulationCalculation.
	/// </summary>
	partial class ReportOrderSimulationCalculation
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label LabelHeaderTitle;
		private DataDynamics.ActiveReports.Label LabelHeaderSubTitle;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Shape ShapeTitleBox;
		private DataDynamics.ActiveReports.Label LabelTitle;
		private DataDynamics.ActiveReports.Label LabelInfo2Caption;
		private DataDynamics.ActiveReports.Label LabelInfo2;
		private DataDynamics.ActiveReports.Label LabelInfo1Caption;
		private DataDynamics.ActiveReports.Label LabelInfo1;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label LabelNumberOf;
		private DataDynamics.ActiveReports.Label LabelPeriod;
		private DataDynamics.ActiveReports.Label LabelPrice;
		private DataDynamics.ActiveReports.Label LabelEffectiveDays;
		private DataDynamics.ActiveReports.Label LabelWorkingDays;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.Label LabelEnsuranceAmount;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.Label LabelEnvironmentalTaxAmount;
		private DataDynamics.ActiveReports.Label LabelDepositCaption;
		private DataDynamics.ActiveReports.Label LabelDepositAmount;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label LabelTaxAmount;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Label LabelTotalAmountTax;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label46;
		private DataDynamics.ActiveReports.Label LabelItemTotalAmount;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label LabelFooter;
		private DataDynamics.ActiveReports.Label LabelDate;
		private DataDynamics.ActiveReports.TextBox TextBoxPageNumber;
		private DataDynamics.ActiveReports.Label LabelPageNumber;
		private DataDynamics.ActiveReports.TextBox TextBoxPageCount;
		private DataDynamics.ActiveReports.Label Label34;
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportOrderSimulationCalculation));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.LabelHeaderTitle = new DataDynamics.ActiveReports.Label();
            this.LabelHeaderSubTitle = new DataDynamics.ActiveReports.Label();
            this.ShapeTitleBox = new DataDynamics.ActiveReports.Shape();
            this.LabelTitle = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo2 = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1Caption = new DataDynamics.ActiveReports.Label();
            this.LabelInfo1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.LabelNumberOf = new DataDynamics.ActiveReports.Label();
            this.LabelPeriod = new DataDynamics.ActiveReports.Label();
            this.LabelPrice = new DataDynamics.ActiveReports.Label();
            this.LabelEffectiveDays = new DataDynamics.ActiveReports.Label();
            this.LabelWorkingDays = new DataDynamics.ActiveReports.Label();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.LabelEnsuranceAmount = new DataDynamics.ActiveReports.Label();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.LabelEnvironmentalTaxAmount = new DataDynamics.ActiveReports.Label();
            this.LabelDepositCaption = new DataDynamics.ActiveReports.Label();
            this.LabelDepositAmount = new DataDynamics.ActiveReports.Label();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.LabelTaxAmount = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.LabelTotalAmountTax = new DataDynamics.ActiveReports.Label();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.LabelItemTotalAmount = new DataDynamics.ActiveReports.Label();
            this.LabelFooter = new DataDynamics.ActiveReports.Label();
            this.LabelDate = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.LabelPageNumber = new DataDynamics.ActiveReports.Label();
            this.TextBoxPageCount = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNumberOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEffectiveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelWorkingDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDepositCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDepositAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label2,
            this.Label3,
            this.Label6,
            this.LabelNumberOf,
            this.LabelPeriod,
            this.LabelPrice,
            this.LabelEffectiveDays,
            this.LabelWorkingDays,
            this.Label37,
            this.LabelEnsuranceAmount,
            this.Label39,
            this.LabelEnvironmentalTaxAmount,
            this.LabelDepositCaption,
            this.LabelDepositAmount,
            this.Label43,
            this.LabelTaxAmount,
            this.Label18,
            this.LabelTotalAmountTax,
            this.Label45,
            this.Label46,
            this.LabelItemTotalAmount});
            this.Detail.Height = 4.447222F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelHeaderTitle,
            this.LabelHeaderSubTitle});
            this.PageHeader.Height = 0.9166667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.LabelFooter,
            this.LabelDate,
            this.TextBoxPageNumber,
            this.LabelPageNumber,
            this.TextBoxPageCount,
            this.Label34});
            this.PageFooter.Height = 0.4048611F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShapeTitleBox,
            this.LabelTitle,
            this.LabelInfo2Caption,
            this.LabelInfo2,
            this.LabelInfo1Caption,
            this.LabelInfo1});
            this.GroupHeader1.Height = 0.9569445F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // LabelHeaderTitle
            // 
            this.LabelHeaderTitle.Height = 0.3125F;
            this.LabelHeaderTitle.HyperLink = null;
            this.LabelHeaderTitle.Left = 0.125F;
            this.LabelHeaderTitle.Name = "LabelHeaderTitle";
            this.LabelHeaderTitle.Style = "font-family: Times New Roman; font-size: 20.25pt; text-align: center";
            this.LabelHeaderTitle.Text = "Eksempel Leje A/S";
            this.LabelHeaderTitle.Top = 0F;
            this.LabelHeaderTitle.Width = 7.125F;
            // 
            // LabelHeaderSubTitle
            // 
            this.LabelHeaderSubTitle.Height = 0.2F;
            this.LabelHeaderSubTitle.HyperLink = null;
            this.LabelHeaderSubTitle.Left = 0.125F;
            this.LabelHeaderSubTitle.Name = "LabelHeaderSubTitle";
            this.LabelHeaderSubTitle.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center";
            this.LabelHeaderSubTitle.Text = "Eksempelvej 1, 1000 Eksempelby, Tlf. 00000000, CVR-nr. 00000000";
            this.LabelHeaderSubTitle.Top = 0.3125F;
            this.LabelHeaderSubTitle.Width = 7.125F;
            // 
            // ShapeTitleBox
            // 
            this.ShapeTitleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ShapeTitleBox.Height = 0.8125F;
            this.ShapeTitleBox.Left = 0.125F;
            this.ShapeTitleBox.Name = "ShapeTitleBox";
            this.ShapeTitleBox.RoundingRadius = 9.999999F;
            this.ShapeTitleBox.Top = 0F;
            this.ShapeTitleBox.Width = 7.125F;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Height = 0.3125F;
            this.LabelTitle.HyperLink = null;
            this.LabelTitle.Left = 0.1875F;
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Style = "font-family: Times New Roman; font-size: 18pt";
            this.LabelTitle.Text = "Priseksempel";
            this.LabelTitle.Top = 0.0625F;
            this.LabelTitle.Width = 7F;
            // 
            // LabelInfo2Caption
            // 
            this.LabelInfo2Caption.Height = 0.2F;
            this.LabelInfo2Caption.HyperLink = null;
            this.LabelInfo2Caption.Left = 0.1875F;
            this.LabelInfo2Caption.Name = "LabelInfo2Caption";
            this.LabelInfo2Caption.Style = "font-size: 9pt";
            this.LabelInfo2Caption.Text = "Dato:";
            this.LabelInfo2Caption.Top = 0.625F;
            this.LabelInfo2Caption.Width = 1.125F;
            // 
            // LabelInfo2
            // 
            this.LabelInfo2.Height = 0.2F;
            this.LabelInfo2.HyperLink = null;
            this.LabelInfo2.Left = 1.375F;
            this.LabelInfo2.Name = "LabelInfo2";
            this.LabelInfo2.Style = "font-size: 9pt";
            this.LabelInfo2.Text = "(date)";
            this.LabelInfo2.Top = 0.625F;
            this.LabelInfo2.Width = 5.8125F;
            // 
            // LabelInfo1Caption
            // 
            this.LabelInfo1Caption.Height = 0.2F;
            this.LabelInfo1Caption.HyperLink = null;
            this.LabelInfo1Caption.Left = 0.1875F;
            this.LabelInfo1Caption.Name = "LabelInfo1Caption";
            this.LabelInfo1Caption.Style = "font-size: 9pt";
            this.LabelInfo1Caption.Text = "Vare:";
            this.LabelInfo1Caption.Top = 0.4375F;
            this.LabelInfo1Caption.Width = 1.125F;
            // 
            // LabelInfo1
            // 
            this.LabelInfo1.Height = 0.2F;
            this.LabelInfo1.HyperLink = null;
            this.LabelInfo1.Left = 1.375F;
            this.LabelInfo1.Name = "LabelInfo1";
            this.LabelInfo1.Style = "font-size: 9pt";
            this.LabelInfo1.Text = "(itemno, itemtitle)";
            this.LabelInfo1.Top = 0.4375F;
            this.LabelInfo1.Width = 5.8125F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.25F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 1.5F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "vertical-align: middle";
            this.Label2.Text = "Antal:";
            this.Label2.Top = 0.5F;
            this.Label2.Width = 0.8125F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.25F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 1.5F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "vertical-align: middle";
            this.Label3.Text = "Periode:";
            this.Label3.Top = 0.75F;
            this.Label3.Width = 0.8125F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.25F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 1.5F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "vertical-align: middle";
            this.Label6.Text = "Enhedspris:";
            this.Label6.Top = 1.5F;
            this.Label6.Width = 0.8125F;
            // 
            // LabelNumberOf
            // 
            this.LabelNumberOf.Height = 0.25F;
            this.LabelNumberOf.HyperLink = null;
            this.LabelNumberOf.Left = 2.3125F;
            this.LabelNumberOf.Name = "LabelNumberOf";
            this.LabelNumberOf.Style = "text-align: left; vertical-align: middle";
            this.LabelNumberOf.Text = "(numberof)";
            this.LabelNumberOf.Top = 0.5F;
            this.LabelNumberOf.Width = 1F;
            // 
            // LabelPeriod
            // 
            this.LabelPeriod.Height = 0.25F;
            this.LabelPeriod.HyperLink = null;
            this.LabelPeriod.Left = 2.3125F;
            this.LabelPeriod.Name = "LabelPeriod";
            this.LabelPeriod.Style = "text-align: left; vertical-align: middle";
            this.LabelPeriod.Text = "(period)";
            this.LabelPeriod.Top = 0.75F;
            this.LabelPeriod.Width = 2.375F;
            // 
            // LabelPrice
            // 
            this.LabelPrice.Height = 0.25F;
            this.LabelPrice.HyperLink = null;
            this.LabelPrice.Left = 2.3125F;
            this.LabelPrice.Name = "LabelPrice";
            this.LabelPrice.Style = "text-align: left; vertical-align: middle";
            this.LabelPrice.Text = "(amount)";
            this.LabelPrice.Top = 1.5F;
            this.LabelPrice.Width = 1F;
            // 
            // LabelEffectiveDays
            // 
            this.LabelEffectiveDays.Height = 0.1875F;
            this.LabelEffectiveDays.HyperLink = null;
            this.LabelEffectiveDays.Left = 2.3125F;
            this.LabelEffectiveDays.Name = "LabelEffectiveDays";
            this.LabelEffectiveDays.Style = "font-size: 8.25pt; text-align: left; vertical-align: middle";
            this.LabelEffectiveDays.Text = "Effektive dage:";
            this.LabelEffectiveDays.Top = 1F;
            this.LabelEffectiveDays.Width = 1.6875F;
            // 
            // LabelWorkingDays
            // 
            this.LabelWorkingDays.Height = 0.1875F;
            this.LabelWorkingDays.HyperLink = null;
            this.LabelWorkingDays.Left = 2.3125F;
            this.LabelWorkingDays.Name = "LabelWorkingDays";
            this.LabelWorkingDays.Style = "font-size: 8.25pt; text-align: left; vertical-align: middle";
            this.LabelWorkingDays.Text = "Beregnet med arbejdsdage";
            this.LabelWorkingDays.Top = 1.1875F;
            this.LabelWorkingDays.Width = 2.3125F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.25F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 1.5F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "vertical-align: middle";
            this.Label37.Text = "Forsikring:";
            this.Label37.Top = 2F;
            this.Label37.Width = 1F;
            // 
            // LabelEnsuranceAmount
            // 
            this.LabelEnsuranceAmount.Height = 0.25F;
            this.LabelEnsuranceAmount.HyperLink = null;
            this.LabelEnsuranceAmount.Left = 5F;
            this.LabelEnsuranceAmount.Name = "LabelEnsuranceAmount";
            this.LabelEnsuranceAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelEnsuranceAmount.Text = "(amount)";
            this.LabelEnsuranceAmount.Top = 2F;
            this.LabelEnsuranceAmount.Width = 1F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.25F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 1.5F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "vertical-align: middle";
            this.Label39.Text = "Miljøafgift:";
            this.Label39.Top = 2.25F;
            this.Label39.Width = 1F;
            // 
            // LabelEnvironmentalTaxAmount
            // 
            this.LabelEnvironmentalTaxAmount.Height = 0.25F;
            this.LabelEnvironmentalTaxAmount.HyperLink = null;
            this.LabelEnvironmentalTaxAmount.Left = 5F;
            this.LabelEnvironmentalTaxAmount.Name = "LabelEnvironmentalTaxAmount";
            this.LabelEnvironmentalTaxAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelEnvironmentalTaxAmount.Text = "(amount)";
            this.LabelEnvironmentalTaxAmount.Top = 2.25F;
            this.LabelEnvironmentalTaxAmount.Width = 1F;
            // 
            // LabelDepositCaption
            // 
            this.LabelDepositCaption.Height = 0.25F;
            this.LabelDepositCaption.HyperLink = null;
            this.LabelDepositCaption.Left = 1.5F;
            this.LabelDepositCaption.Name = "LabelDepositCaption";
            this.LabelDepositCaption.Style = "vertical-align: middle";
            this.LabelDepositCaption.Text = "Depositum:";
            this.LabelDepositCaption.Top = 2.5F;
            this.LabelDepositCaption.Width = 1F;
            // 
            // LabelDepositAmount
            // 
            this.LabelDepositAmount.Height = 0.25F;
            this.LabelDepositAmount.HyperLink = null;
            this.LabelDepositAmount.Left = 5F;
            this.LabelDepositAmount.Name = "LabelDepositAmount";
            this.LabelDepositAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelDepositAmount.Text = "(amount)";
            this.LabelDepositAmount.Top = 2.5F;
            this.LabelDepositAmount.Width = 1F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.25F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 1.5F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "vertical-align: middle";
            this.Label43.Text = "Moms:";
            this.Label43.Top = 2.75F;
            this.Label43.Width = 1F;
            // 
            // LabelTaxAmount
            // 
            this.LabelTaxAmount.Height = 0.25F;
            this.LabelTaxAmount.HyperLink = null;
            this.LabelTaxAmount.Left = 5F;
            this.LabelTaxAmount.Name = "LabelTaxAmount";
            this.LabelTaxAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelTaxAmount.Text = "(amount)";
            this.LabelTaxAmount.Top = 2.75F;
            this.LabelTaxAmount.Width = 1F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.25F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 1.5F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; vertical-alig" +
                "n: middle";
            this.Label18.Text = "I alt";
            this.Label18.Top = 3.125F;
            this.Label18.Width = 3.5F;
            // 
            // LabelTotalAmountTax
            // 
            this.LabelTotalAmountTax.Height = 0.25F;
            this.LabelTotalAmountTax.HyperLink = null;
            this.LabelTotalAmountTax.Left = 5F;
            this.LabelTotalAmountTax.Name = "LabelTotalAmountTax";
            this.LabelTotalAmountTax.Style = "background-color: WhiteSmoke; font-size: 9.75pt; font-weight: bold; text-align: r" +
                "ight; vertical-align: middle";
            this.LabelTotalAmountTax.Text = "(amount)";
            this.LabelTotalAmountTax.Top = 3.125F;
            this.LabelTotalAmountTax.Width = 1F;
            // 
            // Label45
            // 
            this.Label45.Height = 0.2F;
            this.Label45.HyperLink = null;
            this.Label45.Left = 5.1875F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "font-size: 8.25pt";
            this.Label45.Text = "(inkl. moms)";
            this.Label45.Top = 3.5F;
            this.Label45.Width = 0.8125F;
            // 
            // Label46
            // 
            this.Label46.Height = 0.25F;
            this.Label46.HyperLink = null;
            this.Label46.Left = 1.5F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-size: 8.25pt";
            this.Label46.Text = "Bemærk, at de viste beløb ikke er bindende. Priser kan ændres uden varsel.";
            this.Label46.Top = 4F;
            this.Label46.Width = 4.5F;
            // 
            // LabelItemTotalAmount
            // 
            this.LabelItemTotalAmount.Height = 0.25F;
            this.LabelItemTotalAmount.HyperLink = null;
            this.LabelItemTotalAmount.Left = 5F;
            this.LabelItemTotalAmount.Name = "LabelItemTotalAmount";
            this.LabelItemTotalAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.LabelItemTotalAmount.Text = "(amount)";
            this.LabelItemTotalAmount.Top = 1.5F;
            this.LabelItemTotalAmount.Width = 1F;
            // 
            // LabelFooter
            // 
            this.LabelFooter.Height = 0.2F;
            this.LabelFooter.HyperLink = null;
            this.LabelFooter.Left = 0.125F;
            this.LabelFooter.Name = "LabelFooter";
            this.LabelFooter.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelFooter.Text = "";
            this.LabelFooter.Top = 0.125F;
            this.LabelFooter.Width = 1.9375F;
            // 
            // LabelDate
            // 
            this.LabelDate.Height = 0.2F;
            this.LabelDate.HyperLink = null;
            this.LabelDate.Left = 6.125F;
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.LabelDate.Text = "(date)";
            this.LabelDate.Top = 0.125F;
            this.LabelDate.Width = 1.145833F;
            // 
            // TextBoxPageNumber
            // 
            this.TextBoxPageNumber.Height = 0.2F;
            this.TextBoxPageNumber.Left = 3.3125F;
            this.TextBoxPageNumber.Name = "TextBoxPageNumber";
            this.TextBoxPageNumber.Style = "font-family: Courier New; font-size: 9pt; text-align: right";
            this.TextBoxPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBoxPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageNumber.Text = "#";
            this.TextBoxPageNumber.Top = 0.125F;
            this.TextBoxPageNumber.Width = 0.3125F;
            // 
            // LabelPageNumber
            // 
            this.LabelPageNumber.Height = 0.2F;
            this.LabelPageNumber.HyperLink = null;
            this.LabelPageNumber.Left = 3.6875F;
            this.LabelPageNumber.Name = "LabelPageNumber";
            this.LabelPageNumber.Style = "font-family: Courier New; font-size: 9pt";
            this.LabelPageNumber.Text = "af";
            this.LabelPageNumber.Top = 0.125F;
            this.LabelPageNumber.Width = 0.1875F;
            // 
            // TextBoxPageCount
            // 
            this.TextBoxPageCount.Height = 0.2F;
            this.TextBoxPageCount.Left = 3.9375F;
            this.TextBoxPageCount.Name = "TextBoxPageCount";
            this.TextBoxPageCount.Style = "font-family: Courier New; font-size: 9pt";
            this.TextBoxPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.TextBoxPageCount.Text = "##";
            this.TextBoxPageCount.Top = 0.125F;
            this.TextBoxPageCount.Width = 0.5625F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.2F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 5.3125F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-family: Courier New; font-size: 9pt";
            this.Label34.Text = "Udskrevet d.";
            this.Label34.Top = 0.125F;
            this.Label34.Width = 1F;
            // 
            // ReportOrderSimulationCalculation
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.28100F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelHeaderSubTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelNumberOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEffectiveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelWorkingDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnsuranceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelEnvironmentalTaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDepositCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDepositAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelTotalAmountTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelItemTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.ReportOrderSimulationCalculation_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ReportOrderSimulationCalculation_DataInitialize);

        }
    }
}
