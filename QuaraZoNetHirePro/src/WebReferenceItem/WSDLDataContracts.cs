using System;

namespace QuaraZo.NetHirePro.WebReferenceItem
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectElement
    {

        private int objectTypeField;

        private long idField;

        private string numberField;

        private string titleField;

        private string subTitleField;

        private string serialNumberField;

        private decimal priceRentSaleField;

        private bool amountFlagField;

        private int periodTypeField;

        private int periodValueField;

        private long renterIdField;

        private string renterTitleField;

        private long itemHolderIdField;

        private string itemHolderNumberField;

        private string itemHolderTitleField;

        private bool bookedFlagField;

        private bool serviceFlagField;

        private bool repairFlagField;

        private bool closedFlagField;

        private bool blockedFlagField;

        private bool hiddenFlagField;

        private bool deletedFlagField;

        private bool generalMasterField;

        /// <remarks/>
        public int ObjectType
        {
            get
            {
                return this.objectTypeField;
            }
            set
            {
                this.objectTypeField = value;
            }
        }

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string SubTitle
        {
            get
            {
                return this.subTitleField;
            }
            set
            {
                this.subTitleField = value;
            }
        }

        /// <remarks/>
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        public decimal PriceRentSale
        {
            get
            {
                return this.priceRentSaleField;
            }
            set
            {
                this.priceRentSaleField = value;
            }
        }

        /// <remarks/>
        public bool AmountFlag
        {
            get
            {
                return this.amountFlagField;
            }
            set
            {
                this.amountFlagField = value;
            }
        }

        /// <remarks/>
        public int PeriodType
        {
            get
            {
                return this.periodTypeField;
            }
            set
            {
                this.periodTypeField = value;
            }
        }

        /// <remarks/>
        public int PeriodValue
        {
            get
            {
                return this.periodValueField;
            }
            set
            {
                this.periodValueField = value;
            }
        }

        /// <remarks/>
        public long RenterId
        {
            get
            {
                return this.renterIdField;
            }
            set
            {
                this.renterIdField = value;
            }
        }

        /// <remarks/>
        public string RenterTitle
        {
            get
            {
                return this.renterTitleField;
            }
            set
            {
                this.renterTitleField = value;
            }
        }

        /// <remarks/>
        public long ItemHolderId
        {
            get
            {
                return this.itemHolderIdField;
            }
            set
            {
                this.itemHolderIdField = value;
            }
        }

        /// <remarks/>
        public string ItemHolderNumber
        {
            get
            {
                return this.itemHolderNumberField;
            }
            set
            {
                this.itemHolderNumberField = value;
            }
        }

        /// <remarks/>
        public string ItemHolderTitle
        {
            get
            {
                return this.itemHolderTitleField;
            }
            set
            {
                this.itemHolderTitleField = value;
            }
        }

        /// <remarks/>
        public bool BookedFlag
        {
            get
            {
                return this.bookedFlagField;
            }
            set
            {
                this.bookedFlagField = value;
            }
        }

        /// <remarks/>
        public bool ServiceFlag
        {
            get
            {
                return this.serviceFlagField;
            }
            set
            {
                this.serviceFlagField = value;
            }
        }

        /// <remarks/>
        public bool RepairFlag
        {
            get
            {
                return this.repairFlagField;
            }
            set
            {
                this.repairFlagField = value;
            }
        }

        /// <remarks/>
        public bool ClosedFlag
        {
            get
            {
                return this.closedFlagField;
            }
            set
            {
                this.closedFlagField = value;
            }
        }

        /// <remarks/>
        public bool BlockedFlag
        {
            get
            {
                return this.blockedFlagField;
            }
            set
            {
                this.blockedFlagField = value;
            }
        }

        /// <remarks/>
        public bool HiddenFlag
        {
            get
            {
                return this.hiddenFlagField;
            }
            set
            {
                this.hiddenFlagField = value;
            }
        }

        /// <remarks/>
        public bool DeletedFlag
        {
            get
            {
                return this.deletedFlagField;
            }
            set
            {
                this.deletedFlagField = value;
            }
        }

        /// <remarks/>
        public bool GeneralMaster
        {
            get
            {
                return this.generalMasterField;
            }
            set
            {
                this.generalMasterField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemSaleElement
    {

        private long idField;

        private string noField;

        private string titField;

        private string sTitField;

        private int noOfObjField;

        private long trCoIdField;

        private string trCoNoField;

        private bool vOPFlagField;

        private bool bDlField;

        private bool gmField;

        private long aIdField;

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string No
        {
            get
            {
                return this.noField;
            }
            set
            {
                this.noField = value;
            }
        }

        /// <remarks/>
        public string Tit
        {
            get
            {
                return this.titField;
            }
            set
            {
                this.titField = value;
            }
        }

        /// <remarks/>
        public string STit
        {
            get
            {
                return this.sTitField;
            }
            set
            {
                this.sTitField = value;
            }
        }

        /// <remarks/>
        public int NoOfObj
        {
            get
            {
                return this.noOfObjField;
            }
            set
            {
                this.noOfObjField = value;
            }
        }

        /// <remarks/>
        public long TrCoId
        {
            get
            {
                return this.trCoIdField;
            }
            set
            {
                this.trCoIdField = value;
            }
        }

        /// <remarks/>
        public string TrCoNo
        {
            get
            {
                return this.trCoNoField;
            }
            set
            {
                this.trCoNoField = value;
            }
        }

        /// <remarks/>
        public bool VOPFlag
        {
            get
            {
                return this.vOPFlagField;
            }
            set
            {
                this.vOPFlagField = value;
            }
        }

        /// <remarks/>
        public bool bDl
        {
            get
            {
                return this.bDlField;
            }
            set
            {
                this.bDlField = value;
            }
        }

        /// <remarks/>
        public bool GM
        {
            get
            {
                return this.gmField;
            }
            set
            {
                this.gmField = value;
            }
        }

        /// <remarks/>
        public long AId
        {
            get
            {
                return this.aIdField;
            }
            set
            {
                this.aIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemRentElement
    {

        private long idField;

        private string noField;

        private string titField;

        private bool aFlagField;

        private string sTitField;

        private string extNoField;

        private int noOfObjField;

        private long trCoIdField;

        private string trCoNoField;

        private bool vOPFlagField;

        private bool bDlField;

        private bool gmField;

        private long aIdField;

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string No
        {
            get
            {
                return this.noField;
            }
            set
            {
                this.noField = value;
            }
        }

        /// <remarks/>
        public string Tit
        {
            get
            {
                return this.titField;
            }
            set
            {
                this.titField = value;
            }
        }

        /// <remarks/>
        public bool AFlag
        {
            get
            {
                return this.aFlagField;
            }
            set
            {
                this.aFlagField = value;
            }
        }

        /// <remarks/>
        public string STit
        {
            get
            {
                return this.sTitField;
            }
            set
            {
                this.sTitField = value;
            }
        }

        /// <remarks/>
        public string ExtNo
        {
            get
            {
                return this.extNoField;
            }
            set
            {
                this.extNoField = value;
            }
        }

        /// <remarks/>
        public int NoOfObj
        {
            get
            {
                return this.noOfObjField;
            }
            set
            {
                this.noOfObjField = value;
            }
        }

        /// <remarks/>
        public long TrCoId
        {
            get
            {
                return this.trCoIdField;
            }
            set
            {
                this.trCoIdField = value;
            }
        }

        /// <remarks/>
        public string TrCoNo
        {
            get
            {
                return this.trCoNoField;
            }
            set
            {
                this.trCoNoField = value;
            }
        }

        /// <remarks/>
        public bool VOPFlag
        {
            get
            {
                return this.vOPFlagField;
            }
            set
            {
                this.vOPFlagField = value;
            }
        }

        /// <remarks/>
        public bool bDl
        {
            get
            {
                return this.bDlField;
            }
            set
            {
                this.bDlField = value;
            }
        }

        /// <remarks/>
        public bool GM
        {
            get
            {
                return this.gmField;
            }
            set
            {
                this.gmField = value;
            }
        }

        /// <remarks/>
        public long AId
        {
            get
            {
                return this.aIdField;
            }
            set
            {
                this.aIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectStatusOrder
    {

        private long orderIdField;

        private string orderNumberField;

        private EnumOrderTypes orderTypeField;

        private long orderLinePeriodStartField;

        private long orderLinePeriodEndField;

        private EnumOrderLineTypes orderLineTypeField;

        private bool orderLineDistributedFlagField;

        private bool orderLineReturnedFlagField;

        private long orderCustomerIdField;

        private string orderCustomerNumberField;

        private string orderCustomerTitleField;

        private long orderRenterIdField;

        private string orderRenterNumberField;

        private string orderRenterTitleField;

        /// <remarks/>
        public long OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
            }
        }

        /// <remarks/>
        public string OrderNumber
        {
            get
            {
                return this.orderNumberField;
            }
            set
            {
                this.orderNumberField = value;
            }
        }

        /// <remarks/>
        public EnumOrderTypes OrderType
        {
            get
            {
                return this.orderTypeField;
            }
            set
            {
                this.orderTypeField = value;
            }
        }

        /// <remarks/>
        public long OrderLinePeriodStart
        {
            get
            {
                return this.orderLinePeriodStartField;
            }
            set
            {
                this.orderLinePeriodStartField = value;
            }
        }

        /// <remarks/>
        public long OrderLinePeriodEnd
        {
            get
            {
                return this.orderLinePeriodEndField;
            }
            set
            {
                this.orderLinePeriodEndField = value;
            }
        }

        /// <remarks/>
        public EnumOrderLineTypes OrderLineType
        {
            get
            {
                return this.orderLineTypeField;
            }
            set
            {
                this.orderLineTypeField = value;
            }
        }

        /// <remarks/>
        public bool OrderLineDistributedFlag
        {
            get
            {
                return this.orderLineDistributedFlagField;
            }
            set
            {
                this.orderLineDistributedFlagField = value;
            }
        }

        /// <remarks/>
        public bool OrderLineReturnedFlag
        {
            get
            {
                return this.orderLineReturnedFlagField;
            }
            set
            {
                this.orderLineReturnedFlagField = value;
            }
        }

        /// <remarks/>
        public long OrderCustomerId
        {
            get
            {
                return this.orderCustomerIdField;
            }
            set
            {
                this.orderCustomerIdField = value;
            }
        }

        /// <remarks/>
        public string OrderCustomerNumber
        {
            get
            {
                return this.orderCustomerNumberField;
            }
            set
            {
                this.orderCustomerNumberField = value;
            }
        }

        /// <remarks/>
        public string OrderCustomerTitle
        {
            get
            {
                return this.orderCustomerTitleField;
            }
            set
            {
                this.orderCustomerTitleField = value;
            }
        }

        /// <remarks/>
        public long OrderRenterId
        {
            get
            {
                return this.orderRenterIdField;
            }
            set
            {
                this.orderRenterIdField = value;
            }
        }

        /// <remarks/>
        public string OrderRenterNumber
        {
            get
            {
                return this.orderRenterNumberField;
            }
            set
            {
                this.orderRenterNumberField = value;
            }
        }

        /// <remarks/>
        public string OrderRenterTitle
        {
            get
            {
                return this.orderRenterTitleField;
            }
            set
            {
                this.orderRenterTitleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectStatus
    {

        private long itemObjectIdField;

        private string itemObjectNumberField;

        private string itemObjectTitleField;

        private EnumItemTypes itemObjectTypeField;

        private ItemObjectStatusOrder[] itemObjectStatusOrdersField;

        private long itemObjectRenterIdField;

        private string itemObjectRenterNumberField;

        private string itemObjectRenterTitleField;

        /// <remarks/>
        public long ItemObjectId
        {
            get
            {
                return this.itemObjectIdField;
            }
            set
            {
                this.itemObjectIdField = value;
            }
        }

        /// <remarks/>
        public string ItemObjectNumber
        {
            get
            {
                return this.itemObjectNumberField;
            }
            set
            {
                this.itemObjectNumberField = value;
            }
        }

        /// <remarks/>
        public string ItemObjectTitle
        {
            get
            {
                return this.itemObjectTitleField;
            }
            set
            {
                this.itemObjectTitleField = value;
            }
        }

        /// <remarks/>
        public EnumItemTypes ItemObjectType
        {
            get
            {
                return this.itemObjectTypeField;
            }
            set
            {
                this.itemObjectTypeField = value;
            }
        }

        /// <remarks/>
        public ItemObjectStatusOrder[] ItemObjectStatusOrders
        {
            get
            {
                return this.itemObjectStatusOrdersField;
            }
            set
            {
                this.itemObjectStatusOrdersField = value;
            }
        }

        /// <remarks/>
        public long ItemObjectRenterId
        {
            get
            {
                return this.itemObjectRenterIdField;
            }
            set
            {
                this.itemObjectRenterIdField = value;
            }
        }

        /// <remarks/>
        public string ItemObjectRenterNumber
        {
            get
            {
                return this.itemObjectRenterNumberField;
            }
            set
            {
                this.itemObjectRenterNumberField = value;
            }
        }

        /// <remarks/>
        public string ItemObjectRenterTitle
        {
            get
            {
                return this.itemObjectRenterTitleField;
            }
            set
            {
                this.itemObjectRenterTitleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectExtendedOutputAttachment
    {

        private long idField;

        private string numberField;

        private string titleField;

        private string descriptionField;

        private int typeField;

        private string fileTypeField;

        private string fileNameField;

        private long fileLengthField;

        private byte[] fileDataField;

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public int Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string FileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }

        /// <remarks/>
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public long FileLength
        {
            get
            {
                return this.fileLengthField;
            }
            set
            {
                this.fileLengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] FileData
        {
            get
            {
                return this.fileDataField;
            }
            set
            {
                this.fileDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectExtendedOutputObject
    {

        private long idField;

        private string numberField;

        private string titleField;

        private string subTitleField;

        private string descriptionField;

        private int itemTypeField;

        private decimal priceField;

        private bool visibleOnPortalFlagField;

        private bool isAvailableFlagField;

        private long itemIdField;

        private string itemNumberField;

        private bool overwrittenFlagField;

        private EnumPeriodTypes minimumRentPeriodTypeField;

        private int minimumRentPeriodValueField;

        private ExtendedOutputBooking[] bookingsField;

        private ItemObjectExtendedOutputAttachment[] attachmentsField;

        private ItemExtendedOutputAttachment[] itemAttachmentsField;

        private string noteField;

        private long lastServiceField;

        private long nextServiceField;

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string SubTitle
        {
            get
            {
                return this.subTitleField;
            }
            set
            {
                this.subTitleField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public int ItemType
        {
            get
            {
                return this.itemTypeField;
            }
            set
            {
                this.itemTypeField = value;
            }
        }

        /// <remarks/>
        public decimal Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        /// <remarks/>
        public bool VisibleOnPortalFlag
        {
            get
            {
                return this.visibleOnPortalFlagField;
            }
            set
            {
                this.visibleOnPortalFlagField = value;
            }
        }

        /// <remarks/>
        public bool IsAvailableFlag
        {
            get
            {
                return this.isAvailableFlagField;
            }
            set
            {
                this.isAvailableFlagField = value;
            }
        }

        /// <remarks/>
        public long ItemId
        {
            get
            {
                return this.itemIdField;
            }
            set
            {
                this.itemIdField = value;
            }
        }

        /// <remarks/>
        public string ItemNumber
        {
            get
            {
                return this.itemNumberField;
            }
            set
            {
                this.itemNumberField = value;
            }
        }

        /// <remarks/>
        public bool OverwrittenFlag
        {
            get
            {
                return this.overwrittenFlagField;
            }
            set
            {
                this.overwrittenFlagField = value;
            }
        }

        /// <remarks/>
        public EnumPeriodTypes MinimumRentPeriodType
        {
            get
            {
                return this.minimumRentPeriodTypeField;
            }
            set
            {
                this.minimumRentPeriodTypeField = value;
            }
        }

        /// <remarks/>
        public int MinimumRentPeriodValue
        {
            get
            {
                return this.minimumRentPeriodValueField;
            }
            set
            {
                this.minimumRentPeriodValueField = value;
            }
        }

        /// <remarks/>
        public ExtendedOutputBooking[] Bookings
        {
            get
            {
                return this.bookingsField;
            }
            set
            {
                this.bookingsField = value;
            }
        }

        /// <remarks/>
        public ItemObjectExtendedOutputAttachment[] Attachments
        {
            get
            {
                return this.attachmentsField;
            }
            set
            {
                this.attachmentsField = value;
            }
        }

        /// <remarks/>
        public ItemExtendedOutputAttachment[] ItemAttachments
        {
            get
            {
                return this.itemAttachmentsField;
            }
            set
            {
                this.itemAttachmentsField = value;
            }
        }

        /// <remarks/>
        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public long LastService
        {
            get
            {
                return this.lastServiceField;
            }
            set
            {
                this.lastServiceField = value;
            }
        }

        /// <remarks/>
        public long NextService
        {
            get
            {
                return this.nextServiceField;
            }
            set
            {
                this.nextServiceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ExtendedOutputBooking
    {

        private long idField;

        private long renterIdField;

        private long orderIdField;

        private string orderNumberField;

        private string orderTitleField;

        private string orderRequisitionNumberField;

        private long messageCaseIdField;

        private long orderLineIdField;

        private long itemObjectRentIdField;

        private long itemIdField;

        private long itemGroupIdField;

        private long periodStartTimeStampField;

        private long periodEndTimeStampField;

        private bool periodDayFlagField;

        private EnumBookingTypes statusTypeField;

        private bool distributedFlagField;

        private bool returnedRequestFlagField;

        private int statusTypeSubField;

        private long customerIdField;

        private string customerNumberField;

        private string customerTitleField;

        private string customerPhoneField;

        private string customerMobileField;

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public long RenterId
        {
            get
            {
                return this.renterIdField;
            }
            set
            {
                this.renterIdField = value;
            }
        }

        /// <remarks/>
        public long OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
            }
        }

        /// <remarks/>
        public string OrderNumber
        {
            get
            {
                return this.orderNumberField;
            }
            set
            {
                this.orderNumberField = value;
            }
        }

        /// <remarks/>
        public string OrderTitle
        {
            get
            {
                return this.orderTitleField;
            }
            set
            {
                this.orderTitleField = value;
            }
        }

        /// <remarks/>
        public string OrderRequisitionNumber
        {
            get
            {
                return this.orderRequisitionNumberField;
            }
            set
            {
                this.orderRequisitionNumberField = value;
            }
        }

        /// <remarks/>
        public long MessageCaseId
        {
            get
            {
                return this.messageCaseIdField;
            }
            set
            {
                this.messageCaseIdField = value;
            }
        }

        /// <remarks/>
        public long OrderLineId
        {
            get
            {
                return this.orderLineIdField;
            }
            set
            {
                this.orderLineIdField = value;
            }
        }

        /// <remarks/>
        public long ItemObjectRentId
        {
            get
            {
                return this.itemObjectRentIdField;
            }
            set
            {
                this.itemObjectRentIdField = value;
            }
        }

        /// <remarks/>
        public long ItemId
        {
            get
            {
                return this.itemIdField;
            }
            set
            {
                this.itemIdField = value;
            }
        }

        /// <remarks/>
        public long ItemGroupId
        {
            get
            {
                return this.itemGroupIdField;
            }
            set
            {
                this.itemGroupIdField = value;
            }
        }

        /// <remarks/>
        public long PeriodStartTimeStamp
        {
            get
            {
                return this.periodStartTimeStampField;
            }
            set
            {
                this.periodStartTimeStampField = value;
            }
        }

        /// <remarks/>
        public long PeriodEndTimeStamp
        {
            get
            {
                return this.periodEndTimeStampField;
            }
            set
            {
                this.periodEndTimeStampField = value;
            }
        }

        /// <remarks/>
        public bool PeriodDayFlag
        {
            get
            {
                return this.periodDayFlagField;
            }
            set
            {
                this.periodDayFlagField = value;
            }
        }

        /// <remarks/>
        public EnumBookingTypes StatusType
        {
            get
            {
                return this.statusTypeField;
            }
            set
            {
                this.statusTypeField = value;
            }
        }

        /// <remarks/>
        public bool DistributedFlag
        {
            get
            {
                return this.distributedFlagField;
            }
            set
            {
                this.distributedFlagField = value;
            }
        }

        /// <remarks/>
        public bool ReturnedRequestFlag
        {
            get
            {
                return this.returnedRequestFlagField;
            }
            set
            {
                this.returnedRequestFlagField = value;
            }
        }

        /// <remarks/>
        public int StatusTypeSub
        {
            get
            {
                return this.statusTypeSubField;
            }
            set
            {
                this.statusTypeSubField = value;
            }
        }

        /// <remarks/>
        public long CustomerId
        {
            get
            {
                return this.customerIdField;
            }
            set
            {
                this.customerIdField = value;
            }
        }

        /// <remarks/>
        public string CustomerNumber
        {
            get
            {
                return this.customerNumberField;
            }
            set
            {
                this.customerNumberField = value;
            }
        }

        /// <remarks/>
        public string CustomerTitle
        {
            get
            {
                return this.customerTitleField;
            }
            set
            {
                this.customerTitleField = value;
            }
        }

        /// <remarks/>
        public string CustomerPhone
        {
            get
            {
                return this.customerPhoneField;
            }
            set
            {
                this.customerPhoneField = value;
            }
        }

        /// <remarks/>
        public string CustomerMobile
        {
            get
            {
                return this.customerMobileField;
            }
            set
            {
                this.customerMobileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemExtendedOutputAttachment
    {

        private long idField;

        private string numberField;

        private string titleField;

        private string descriptionField;

        private int typeField;

        private string fileTypeField;

        private string fileNameField;

        private long fileLengthField;

        private byte[] fileDataField;

        /// <remarks/>
        public long Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public int Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string FileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }

        /// <remarks/>
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public long FileLength
        {
            get
            {
                return this.fileLengthField;
            }
            set
            {
                this.fileLengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] FileData
        {
            get
            {
                return this.fileDataField;
            }
            set
            {
                this.fileDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectExtendedOutput
    {

        private long renterIdField;

        private string renterNumberField;

        private string renterTitleField;

        private string renterAddress1Field;

        private string renterAddress2Field;

        private string renterZipCodeNumberField;

        private string renterCityField;

        private double renterLatitudeField;

        private double renterLongitudeField;

        private string renterPhoneField;

        private string renterEmailField;

        private string geographicalAreaField;

        private int numberOfRecordsField;

        private int numberOfRentersField;

        private bool hasOverwrittenObjectsFlagField;

        private bool hasAvailableObjectsField;

        private ItemObjectExtendedOutputObject[] listOfObjectsField;

        /// <remarks/>
        public long RenterId
        {
            get
            {
                return this.renterIdField;
            }
            set
            {
                this.renterIdField = value;
            }
        }

        /// <remarks/>
        public string RenterNumber
        {
            get
            {
                return this.renterNumberField;
            }
            set
            {
                this.renterNumberField = value;
            }
        }

        /// <remarks/>
        public string RenterTitle
        {
            get
            {
                return this.renterTitleField;
            }
            set
            {
                this.renterTitleField = value;
            }
        }

        /// <remarks/>
        public string RenterAddress1
        {
            get
            {
                return this.renterAddress1Field;
            }
            set
            {
                this.renterAddress1Field = value;
            }
        }

        /// <remarks/>
        public string RenterAddress2
        {
            get
            {
                return this.renterAddress2Field;
            }
            set
            {
                this.renterAddress2Field = value;
            }
        }

        /// <remarks/>
        public string RenterZipCodeNumber
        {
            get
            {
                return this.renterZipCodeNumberField;
            }
            set
            {
                this.renterZipCodeNumberField = value;
            }
        }

        /// <remarks/>
        public string RenterCity
        {
            get
            {
                return this.renterCityField;
            }
            set
            {
                this.renterCityField = value;
            }
        }

        /// <remarks/>
        public double RenterLatitude
        {
            get
            {
                return this.renterLatitudeField;
            }
            set
            {
                this.renterLatitudeField = value;
            }
        }

        /// <remarks/>
        public double RenterLongitude
        {
            get
            {
                return this.renterLongitudeField;
            }
            set
            {
                this.renterLongitudeField = value;
            }
        }

        /// <remarks/>
        public string RenterPhone
        {
            get
            {
                return this.renterPhoneField;
            }
            set
            {
                this.renterPhoneField = value;
            }
        }

        /// <remarks/>
        public string RenterEmail
        {
            get
            {
                return this.renterEmailField;
            }
            set
            {
                this.renterEmailField = value;
            }
        }

        public string GeographicalArea
        {
            get
            {
                return this.geographicalAreaField;
            }
            set
            {
                this.geographicalAreaField = value;
            }
        }

        /// <remarks/>
        public int NumberOfRecords
        {
            get
            {
                return this.numberOfRecordsField;
            }
            set
            {
                this.numberOfRecordsField = value;
            }
        }

        /// <remarks/>
        public int NumberOfRenters
        {
            get
            {
                return this.numberOfRentersField;
            }
            set
            {
                this.numberOfRentersField = value;
            }
        }

        /// <remarks/>
        public bool HasOverwrittenObjectsFlag
        {
            get
            {
                return this.hasOverwrittenObjectsFlagField;
            }
            set
            {
                this.hasOverwrittenObjectsFlagField = value;
            }
        }

        /// <remarks/>
        public bool HasAvailableObjects
        {
            get
            {
                return this.hasAvailableObjectsField;
            }
            set
            {
                this.hasAvailableObjectsField = value;
            }
        }

        /// <remarks/>
        public ItemObjectExtendedOutputObject[] ListOfObjects
        {
            get
            {
                return this.listOfObjectsField;
            }
            set
            {
                this.listOfObjectsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.QuaraZo.dk/webservices/")]
    public class ItemObjectExtendedInputSelectAttachment
    {

        private bool idField;

        private bool numberField;

        private bool titleField;

        private bool descriptionField;

        private bool typeField;

        private int[] subSelectTypesField;

        private bool fileTypeField;

        private bool fileNameField;

        private bool fileLengthField;

        private bool fileDataField;

        /// <remarks/>
        public bool Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public bool Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public bool Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public bool Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public bool Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public int[] SubSelectTypes
        {
            get
            {
                return this.subSelectTypesField;
            }
            set
            {
                this.subSelectTypesField = value;
            }
        }

        /// <remarks/>
        public bool FileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }

        /// <remarks/>
        public bool FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public bool FileLength
        {
            get
            {
                return this.fileLengthField;
            }
            set
            {
                this.fileLengthField = value;
            }
        }

        /// <remarks/>
        public bool FileData
        {
            get
            {
                return this.fileDataField;
            }
            set
            {
                this.fileDataField = value;
            }
        }
    }
}
