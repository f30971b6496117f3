/*
 * Defines the completion callback types for the ServiceItem client and, for operations whose
 * completion carries a value, event-args classes that hold the raw results array together with the
 * error, the cancellation flag and the caller's state. The Test operation shows the whole path.
 * TestAsync packs its argument into an object array and passes it to InvokeAsync with a callback
 * created on first use. When the call finishes, OnTestOperationCompleted receives an
 * InvokeCompletedEventArgs, copies its four parts into a TestCompletedEventArgs and invokes the
 * delegate held in ju. Every typed Result getter checks the base class for an error or
 * cancellation before it casts element zero, so a failed or cancelled call throws instead of
 * returning a value. IsLocalFileSystemWebService separately decides whether a URL string names
 * localhost on a port of 1024 or higher.
 */
namespace QuaraZo.NetHirePro.WebReferenceItem {
    using System.ComponentModel;
    
    // The async half of the ServiceItem proxy: the events' delegate fields, the completion delegates and their event args.
    public partial class ServiceItem {
        /// <summary>
        /// Each field from here through ka holds a delegate of one of the completion types declared
        /// below. None has an initializer, so each starts as null. Delegates are multicast, so one
        /// field can hold several combined handlers, and invoking it runs them in the order they
        /// were combined. For ju, which OnTestOperationCompleted reads, a null value means the
        /// completion is not reported to anyone.
        /// </summary>
        private PingCompletedEventHandler fn;
        /// <summary>
        /// fo is typed so that its handlers receive an args object whose Result is a string. That
        /// makes it the one string-valued result among the typed event args declared below, and a
        /// null element there reads as null instead of throwing.
        /// </summary>
        private UpdateAllItemObjectQuantityJoinCompletedEventHandler fo;
        private GetListOfItemsExtendedCompletedEventHandler fp;
        private GetListOfItemObjectsExtendedCompletedEventHandler fq;
        private GetItemObjectStatusCompletedEventHandler fr;
        private GetItemRentCompletedEventHandler fs;
        private GetListOfItemRentsCompletedEventHandler ft;
        private UpdateItemRentCompletedEventHandler fu;
        private UpdateItemRentLocalRenterCompletedEventHandler fv;
        private UpdateItemRentLocalRenterOrganisationCompletedEventHandler fw;
        private UpdateItemRentLocalFranchiseGiverCompletedEventHandler fx;
        private DeleteItemRentCompletedEventHandler fy;
        private RestoreItemRentCompletedEventHandler fz;
        private DeleteItemRentFinalCompletedEventHandler ga;
        private GetDialogItemRentCompletedEventHandler gb;
        private UnLockItemRentCompletedEventHandler gc;
        /// <summary>
        /// gd's handlers receive IsAmountCompletedEventArgs, whose Result unboxes a bool. A null
        /// first element therefore throws NullReferenceException instead of reading as false, so a
        /// missing answer cannot be mistaken for a negative one.
        /// </summary>
        private IsAmountCompletedEventHandler gd;
        private GetItemSaleCompletedEventHandler ge;
        private GetListOfItemSalesCompletedEventHandler gf;
        private UpdateItemSaleCompletedEventHandler gg;
        private UpdateItemSaleLocalFranchiseGiverCompletedEventHandler gh;
        private UpdateItemSaleLocalRenterCompletedEventHandler gi;
        private UpdateItemSaleLocalRenterOrganisationCompletedEventHandler gj;
        private DeleteItemSaleCompletedEventHandler gk;
        private RestoreItemSaleCompletedEventHandler gl;
        private DeleteItemSaleFinalCompletedEventHandler gm;
        private GetDialogItemSaleCompletedEventHandler gn;
        private UnLockItemSaleCompletedEventHandler go;
        private GetListOfItemObjectsWithCasesCompletedEventHandler gp;
        private GetListOfItemObjectsCompletedEventHandler gq;
        private GetItemObjectRentCompletedEventHandler gr;
        private GetItemObjectRentReducedCompletedEventHandler gs;
        private GetListOfItemObjectRentsCompletedEventHandler gt;
        private UpdateItemObjectRentCompletedEventHandler gu;
        private DeleteItemObjectRentCompletedEventHandler gv;
        private RestoreItemObjectRentCompletedEventHandler gw;
        private DeleteItemObjectRentFinalCompletedEventHandler gx;
        /// <summary>
        /// gy's delegate type name begins with a lower-case letter. C# names are case-sensitive, so
        /// any reference to it must spell isItemObjectRentAvailableCompletedEventHandler exactly as
        /// it is declared near the end.
        /// </summary>
        private isItemObjectRentAvailableCompletedEventHandler gy;
        private GetDialogItemObjectRentCompletedEventHandler gz;
        private UnLockItemObjectRentCompletedEventHandler ha;
        private CreateTemporaryBookingForItemObjectRentCompletedEventHandler hb;
        private CreateTemporaryBookingExtendedCompletedEventHandler hc;
        private ReleaseTemporaryBookingForItemObjectRentCompletedEventHandler hd;
        private GetServiceStatForItemObjectRentCompletedEventHandler he;
        private MoveItemObjectCompletedEventHandler hf;
        private MoveItemObjectsCompletedEventHandler hg;
        private MoveItemObjectRentFromRenterToRenterCompletedEventHandler hh;
        private CleanUpAmountObjectsCompletedEventHandler hi;
        private GetItemObjectSaleCompletedEventHandler hj;
        private GetItemObjectSaleReducedCompletedEventHandler hk;
        private GetListOfItemObjectSalesCompletedEventHandler hl;
        private UpdateItemObjectSaleCompletedEventHandler hm;
        private DeleteItemObjectSaleCompletedEventHandler hn;
        private RestoreItemObjectSaleCompletedEventHandler ho;
        private DeleteItemObjectSaleFinalCompletedEventHandler hp;
        private GetDialogItemObjectSaleCompletedEventHandler hq;
        private UnLockItemObjectSaleCompletedEventHandler hr;
        private GetItemGroupCompletedEventHandler hs;
        private GetListOfItemGroupsCompletedEventHandler ht;
        private GetListOfItemsForItemGroupCompletedEventHandler hu;
        private UpdateItemGroupCompletedEventHandler hv;
        private UpdateItemGroupLocalRenterCompletedEventHandler hw;
        private DeleteItemGroupCompletedEventHandler hx;
        private DeleteItemGroupFinalCompletedEventHandler hy;
        /// <summary>
        /// hz is typed for CalculatePriceReductionPeriodPercentage, the only operation here whose
        /// Result is a decimal. The value must arrive boxed as decimal; a boxed double such as 12.5
        /// throws InvalidCastException on unboxing, even though 12.5m would succeed.
        /// </summary>
        private CalculatePriceReductionPeriodPercentageCompletedEventHandler hz;
        private GetPriceReductionPeriodListCompletedEventHandler ia;
        private GetTreeNodeCompletedEventHandler ib;
        private UpdateTreeNodeCompletedEventHandler ic;
        private UpdateTreeNodeLocalRenterCompletedEventHandler ie;
        private DeleteTreeNodeCompletedEventHandler ig;
        private DeleteTreeNodeFinalCompletedEventHandler ih;
        private GetListOfTreeNodesInLevelCompletedEventHandler ii;
        private GetSpecificationSetCompletedEventHandler ij;
        private GetListOfSpecificationSetsCompletedEventHandler ik;
        private UpdateSpecificationSetCompletedEventHandler il;
        private DeleteSpecificationSetCompletedEventHandler im;
        private DeleteSpecificationTypeFinalCompletedEventHandler io;
        private GetItemObjectFinanceAccountCompletedEventHandler ip;
        private GetListOfItemObjectFinanceAccountsCompletedEventHandler iq;
        private UpdateItemObjectFinanceAccountCompletedEventHandler ir;
        private DeleteItemObjectFinanceAccountCompletedEventHandler it;
        private DeleteItemObjectFinanceAccountFinalCompletedEventHandler iu;
        private GetServiceGroupCompletedEventHandler iv;
        private GetListOfServiceGroupsCompletedEventHandler iw;
        /// <summary>
        /// ix and jq are typed for GetListUpForService2 and GetListUpForService. Their args classes
        /// return arrays of different element types, UpForServiceStruct2 and UpForServiceStruct, so
        /// a handler written for one cannot be attached to the other.
        /// </summary>
        private GetListUpForService2CompletedEventHandler ix;
        private UpdateServiceGroupCompletedEventHandler iy;
        private DeleteServiceGroupCompletedEventHandler iz;
        private DeleteServiceGroupFinalCompletedEventHandler ja;
        private GetServiceTypeCompletedEventHandler jb;
        private GetListOfServiceTypesCompletedEventHandler jc;
        private UpdateServiceTypeCompletedEventHandler jd;
        private DeleteServiceTypeCompletedEventHandler je;
        private DeleteServiceTypeFinalCompletedEventHandler jf;
        private GetServiceControlUseCompletedEventHandler jg;
        private GetListOfServiceControlUsesCompletedEventHandler jh;
        private UpdateServiceControlUseCompletedEventHandler ji;
        private DeleteServiceControlUseCompletedEventHandler jj;
        private DeleteServiceControlUseFinalCompletedEventHandler jk;
        private GetServiceControlPeriodCompletedEventHandler jl;
        private GetListOfServiceControlPeriodsCompletedEventHandler jm;
        private UpdateServiceControlPeriodCompletedEventHandler jn;
        private DeleteServiceControlPeriodCompletedEventHandler jo;
        private DeleteServiceControlPeriodFinalCompletedEventHandler jp;
        private GetListUpForServiceCompletedEventHandler jq;
        private CheckForServicePeriodCompletedEventHandler jr;
        private PostponeServiceCompletedEventHandler js;
        private PriceRegulationCompletedEventHandler jt;
        /// <summary>
        /// ju is the delegate that OnTestOperationCompleted checks and invokes. Its type,
        /// TestCompletedEventHandler, fixes the handler signature to a sender plus a
        /// TestCompletedEventArgs whose Result is a NullTest.
        /// </summary>
        private TestCompletedEventHandler ju;
        private TEMPGetItemAccessoryCompletedEventHandler jv;
        private TEMPGetItemPartCompletedEventHandler jw;
        private TEMPGetReturnControlCompletedEventHandler jx;
        private TEMPGetContractItemHolderCompletedEventHandler jy;
        private TEMPGetServiceInstructionCompletedEventHandler jz;
        /// <summary>
        /// ka, like the other TEMP-prefixed fields jv through jz, is typed with a delegate whose
        /// second parameter is a plain AsyncCompletedEventArgs. Its handlers can inspect Error,
        /// Cancelled and UserState, but they get no Result property.
        /// </summary>
        private TEMPGetCurrencyCompletedEventHandler ka;
        
        private bool IsLocalFileSystemWebService(string url) {
            // The null and empty cases return false before the Uri constructor runs, since the
            // constructor throws for both. A string of spaces passes this check and reaches the
            // constructor.
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // System.Uri needs an absolute URI here. A relative path such as "svc.asmx", or a
            // malformed string, throws UriFormatException, and this method does not catch it, so
            // the exception reaches the caller.
            System.Uri wsUri = new System.Uri(url);
            // The Port property reports the scheme default when no port is written, for example 80
            // for http and 443 for https, so only an explicit high port passes. The boundary is
            // inclusive: localhost:1024 gives true and localhost:1023 gives false. A file URI
            // reports port -1 and fails this test. Both conditions must hold; the host test alone
            // is not enough.
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Reached for every absolute URL that misses either condition, including remote hosts
            // on high ports, such as example.com:8080.
            return false;
        }
        
        /// <summary>
        /// Starts the Test call without blocking. The single int is wrapped in a one-element object
        /// array, and userState passes through unchanged, so it can be matched up in the completion
        /// handler when several calls are in flight.
        /// </summary>
        public void TestAsync(int i, object userState) {
            // The callback is built on the first call and kept in TestOperationCompleted, so later
            // calls reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.TestOperationCompleted == null)) {
                this.TestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestOperationCompleted);
            }
            // The string "Test" names the operation to invoke and must match it exactly. The
            // array's element order is the argument order, so adding a parameter means inserting
            // it at the matching position here.
            this.InvokeAsync("Test", new object[] {
                        i}, this.TestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion as an untyped object, because SendOrPostCallback takes a single
        /// object parameter. It converts that object into the strongly typed args that
        /// TestCompletedEventHandler expects.
        /// </summary>
        private void OnTestOperationCompleted(object arg) {
            // When ju is null, nothing happens. The cast is skipped and the result, including any
            // error, is not passed anywhere.
            if ((this.ju != null)) {
                // This cast assumes the completion object is an InvokeCompletedEventArgs. Any
                // other type would throw InvalidCastException here, and it is only evaluated once
                // a handler is present.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new args object is created for each completion. Results is passed on as the
                // same array, and sender is this client instance, so a handler shared by several
                // clients can tell them apart.
                this.ju(this, new TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <summary>
    /// Handlers get the client as sender and typed args. The args class exposes a decimal Result,
    /// which is read only after the error and cancellation checks pass.
    /// </summary>
    public delegate void CalculatePriceReductionPeriodPercentageCompletedEventHandler(object sender, CalculatePriceReductionPeriodPercentageCompletedEventArgs e);
    
    public partial class CalculatePriceReductionPeriodPercentageCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the results array exactly as it was received. The getter below reads only element
        /// zero.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in the same assembly can construct it. exception, cancelled and
        /// userState go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState. The array reference is stored without being copied.
        /// </summary>
        internal CalculatePriceReductionPeriodPercentageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws TargetInvocationException wrapping Error when Error is
        /// set, and otherwise throws InvalidOperationException when Cancelled is true. Only after
        /// both checks does the getter unbox element zero; a results array holding 7.5m yields 7.5.
        /// </summary>
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
    }
    
    /// <summary>
    /// Uses the plain AsyncCompletedEventArgs, so a handler learns only whether the call failed,
    /// through Error, or was cancelled, and which call it was, through UserState. There is no
    /// Result to read.
    /// </summary>
    public delegate void CheckForServicePeriodCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Same shape as the delegate above. A handler should check Error before treating the
    /// completion as a success, because nothing here throws on failure.
    /// </summary>
    public delegate void CleanUpAmountObjectsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Paired with an args class whose Result casts element zero to TemporaryBookingExtended after
    /// the usual error and cancellation checks.
    /// </summary>
    public delegate void CreateTemporaryBookingExtendedCompletedEventHandler(object sender, CreateTemporaryBookingExtendedCompletedEventArgs e);
    
    public partial class CreateTemporaryBookingExtendedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CreateTemporaryBookingExtendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An element of a different type throws InvalidCastException here. Reading Result on a
        /// failed call throws TargetInvocationException, so the cast never runs.
        /// </summary>
        public TemporaryBookingExtended Result { get { this.RaiseExceptionIfNecessary(); return ((TemporaryBookingExtended)(this.results[0])); } }
    }
    
    /// <summary>
    /// This operation's args return a long, while ReleaseTemporaryBookingForItemObjectRent further
    /// down uses plain args with no Result.
    /// </summary>
    public delegate void CreateTemporaryBookingForItemObjectRentCompletedEventHandler(object sender, CreateTemporaryBookingForItemObjectRentCompletedEventArgs e);
    
    public partial class CreateTemporaryBookingForItemObjectRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CreateTemporaryBookingForItemObjectRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs an exact boxed long. A boxed int 5 in element zero throws
        /// InvalidCastException even though int widens to long implicitly, and a null element
        /// throws NullReferenceException.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    /// <summary>
    /// The Delete and DeleteFinal delegates that follow share the plain AsyncCompletedEventArgs
    /// signature. Any method taking (object, AsyncCompletedEventArgs) can be converted to any of
    /// them, but the delegate types themselves are distinct and cannot be assigned to one another.
    /// </summary>
    public delegate void DeleteItemGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemGroupFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemObjectFinanceAccountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemObjectFinanceAccountFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemObjectRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemObjectRentFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemObjectSaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemObjectSaleFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemRentFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemSaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteItemSaleFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceControlPeriodCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceControlPeriodFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceControlUseCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceControlUseFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceGroupFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteServiceTypeFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteSpecificationSetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteSpecificationTypeFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteTreeNodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteTreeNodeFinalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Each GetDialog completion delegate is paired with an args class that returns a single Dialog
    /// object cast from element zero.
    /// </summary>
    public delegate void GetDialogItemObjectRentCompletedEventHandler(object sender, GetDialogItemObjectRentCompletedEventArgs e);
    
    public partial class GetDialogItemObjectRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDialogItemObjectRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// On success, element zero is cast to DialogItemObjectRent. On error or cancellation, the
        /// getter throws before it looks at the array at all.
        /// </summary>
        public DialogItemObjectRent Result { get { this.RaiseExceptionIfNecessary(); return ((DialogItemObjectRent)(this.results[0])); } }
    }
    
    public delegate void GetDialogItemObjectSaleCompletedEventHandler(object sender, GetDialogItemObjectSaleCompletedEventArgs e);
    
    public partial class GetDialogItemObjectSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDialogItemObjectSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DialogItemObjectSale Result { get { this.RaiseExceptionIfNecessary(); return ((DialogItemObjectSale)(this.results[0])); } }
    }
    
    public delegate void GetDialogItemRentCompletedEventHandler(object sender, GetDialogItemRentCompletedEventArgs e);
    
    public partial class GetDialogItemRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDialogItemRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DialogItemRent Result { get { this.RaiseExceptionIfNecessary(); return ((DialogItemRent)(this.results[0])); } }
    }
    
    public delegate void GetDialogItemSaleCompletedEventHandler(object sender, GetDialogItemSaleCompletedEventArgs e);
    
    public partial class GetDialogItemSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDialogItemSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DialogItemSale Result { get { this.RaiseExceptionIfNecessary(); return ((DialogItemSale)(this.results[0])); } }
    }
    
    /// <summary>
    /// Handlers receive args whose Result is an ItemGroupReturnStruct taken from element zero of
    /// the results.
    /// </summary>
    public delegate void GetItemGroupCompletedEventHandler(object sender, GetItemGroupCompletedEventArgs e);
    
    public partial class GetItemGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast runs only after RaiseExceptionIfNecessary returns, so a cancelled call throws
        /// InvalidOperationException here instead of returning a value.
        /// </summary>
        public ItemGroupReturnStruct Result { get { this.RaiseExceptionIfNecessary(); return ((ItemGroupReturnStruct)(this.results[0])); } }
    }
    
    public delegate void GetItemObjectFinanceAccountCompletedEventHandler(object sender, GetItemObjectFinanceAccountCompletedEventArgs e);
    
    public partial class GetItemObjectFinanceAccountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemObjectFinanceAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectFinanceAccount Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectFinanceAccount)(this.results[0])); } }
    }
    
    public delegate void GetItemObjectRentCompletedEventHandler(object sender, GetItemObjectRentCompletedEventArgs e);
    
    public partial class GetItemObjectRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemObjectRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectRent Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectRent)(this.results[0])); } }
    }
    
    public delegate void GetItemObjectRentReducedCompletedEventHandler(object sender, GetItemObjectRentReducedCompletedEventArgs e);
    
    public partial class GetItemObjectRentReducedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemObjectRentReducedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectRentReduced Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectRentReduced)(this.results[0])); } }
    }
    
    public delegate void GetItemObjectSaleCompletedEventHandler(object sender, GetItemObjectSaleCompletedEventArgs e);
    
    public partial class GetItemObjectSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemObjectSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectSale Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectSale)(this.results[0])); } }
    }
    
    public delegate void GetItemObjectSaleReducedCompletedEventHandler(object sender, GetItemObjectSaleReducedCompletedEventArgs e);
    
    public partial class GetItemObjectSaleReducedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemObjectSaleReducedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectSaleReduced Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectSaleReduced)(this.results[0])); } }
    }
    
    public delegate void GetItemObjectStatusCompletedEventHandler(object sender, GetItemObjectStatusCompletedEventArgs e);
    
    public partial class GetItemObjectStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemObjectStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectStatus Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectStatus)(this.results[0])); } }
    }
    
    public delegate void GetItemRentCompletedEventHandler(object sender, GetItemRentCompletedEventArgs e);
    
    public partial class GetItemRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemRent Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRent)(this.results[0])); } }
    }
    
    public delegate void GetItemSaleCompletedEventHandler(object sender, GetItemSaleCompletedEventArgs e);
    
    public partial class GetItemSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemSale Result { get { this.RaiseExceptionIfNecessary(); return ((ItemSale)(this.results[0])); } }
    }
    
    /// <summary>
    /// The GetListOf completion args that follow all return arrays. An array is a reference type,
    /// so a null element zero comes back as a null array without throwing, and handlers must check
    /// for null before iterating.
    /// </summary>
    public delegate void GetListOfItemGroupsCompletedEventHandler(object sender, GetListOfItemGroupsCompletedEventArgs e);
    
    public partial class GetListOfItemGroupsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty result and a missing one differ: an empty ItemGroupElement array gives a Length
        /// of zero, while a null element gives null.
        /// </summary>
        public ItemGroupElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemGroupElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemObjectFinanceAccountsCompletedEventHandler(object sender, GetListOfItemObjectFinanceAccountsCompletedEventArgs e);
    
    public partial class GetListOfItemObjectFinanceAccountsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemObjectFinanceAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectFinanceAccountElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectFinanceAccountElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemObjectRentsCompletedEventHandler(object sender, GetListOfItemObjectRentsCompletedEventArgs e);
    
    public partial class GetListOfItemObjectRentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemObjectRentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectRentElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectRentElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemObjectSalesCompletedEventHandler(object sender, GetListOfItemObjectSalesCompletedEventArgs e);
    
    public partial class GetListOfItemObjectSalesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemObjectSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemObjectSaleElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectSaleElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemObjectsCompletedEventHandler(object sender, GetListOfItemObjectsCompletedEventArgs e);
    
    public partial class GetListOfItemObjectsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetListOfItemObjects and GetListOfItemObjectsWithCases further down return the same
        /// element type, ItemObjectElement. Their args classes are still separate types, so a
        /// handler's parameter must name the right one.
        /// </summary>
        public ItemObjectElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemObjectsExtendedCompletedEventHandler(object sender, GetListOfItemObjectsExtendedCompletedEventArgs e);
    
    public partial class GetListOfItemObjectsExtendedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemObjectsExtendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Element type ItemObjectExtendedOutput differs from ItemExtendedOutput in
        /// GetListOfItemsExtendedCompletedEventArgs below, so the two list results cannot be
        /// handled with one cast.
        /// </summary>
        public ItemObjectExtendedOutput[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectExtendedOutput[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemObjectsWithCasesCompletedEventHandler(object sender, GetListOfItemObjectsWithCasesCompletedEventArgs e);
    
    public partial class GetListOfItemObjectsWithCasesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemObjectsWithCasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the same ItemObjectElement array type as GetListOfItemObjectsCompletedEventArgs.
        /// A null element zero reads as null after the checks pass.
        /// </summary>
        public ItemObjectElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemObjectElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemRentsCompletedEventHandler(object sender, GetListOfItemRentsCompletedEventArgs e);
    
    public partial class GetListOfItemRentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemRentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemRentElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemRentElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemSalesCompletedEventHandler(object sender, GetListOfItemSalesCompletedEventArgs e);
    
    public partial class GetListOfItemSalesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ItemSaleElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemSaleElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemsExtendedCompletedEventHandler(object sender, GetListOfItemsExtendedCompletedEventArgs e);
    
    public partial class GetListOfItemsExtendedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemsExtendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns ItemExtendedOutput elements, not the ItemObjectExtendedOutput elements returned
        /// by the ItemObjects variant above.
        /// </summary>
        public ItemExtendedOutput[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemExtendedOutput[])(this.results[0])); } }
    }
    
    public delegate void GetListOfItemsForItemGroupCompletedEventHandler(object sender, GetListOfItemsForItemGroupCompletedEventArgs e);
    
    public partial class GetListOfItemsForItemGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfItemsForItemGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns ItemStruct elements, not the ItemGroupElement array that GetListOfItemGroups
        /// returns, even though both concern item groups.
        /// </summary>
        public ItemStruct[] Result { get { this.RaiseExceptionIfNecessary(); return ((ItemStruct[])(this.results[0])); } }
    }
    
    public delegate void GetListOfServiceControlPeriodsCompletedEventHandler(object sender, GetListOfServiceControlPeriodsCompletedEventArgs e);
    
    public partial class GetListOfServiceControlPeriodsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfServiceControlPeriodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceControlPeriodElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceControlPeriodElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfServiceControlUsesCompletedEventHandler(object sender, GetListOfServiceControlUsesCompletedEventArgs e);
    
    public partial class GetListOfServiceControlUsesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfServiceControlUsesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceControlUseElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceControlUseElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfServiceGroupsCompletedEventHandler(object sender, GetListOfServiceGroupsCompletedEventArgs e);
    
    public partial class GetListOfServiceGroupsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfServiceGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceGroupElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceGroupElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfServiceTypesCompletedEventHandler(object sender, GetListOfServiceTypesCompletedEventArgs e);
    
    public partial class GetListOfServiceTypesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfServiceTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceTypeElement[] Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceTypeElement[])(this.results[0])); } }
    }
    
    public delegate void GetListOfSpecificationSetsCompletedEventHandler(object sender, GetListOfSpecificationSetsCompletedEventArgs e);
    
    public partial class GetListOfSpecificationSetsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfSpecificationSetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SpecificationSetStruct[] Result { get { this.RaiseExceptionIfNecessary(); return ((SpecificationSetStruct[])(this.results[0])); } }
    }
    
    public delegate void GetListOfTreeNodesInLevelCompletedEventHandler(object sender, GetListOfTreeNodesInLevelCompletedEventArgs e);
    
    public partial class GetListOfTreeNodesInLevelCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListOfTreeNodesInLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The TreeNodeStruct array returned here differs from the single TreeNode that
        /// GetTreeNodeCompletedEventArgs returns below.
        /// </summary>
        public TreeNodeStruct[] Result { get { this.RaiseExceptionIfNecessary(); return ((TreeNodeStruct[])(this.results[0])); } }
    }
    
    public delegate void GetListUpForServiceCompletedEventHandler(object sender, GetListUpForServiceCompletedEventArgs e);
    
    public partial class GetListUpForServiceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListUpForServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns UpForServiceStruct elements. The Service2 variant that follows returns
        /// UpForServiceStruct2, and neither array can be cast to the other.
        /// </summary>
        public UpForServiceStruct[] Result { get { this.RaiseExceptionIfNecessary(); return ((UpForServiceStruct[])(this.results[0])); } }
    }
    
    public delegate void GetListUpForService2CompletedEventHandler(object sender, GetListUpForService2CompletedEventArgs e);
    
    public partial class GetListUpForService2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetListUpForService2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same pattern with UpForServiceStruct2. A handler moving from GetListUpForService to this
        /// operation must change both its args type and its element type.
        /// </summary>
        public UpForServiceStruct2[] Result { get { this.RaiseExceptionIfNecessary(); return ((UpForServiceStruct2[])(this.results[0])); } }
    }
    
    public delegate void GetPriceReductionPeriodListCompletedEventHandler(object sender, GetPriceReductionPeriodListCompletedEventArgs e);
    
    public partial class GetPriceReductionPeriodListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPriceReductionPeriodListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns PriceReductionPeriod elements. CalculatePriceReductionPeriodPercentage, at the
        /// top of the delegate list, returns a single decimal instead.
        /// </summary>
        public PriceReductionPeriod[] Result { get { this.RaiseExceptionIfNecessary(); return ((PriceReductionPeriod[])(this.results[0])); } }
    }
    
    public delegate void GetServiceControlPeriodCompletedEventHandler(object sender, GetServiceControlPeriodCompletedEventArgs e);
    
    public partial class GetServiceControlPeriodCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceControlPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceControlPeriod Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceControlPeriod)(this.results[0])); } }
    }
    
    public delegate void GetServiceControlUseCompletedEventHandler(object sender, GetServiceControlUseCompletedEventArgs e);
    
    public partial class GetServiceControlUseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceControlUseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceControlUse Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceControlUse)(this.results[0])); } }
    }
    
    public delegate void GetServiceGroupCompletedEventHandler(object sender, GetServiceGroupCompletedEventArgs e);
    
    public partial class GetServiceGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceGroup Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceGroup)(this.results[0])); } }
    }
    
    public delegate void GetServiceStatForItemObjectRentCompletedEventHandler(object sender, GetServiceStatForItemObjectRentCompletedEventArgs e);
    
    public partial class GetServiceStatForItemObjectRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceStatForItemObjectRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single ServiceStatStruct is cast from element zero once the error and cancellation
        /// checks pass.
        /// </summary>
        public ServiceStatStruct Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceStatStruct)(this.results[0])); } }
    }
    
    public delegate void GetServiceTypeCompletedEventHandler(object sender, GetServiceTypeCompletedEventArgs e);
    
    public partial class GetServiceTypeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ServiceType Result { get { this.RaiseExceptionIfNecessary(); return ((ServiceType)(this.results[0])); } }
    }
    
    public delegate void GetSpecificationSetCompletedEventHandler(object sender, GetSpecificationSetCompletedEventArgs e);
    
    public partial class GetSpecificationSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSpecificationSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SpecificationSet Result { get { this.RaiseExceptionIfNecessary(); return ((SpecificationSet)(this.results[0])); } }
    }
    
    public delegate void GetTreeNodeCompletedEventHandler(object sender, GetTreeNodeCompletedEventArgs e);
    
    public partial class GetTreeNodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetTreeNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single TreeNode. A null element zero reads as null if TreeNode is a reference
        /// type.
        /// </summary>
        public TreeNode Result { get { this.RaiseExceptionIfNecessary(); return ((TreeNode)(this.results[0])); } }
    }
    
    /// <summary>
    /// The handler receives IsAmountCompletedEventArgs, whose Result is a bool.
    /// </summary>
    public delegate void IsAmountCompletedEventHandler(object sender, IsAmountCompletedEventArgs e);
    
    public partial class IsAmountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal IsAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes element zero as a bool: a results array holding true gives true. A null element
        /// throws NullReferenceException, and a boxed int 1 throws InvalidCastException instead of
        /// reading as true.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    
    /// <summary>
    /// The Move delegates use plain args, so a handler can only observe success or failure through
    /// Error, and cancellation through Cancelled.
    /// </summary>
    public delegate void MoveItemObjectCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void MoveItemObjectRentFromRenterToRenterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void MoveItemObjectsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// fn is typed with this delegate. Its handlers receive the plain AsyncCompletedEventArgs, so a
    /// completion reports no value beyond error, cancellation and user state.
    /// </summary>
    public delegate void PingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void PostponeServiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void PriceRegulationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Plain args here, unlike CreateTemporaryBookingForItemObjectRent, whose args return a long. A
    /// handler cannot read a value back from this completion.
    /// </summary>
    public delegate void ReleaseTemporaryBookingForItemObjectRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void RestoreItemObjectRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void RestoreItemObjectSaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void RestoreItemRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void RestoreItemSaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The TEMP-prefixed delegates from here through TEMPGetServiceInstruction all carry plain
    /// AsyncCompletedEventArgs, even though their names begin with Get. Any data they return is not
    /// exposed through these args.
    /// </summary>
    public delegate void TEMPGetContractItemHolderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void TEMPGetCurrencyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void TEMPGetItemAccessoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void TEMPGetItemPartCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void TEMPGetReturnControlCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void TEMPGetServiceInstructionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This is the type of ju. OnTestOperationCompleted invokes it with the client as sender.
    /// </summary>
    public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);
    
    public partial class TestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// OnTestOperationCompleted calls this constructor with the Results, Error, Cancelled and
        /// UserState it reads from the InvokeCompletedEventArgs, in that order.
        /// </summary>
        internal TestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// After the checks pass, element zero is cast to NullTest. An element of another type
        /// throws InvalidCastException.
        /// </summary>
        public NullTest Result { get { this.RaiseExceptionIfNecessary(); return ((NullTest)(this.results[0])); } }
    }
    
    /// <summary>
    /// The UnLock delegates carry plain args, so whether an unlock succeeded is visible only
    /// through Error being null.
    /// </summary>
    public delegate void UnLockItemObjectRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UnLockItemObjectSaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UnLockItemRentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UnLockItemSaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Paired with the one args class whose Result is a string.
    /// </summary>
    public delegate void UpdateAllItemObjectQuantityJoinCompletedEventHandler(object sender, UpdateAllItemObjectQuantityJoinCompletedEventArgs e);
    
    public partial class UpdateAllItemObjectQuantityJoinCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateAllItemObjectQuantityJoinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Because string is a reference type, a null element zero returns null without throwing,
        /// and an element of another type throws InvalidCastException. The error and cancellation
        /// checks still run first.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    /// <summary>
    /// Every Update completion with typed args here, from UpdateItemGroup through UpdateTreeNode,
    /// returns a long. The one exception is UpdateAllItemObjectQuantityJoin above, which returns a
    /// string.
    /// </summary>
    public delegate void UpdateItemGroupCompletedEventHandler(object sender, UpdateItemGroupCompletedEventArgs e);
    
    public partial class UpdateItemGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateItemGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The value must be boxed exactly as a long. A boxed int throws InvalidCastException, and
        /// a null element throws NullReferenceException.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    /// <summary>
    /// The Local variants of the Update operations, such as this one and those for item rent, item
    /// sale and tree node, use plain args with no Result, unlike their base Update counterparts.
    /// </summary>
    public delegate void UpdateItemGroupLocalRenterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateItemObjectFinanceAccountCompletedEventHandler(object sender, UpdateItemObjectFinanceAccountCompletedEventArgs e);
    
    public partial class UpdateItemObjectFinanceAccountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateItemObjectFinanceAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateItemObjectRentCompletedEventHandler(object sender, UpdateItemObjectRentCompletedEventArgs e);
    
    public partial class UpdateItemObjectRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateItemObjectRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same long-unboxing rule as UpdateItemGroupCompletedEventArgs. Reading Result before
        /// checking Error or Cancelled throws on a failed or cancelled call.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateItemObjectSaleCompletedEventHandler(object sender, UpdateItemObjectSaleCompletedEventArgs e);
    
    public partial class UpdateItemObjectSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateItemObjectSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateItemRentCompletedEventHandler(object sender, UpdateItemRentCompletedEventArgs e);
    
    public partial class UpdateItemRentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateItemRentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    /// <summary>
    /// The three Local delegates for ItemRent share the plain signature, so one handler method can
    /// be converted to all three delegate types.
    /// </summary>
    public delegate void UpdateItemRentLocalFranchiseGiverCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateItemRentLocalRenterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateItemRentLocalRenterOrganisationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateItemSaleCompletedEventHandler(object sender, UpdateItemSaleCompletedEventArgs e);
    
    public partial class UpdateItemSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateItemSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateItemSaleLocalFranchiseGiverCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateItemSaleLocalRenterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateItemSaleLocalRenterOrganisationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateServiceControlPeriodCompletedEventHandler(object sender, UpdateServiceControlPeriodCompletedEventArgs e);
    
    public partial class UpdateServiceControlPeriodCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateServiceControlPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the long from element zero after the checks. For example, a boxed 42L gives 42.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateServiceControlUseCompletedEventHandler(object sender, UpdateServiceControlUseCompletedEventArgs e);
    
    public partial class UpdateServiceControlUseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateServiceControlUseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateServiceGroupCompletedEventHandler(object sender, UpdateServiceGroupCompletedEventArgs e);
    
    public partial class UpdateServiceGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateServiceGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateServiceTypeCompletedEventHandler(object sender, UpdateServiceTypeCompletedEventArgs e);
    
    public partial class UpdateServiceTypeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateServiceTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateSpecificationSetCompletedEventHandler(object sender, UpdateSpecificationSetCompletedEventArgs e);
    
    public partial class UpdateSpecificationSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateSpecificationSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    public delegate void UpdateTreeNodeCompletedEventHandler(object sender, UpdateTreeNodeCompletedEventArgs e);
    
    public partial class UpdateTreeNodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateTreeNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the long from element zero after the checks. UpdateTreeNodeLocalRenter below
        /// uses plain args instead.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    
    /// <summary>
    /// Plain args, so a handler can read only Error, Cancelled and UserState.
    /// </summary>
    public delegate void UpdateTreeNodeLocalRenterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The lower-case name must be matched exactly by the field gy and by any code that refers to
    /// this delegate or its args class.
    /// </summary>
    public delegate void isItemObjectRentAvailableCompletedEventHandler(object sender, isItemObjectRentAvailableCompletedEventArgs e);
    
    public partial class isItemObjectRentAvailableCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like every args constructor here, it is internal and stores the results array reference
        /// as given.
        /// </summary>
        internal isItemObjectRentAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a bool from element zero after the checks. A results array holding false gives
        /// false, and a null element throws instead of defaulting to false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
