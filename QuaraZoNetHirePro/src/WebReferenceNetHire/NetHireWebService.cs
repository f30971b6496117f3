using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Schema;

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FranchiseGiverStatisticsStruct {
    
    private long renterIdField;
    
    private string renterNumberField;
    
    private string renterTitleField;
    
    private decimal rentAmountField;
    
    private decimal rentAsRentFromOtherRentersAmountField;
    
    private decimal generalRentAmountField;
    
    private decimal rentAsGeneralRentFromOtherRentersAmountField;
    
    private decimal commissionRentAmountField;
    
    private decimal commissionAsRentFromOtherRentersAmountField;
    
    private decimal saleAmountField;
    
    private decimal transportAmountField;
    
    private decimal ensuranceAmountField;
    
    private decimal environmentalTaxAmountField;
    
    private decimal totalAmountField;
    
    private decimal rentRoyaltyTaxField;
    
    private decimal generalRentRoyaltyTaxField;
    
    private decimal commissionRentRoyaltyTaxField;
    
    private decimal rentFromOtherRentersRoyaltyTaxField;
    
    private decimal saleRoyaltyTaxField;
    
    private decimal transportRoyaltyTaxField;
    
    private decimal ensuranceRoyaltyTaxField;
    
    private decimal environmentalTaxRoyaltyTaxField;
    
    private decimal rentRoyaltyAmountField;
    
    private decimal generalRentRoyaltyAmountField;
    
    private decimal commissionRentRoyaltyAmountField;
    
    private decimal rentFromOtherRentersRoyaltyAmountField;
    
    private decimal saleRoyaltyAmountField;
    
    private decimal transportRoyaltyAmountField;
    
    private decimal ensuranceRoyaltyAmountField;
    
    private decimal environmentalTaxRoyaltyAmountField;
    
    private decimal totalRoyaltyAmountField;
    
    private ItemHolderStatisticsStruct[] itemHolderStatisticsField;
    
    private decimal portalRentAmountField;
    
    private decimal portalGeneralRentAmountField;
    
    private decimal portalCommissionRentAmountField;
    
    private decimal portalRentFromOtherRentersAmountField;
    
    private decimal portalSaleAmountField;
    
    private decimal portalTransportAmountField;
    
    private decimal portalEnsuranceAmountField;
    
    private decimal portalEnvironmentalTaxAmountField;
    
    private decimal portalTotalAmountField;
    
    private decimal portalRentRoyaltyTaxField;
    
    private decimal portalGeneralRentRoyaltyTaxField;
    
    private decimal portalCommissionRentRoyaltyTaxField;
    
    private decimal portalRentFromOtherRentersRoyaltyTaxField;
    
    private decimal portalSaleRoyaltyTaxField;
    
    private decimal portalTransportRoyaltyTaxField;
    
    private decimal portalEnsuranceRoyaltyTaxField;
    
    private decimal portalEnvironmentalTaxRoyaltyTaxField;
    
    private decimal portalRentRoyaltyAmountField;
    
    private decimal portalGeneralRentRoyaltyAmountField;
    
    private decimal portalCommissionRentRoyaltyAmountField;
    
    private decimal portalRentFromOtherRentersRoyaltyAmountField;
    
    private decimal portalSaleRoyaltyAmountField;
    
    private decimal portalTransportRoyaltyAmountField;
    
    private decimal portalEnsuranceRoyaltyAmountField;
    
    private decimal portalEnvironmentalTaxRoyaltyAmountField;
    
    private decimal portalTotalRoyaltyAmountField;
    
    private decimal serviceAmountField;
    
    private long currencyIdField;
    
    private string currencyTitleField;
    
    private string currencyShortTitleField;
    
    private string currencyISOAlphabeticField;
    
    private string currencyISONumericField;
    
    private decimal currencyValueField;
    
    public long RenterId {
        get {
            return this.renterIdField;
        }
        set {
            this.renterIdField = value;
        }
    }
    
    public string RenterNumber {
        get {
            return this.renterNumberField;
        }
        set {
            this.renterNumberField = value;
        }
    }
    
    public string RenterTitle {
        get {
            return this.renterTitleField;
        }
        set {
            this.renterTitleField = value;
        }
    }
    
    public decimal RentAmount {
        get {
            return this.rentAmountField;
        }
        set {
            this.rentAmountField = value;
        }
    }
    
    public decimal RentAsRentFromOtherRentersAmount {
        get {
            return this.rentAsRentFromOtherRentersAmountField;
        }
        set {
            this.rentAsRentFromOtherRentersAmountField = value;
        }
    }
    
    public decimal GeneralRentAmount {
        get {
            return this.generalRentAmountField;
        }
        set {
            this.generalRentAmountField = value;
        }
    }
    
    public decimal RentAsGeneralRentFromOtherRentersAmount {
        get {
            return this.rentAsGeneralRentFromOtherRentersAmountField;
        }
        set {
            this.rentAsGeneralRentFromOtherRentersAmountField = value;
        }
    }
    
    public decimal CommissionRentAmount {
        get {
            return this.commissionRentAmountField;
        }
        set {
            this.commissionRentAmountField = value;
        }
    }
    
    public decimal CommissionAsRentFromOtherRentersAmount {
        get {
            return this.commissionAsRentFromOtherRentersAmountField;
        }
        set {
            this.commissionAsRentFromOtherRentersAmountField = value;
        }
    }
    
    public decimal SaleAmount {
        get {
            return this.saleAmountField;
        }
        set {
            this.saleAmountField = value;
        }
    }
    
    public decimal TransportAmount {
        get {
            return this.transportAmountField;
        }
        set {
            this.transportAmountField = value;
        }
    }
    
    public decimal EnsuranceAmount {
        get {
            return this.ensuranceAmountField;
        }
        set {
            this.ensuranceAmountField = value;
        }
    }
    
    public decimal EnvironmentalTaxAmount {
        get {
            return this.environmentalTaxAmountField;
        }
        set {
            this.environmentalTaxAmountField = value;
        }
    }
    
    public decimal TotalAmount {
        get {
            return this.totalAmountField;
        }
        set {
            this.totalAmountField = value;
        }
    }
    
    public decimal RentRoyaltyTax {
        get {
            return this.rentRoyaltyTaxField;
        }
        set {
            this.rentRoyaltyTaxField = value;
        }
    }
    
    public decimal GeneralRentRoyaltyTax {
        get {
            return this.generalRentRoyaltyTaxField;
        }
        set {
            this.generalRentRoyaltyTaxField = value;
        }
    }
    
    public decimal CommissionRentRoyaltyTax {
        get {
            return this.commissionRentRoyaltyTaxField;
        }
        set {
            this.commissionRentRoyaltyTaxField = value;
        }
    }
    
    public decimal RentFromOtherRentersRoyaltyTax {
        get {
            return this.rentFromOtherRentersRoyaltyTaxField;
        }
        set {
            this.rentFromOtherRentersRoyaltyTaxField = value;
        }
    }
    
    public decimal SaleRoyaltyTax {
        get {
            return this.saleRoyaltyTaxField;
        }
        set {
            this.saleRoyaltyTaxField = value;
        }
    }
    
    public decimal TransportRoyaltyTax {
        get {
            return this.transportRoyaltyTaxField;
        }
        set {
            this.transportRoyaltyTaxField = value;
        }
    }
    
    public decimal EnsuranceRoyaltyTax {
        get {
            return this.ensuranceRoyaltyTaxField;
        }
        set {
            this.ensuranceRoyaltyTaxField = value;
        }
    }
    
    public decimal EnvironmentalTaxRoyaltyTax {
        get {
            return this.environmentalTaxRoyaltyTaxField;
        }
        set {
            this.environmentalTaxRoyaltyTaxField = value;
        }
    }
    
    public decimal RentRoyaltyAmount {
        get {
            return this.rentRoyaltyAmountField;
        }
        set {
            this.rentRoyaltyAmountField = value;
        }
    }
    
    public decimal GeneralRentRoyaltyAmount {
        get {
            return this.generalRentRoyaltyAmountField;
        }
        set {
            this.generalRentRoyaltyAmountField = value;
        }
    }
    
    public decimal CommissionRentRoyaltyAmount {
        get {
            return this.commissionRentRoyaltyAmountField;
        }
        set {
            this.commissionRentRoyaltyAmountField = value;
        }
    }
    
    public decimal RentFromOtherRentersRoyaltyAmount {
        get {
            return this.rentFromOtherRentersRoyaltyAmountField;
        }
        set {
            this.rentFromOtherRentersRoyaltyAmountField = value;
        }
    }
    
    public decimal SaleRoyaltyAmount {
        get {
            return this.saleRoyaltyAmountField;
        }
        set {
            this.saleRoyaltyAmountField = value;
        }
    }
    
    public decimal TransportRoyaltyAmount {
        get {
            return this.transportRoyaltyAmountField;
        }
        set {
            this.transportRoyaltyAmountField = value;
        }
    }
    
    public decimal EnsuranceRoyaltyAmount {
        get {
            return this.ensuranceRoyaltyAmountField;
        }
        set {
            this.ensuranceRoyaltyAmountField = value;
        }
    }
    
    public decimal EnvironmentalTaxRoyaltyAmount {
        get {
            return this.environmentalTaxRoyaltyAmountField;
        }
        set {
            this.environmentalTaxRoyaltyAmountField = value;
        }
    }
    
    public decimal TotalRoyaltyAmount {
        get {
            return this.totalRoyaltyAmountField;
        }
        set {
            this.totalRoyaltyAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public ItemHolderStatisticsStruct[] ItemHolderStatistics {
        get {
            return this.itemHolderStatisticsField;
        }
        set {
            this.itemHolderStatisticsField = value;
        }
    }
    
    public decimal PortalRentAmount {
        get {
            return this.portalRentAmountField;
        }
        set {
            this.portalRentAmountField = value;
        }
    }
    
    public decimal PortalGeneralRentAmount {
        get {
            return this.portalGeneralRentAmountField;
        }
        set {
            this.portalGeneralRentAmountField = value;
        }
    }
    
    public decimal PortalCommissionRentAmount {
        get {
            return this.portalCommissionRentAmountField;
        }
        set {
            this.portalCommissionRentAmountField = value;
        }
    }
    
    public decimal PortalRentFromOtherRentersAmount {
        get {
            return this.portalRentFromOtherRentersAmountField;
        }
        set {
            this.portalRentFromOtherRentersAmountField = value;
        }
    }
    
    public decimal PortalSaleAmount {
        get {
            return this.portalSaleAmountField;
        }
        set {
            this.portalSaleAmountField = value;
        }
    }
    
    public decimal PortalTransportAmount {
        get {
            return this.portalTransportAmountField;
        }
        set {
            this.portalTransportAmountField = value;
        }
    }
    
    public decimal PortalEnsuranceAmount {
        get {
            return this.portalEnsuranceAmountField;
        }
        set {
            this.portalEnsuranceAmountField = value;
        }
    }
    
    public decimal PortalEnvironmentalTaxAmount {
        get {
            return this.portalEnvironmentalTaxAmountField;
        }
        set {
            this.portalEnvironmentalTaxAmountField = value;
        }
    }
    
    public decimal PortalTotalAmount {
        get {
            return this.portalTotalAmountField;
        }
        set {
            this.portalTotalAmountField = value;
        }
    }
    
    public decimal PortalRentRoyaltyTax {
        get {
            return this.portalRentRoyaltyTaxField;
        }
        set {
            this.portalRentRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalGeneralRentRoyaltyTax {
        get {
            return this.portalGeneralRentRoyaltyTaxField;
        }
        set {
            this.portalGeneralRentRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalCommissionRentRoyaltyTax {
        get {
            return this.portalCommissionRentRoyaltyTaxField;
        }
        set {
            this.portalCommissionRentRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalRentFromOtherRentersRoyaltyTax {
        get {
            return this.portalRentFromOtherRentersRoyaltyTaxField;
        }
        set {
            this.portalRentFromOtherRentersRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalSaleRoyaltyTax {
        get {
            return this.portalSaleRoyaltyTaxField;
        }
        set {
            this.portalSaleRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalTransportRoyaltyTax {
        get {
            return this.portalTransportRoyaltyTaxField;
        }
        set {
            this.portalTransportRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalEnsuranceRoyaltyTax {
        get {
            return this.portalEnsuranceRoyaltyTaxField;
        }
        set {
            this.portalEnsuranceRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalEnvironmentalTaxRoyaltyTax {
        get {
            return this.portalEnvironmentalTaxRoyaltyTaxField;
        }
        set {
            this.portalEnvironmentalTaxRoyaltyTaxField = value;
        }
    }
    
    public decimal PortalRentRoyaltyAmount {
        get {
            return this.portalRentRoyaltyAmountField;
        }
        set {
            this.portalRentRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalGeneralRentRoyaltyAmount {
        get {
            return this.portalGeneralRentRoyaltyAmountField;
        }
        set {
            this.portalGeneralRentRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalCommissionRentRoyaltyAmount {
        get {
            return this.portalCommissionRentRoyaltyAmountField;
        }
        set {
            this.portalCommissionRentRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalRentFromOtherRentersRoyaltyAmount {
        get {
            return this.portalRentFromOtherRentersRoyaltyAmountField;
        }
        set {
            this.portalRentFromOtherRentersRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalSaleRoyaltyAmount {
        get {
            return this.portalSaleRoyaltyAmountField;
        }
        set {
            this.portalSaleRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalTransportRoyaltyAmount {
        get {
            return this.portalTransportRoyaltyAmountField;
        }
        set {
            this.portalTransportRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalEnsuranceRoyaltyAmount {
        get {
            return this.portalEnsuranceRoyaltyAmountField;
        }
        set {
            this.portalEnsuranceRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalEnvironmentalTaxRoyaltyAmount {
        get {
            return this.portalEnvironmentalTaxRoyaltyAmountField;
        }
        set {
            this.portalEnvironmentalTaxRoyaltyAmountField = value;
        }
    }
    
    public decimal PortalTotalRoyaltyAmount {
        get {
            return this.portalTotalRoyaltyAmountField;
        }
        set {
            this.portalTotalRoyaltyAmountField = value;
        }
    }
    
    public decimal ServiceAmount {
        get {
            return this.serviceAmountField;
        }
        set {
            this.serviceAmountField = value;
        }
    }
    
    public long CurrencyId {
        get {
            return this.currencyIdField;
        }
        set {
            this.currencyIdField = value;
        }
    }
    
    public string CurrencyTitle {
        get {
            return this.currencyTitleField;
        }
        set {
            this.currencyTitleField = value;
        }
    }
    
    public string CurrencyShortTitle {
        get {
            return this.currencyShortTitleField;
        }
        set {
            this.currencyShortTitleField = value;
        }
    }
    
    public string CurrencyISOAlphabetic {
        get {
            return this.currencyISOAlphabeticField;
        }
        set {
            this.currencyISOAlphabeticField = value;
        }
    }
    
    public string CurrencyISONumeric {
        get {
            return this.currencyISONumericField;
        }
        set {
            this.currencyISONumericField = value;
        }
    }
    
    public decimal CurrencyValue {
        get {
            return this.currencyValueField;
        }
        set {
            this.currencyValueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DALConnectionMSSQL))]
public abstract class DALConnection {
    
    private bool allowReuseFlagField;
    
    public bool AllowReuseFlag {
        get {
            return this.allowReuseFlagField;
        }
        set {
            this.allowReuseFlagField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DALConnectionMSSQL : DALConnection {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CalculateOrderLineTotalStruct {
    
    private decimal orderLineTotalField;
    
    private decimal priceReductionCalculatedField;
    
    private decimal taxAmountField;
    
    private decimal numberOfDaysField;
    
    private decimal calculatedEnsuranceField;
    
    private decimal calculatedEnvironmentalTaxField;
    
    public decimal OrderLineTotal {
        get {
            return this.orderLineTotalField;
        }
        set {
            this.orderLineTotalField = value;
        }
    }
    
    public decimal PriceReductionCalculated {
        get {
            return this.priceReductionCalculatedField;
        }
        set {
            this.priceReductionCalculatedField = value;
        }
    }
    
    public decimal TaxAmount {
        get {
            return this.taxAmountField;
        }
        set {
            this.taxAmountField = value;
        }
    }
    
    public decimal NumberOfDays {
        get {
            return this.numberOfDaysField;
        }
        set {
            this.numberOfDaysField = value;
        }
    }
    
    public decimal CalculatedEnsurance {
        get {
            return this.calculatedEnsuranceField;
        }
        set {
            this.calculatedEnsuranceField = value;
        }
    }
    
    public decimal CalculatedEnvironmentalTax {
        get {
            return this.calculatedEnvironmentalTaxField;
        }
        set {
            this.calculatedEnvironmentalTaxField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MoveItemObject {
    
    private long itemObjectIdField;
    
    private long originOrderLineIdField;
    
    public long ItemObjectId {
        get {
            return this.itemObjectIdField;
        }
        set {
            this.itemObjectIdField = value;
        }
    }
    
    public long OriginOrderLineId {
        get {
            return this.originOrderLineIdField;
        }
        set {
            this.originOrderLineIdField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AttachmentShort {
    
    private long idField;
    
    private string noField;
    
    private string titField;
    
    private string desField;
    
    private EnumAttachmentTypes typField;
    
    private string fTitField;
    
    private string fTypField;
    
    private long fLenField;
    
    private bool delField;
    
    public long Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public string No {
        get {
            return this.noField;
        }
        set {
            this.noField = value;
        }
    }
    
    public string Tit {
        get {
            return this.titField;
        }
        set {
            this.titField = value;
        }
    }
    
    public string Des {
        get {
            return this.desField;
        }
        set {
            this.desField = value;
        }
    }
    
    public EnumAttachmentTypes Typ {
        get {
            return this.typField;
        }
        set {
            this.typField = value;
        }
    }
    
    public string FTit {
        get {
            return this.fTitField;
        }
        set {
            this.fTitField = value;
        }
    }
    
    public string FTyp {
        get {
            return this.fTypField;
        }
        set {
            this.fTypField = value;
        }
    }
    
    public long FLen {
        get {
            return this.fLenField;
        }
        set {
            this.fLenField = value;
        }
    }
    
    public bool Del {
        get {
            return this.delField;
        }
        set {
            this.delField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CountryShort {
    
    private long idField;
    
    private string titField;
    
    public long Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public string Tit {
        get {
            return this.titField;
        }
        set {
            this.titField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TransportSupplierShort {
    
    private long idField;
    
    private string titField;
    
    private bool gMFField;
    
    public long Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public string Tit {
        get {
            return this.titField;
        }
        set {
            this.titField = value;
        }
    }
    
    public bool GMF {
        get {
            return this.gMFField;
        }
        set {
            this.gMFField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FranchiseGiverNonPaymentDayShort {
    
    private long idField;
    
    private string titField;
    
    private long dayField;
    
    public long Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public string Tit {
        get {
            return this.titField;
        }
        set {
            this.titField = value;
        }
    }
    
    public long Day {
        get {
            return this.dayField;
        }
        set {
            this.dayField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PartnerStructShort {
    
    private long idField;
    
    private string noField;
    
    private string titField;
    
    private string adr1Field;
    
    private string zipField;
    
    private string citField;
    
    private string phoField;
    
    private int bPTypeField;
    
    private long stDatField;
    
    private long enDatField;
    
    private bool aP2VIFlagField;
    
    private bool aP2MField;
    
    private long curIdField;
    
    private long royIdField;
    
    private bool aP2RToCCFlagField;
    
    private bool aP2RToACFlagField;
    
    private bool aP2ToAWDFlagField;
    
    private bool aP2ToRIFlagField;
    
    private bool aP2ToAIFlagField;
    
    private bool aP2ToVPFlagField;
    
    private bool aP2ToOWPFlagField;
    
    private string p2ReqNoField;
    
    public long Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public string No {
        get {
            return this.noField;
        }
        set {
            this.noField = value;
        }
    }
    
    public string Tit {
        get {
            return this.titField;
        }
        set {
            this.titField = value;
        }
    }
    
    public string Adr1 {
        get {
            return this.adr1Field;
        }
        set {
            this.adr1Field = value;
        }
    }
    
    public string Zip {
        get {
            return this.zipField;
        }
        set {
            this.zipField = value;
        }
    }
    
    public string Cit {
        get {
            return this.citField;
        }
        set {
            this.citField = value;
        }
    }
    
    public string Pho {
        get {
            return this.phoField;
        }
        set {
            this.phoField = value;
        }
    }
    
    public int BPType {
        get {
            return this.bPTypeField;
        }
        set {
            this.bPTypeField = value;
        }
    }
    
    public long StDat {
        get {
            return this.stDatField;
        }
        set {
            this.stDatField = value;
        }
    }
    
    public long EnDat {
        get {
            return this.enDatField;
        }
        set {
            this.enDatField = value;
        }
    }
    
    public bool AP2VIFlag {
        get {
            return this.aP2VIFlagField;
        }
        set {
            this.aP2VIFlagField = value;
        }
    }
    
    public bool AP2M {
        get {
            return this.aP2MField;
        }
        set {
            this.aP2MField = value;
        }
    }
    
    public long CurId {
        get {
            return this.curIdField;
        }
        set {
            this.curIdField = value;
        }
    }
    
    public long RoyId {
        get {
            return this.royIdField;
        }
        set {
            this.royIdField = value;
        }
    }
    
    public bool AP2RToCCFlag {
        get {
            return this.aP2RToCCFlagField;
        }
        set {
            this.aP2RToCCFlagField = value;
        }
    }
    
    public bool AP2RToACFlag {
        get {
            return this.aP2RToACFlagField;
        }
        set {
            this.aP2RToACFlagField = value;
        }
    }
    
    public bool AP2ToAWDFlag {
        get {
            return this.aP2ToAWDFlagField;
        }
        set {
            this.aP2ToAWDFlagField = value;
        }
    }
    
    public bool AP2ToRIFlag {
        get {
            return this.aP2ToRIFlagField;
        }
        set {
            this.aP2ToRIFlagField = value;
        }
    }
    
    public bool AP2ToAIFlag {
        get {
            return this.aP2ToAIFlagField;
        }
        set {
            this.aP2ToAIFlagField = value;
        }
    }
    
    public bool AP2ToVPFlag {
        get {
            return this.aP2ToVPFlagField;
        }
        set {
            this.aP2ToVPFlagField = value;
        }
    }
    
    public bool AP2ToOWPFlag {
        get {
            return this.aP2ToOWPFlagField;
        }
        set {
            this.aP2ToOWPFlagField = value;
        }
    }
    
    public string P2ReqNo {
        get {
            return this.p2ReqNoField;
        }
        set {
            this.p2ReqNoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OpeningHoursSpecialShort {
    
    private long dateField;
    
    private long stField;
    
    private long endField;
    
    private bool bClField;
    
    public long Date {
        get {
            return this.dateField;
        }
        set {
            this.dateField = value;
        }
    }
    
    public long St {
        get {
            return this.stField;
        }
        set {
            this.stField = value;
        }
    }
    
    public long End {
        get {
            return this.endField;
        }
        set {
            this.endField = value;
        }
    }
    
    public bool bCl {
        get {
            return this.bClField;
        }
        set {
            this.bClField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OpeningHoursStandardShort {
    
    private long moStField;
    
    private long moEndField;
    
    private bool bMoField;
    
    private long tuStField;
    
    private long tuEndField;
    
    private bool bTuField;
    
    private long weStField;
    
    private long weEndField;
    
    private bool bWeField;
    
    private long thStField;
    
    private long thEndField;
    
    private bool bThField;
    
    private long frStField;
    
    private long frEndField;
    
    private bool bFrField;
    
    private long saStField;
    
    private long saEndField;
    
    private bool bSaField;
    
    private long suStField;
    
    private long suEndField;
    
    private bool bSuField;
    
    public long moSt {
        get {
            return this.moStField;
        }
        set {
            this.moStField = value;
        }
    }
    
    public long moEnd {
        get {
            return this.moEndField;
        }
        set {
            this.moEndField = value;
        }
    }
    
    public bool bMo {
        get {
            return this.bMoField;
        }
        set {
            this.bMoField = value;
        }
    }
    
    public long tuSt {
        get {
            return this.tuStField;
        }
        set {
            this.tuStField = value;
        }
    }
    
    public long tuEnd {
        get {
            return this.tuEndField;
        }
        set {
            this.tuEndField = value;
        }
    }
    
    public bool bTu {
        get {
            return this.bTuField;
        }
        set {
            this.bTuField = value;
        }
    }
    
    public long weSt {
        get {
            return this.weStField;
        }
        set {
            this.weStField = value;
        }
    }
    
    public long weEnd {
        get {
            return this.weEndField;
        }
        set {
            this.weEndField = value;
        }
    }
    
    public bool bWe {
        get {
            return this.bWeField;
        }
        set {
            this.bWeField = value;
        }
    }
    
    public long thSt {
        get {
            return this.thStField;
        }
        set {
            this.thStField = value;
        }
    }
    
    public long thEnd {
        get {
            return this.thEndField;
        }
        set {
            this.thEndField = value;
        }
    }
    
    public bool bTh {
        get {
            return this.bThField;
        }
        set {
            this.bThField = value;
        }
    }
    
    public long frSt {
        get {
            return this.frStField;
        }
        set {
            this.frStField = value;
        }
    }
    
    public long frEnd {
        get {
            return this.frEndField;
        }
        set {
            this.frEndField = value;
        }
    }
    
    public bool bFr {
        get {
            return this.bFrField;
        }
        set {
            this.bFrField = value;
        }
    }
    
    public long saSt {
        get {
            return this.saStField;
        }
        set {
            this.saStField = value;
        }
    }
    
    public long saEnd {
        get {
            return this.saEndField;
        }
        set {
            this.saEndField = value;
        }
    }
    
    public bool bSa {
        get {
            return this.bSaField;
        }
        set {
            this.bSaField = value;
        }
    }
    
    public long suSt {
        get {
            return this.suStField;
        }
        set {
            this.suStField = value;
        }
    }
    
    public long suEnd {
        get {
            return this.suEndField;
        }
        set {
            this.suEndField = value;
        }
    }
    
    public bool bSu {
        get {
            return this.bSuField;
        }
        set {
            this.bSuField = value;
        }
    }
}
}
