#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class RenterShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string cvrField;
        
        private long curIdField;
        
        private string curTitField;
        
        private decimal curVField;
        
        private string adr1Field;
        
        private string adr2Field;
        
        private string zipField;
        
        private long zipIdField;
        
        private string citField;
        
        private string counField;
        
        private long counIdField;
        
        private string counNoField;
        
        private string phoField;
        
        private string faxField;
        
        private string mobField;
        
        private string emailField;
        
        private string hpagField;
        
        private string contField;
        
        private long rOIdField;
        
        private string rOTitField;
        
        private bool bCreField;
        
        private int noCoOrField;
        
        private int noCoInField;
        
        private string dGIRNoField;
        
        private string dGIRTitField;
        
        private string dGISNoField;
        
        private string dGISTitField;
        
        private bool bCWDField;
        
        private bool bPRedField;
        
        private string fTexField;
        
        private bool sPOOFField;
        
        private decimal uIOOAField;
        
        private string[] iLSOOTField;
        
        private string invTitField;
        
        private string creTitField;
        
        private string invTitCField;
        
        private string creTitCField;
        
        private string ordTitField;
        
        private byte cFontRField;
        
        private byte cFontGField;
        
        private byte cFontBField;
        
        private byte cLineRField;
        
        private byte cLineGField;
        
        private byte cLineBField;
        
        private byte cFillRField;
        
        private byte cFillGField;
        
        private byte cFillBField;
        
        private bool bPHeadField;
        
        private bool bPOrdField;
        
        private bool bPEOrdField;
        
        private string trOrdTitField;
        
        private string qtOrdTitField;
        
        private long dTSIdField;
        
        private long tDTSField;
        
        private long tRDTSField;
        
        private string trDelTitField;
        
        private string trRetTitField;
        
        private int qtOrdExpDField;
        
        private int pHHAField;
        
        private bool pOSSSFField;
        
        private bool pTFPFField;
        
        private bool sUserNNRONTFField;
        
        private bool bDiscInfoField;
        
        private OpeningHoursStandardShort openStdField;
        
        private OpeningHoursSpecialShort[] openSpcField;
        
        private PartnerStructShort[] part1ListField;
        
        private PartnerStructShort[] part2ListField;
        
        private PrintDocumentsSortOrderJoinShort[] pDSOrderField;
        
        private bool bSerField;
        
        private bool useAUOnOrderField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        /// <remarks/>
        public string Cvr {
            get {
                return this.cvrField;
            }
            set {
                this.cvrField = value;
            }
        }
        
        /// <remarks/>
        public long CurId {
            get {
                return this.curIdField;
            }
            set {
                this.curIdField = value;
            }
        }
        
        /// <remarks/>
        public string CurTit {
            get {
                return this.curTitField;
            }
            set {
                this.curTitField = value;
            }
        }
        
        /// <remarks/>
        public decimal CurV {
            get {
                return this.curVField;
            }
            set {
                this.curVField = value;
            }
        }
        
        /// <remarks/>
        public string Adr1 {
            get {
                return this.adr1Field;
            }
            set {
                this.adr1Field = value;
            }
        }
        
        /// <remarks/>
        public string Adr2 {
            get {
                return this.adr2Field;
            }
            set {
                this.adr2Field = value;
            }
        }
        
        /// <remarks/>
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        /// <remarks/>
        public long ZipId {
            get {
                return this.zipIdField;
            }
            set {
                this.zipIdField = value;
            }
        }
        
        /// <remarks/>
        public string Cit {
            get {
                return this.citField;
            }
            set {
                this.citField = value;
            }
        }
        
        /// <remarks/>
        public string Coun {
            get {
                return this.counField;
            }
            set {
                this.counField = value;
            }
        }
        
        /// <remarks/>
        public long CounId {
            get {
                return this.counIdField;
            }
            set {
                this.counIdField = value;
            }
        }
        
        /// <remarks/>
        public string CounNo {
            get {
                return this.counNoField;
            }
            set {
                this.counNoField = value;
            }
        }
        
        /// <remarks/>
        public string Pho {
            get {
                return this.phoField;
            }
            set {
                this.phoField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Mob {
            get {
                return this.mobField;
            }
            set {
                this.mobField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Hpag {
            get {
                return this.hpagField;
            }
            set {
                this.hpagField = value;
            }
        }
        
        /// <remarks/>
        public string Cont {
            get {
                return this.contField;
            }
            set {
                this.contField = value;
            }
        }
        
        /// <remarks/>
        public long ROId {
            get {
                return this.rOIdField;
            }
            set {
                this.rOIdField = value;
            }
        }
        
        /// <remarks/>
        public string ROTit {
            get {
                return this.rOTitField;
            }
            set {
                this.rOTitField = value;
            }
        }
        
        /// <remarks/>
        public bool bCre {
            get {
                return this.bCreField;
            }
            set {
                this.bCreField = value;
            }
        }
        
        /// <remarks/>
        public int NoCoOr {
            get {
                return this.noCoOrField;
            }
            set {
                this.noCoOrField = value;
            }
        }
        
        /// <remarks/>
        public int NoCoIn {
            get {
                return this.noCoInField;
            }
            set {
                this.noCoInField = value;
            }
        }
        
        /// <remarks/>
        public string DGIRNo {
            get {
                return this.dGIRNoField;
            }
            set {
                this.dGIRNoField = value;
            }
        }
        
        /// <remarks/>
        public string DGIRTit {
            get {
                return this.dGIRTitField;
            }
            set {
                this.dGIRTitField = value;
            }
        }
        
        /// <remarks/>
        public string DGISNo {
            get {
                return this.dGISNoField;
            }
            set {
                this.dGISNoField = value;
            }
        }
        
        /// <remarks/>
        public string DGISTit {
            get {
                return this.dGISTitField;
            }
            set {
                this.dGISTitField = value;
            }
        }
        
        /// <remarks/>
        public bool bCWD {
            get {
                return this.bCWDField;
            }
            set {
                this.bCWDField = value;
            }
        }
        
        /// <remarks/>
        public bool bPRed {
            get {
                return this.bPRedField;
            }
            set {
                this.bPRedField = value;
            }
        }
        
        /// <remarks/>
        public string FTex {
            get {
                return this.fTexField;
            }
            set {
                this.fTexField = value;
            }
        }
        
        /// <remarks/>
        public bool SPOOF {
            get {
                return this.sPOOFField;
            }
            set {
                this.sPOOFField = value;
            }
        }
        
        /// <remarks/>
        public decimal UIOOA {
            get {
                return this.uIOOAField;
            }
            set {
                this.uIOOAField = value;
            }
        }
        
        /// <remarks/>
        public string[] ILSOOT {
            get {
                return this.iLSOOTField;
            }
            set {
                this.iLSOOTField = value;
            }
        }
        
        /// <remarks/>
        public string InvTit {
            get {
                return this.invTitField;
            }
            set {
                this.invTitField = value;
            }
        }
        
        /// <remarks/>
        public string CreTit {
            get {
                return this.creTitField;
            }
            set {
                this.creTitField = value;
            }
        }
        
        /// <remarks/>
        public string InvTitC {
            get {
                return this.invTitCField;
            }
            set {
                this.invTitCField = value;
            }
        }
        
        /// <remarks/>
        public string CreTitC {
            get {
                return this.creTitCField;
            }
            set {
                this.creTitCField = value;
            }
        }
        
        /// <remarks/>
        public string OrdTit {
            get {
                return this.ordTitField;
            }
            set {
                this.ordTitField = value;
            }
        }
        
        /// <remarks/>
        public byte CFontR {
            get {
                return this.cFontRField;
            }
            set {
                this.cFontRField = value;
            }
        }
        
        /// <remarks/>
        public byte CFontG {
            get {
                return this.cFontGField;
            }
            set {
                this.cFontGField = value;
            }
        }
        
        /// <remarks/>
        public byte CFontB {
            get {
                return this.cFontBField;
            }
            set {
                this.cFontBField = value;
            }
        }
        
        /// <remarks/>
        public byte CLineR {
            get {
                return this.cLineRField;
            }
            set {
                this.cLineRField = value;
            }
        }
        
        /// <remarks/>
        public byte CLineG {
            get {
                return this.cLineGField;
            }
            set {
                this.cLineGField = value;
            }
        }
        
        /// <remarks/>
        public byte CLineB {
            get {
                return this.cLineBField;
            }
            set {
                this.cLineBField = value;
            }
        }
        
        /// <remarks/>
        public byte CFillR {
            get {
                return this.cFillRField;
            }
            set {
                this.cFillRField = value;
            }
        }
        
        /// <remarks/>
        public byte CFillG {
            get {
                return this.cFillGField;
            }
            set {
                this.cFillGField = value;
            }
        }
        
        /// <remarks/>
        public byte CFillB {
            get {
                return this.cFillBField;
            }
            set {
                this.cFillBField = value;
            }
        }
        
        /// <remarks/>
        public bool bPHead {
            get {
                return this.bPHeadField;
            }
            set {
                this.bPHeadField = value;
            }
        }
        
        /// <remarks/>
        public bool bPOrd {
            get {
                return this.bPOrdField;
            }
            set {
                this.bPOrdField = value;
            }
        }
        
        /// <remarks/>
        public bool bPEOrd {
            get {
                return this.bPEOrdField;
            }
            set {
                this.bPEOrdField = value;
            }
        }
        
        /// <remarks/>
        public string TrOrdTit {
            get {
                return this.trOrdTitField;
            }
            set {
                this.trOrdTitField = value;
            }
        }
        
        /// <remarks/>
        public string QtOrdTit {
            get {
                return this.qtOrdTitField;
            }
            set {
                this.qtOrdTitField = value;
            }
        }
        
        /// <remarks/>
        public long DTSId {
            get {
                return this.dTSIdField;
            }
            set {
                this.dTSIdField = value;
            }
        }
        
        /// <remarks/>
        public long TDTS {
            get {
                return this.tDTSField;
            }
            set {
                this.tDTSField = value;
            }
        }
        
        /// <remarks/>
        public long TRDTS {
            get {
                return this.tRDTSField;
            }
            set {
                this.tRDTSField = value;
            }
        }
        
        /// <remarks/>
        public string TrDelTit {
            get {
                return this.trDelTitField;
            }
            set {
                this.trDelTitField = value;
            }
        }
        
        /// <remarks/>
        public string TrRetTit {
            get {
                return this.trRetTitField;
            }
            set {
                this.trRetTitField = value;
            }
        }
        
        /// <remarks/>
        public int QtOrdExpD {
            get {
                return this.qtOrdExpDField;
            }
            set {
                this.qtOrdExpDField = value;
            }
        }
        
        /// <remarks/>
        public int PHHA {
            get {
                return this.pHHAField;
            }
            set {
                this.pHHAField = value;
            }
        }
        
        /// <remarks/>
        public bool POSSSF {
            get {
                return this.pOSSSFField;
            }
            set {
                this.pOSSSFField = value;
            }
        }
        
        /// <remarks/>
        public bool PTFPF {
            get {
                return this.pTFPFField;
            }
            set {
                this.pTFPFField = value;
            }
        }
        
        /// <remarks/>
        public bool SUserNNRONTF {
            get {
                return this.sUserNNRONTFField;
            }
            set {
                this.sUserNNRONTFField = value;
            }
        }
        
        /// <remarks/>
        public bool bDiscInfo {
            get {
                return this.bDiscInfoField;
            }
            set {
                this.bDiscInfoField = value;
            }
        }
        
        /// <remarks/>
        public OpeningHoursStandardShort OpenStd {
            get {
                return this.openStdField;
            }
            set {
                this.openStdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OpeningHoursSpecialShort[] OpenSpc {
            get {
                return this.openSpcField;
            }
            set {
                this.openSpcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PartnerStructShort[] Part1List {
            get {
                return this.part1ListField;
            }
            set {
                this.part1ListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PartnerStructShort[] Part2List {
            get {
                return this.part2ListField;
            }
            set {
                this.part2ListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrintDocumentsSortOrderJoinShort[] PDSOrder {
            get {
                return this.pDSOrderField;
            }
            set {
                this.pDSOrderField = value;
            }
        }
        
        /// <remarks/>
        public bool bSer {
            get {
                return this.bSerField;
            }
            set {
                this.bSerField = value;
            }
        }
        
        /// <remarks/>
        public bool UseAUOnOrder {
            get {
                return this.useAUOnOrderField;
            }
            set {
                this.useAUOnOrderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class PrintDocumentsSortOrderJoinShort {
        
        private long fSIdField;
        
        private int docTypeField;
        
        private int orderField;
        
        private int qntField;
        
        /// <remarks/>
        public long FSId {
            get {
                return this.fSIdField;
            }
            set {
                this.fSIdField = value;
            }
        }
        
        /// <remarks/>
        public int DocType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        /// <remarks/>
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        public int Qnt {
            get {
                return this.qntField;
            }
            set {
                this.qntField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerDiscountElementShort {
        
        private long idField;
        
        private long iGIdField;
        
        private decimal discPerField;
        
        private decimal discAField;
        
        private decimal discFAField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public long IGId {
            get {
                return this.iGIdField;
            }
            set {
                this.iGIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscPer {
            get {
                return this.discPerField;
            }
            set {
                this.discPerField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscA {
            get {
                return this.discAField;
            }
            set {
                this.discAField = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscFA {
            get {
                return this.discFAField;
            }
            set {
                this.discFAField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerDiscountShort {
        
        private long idField;
        
        private string noField;
        
        private long cusIdField;
        
        private string cusNoField;
        
        private string cusTitField;
        
        private CustomerDiscountElementShort[] cusDiscElemListField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public long CusId {
            get {
                return this.cusIdField;
            }
            set {
                this.cusIdField = value;
            }
        }
        
        /// <remarks/>
        public string CusNo {
            get {
                return this.cusNoField;
            }
            set {
                this.cusNoField = value;
            }
        }
        
        /// <remarks/>
        public string CusTit {
            get {
                return this.cusTitField;
            }
            set {
                this.cusTitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerDiscountElementShort[] CusDiscElemList {
            get {
                return this.cusDiscElemListField;
            }
            set {
                this.cusDiscElemListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class AdmUserShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private long adrIdField;
        
        private string adr1Field;
        
        private string adr2Field;
        
        private long zipIdField;
        
        private string zipNoField;
        
        private string zipTitField;
        
        private long counIdField;
        
        private string counNoField;
        
        private string counTitField;
        
        private long counCurIdField;
        
        private string phoField;
        
        private string faxField;
        
        private string mobField;
        
        private string mailField;
        
        private string contField;
        
        private int bPTypeField;
        
        private long bPIdField;
        
        private string bPTitField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        /// <remarks/>
        public long AdrId {
            get {
                return this.adrIdField;
            }
            set {
                this.adrIdField = value;
            }
        }
        
        /// <remarks/>
        public string Adr1 {
            get {
                return this.adr1Field;
            }
            set {
                this.adr1Field = value;
            }
        }
        
        /// <remarks/>
        public string Adr2 {
            get {
                return this.adr2Field;
            }
            set {
                this.adr2Field = value;
            }
        }
        
        /// <remarks/>
        public long ZipId {
            get {
                return this.zipIdField;
            }
            set {
                this.zipIdField = value;
            }
        }
        
        /// <remarks/>
        public string ZipNo {
            get {
                return this.zipNoField;
            }
            set {
                this.zipNoField = value;
            }
        }
        
        /// <remarks/>
        public string ZipTit {
            get {
                return this.zipTitField;
            }
            set {
                this.zipTitField = value;
            }
        }
        
        /// <remarks/>
        public long CounId {
            get {
                return this.counIdField;
            }
            set {
                this.counIdField = value;
            }
        }
        
        /// <remarks/>
        public string CounNo {
            get {
                return this.counNoField;
            }
            set {
                this.counNoField = value;
            }
        }
        
        /// <remarks/>
        public string CounTit {
            get {
                return this.counTitField;
            }
            set {
                this.counTitField = value;
            }
        }
        
        /// <remarks/>
        public long CounCurId {
            get {
                return this.counCurIdField;
            }
            set {
                this.counCurIdField = value;
            }
        }
        
        /// <remarks/>
        public string Pho {
            get {
                return this.phoField;
            }
            set {
                this.phoField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Mob {
            get {
                return this.mobField;
            }
            set {
                this.mobField = value;
            }
        }
        
        /// <remarks/>
        public string Mail {
            get {
                return this.mailField;
            }
            set {
                this.mailField = value;
            }
        }
        
        /// <remarks/>
        public string Cont {
            get {
                return this.contField;
            }
            set {
                this.contField = value;
            }
        }
        
        /// <remarks/>
        public int BPType {
            get {
                return this.bPTypeField;
            }
            set {
                this.bPTypeField = value;
            }
        }
        
        /// <remarks/>
        public long BPId {
            get {
                return this.bPIdField;
            }
            set {
                this.bPIdField = value;
            }
        }
        
        /// <remarks/>
        public string BPTit {
            get {
                return this.bPTitField;
            }
            set {
                this.bPTitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerActivityShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private long startField;
        
        private long endField;
        
        private bool bCloField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        /// <remarks/>
        public long Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        public long End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        public bool bClo {
            get {
                return this.bCloField;
            }
            set {
                this.bCloField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class CustomerShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string fNamField;
        
        private string lNamField;
        
        private string comField;
        
        private string desField;
        
        private string cVRField;
        
        private long curIdField;
        
        private string curTitField;
        
        private decimal curVField;
        
        private string adr1Field;
        
        private string adr2Field;
        
        private string zipField;
        
        private long zipIdField;
        
        private string citField;
        
        private string counField;
        
        private long counIdField;
        
        private string counNoField;
        
        private string phoField;
        
        private string faxField;
        
        private string mobField;
        
        private string emailField;
        
        private string hpagField;
        
        private string contField;
        
        private int aBPTyField;
        
        private long aBPIdField;
        
        private string aBPTitField;
        
        private decimal creField;
        
        private long cusGrField;
        
        private long payMIdField;
        
        private string payMTitField;
        
        private int payMField;
        
        private int payMDaysField;
        
        private bool bDepField;
        
        private long tCIdField;
        
        private string tCTitField;
        
        private decimal tCValField;
        
        private bool bEnsField;
        
        private long ensIdField;
        
        private decimal ensVField;
        
        private string ensTitField;
        
        private bool bWDField;
        
        private decimal depVField;
        
        private decimal depPerField;
        
        private decimal depMinField;
        
        private decimal depMaxField;
        
        private bool bDepVField;
        
        private string noteField;
        
        private decimal balField;
        
        private bool bCreField;
        
        private bool sUserNNRONTFField;
        
        private CustomerActivityShort[] caField;
        
        private AdmUserShort[] admUsersField;
        
        private CustomerDiscountShort discShortField;
        
        private bool bUseDiscCusField;
        
        private bool bUseDiscPerField;
        
        private EnumCustomerDiscountRules cusDiscRuleField;
        
        private bool bReqNoReqFlagField;
        
        private bool bPIFField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public string Tit {
            get {
                return this.titField;
            }
            set {
                this.titField = value;
            }
        }
        
        /// <remarks/>
        public string FNam {
            get {
                return this.fNamField;
            }
            set {
                this.fNamField = value;
            }
        }
        
        /// <remarks/>
        public string LNam {
            get {
                return this.lNamField;
            }
            set {
                this.lNamField = value;
            }
        }
        
        /// <remarks/>
        public string Com {
            get {
                return this.comField;
            }
            set {
                this.comField = value;
            }
        }
        
        /// <remarks/>
        public string Des {
            get {
                return this.desField;
            }
            set {
                this.desField = value;
            }
        }
        
        /// <remarks/>
        public string CVR {
            get {
                return this.cVRField;
            }
            set {
                this.cVRField = value;
            }
        }
        
        /// <remarks/>
        public long CurId {
            get {
                return this.curIdField;
            }
            set {
                this.curIdField = value;
            }
        }
        
        /// <remarks/>
        public string CurTit {
            get {
                return this.curTitField;
            }
            set {
                this.curTitField = value;
            }
        }
        
        /// <remarks/>
        public decimal CurV {
            get {
                return this.curVField;
            }
            set {
                this.curVField = value;
            }
        }
        
        /// <remarks/>
        public string Adr1 {
            get {
                return this.adr1Field;
            }
            set {
                this.adr1Field = value;
            }
        }
        
        /// <remarks/>
        public string Adr2 {
            get {
                return this.adr2Field;
            }
            set {
                this.adr2Field = value;
            }
        }
        
        /// <remarks/>
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        /// <remarks/>
        public long ZipId {
            get {
                return this.zipIdField;
            }
            set {
                this.zipIdField = value;
            }
        }
        
        /// <remarks/>
        public string Cit {
            get {
                return this.citField;
            }
            set {
                this.citField = value;
            }
        }
        
        /// <remarks/>
        public string Coun {
            get {
                return this.counField;
            }
            set {
                this.counField = value;
            }
        }
        
        /// <remarks/>
        public long CounId {
            get {
                return this.counIdField;
            }
            set {
                this.counIdField = value;
            }
        }
        
        /// <remarks/>
        public string CounNo {
            get {
                return this.counNoField;
            }
            set {
                this.counNoField = value;
            }
        }
        
        /// <remarks/>
        public string Pho {
            get {
                return this.phoField;
            }
            set {
                this.phoField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Mob {
            get {
                return this.mobField;
            }
            set {
                this.mobField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Hpag {
            get {
                return this.hpagField;
            }
            set {
                this.hpagField = value;
            }
        }
        
        /// <remarks/>
        public string Cont {
            get {
                return this.contField;
            }
            set {
                this.contField = value;
            }
        }
        
        /// <remarks/>
        public int ABPTy {
            get {
                return this.aBPTyField;
            }
            set {
                this.aBPTyField = value;
            }
        }
        
        /// <remarks/>
        public long ABPId {
            get {
                return this.aBPIdField;
            }
            set {
                this.aBPIdField = value;
            }
        }
        
        /// <remarks/>
        public string ABPTit {
            get {
                return this.aBPTitField;
            }
            set {
                this.aBPTitField = value;
            }
        }
        
        /// <remarks/>
        public decimal Cre {
            get {
                return this.creField;
            }
            set {
                this.creField = value;
            }
        }
        
        /// <remarks/>
        public long CusGr {
            get {
                return this.cusGrField;
            }
            set {
                this.cusGrField = value;
            }
        }
        
        /// <remarks/>
        public long PayMId {
            get {
                return this.payMIdField;
            }
            set {
                this.payMIdField = value;
            }
        }
        
        /// <remarks/>
        public string PayMTit {
            get {
                return this.payMTitField;
            }
            set {
                this.payMTitField = value;
            }
        }
        
        /// <remarks/>
        public int PayM {
            get {
                return this.payMField;
            }
            set {
                this.payMField = value;
            }
        }
        
        /// <remarks/>
        public int PayMDays {
            get {
                return this.payMDaysField;
            }
            set {
                this.payMDaysField = value;
            }
        }
        
        /// <remarks/>
        public bool bDep {
            get {
                return this.bDepField;
            }
            set {
                this.bDepField = value;
            }
        }
        
        /// <remarks/>
        public long TCId {
            get {
                return this.tCIdField;
            }
            set {
                this.tCIdField = value;
            }
        }
        
        /// <remarks/>
        public string TCTit {
            get {
                return this.tCTitField;
            }
            set {
                this.tCTitField = value;
            }
        }
        
        /// <remarks/>
        public decimal TCVal {
            get {
                return this.tCValField;
            }
            set {
                this.tCValField = value;
            }
        }
        
        /// <remarks/>
        public bool bEns {
            get {
                return this.bEnsField;
            }
            set {
                this.bEnsField = value;
            }
        }
        
        /// <remarks/>
        public long EnsId {
            get {
                return this.ensIdField;
            }
            set {
                this.ensIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal EnsV {
            get {
                return this.ensVField;
            }
            set {
                this.ensVField = value;
            }
        }
        
        /// <remarks/>
        public string EnsTit {
            get {
                return this.ensTitField;
            }
            set {
                this.ensTitField = value;
            }
        }
        
        /// <remarks/>
        public bool bWD {
            get {
                return this.bWDField;
            }
            set {
                this.bWDField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepV {
            get {
                return this.depVField;
            }
            set {
                this.depVField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepPer {
            get {
                return this.depPerField;
            }
            set {
                this.depPerField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepMin {
            get {
                return this.depMinField;
            }
            set {
                this.depMinField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepMax {
            get {
                return this.depMaxField;
            }
            set {
                this.depMaxField = value;
            }
        }
        
        /// <remarks/>
        public bool bDepV {
            get {
                return this.bDepVField;
            }
            set {
                this.bDepVField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public decimal Bal {
            get {
                return this.balField;
            }
            set {
                this.balField = value;
            }
        }
        
        /// <remarks/>
        public bool bCre {
            get {
                return this.bCreField;
            }
            set {
                this.bCreField = value;
            }
        }
        
        /// <remarks/>
        public bool SUserNNRONTF {
            get {
                return this.sUserNNRONTFField;
            }
            set {
                this.sUserNNRONTFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomerActivityShort[] CA {
            get {
                return this.caField;
            }
            set {
                this.caField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdmUserShort[] AdmUsers {
            get {
                return this.admUsersField;
            }
            set {
                this.admUsersField = value;
            }
        }
        
        /// <remarks/>
        public CustomerDiscountShort DiscShort {
            get {
                return this.discShortField;
            }
            set {
                this.discShortField = value;
            }
        }
        
        /// <remarks/>
        public bool bUseDiscCus {
            get {
                return this.bUseDiscCusField;
            }
            set {
                this.bUseDiscCusField = value;
            }
        }
        
        /// <remarks/>
        public bool bUseDiscPer {
            get {
                return this.bUseDiscPerField;
            }
            set {
                this.bUseDiscPerField = value;
            }
        }
        
        /// <remarks/>
        public EnumCustomerDiscountRules CusDiscRule {
            get {
                return this.cusDiscRuleField;
            }
            set {
                this.cusDiscRuleField = value;
            }
        }
        
        /// <remarks/>
        public bool bReqNoReqFlag {
            get {
                return this.bReqNoReqFlagField;
            }
            set {
                this.bReqNoReqFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool bPIF {
            get {
                return this.bPIFField;
            }
            set {
                this.bPIFField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public partial class DialogOrderShort {
        
        private OrderShort ordField;
        
        private CustomerShort cusField;
        
        private RenterShort renField;
        
        private FranchiseGiverNonPaymentDayShort[] nDaysField;
        
        private TransportSupplierShort[] trnsField;
        
        private CountryShort[] countriesField;
        
        private AttachmentShort[] attField;
        
        private long counIdField;
        
        private string counTitField;
        
        private long zipIdField;
        
        private string zipNoField;
        
        private string zipTitField;
        
        private long curIdField;
        
        private string curTitField;
        
        private decimal trnsAPField;
        
        private decimal trnsHPField;
        
        private long frnIdField;
        
        private string frnTitField;
        
        private decimal gIREnvField;
        
        private decimal gISEnvField;
        
        private bool bCEFOLPField;
        
        private bool bASEVAField;
        
        /// <remarks/>
        public OrderShort ord {
            get {
                return this.ordField;
            }
            set {
                this.ordField = value;
            }
        }
        
        /// <remarks/>
        public CustomerShort cus {
            get {
                return this.cusField;
            }
            set {
                this.cusField = value;
            }
        }
        
        /// <remarks/>
        public RenterShort ren {
            get {
                return this.renField;
            }
            set {
                this.renField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FranchiseGiverNonPaymentDayShort[] nDays {
            get {
                return this.nDaysField;
            }
            set {
                this.nDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TransportSupplierShort[] trns {
            get {
                return this.trnsField;
            }
            set {
                this.trnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CountryShort[] countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AttachmentShort[] att {
            get {
                return this.attField;
            }
            set {
                this.attField = value;
            }
        }
        
        /// <remarks/>
        public long CounId {
            get {
                return this.counIdField;
            }
            set {
                this.counIdField = value;
            }
        }
        
        /// <remarks/>
        public string CounTit {
            get {
                return this.counTitField;
            }
            set {
                this.counTitField = value;
            }
        }
        
        /// <remarks/>
        public long ZipId {
            get {
                return this.zipIdField;
            }
            set {
                this.zipIdField = value;
            }
        }
        
        /// <remarks/>
        public string ZipNo {
            get {
                return this.zipNoField;
            }
            set {
                this.zipNoField = value;
            }
        }
        
        /// <remarks/>
        public string ZipTit {
            get {
                return this.zipTitField;
            }
            set {
                this.zipTitField = value;
            }
        }
        
        /// <remarks/>
        public long CurId {
            get {
                return this.curIdField;
            }
            set {
                this.curIdField = value;
            }
        }
        
        /// <remarks/>
        public string CurTit {
            get {
                return this.curTitField;
            }
            set {
                this.curTitField = value;
            }
        }
        
        /// <remarks/>
        public decimal TrnsAP {
            get {
                return this.trnsAPField;
            }
            set {
                this.trnsAPField = value;
            }
        }
        
        /// <remarks/>
        public decimal TrnsHP {
            get {
                return this.trnsHPField;
            }
            set {
                this.trnsHPField = value;
            }
        }
        
        /// <remarks/>
        public long FrnId {
            get {
                return this.frnIdField;
            }
            set {
                this.frnIdField = value;
            }
        }
        
        /// <remarks/>
        public string FrnTit {
            get {
                return this.frnTitField;
            }
            set {
                this.frnTitField = value;
            }
        }
        
        /// <remarks/>
        public decimal GIREnv {
            get {
                return this.gIREnvField;
            }
            set {
                this.gIREnvField = value;
            }
        }
        
        /// <remarks/>
        public decimal GISEnv {
            get {
                return this.gISEnvField;
            }
            set {
                this.gISEnvField = value;
            }
        }
        
        /// <remarks/>
        public bool bCEFOLP {
            get {
                return this.bCEFOLPField;
            }
            set {
                this.bCEFOLPField = value;
            }
        }
        
        /// <remarks/>
        public bool bASEVA {
            get {
                return this.bASEVAField;
            }
            set {
                this.bASEVAField = value;
            }
        }
    }
}

#pragma warning restore 1591
