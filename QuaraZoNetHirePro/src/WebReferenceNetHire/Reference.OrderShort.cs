#pragma warning disable 1591

namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class OrderShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string exNoField;
        
        private bool bClField;
        
        private bool bBlField;
        
        private bool bHdField;
        
        private bool bDlField;
        
        private long creField;
        
        private long creByField;
        
        private string creByTField;
        
        private long modField;
        
        private long modByField;
        
        private string modByTField;
        
        private long actIdField;
        
        private long renIdField;
        
        private string renTitField;
        
        private long cusIdField;
        
        private string cusNoField;
        
        private string cusTitField;
        
        private bool bCusEnField;
        
        private long cusEnIdField;
        
        private string cusEnTitField;
        
        private decimal cusEnVField;
        
        private decimal cusEnVAField;
        
        private bool bCWDField;
        
        private long startField;
        
        private long endField;
        
        private bool bDaysField;
        
        private string descField;
        
        private string remField;
        
        private string reqField;
        
        private string trnsTitField;
        
        private long trnsIdField;
        
        private string trnsAd1Field;
        
        private string trnsAd2Field;
        
        private long trnsZipIdField;
        
        private string trnsZipField;
        
        private string trnsZipTitField;
        
        private string trnsCitField;
        
        private long trnsCounIdField;
        
        private string trnsCounField;
        
        private string trnsPhoField;
        
        private string trnsFaxField;
        
        private string trnsMobField;
        
        private string trnsEmailField;
        
        private string trnsHpagField;
        
        private string trnsContField;
        
        private long payMIdField;
        
        private string payMTitField;
        
        private int payMField;
        
        private int payMDaysField;
        
        private bool bPayMField;
        
        private decimal totAField;
        
        private long tCIdField;
        
        private decimal tCValField;
        
        private decimal taxField;
        
        private decimal totATField;
        
        private long curIdField;
        
        private string curTitField;
        
        private string curSTitField;
        
        private decimal curVField;
        
        private string noteField;
        
        private long invDField;
        
        private bool bCInvField;
        
        private decimal prePAField;
        
        private int prePASField;
        
        private long porIdField;
        
        private string porNoField;
        
        private string porTitField;
        
        private long cAIdField;
        
        private string cANoField;
        
        private string cATitField;
        
        private bool bNDisField;
        
        private bool bNRetField;
        
        private int typeField;
        
        private long mCIdField;
        
        private long mTIdField;
        
        private long renPartIdField;
        
        private string renPartTitField;
        
        private string renPartReqField;
        
        private decimal tCAField;
        
        private int stField;
        
        private long expTSField;
        
        private long resAUIdField;
        
        private string resAUTitField;
        
        private long cusAUIdField;
        
        private string cusAUTitField;
        
        private string oLPField;
        
        private string pre1Field;
        
        private string pre2Field;
        
        private string pre3Field;
        
        private bool sUserNNRONTFField;
        
        private long rStartField;
        
        private long rEndField;
        
        private bool bCusPIFField;
        
        private OrderLineShort[] olField;
        
        private RenterReducedShort renterField;
        
        private RenterReducedShort renterPartnerField;
        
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
        
        public string ExNo {
            get {
                return this.exNoField;
            }
            set {
                this.exNoField = value;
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
        
        public bool bBl {
            get {
                return this.bBlField;
            }
            set {
                this.bBlField = value;
            }
        }
        
        public bool bHd {
            get {
                return this.bHdField;
            }
            set {
                this.bHdField = value;
            }
        }
        
        public bool bDl {
            get {
                return this.bDlField;
            }
            set {
                this.bDlField = value;
            }
        }
        
        public long Cre {
            get {
                return this.creField;
            }
            set {
                this.creField = value;
            }
        }
        
        public long CreBy {
            get {
                return this.creByField;
            }
            set {
                this.creByField = value;
            }
        }
        
        public string CreByT {
            get {
                return this.creByTField;
            }
            set {
                this.creByTField = value;
            }
        }
        
        public long Mod {
            get {
                return this.modField;
            }
            set {
                this.modField = value;
            }
        }
        
        public long ModBy {
            get {
                return this.modByField;
            }
            set {
                this.modByField = value;
            }
        }
        
        public string ModByT {
            get {
                return this.modByTField;
            }
            set {
                this.modByTField = value;
            }
        }
        
        public long ActId {
            get {
                return this.actIdField;
            }
            set {
                this.actIdField = value;
            }
        }
        
        public long RenId {
            get {
                return this.renIdField;
            }
            set {
                this.renIdField = value;
            }
        }
        
        public string RenTit {
            get {
                return this.renTitField;
            }
            set {
                this.renTitField = value;
            }
        }
        
        public long CusId {
            get {
                return this.cusIdField;
            }
            set {
                this.cusIdField = value;
            }
        }
        
        public string CusNo {
            get {
                return this.cusNoField;
            }
            set {
                this.cusNoField = value;
            }
        }
        
        public string CusTit {
            get {
                return this.cusTitField;
            }
            set {
                this.cusTitField = value;
            }
        }
        
        public bool bCusEn {
            get {
                return this.bCusEnField;
            }
            set {
                this.bCusEnField = value;
            }
        }
        
        public long CusEnId {
            get {
                return this.cusEnIdField;
            }
            set {
                this.cusEnIdField = value;
            }
        }
        
        public string CusEnTit {
            get {
                return this.cusEnTitField;
            }
            set {
                this.cusEnTitField = value;
            }
        }
        
        public decimal CusEnV {
            get {
                return this.cusEnVField;
            }
            set {
                this.cusEnVField = value;
            }
        }
        
        public decimal CusEnVA {
            get {
                return this.cusEnVAField;
            }
            set {
                this.cusEnVAField = value;
            }
        }
        
        public bool bCWD {
            get {
                return this.bCWDField;
            }
            set {
                this.bCWDField = value;
            }
        }
        
        public long Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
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
        
        public bool bDays {
            get {
                return this.bDaysField;
            }
            set {
                this.bDaysField = value;
            }
        }
        
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        public string Rem {
            get {
                return this.remField;
            }
            set {
                this.remField = value;
            }
        }
        
        public string Req {
            get {
                return this.reqField;
            }
            set {
                this.reqField = value;
            }
        }
        
        public string TrnsTit {
            get {
                return this.trnsTitField;
            }
            set {
                this.trnsTitField = value;
            }
        }
        
        public long TrnsId {
            get {
                return this.trnsIdField;
            }
            set {
                this.trnsIdField = value;
            }
        }
        
        public string TrnsAd1 {
            get {
                return this.trnsAd1Field;
            }
            set {
                this.trnsAd1Field = value;
            }
        }
        
        public string TrnsAd2 {
            get {
                return this.trnsAd2Field;
            }
            set {
                this.trnsAd2Field = value;
            }
        }
        
        public long TrnsZipId {
            get {
                return this.trnsZipIdField;
            }
            set {
                this.trnsZipIdField = value;
            }
        }
        
        public string TrnsZip {
            get {
                return this.trnsZipField;
            }
            set {
                this.trnsZipField = value;
            }
        }
        
        public string TrnsZipTit {
            get {
                return this.trnsZipTitField;
            }
            set {
                this.trnsZipTitField = value;
            }
        }
        
        public string TrnsCit {
            get {
                return this.trnsCitField;
            }
            set {
                this.trnsCitField = value;
            }
        }
        
        public long TrnsCounId {
            get {
                return this.trnsCounIdField;
            }
            set {
                this.trnsCounIdField = value;
            }
        }
        
        public string TrnsCoun {
            get {
                return this.trnsCounField;
            }
            set {
                this.trnsCounField = value;
            }
        }
        
        public string TrnsPho {
            get {
                return this.trnsPhoField;
            }
            set {
                this.trnsPhoField = value;
            }
        }
        
        public string TrnsFax {
            get {
                return this.trnsFaxField;
            }
            set {
                this.trnsFaxField = value;
            }
        }
        
        public string TrnsMob {
            get {
                return this.trnsMobField;
            }
            set {
                this.trnsMobField = value;
            }
        }
        
        public string TrnsEmail {
            get {
                return this.trnsEmailField;
            }
            set {
                this.trnsEmailField = value;
            }
        }
        
        public string TrnsHpag {
            get {
                return this.trnsHpagField;
            }
            set {
                this.trnsHpagField = value;
            }
        }
        
        public string TrnsCont {
            get {
                return this.trnsContField;
            }
            set {
                this.trnsContField = value;
            }
        }
        
        public long PayMId {
            get {
                return this.payMIdField;
            }
            set {
                this.payMIdField = value;
            }
        }
        
        public string PayMTit {
            get {
                return this.payMTitField;
            }
            set {
                this.payMTitField = value;
            }
        }
        
        public int PayM {
            get {
                return this.payMField;
            }
            set {
                this.payMField = value;
            }
        }
        
        public int PayMDays {
            get {
                return this.payMDaysField;
            }
            set {
                this.payMDaysField = value;
            }
        }
        
        public bool bPayM {
            get {
                return this.bPayMField;
            }
            set {
                this.bPayMField = value;
            }
        }
        
        public decimal TotA {
            get {
                return this.totAField;
            }
            set {
                this.totAField = value;
            }
        }
        
        public long TCId {
            get {
                return this.tCIdField;
            }
            set {
                this.tCIdField = value;
            }
        }
        
        public decimal TCVal {
            get {
                return this.tCValField;
            }
            set {
                this.tCValField = value;
            }
        }
        
        public decimal Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        public decimal TotAT {
            get {
                return this.totATField;
            }
            set {
                this.totATField = value;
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
        
        public string CurTit {
            get {
                return this.curTitField;
            }
            set {
                this.curTitField = value;
            }
        }
        
        public string CurSTit {
            get {
                return this.curSTitField;
            }
            set {
                this.curSTitField = value;
            }
        }
        
        public decimal CurV {
            get {
                return this.curVField;
            }
            set {
                this.curVField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public long InvD {
            get {
                return this.invDField;
            }
            set {
                this.invDField = value;
            }
        }
        
        public bool bCInv {
            get {
                return this.bCInvField;
            }
            set {
                this.bCInvField = value;
            }
        }
        
        public decimal PrePA {
            get {
                return this.prePAField;
            }
            set {
                this.prePAField = value;
            }
        }
        
        public int PrePAS {
            get {
                return this.prePASField;
            }
            set {
                this.prePASField = value;
            }
        }
        
        public long PorId {
            get {
                return this.porIdField;
            }
            set {
                this.porIdField = value;
            }
        }
        
        public string PorNo {
            get {
                return this.porNoField;
            }
            set {
                this.porNoField = value;
            }
        }
        
        public string PorTit {
            get {
                return this.porTitField;
            }
            set {
                this.porTitField = value;
            }
        }
        
        public long CAId {
            get {
                return this.cAIdField;
            }
            set {
                this.cAIdField = value;
            }
        }
        
        public string CANo {
            get {
                return this.cANoField;
            }
            set {
                this.cANoField = value;
            }
        }
        
        public string CATit {
            get {
                return this.cATitField;
            }
            set {
                this.cATitField = value;
            }
        }
        
        public bool bNDis {
            get {
                return this.bNDisField;
            }
            set {
                this.bNDisField = value;
            }
        }
        
        public bool bNRet {
            get {
                return this.bNRetField;
            }
            set {
                this.bNRetField = value;
            }
        }
        
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public long MCId {
            get {
                return this.mCIdField;
            }
            set {
                this.mCIdField = value;
            }
        }
        
        public long MTId {
            get {
                return this.mTIdField;
            }
            set {
                this.mTIdField = value;
            }
        }
        
        public long RenPartId {
            get {
                return this.renPartIdField;
            }
            set {
                this.renPartIdField = value;
            }
        }
        
        public string RenPartTit {
            get {
                return this.renPartTitField;
            }
            set {
                this.renPartTitField = value;
            }
        }
        
        public string RenPartReq {
            get {
                return this.renPartReqField;
            }
            set {
                this.renPartReqField = value;
            }
        }
        
        public decimal TCA {
            get {
                return this.tCAField;
            }
            set {
                this.tCAField = value;
            }
        }
        
        public int ST {
            get {
                return this.stField;
            }
            set {
                this.stField = value;
            }
        }
        
        public long ExpTS {
            get {
                return this.expTSField;
            }
            set {
                this.expTSField = value;
            }
        }
        
        public long ResAUId {
            get {
                return this.resAUIdField;
            }
            set {
                this.resAUIdField = value;
            }
        }
        
        public string ResAUTit {
            get {
                return this.resAUTitField;
            }
            set {
                this.resAUTitField = value;
            }
        }
        
        public long CusAUId {
            get {
                return this.cusAUIdField;
            }
            set {
                this.cusAUIdField = value;
            }
        }
        
        public string CusAUTit {
            get {
                return this.cusAUTitField;
            }
            set {
                this.cusAUTitField = value;
            }
        }
        
        public string OLP {
            get {
                return this.oLPField;
            }
            set {
                this.oLPField = value;
            }
        }
        
        public string Pre1 {
            get {
                return this.pre1Field;
            }
            set {
                this.pre1Field = value;
            }
        }
        
        public string Pre2 {
            get {
                return this.pre2Field;
            }
            set {
                this.pre2Field = value;
            }
        }
        
        public string Pre3 {
            get {
                return this.pre3Field;
            }
            set {
                this.pre3Field = value;
            }
        }
        
        public bool SUserNNRONTF {
            get {
                return this.sUserNNRONTFField;
            }
            set {
                this.sUserNNRONTFField = value;
            }
        }
        
        public long RStart {
            get {
                return this.rStartField;
            }
            set {
                this.rStartField = value;
            }
        }
        
        public long REnd {
            get {
                return this.rEndField;
            }
            set {
                this.rEndField = value;
            }
        }
        
        public bool bCusPIF {
            get {
                return this.bCusPIFField;
            }
            set {
                this.bCusPIFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OrderLineShort[] ol {
            get {
                return this.olField;
            }
            set {
                this.olField = value;
            }
        }
        
        public RenterReducedShort Renter {
            get {
                return this.renterField;
            }
            set {
                this.renterField = value;
            }
        }
        
        public RenterReducedShort RenterPartner {
            get {
                return this.renterPartnerField;
            }
            set {
                this.renterPartnerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class OrderLineShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private bool bClField;
        
        private bool bBlField;
        
        private bool bHdField;
        
        private bool bDlField;
        
        private long iOIdField;
        
        private string iONoField;
        
        private int iOTypField;
        
        private long iIdField;
        
        private int typField;
        
        private long startField;
        
        private long endField;
        
        private bool bDayField;
        
        private int daysField;
        
        private decimal dQntField;
        
        private int dQntTField;
        
        private bool bIWDField;
        
        private bool bWDField;
        
        private decimal qntField;
        
        private string qntSField;
        
        private decimal envField;
        
        private long pIOIdField;
        
        private int oLIndxField;
        
        private int pOLIndxField;
        
        private decimal prcField;
        
        private decimal prcAcField;
        
        private decimal prcToField;
        
        private long tCIdField;
        
        private decimal tCValField;
        
        private decimal taxField;
        
        private decimal totATField;
        
        private bool bPRedField;
        
        private decimal pRedPField;
        
        private decimal pRedAField;
        
        private decimal pRedCField;
        
        private bool bDisField;
        
        private long disTField;
        
        private bool bRetField;
        
        private long retTField;
        
        private long bkIdField;
        
        private decimal sCUSVField;
        
        private int modTField;
        
        private bool bCWDField;
        
        private int mRPTField;
        
        private int mRPVField;
        
        private bool bInvField;
        
        private bool bEnsField;
        
        private int oLTSField;
        
        private int crOLTField;
        
        private long oOLIdField;
        
        private long trnsIdField;
        
        private long fAIdField;
        
        private string fANoField;
        
        private string fATitField;
        
        private long cAIdField;
        
        private string cANoField;
        
        private string cATitField;
        
        private decimal cEnField;
        
        private decimal cEnTField;
        
        private int ttField;
        
        private long mCIdField;
        
        private long mTIdField;
        
        private long iTCIdField;
        
        private AddressShort tACField;
        
        private AddressShort tADField;
        
        private int[] oLIFTField;
        
        private bool rRFlagField;
        
        private long rRTSField;
        
        private string descField;
        
        private long tOrdIdField;
        
        private string iTCNoField;
        
        private long resRIdField;
        
        private decimal prcCoField;
        
        private bool userNNRONTSendFField;
        
        private bool tempFlagField;
        
        private long iGIdField;
        
        private string iGNoField;
        
        private string iTNoField;
        
        private EnumPriceReductionType prcRedTypeField;
        
        private EnumPriceReductionValueType prcRedVTypeField;
        
        private long prcRedResRIdField;
        
        private string uDANField;
        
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
        
        public bool bCl {
            get {
                return this.bClField;
            }
            set {
                this.bClField = value;
            }
        }
        
        public bool bBl {
            get {
                return this.bBlField;
            }
            set {
                this.bBlField = value;
            }
        }
        
        public bool bHd {
            get {
                return this.bHdField;
            }
            set {
                this.bHdField = value;
            }
        }
        
        public bool bDl {
            get {
                return this.bDlField;
            }
            set {
                this.bDlField = value;
            }
        }
        
        public long IOId {
            get {
                return this.iOIdField;
            }
            set {
                this.iOIdField = value;
            }
        }
        
        public string IONo {
            get {
                return this.iONoField;
            }
            set {
                this.iONoField = value;
            }
        }
        
        public int IOTyp {
            get {
                return this.iOTypField;
            }
            set {
                this.iOTypField = value;
            }
        }
        
        public long IId {
            get {
                return this.iIdField;
            }
            set {
                this.iIdField = value;
            }
        }
        
        public int Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public long Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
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
        
        public bool bDay {
            get {
                return this.bDayField;
            }
            set {
                this.bDayField = value;
            }
        }
        
        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        public decimal DQnt {
            get {
                return this.dQntField;
            }
            set {
                this.dQntField = value;
            }
        }
        
        public int DQntT {
            get {
                return this.dQntTField;
            }
            set {
                this.dQntTField = value;
            }
        }
        
        public bool bIWD {
            get {
                return this.bIWDField;
            }
            set {
                this.bIWDField = value;
            }
        }
        
        public bool bWD {
            get {
                return this.bWDField;
            }
            set {
                this.bWDField = value;
            }
        }
        
        public decimal Qnt {
            get {
                return this.qntField;
            }
            set {
                this.qntField = value;
            }
        }
        
        public string QntS {
            get {
                return this.qntSField;
            }
            set {
                this.qntSField = value;
            }
        }
        
        public decimal Env {
            get {
                return this.envField;
            }
            set {
                this.envField = value;
            }
        }
        
        public long PIOId {
            get {
                return this.pIOIdField;
            }
            set {
                this.pIOIdField = value;
            }
        }
        
        public int OLIndx {
            get {
                return this.oLIndxField;
            }
            set {
                this.oLIndxField = value;
            }
        }
        
        public int POLIndx {
            get {
                return this.pOLIndxField;
            }
            set {
                this.pOLIndxField = value;
            }
        }
        
        public decimal Prc {
            get {
                return this.prcField;
            }
            set {
                this.prcField = value;
            }
        }
        
        public decimal PrcAc {
            get {
                return this.prcAcField;
            }
            set {
                this.prcAcField = value;
            }
        }
        
        public decimal PrcTo {
            get {
                return this.prcToField;
            }
            set {
                this.prcToField = value;
            }
        }
        
        public long TCId {
            get {
                return this.tCIdField;
            }
            set {
                this.tCIdField = value;
            }
        }
        
        public decimal TCVal {
            get {
                return this.tCValField;
            }
            set {
                this.tCValField = value;
            }
        }
        
        public decimal Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        public decimal TotAT {
            get {
                return this.totATField;
            }
            set {
                this.totATField = value;
            }
        }
        
        public bool bPRed {
            get {
                return this.bPRedField;
            }
            set {
                this.bPRedField = value;
            }
        }
        
        public decimal PRedP {
            get {
                return this.pRedPField;
            }
            set {
                this.pRedPField = value;
            }
        }
        
        public decimal PRedA {
            get {
                return this.pRedAField;
            }
            set {
                this.pRedAField = value;
            }
        }
        
        public decimal PRedC {
            get {
                return this.pRedCField;
            }
            set {
                this.pRedCField = value;
            }
        }
        
        public bool bDis {
            get {
                return this.bDisField;
            }
            set {
                this.bDisField = value;
            }
        }
        
        public long DisT {
            get {
                return this.disTField;
            }
            set {
                this.disTField = value;
            }
        }
        
        public bool bRet {
            get {
                return this.bRetField;
            }
            set {
                this.bRetField = value;
            }
        }
        
        public long RetT {
            get {
                return this.retTField;
            }
            set {
                this.retTField = value;
            }
        }
        
        public long BkId {
            get {
                return this.bkIdField;
            }
            set {
                this.bkIdField = value;
            }
        }
        
        public decimal SCUSV {
            get {
                return this.sCUSVField;
            }
            set {
                this.sCUSVField = value;
            }
        }
        
        public int ModT {
            get {
                return this.modTField;
            }
            set {
                this.modTField = value;
            }
        }
        
        public bool bCWD {
            get {
                return this.bCWDField;
            }
            set {
                this.bCWDField = value;
            }
        }
        
        public int MRPT {
            get {
                return this.mRPTField;
            }
            set {
                this.mRPTField = value;
            }
        }
        
        public int MRPV {
            get {
                return this.mRPVField;
            }
            set {
                this.mRPVField = value;
            }
        }
        
        public bool bInv {
            get {
                return this.bInvField;
            }
            set {
                this.bInvField = value;
            }
        }
        
        public bool bEns {
            get {
                return this.bEnsField;
            }
            set {
                this.bEnsField = value;
            }
        }
        
        public int OLTS {
            get {
                return this.oLTSField;
            }
            set {
                this.oLTSField = value;
            }
        }
        
        public int CrOLT {
            get {
                return this.crOLTField;
            }
            set {
                this.crOLTField = value;
            }
        }
        
        public long OOLId {
            get {
                return this.oOLIdField;
            }
            set {
                this.oOLIdField = value;
            }
        }
        
        public long TrnsId {
            get {
                return this.trnsIdField;
            }
            set {
                this.trnsIdField = value;
            }
        }
        
        public long FAId {
            get {
                return this.fAIdField;
            }
            set {
                this.fAIdField = value;
            }
        }
        
        public string FANo {
            get {
                return this.fANoField;
            }
            set {
                this.fANoField = value;
            }
        }
        
        public string FATit {
            get {
                return this.fATitField;
            }
            set {
                this.fATitField = value;
            }
        }
        
        public long CAId {
            get {
                return this.cAIdField;
            }
            set {
                this.cAIdField = value;
            }
        }
        
        public string CANo {
            get {
                return this.cANoField;
            }
            set {
                this.cANoField = value;
            }
        }
        
        public string CATit {
            get {
                return this.cATitField;
            }
            set {
                this.cATitField = value;
            }
        }
        
        public decimal CEn {
            get {
                return this.cEnField;
            }
            set {
                this.cEnField = value;
            }
        }
        
        public decimal CEnT {
            get {
                return this.cEnTField;
            }
            set {
                this.cEnTField = value;
            }
        }
        
        public int TT {
            get {
                return this.ttField;
            }
            set {
                this.ttField = value;
            }
        }
        
        public long MCId {
            get {
                return this.mCIdField;
            }
            set {
                this.mCIdField = value;
            }
        }
        
        public long MTId {
            get {
                return this.mTIdField;
            }
            set {
                this.mTIdField = value;
            }
        }
        
        public long ITCId {
            get {
                return this.iTCIdField;
            }
            set {
                this.iTCIdField = value;
            }
        }
        
        public AddressShort TAC {
            get {
                return this.tACField;
            }
            set {
                this.tACField = value;
            }
        }
        
        public AddressShort TAD {
            get {
                return this.tADField;
            }
            set {
                this.tADField = value;
            }
        }
        
        public int[] OLIFT {
            get {
                return this.oLIFTField;
            }
            set {
                this.oLIFTField = value;
            }
        }
        
        public bool RRFlag {
            get {
                return this.rRFlagField;
            }
            set {
                this.rRFlagField = value;
            }
        }
        
        public long RRTS {
            get {
                return this.rRTSField;
            }
            set {
                this.rRTSField = value;
            }
        }
        
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        public long TOrdId {
            get {
                return this.tOrdIdField;
            }
            set {
                this.tOrdIdField = value;
            }
        }
        
        public string ITCNo {
            get {
                return this.iTCNoField;
            }
            set {
                this.iTCNoField = value;
            }
        }
        
        public long ResRId {
            get {
                return this.resRIdField;
            }
            set {
                this.resRIdField = value;
            }
        }
        
        public decimal PrcCo {
            get {
                return this.prcCoField;
            }
            set {
                this.prcCoField = value;
            }
        }
        
        public bool UserNNRONTSendF {
            get {
                return this.userNNRONTSendFField;
            }
            set {
                this.userNNRONTSendFField = value;
            }
        }
        
        public bool TempFlag {
            get {
                return this.tempFlagField;
            }
            set {
                this.tempFlagField = value;
            }
        }
        
        public long IGId {
            get {
                return this.iGIdField;
            }
            set {
                this.iGIdField = value;
            }
        }
        
        public string IGNo {
            get {
                return this.iGNoField;
            }
            set {
                this.iGNoField = value;
            }
        }
        
        public string ITNo {
            get {
                return this.iTNoField;
            }
            set {
                this.iTNoField = value;
            }
        }
        
        public EnumPriceReductionType PrcRedType {
            get {
                return this.prcRedTypeField;
            }
            set {
                this.prcRedTypeField = value;
            }
        }
        
        public EnumPriceReductionValueType PrcRedVType {
            get {
                return this.prcRedVTypeField;
            }
            set {
                this.prcRedVTypeField = value;
            }
        }
        
        public long PrcRedResRId {
            get {
                return this.prcRedResRIdField;
            }
            set {
                this.prcRedResRIdField = value;
            }
        }
        
        public string UDAN {
            get {
                return this.uDANField;
            }
            set {
                this.uDANField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class AddressShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string adr1Field;
        
        private string adr2Field;
        
        private long zipIdField;
        
        private string zipNoField;
        
        private string zipTitField;
        
        private string citField;
        
        private long counIdField;
        
        private string phoField;
        
        private string faxField;
        
        private string mobField;
        
        private string emailField;
        
        private string hpagField;
        
        private string contField;
        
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
        
        public string Adr2 {
            get {
                return this.adr2Field;
            }
            set {
                this.adr2Field = value;
            }
        }
        
        public long ZipId {
            get {
                return this.zipIdField;
            }
            set {
                this.zipIdField = value;
            }
        }
        
        public string ZipNo {
            get {
                return this.zipNoField;
            }
            set {
                this.zipNoField = value;
            }
        }
        
        public string ZipTit {
            get {
                return this.zipTitField;
            }
            set {
                this.zipTitField = value;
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
        
        public long CounId {
            get {
                return this.counIdField;
            }
            set {
                this.counIdField = value;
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
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string Mob {
            get {
                return this.mobField;
            }
            set {
                this.mobField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Hpag {
            get {
                return this.hpagField;
            }
            set {
                this.hpagField = value;
            }
        }
        
        public string Cont {
            get {
                return this.contField;
            }
            set {
                this.contField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.QuaraZo.dk/webservices/")]
    public class RenterReducedShort {
        
        private long idField;
        
        private string noField;
        
        private string titField;
        
        private string adr1Field;
        
        private string adr2Field;
        
        private string zipNoField;
        
        private string zipTitField;
        
        private string phoField;
        
        private string cVRNoField;
        
        private bool pHAFField;
        
        private string cFFTField;
        
        private int pHHAField;
        
        private bool pOSSSFField;
        
        private bool pTFPFField;
        
        private bool bDiscInfoField;
        
        private PrintDocumentsSortOrderJoinShort[] pDSOrderField;
        
        private bool bSerField;
        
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
        
        public string Adr2 {
            get {
                return this.adr2Field;
            }
            set {
                this.adr2Field = value;
            }
        }
        
        public string ZipNo {
            get {
                return this.zipNoField;
            }
            set {
                this.zipNoField = value;
            }
        }
        
        public string ZipTit {
            get {
                return this.zipTitField;
            }
            set {
                this.zipTitField = value;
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
        
        public string CVRNo {
            get {
                return this.cVRNoField;
            }
            set {
                this.cVRNoField = value;
            }
        }
        
        public bool PHAF {
            get {
                return this.pHAFField;
            }
            set {
                this.pHAFField = value;
            }
        }
        
        public string CFFT {
            get {
                return this.cFFTField;
            }
            set {
                this.cFFTField = value;
            }
        }
        
        public int PHHA {
            get {
                return this.pHHAField;
            }
            set {
                this.pHHAField = value;
            }
        }
        
        public bool POSSSF {
            get {
                return this.pOSSSFField;
            }
            set {
                this.pOSSSFField = value;
            }
        }
        
        public bool PTFPF {
            get {
                return this.pTFPFField;
            }
            set {
                this.pTFPFField = value;
            }
        }
        
        public bool bDiscInfo {
            get {
                return this.bDiscInfoField;
            }
            set {
                this.bDiscInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PrintDocumentsSortOrderJoinShort[] PDSOrder {
            get {
                return this.pDSOrderField;
            }
            set {
                this.pDSOrderField = value;
            }
        }
        
        public bool bSer {
            get {
                return this.bSerField;
            }
            set {
                this.bSerField = value;
            }
        }
    }
}

#pragma warning restore 1591
