// Stand-in for the business back end's four SOAP web services: what a web method does,
// worked out from its name, its parameters' names and its declared types. Update/Insert/Save
// store, Get reads, GetListOf lists with the filters the call passes, Delete/Restore move an
// element to and from the deleted ones, Lock/UnLock hold locks per logon handle, and the
// logon checks the stored users. The licence in a logon answer always refuses: this
// stand-in answers for the licence server too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace NetHireServer
{
    public class Services
    {
        private readonly Store _store;
        private readonly Assembly _program;
        private readonly Dictionary<string, object> _sessions = new Dictionary<string, object>();

        public Services(Store store, Assembly program)
        {
            _store = store;
            _program = program;
        }

        private class CallInfo
        {
            public MethodInfo Method;
            public ParameterInfo[] Parameters;
            public object[] Args;
            public string Handle;

            public object Arg(Func<ParameterInfo, bool> match)
            {
                ParameterInfo p = Parameters.FirstOrDefault(match);
                return p == null ? null : Args[p.Position];
            }
        }

        public object Call(MethodInfo method, object[] args)
        {
            var call = new CallInfo { Method = method, Parameters = method.GetParameters(), Args = args };
            ParameterInfo handle = call.Parameters.FirstOrDefault(p => p.ParameterType == typeof(string) && Regex.IsMatch(p.Name, "^(unique)?handle$", RegexOptions.IgnoreCase));
            lock (_store.Sync)
            {
                if (handle != null)
                {
                    call.Handle = (string)args[handle.Position] ?? "";
                    // The statistics service is called with the user's logon and password instead.
                    string logon = call.Arg(p => p.Name == "Logon") as string, password = call.Arg(p => p.Name == "Password") as string;
                    if (!_sessions.ContainsKey(call.Handle) && !(logon != null && _store.All("AdmUser").Any(u => logon.Equals(Member.Value(u, "Logon")) && password == (string)Member.Value(u, "Password"))))
                        throw new FaultException("NotLoggedOn");
                }
                KeepItemObjects();
                string name = method.Name;
                Match verb = Regex.Match(name, "^(GetListOf|Update|Insert|Save|Get|Delete|Restore|UnLock|Lock)(.+)$");
                if (name.StartsWith("PerformLogon"))
                    return Logon(call);
                if (name.StartsWith("PerformLogoff"))
                    return Logoff(call);
                if (name == "ChangePassword")
                    return ChangePassword(call);
                if (name.Contains("Version"))
                    return Version(method.ReturnType);
                if (name.StartsWith("CheckIf") && name.EndsWith("Exist"))
                    return Exists(name.Substring(7, name.Length - 12), call.Args.FirstOrDefault(a => a is string));
                if (Regex.IsMatch(name, "Next.*Number"))
                    return NextNumber(call);
                if (name.Contains("Total") && IsNumber(method.ReturnType))
                    return Total(call);
                if (name.EndsWith("Count") && method.ReturnType.IsClass)
                    return Counts(method.ReturnType);
                if (name.StartsWith("Get") && name.EndsWith("Status") && !_store.Knows(name.Substring(3)))
                    return Status(call, name.Substring(3, name.Length - 9));
                if (name.EndsWith("InLevel"))
                    return Level(call);
                if (name.StartsWith("Export") && method.ReturnType == typeof(byte[]))
                    return Export(call, Stored(Singular(name.Substring(6))));
                if (name.StartsWith("Import") && call.Arg(p => p.ParameterType == typeof(byte[])) is byte[] file)
                    return Import(call, Stored(Singular(name.Substring(6))), file);
                // The users online are the users of the open sessions.
                if (name.StartsWith("GetListOfOnline") && method.ReturnType.IsArray)
                    return Store.Copy(_sessions.Values.Distinct().Select(u => Answer(method.ReturnType.GetElementType(), Stored(Singular(name.Substring(15))), u)).ToList(), method.ReturnType);
                if (name.StartsWith("Move"))
                    return Move(call, name.Substring(4));
                if (name == "CalculateTransport")
                    return CalculateTransport(call);
                if (name == "GetTestResponse")
                    return TestResponse(call);
                if (name == "GetMessageFolder")
                    return MessageFolder(call);
                if (name == "GetListOfMessageAddresses")
                    return MessageAddresses(call);
                if (name == "GetListOfRentersFromItemId")
                    return RentersOfItem(call);
                if (name == "PriceRegulation")
                    return PriceRegulation(call);
                if (name.StartsWith("StartPeriodInvoicingForRenter"))
                    return PeriodInvoicing(call);
                if (name == "GetRenterStatistics")
                    return RenterStatistics(call);
                if (name == "GetRenterStatisticsGeneralRent")
                    return GeneralRentStatistics(call);
                if (name.StartsWith("SimulateTurnover"))
                    return SimulateTurnover(call);
                if (name.StartsWith("GetListUpForService") && method.ReturnType.IsArray)
                    return UpForService(call);
                if (name == "PostponeService")
                    return PostponeService(call);
                if (name == "CloseMessageCase")
                    return CloseMessageCase(call);
                if (name == "GetListOfMessageCases")
                {
                    CaseParties();
                    return CaseNames((Array)List(call, "MessageCase"));
                }
                if (name == "UpdateMessageTask")
                    return CaseTotals(call, Update(call, "MessageTask"));
                if (name == "GetServiceStatForItemObjectRent")
                    return ServiceStat(call);
                if (name == "GetListOfItemObjectsWithCases")
                    return ItemObjectsWithCases(call);
                if (name == "GetListOfItemsForItemGroup")
                    return ItemsForItemGroup(call);
                if (Regex.IsMatch(name, "^GetDialogItem(Rent|Sale)$") && 0L.Equals(call.Arg(p => p.Name == name.Substring(9) + "Id")))
                    return GroupSpecifications(call, Get(call, name.Substring(9)));
                if (name == "GetTransportMatrix" && 0L.Equals(call.Arg(p => p.Name == "TransportMatrixId")))
                    return NewTransportMatrix(call);
                if (Regex.Match(name, "^(Get|Update)(.+)$") is Match part && part.Success && MemberCall(call, part.Groups[2].Value, part.Groups[1].Value == "Update", out object partAnswer))
                    return partAnswer;
                if (verb.Success)
                {
                    string kind = Kind(verb.Groups[2].Value);
                    switch (verb.Groups[1].Value)
                    {
                        case "GetListOf": return List(call, Singular(verb.Groups[2].Value));
                        case "Get": return Get(call, kind);
                        case "Update":
                        case "Insert":
                        case "Save": return Update(call, kind);
                        case "Delete": return Delete(call, kind, name.EndsWith("Final"));
                        case "Restore": return Restore(call, kind);
                        case "Lock": return LockElement(call, kind, true);
                        case "UnLock": return LockElement(call, kind, false);
                    }
                }
                return Empty(method.ReturnType);
            }
        }

        // ---- kinds from method names ----

        private static readonly string[] _kindSuffixes = { "Final", "LocalRenterOrganisation", "LocalRenter", "LocalFranchiseGiver", "Short", "Reduced" };

        private static string Kind(string name)
        {
            if (name.StartsWith("Dialog"))
                name = name.Substring(6);
            foreach (string suffix in _kindSuffixes)
                if (name.EndsWith(suffix) && name.Length > suffix.Length)
                    return Kind(name.Substring(0, name.Length - suffix.Length));
            return name;
        }

        private static string Singular(string plural)
        {
            plural = Regex.Replace(plural, "^ListOf", "");
            plural = Regex.Replace(plural, "s(For|From|With|In)[A-Z].*$", "s");
            plural = Regex.Replace(plural, "sPredefined$", "s");
            if (plural.EndsWith("ies"))
                return plural.Substring(0, plural.Length - 3) + "y";
            if (Regex.IsMatch(plural, "(x|ss|ch|sh)es$"))
                return plural.Substring(0, plural.Length - 2);
            return plural.EndsWith("s") ? plural.Substring(0, plural.Length - 1) : plural;
        }

        /// <summary>The stored kind a name means: itself, or without a leading word ("CurrentSecurityLevel"), unless a proxy type has that name (a ContractPortal is no Portal);
        /// &lt;Kind&gt;Object is the stored kind itself, whole (GetListOfOrderObjects lists Orders).</summary>
        private string Stored(string kind)
        {
            for (string k = kind; k.Length > 0; k = Regex.Replace(k, "^[A-Z][a-z0-9]*", ""))
                if (_store.Knows(k) || k == kind && _store.TypeFor(k)?.Name == k)
                    return k;
            if (kind.EndsWith("Object") && _store.Knows(kind.Substring(0, kind.Length - 6)))
                return kind.Substring(0, kind.Length - 6);
            return kind;
        }

        // ---- the verbs ----

        private object Get(CallInfo call, string kind)
        {
            kind = Stored(kind);
            long id = IdArgument(call, kind, out bool byId);
            bool dialog = call.Method.Name.StartsWith("GetDialog");
            // Id 0 asks for a new element, or, where the call names the stored element it belongs to
            // (GetCustomerDiscount(0, CustomerId)), for the one of that owner, else a new one for it.
            var owners = call.Parameters.Where(p => byId && id == 0 && !dialog && IsNumber(p.ParameterType) && p.Name.EndsWith("Id") && p.Name != kind + "Id"
                && _store.Knows(p.Name.Substring(0, p.Name.Length - 2)) && Convert.ToInt64(call.Args[p.Position], CultureInfo.InvariantCulture) > 0).ToList();
            // (a deleted one too: it is still found by its id)
            object element = byId && id != 0 ? _store.Find(kind, id) ?? _store.Find(kind, id, true) : byId ? _store.All(kind).FirstOrDefault(e => owners.Count > 0 && owners.All(p => Passes(e, p.Name, call.Args[p.Position])))
                : Matching(call, kind, _store.All(kind)).FirstOrDefault();
            if (element == null && byId && id == 0)
            {
                if (dialog)
                    return Dialog(call, kind, null);
                object fresh = Empty(call.Method.ReturnType);
                owners.ForEach(p => Member.Assign(fresh, p.Name, call.Args[p.Position]));
                // A new element is made now: its time stamps (file times) say so.
                foreach (Member m in fresh == null ? new List<Member>() : Member.Of(fresh.GetType()).Values.Where(x => x.Name.StartsWith("TimeStamp") && x.Type == typeof(long)).ToList())
                    m.Set(fresh, DateTime.Now.ToFileTime());
                return fresh == null ? null : Whole(fresh, 0);
            }
            if (element == null)
            {
                if (byId && id != 0 && _store.Knows(kind))
                    throw new FaultException("Error", string.Format("{0} {1} not found", kind, id));
                return Empty(call.Method.ReturnType) is object none ? Whole(none, 0) : null;
            }
            if (true.Equals(call.Arg(p => p.Name.Contains("Lock"))))
                TakeLock(call, kind, Store.IdOf(element));
            return dialog ? Dialog(call, kind, element) : Answer(call.Method.ReturnType, kind, element) is object answer ? Whole(Children(answer, kind, Store.IdOf(element)), 0) : null;
        }

        /// <summary>
        /// A list member of a kind stored on its own (a case's MessageTasks), or of an abstract type stored kinds extend (an item object's Contracts:
        /// its ContractItemHolders), holds the stored elements that name the element. Its current contract of a kind (an item object's
        /// CurrentItemHolderContractId) is the one of them in force now: started, not ended (EndDate 0 has no end), the latest started.
        /// </summary>
        private object Children(object answer, string kind, long id)
        {
            foreach (Member m in Member.Of(answer.GetType()).Values.Where(x => x.Type.IsArray && (_store.Knows(x.Type.GetElementType().Name) || x.Type.GetElementType().IsAbstract)))
            {
                // The child names it by <kind>Id or a shorter tail of it (a MessageTask's CaseId); one of an abstract type by the id of the type the element extends (ItemObjectId).
                string extended = m.Type.GetElementType().IsAbstract ? answer.GetType().BaseType.Name + "Id" : null;
                var children = AllOf(m.Type.GetElementType().Name).Where(e => id != 0 && Member.Of(e.GetType()).Values.Any(x => x.Name.Length > 2 && x.Name.EndsWith("Id")
                    && ((kind + "Id").EndsWith(x.Name) || x.Name == extended) && id.Equals(x.Get(e)))).ToList();
                if (children.Count > 0)
                    m.Set(answer, Store.Copy(children, m.Type));
            }
            long now = DateTime.Now.ToFileTime();
            foreach (Member m in Member.Of(answer.GetType()).Values.Where(x => x.Type == typeof(long) && Regex.IsMatch(x.Name, "^Current.+ContractId$")).ToList())
            {
                string contract = "Contract" + Regex.Replace(m.Name, "^Current|ContractId$", "");
                m.Set(answer, Lines(answer, "Contracts").Where(c => c.GetType().Name == contract && InForce(c, now)).OrderBy(c => Long(c, "StartDate")).Select(Store.IdOf).LastOrDefault());
            }
            return answer;
        }

        /// <summary>A contract in force now: started, not ended (EndDate 0 has no end; its end day is in).</summary>
        private static bool InForce(object contract, long now) => Long(contract, "StartDate") <= now && (Long(contract, "EndDate") == 0 || Long(contract, "EndDate") + TimeSpan.TicksPerDay > now);

        /// <summary>
        /// What the back end keeps on the stored item objects, before a call reads them: an item object's ItemHolder is the item holder (Part1Id)
        /// of its item-holder contract in force (a ContractItemHolder naming it by ItemObjectId; the latest started), where it has one; it holds a
        /// service status (ServiceControlPeriodStatuses) of each period control of its master's service groups, one it lacks due on the control's
        /// Date, else one period between services after the object was made.
        /// </summary>
        private void KeepItemObjects()
        {
            long now = DateTime.Now.ToFileTime();
            foreach (object contract in _store.All("ContractItemHolder").Where(c => InForce(c, now)).OrderBy(c => Long(c, "StartDate")))
                Write(_store.Find("ItemObjectRent", Long(contract, "ItemObjectId")), "ItemHolder", _store.Find("ItemHolder", Long(contract, "Part1Id")));
            foreach (object item in _store.All("ItemObjectRent"))
                foreach (object group in Lines(_store.Find("ItemRent", Store.IdOf(Read(item, "ItemRent"))), "ServiceGroups").Select(g => _store.Find("ServiceGroup", Store.IdOf(g))).ToList())
                    foreach (object rule in Lines(group, "ServiceControlPeriods").Select(c => _store.Find("ServiceControlPeriod", Store.IdOf(c))).Where(c => c != null).ToList())
                        if (Member.Find(item, "ServiceControlPeriodStatuses") is Member statuses && !Lines(item, statuses.Name).Any(s => Long(s, "ServiceControlId") == Store.IdOf(rule)))
                        {
                            object status = Activator.CreateInstance(statuses.Type.GetElementType());
                            Write(status, "ElementId", 1 + _store.All("ItemObjectRent").SelectMany(i => Lines(i, statuses.Name)).Select(Store.IdOf).DefaultIfEmpty(0).Max());
                            Write(status, "Title", Read(rule, "Title"));
                            Write(status, "ServiceControlId", Store.IdOf(rule));
                            Write(status, "ServiceGroupId", Store.IdOf(group));
                            Write(status, "ItemObjectRentId", Store.IdOf(item));
                            Write(status, "NextDate", Long(rule, "Date") > 0 ? Long(rule, "Date")
                                : Later(Long(item, "Created"), (int)Long(rule, "PeriodBetweenServicesValueTimeType"), Dec(rule, "PeriodBetweenServicesValue")));
                            statuses.Set(item, Store.Copy(Lines(item, statuses.Name).Concat(new[] { status }).ToList(), statuses.Type));
                        }
        }

        /// <summary>
        /// What an element is sent with in a list member of an abstract type (an item object's Contracts) is stored on its own, as the kind its type
        /// names (ContractItemHolder), naming the element by the id of the type the element extends (ItemObjectId), a new one numbered as a new
        /// element is; the element keeps none of it: Children finds it.
        /// </summary>
        private void StoreHeld(object element, long id)
        {
            foreach (Member m in Member.Of(element.GetType()).Values.Where(x => x.Type.IsArray && x.Type.GetElementType().IsAbstract).ToList())
            {
                foreach (object held in Lines(element, m.Name).ToList())
                {
                    string kind = Stored(held.GetType().Name);
                    Member.Assign(held, element.GetType().BaseType.Name + "Id", id);
                    if (Store.IdOf(held) == 0 && string.IsNullOrEmpty(Member.Value(held, "ElementNumber") as string))
                        Member.Assign(held, "ElementNumber", Number(kind));
                    _store.Put(kind, held);
                }
                m.Set(element, Empty(m.Type));
            }
        }

        /// <summary>
        /// A dialog: the element (a new one where the call asks for id 0) and, in each member of a
        /// stored kind, the element that the call's or the element's &lt;kind&gt;Id names, or for a
        /// list every element of that kind. Other members are empty, never missing.
        /// </summary>
        private object Dialog(CallInfo call, string kind, object element)
        {
            Type type = call.Method.ReturnType;
            object answer = element == null ? Activator.CreateInstance(type) : Answer(type, kind, element);
            foreach (Member m in Member.Of(type).Values.Where(x => x.Type.IsClass && x.Type != typeof(string) && x.Get(answer) == null))
            {
                Type item = m.Type.IsArray ? m.Type.GetElementType() : m.Type;
                string held = Stored(Regex.Replace(item.Name, "(Reduced)?(Short|Element|Struct)?$", ""));
                object value = null;
                if (m.Type.IsArray && held != kind)
                    value = Store.Copy(Owned(held, kind, element), m.Type);
                else if (held != kind)
                    value = _store.Find(held, Convert.ToInt64(call.Arg(p => p.Name == held + "Id") ?? Member.Value(element, held + "Id") ?? 0L, CultureInfo.InvariantCulture))
                        // else the one the element names (a short element by CusId, RenId), where the call passes 0
                        ?? _store.Find(held, Convert.ToInt64(Member.Value(element, held + "Id") ?? Member.Value(element, held.Substring(0, Math.Min(3, held.Length)) + "Id") ?? 0L, CultureInfo.InvariantCulture));
                m.Set(answer, value == null ? held == kind ? Fresh(kind, m.Type) : Empty(m.Type) : Store.Copy(value, m.Type));
            }
            // The element's own attachments (an item master's, in the dialog's ItemRent) are those stored for it too.
            foreach (object own in Member.Of(type).Values.Where(x => element != null && (x.Type.Name == kind || x.Type.Name == element.GetType().Name)).Select(x => x.Get(answer)))
                if (Member.Find(own, "Attachments") is Member attachments && _store.Knows("Attachment"))
                    attachments.Set(own, Store.Copy(Owned("Attachment", kind, element), attachments.Type));
            return Whole(answer, 0);
        }

        /// <summary>The stored elements of a kind; of a kind that names its owner by ObjectType and ObjectId (attachments), only those of that owner.</summary>
        private IEnumerable<object> Owned(string held, string kind, object element) => _store.All(held).Where(e => !(Member.Value(e, "ObjectType") is Enum owner)
            || element != null && owner.ToString() == kind && Store.IdOf(element).Equals(Member.Value(e, "ObjectId")));

        /// <summary>A new element: its fixed lists of texts (a renter's info lines) are as long as a stored one's, and empty.</summary>
        private object Fresh(string kind, Type type)
        {
            object fresh = Empty(type), stored = _store.All(kind).FirstOrDefault();
            foreach (Member m in fresh == null || stored == null ? new List<Member>() : Member.Of(type).Values.Where(x => x.Type == typeof(string[])).ToList())
                if (Member.Value(stored, m.Name) is string[] texts)
                    m.Set(fresh, texts.Select(t => "").ToArray());
            return fresh;
        }

        /// <summary>The element with no text, list or structure missing, down to the structures it holds.</summary>
        private static object Whole(object element, int depth)
        {
            foreach (Member m in Member.Of(element.GetType()).Values.Where(x => depth < 4 && (x.Type.IsClass || x.Type.IsArray)))
            {
                object value = m.Get(element) ?? Empty(m.Type);
                m.Set(element, value);
                if (value != null && !(value is string))
                    foreach (object held in value is Array list ? list.Cast<object>() : new[] { value })
                        if (held != null) Whole(held, depth + 1);
            }
            return element;
        }

        private object List(CallInfo call, string kind)
        {
            // A list of whole <Kind>Objects (GetListOfOrderObjects) has, as Get answers one, no text, list or structure missing.
            bool whole = Stored(kind) + "Object" == kind;
            kind = Stored(kind);
            Type type = call.Method.ReturnType;
            Type elementType = type.IsArray ? type.GetElementType() : type;
            // A DeletedFlag (or deleted) parameter says which table; else any true ...Deleted... flag asks for the deleted ones.
            ParameterInfo deletedFlag = call.Parameters.FirstOrDefault(p => p.ParameterType == typeof(bool) && (p.Name == "DeletedFlag" || p.Name == "deleted"));
            bool deleted = deletedFlag != null ? true.Equals(call.Args[deletedFlag.Position]) : call.Parameters.Any(p => p.ParameterType == typeof(bool) && p.Name.IndexOf("Deleted", StringComparison.OrdinalIgnoreCase) >= 0 && true.Equals(call.Args[p.Position]));
            // Listed from the kinds that extend the kind (ItemObject: ItemObjectRent, ItemObjectSale), an element says in its
            // ObjectType which one it is, as the program's EnumSearchItemTypes counts them (Rent 1, Sale 2).
            Type searchTypes = _program.GetTypes().FirstOrDefault(t => t.IsEnum && t.Name == "EnumSearchItemTypes");
            // (with GetStatisticsFlag, the stored invoices' rent lines the rows' statistics are summed from)
            var rentLines = true.Equals(call.Arg(p => p.Name == "GetStatisticsFlag")) ? RentLines(_store.All("Invoice")).ToList() : null;
            var found = Matching(call, kind, Predefined(call, kind, deleted)).Select(e =>
            {
                object answer = Answer(elementType, kind, e);
                if (kind == "Order")
                    OrderRow(e, answer);
                if (rentLines != null)
                    ItemStatistics(call, rentLines, e, answer);
                string sub = e.GetType().Name.StartsWith(kind) ? e.GetType().Name.Substring(kind.Length) : "";
                if (sub.Length > 0 && searchTypes != null && Enum.IsDefined(searchTypes, sub))
                    Member.Assign(answer, "ObjectType", Convert.ToInt32(Enum.Parse(searchTypes, sub), CultureInfo.InvariantCulture));
                return whole ? Whole(answer, 0) : answer;
            }).ToList();
            // A SearchItemObjectType of EnumSearchItemTypes (Rent 1, Sale 2; Both 0) asks for the item objects of that kind only.
            if (call.Arg(p => p.Name == "SearchItemObjectType") is int itemType && searchTypes != null && new[] { "Rent", "Sale" }.Contains(Enum.GetName(searchTypes, itemType)))
                found.RemoveAll(a => !itemType.Equals(Member.Value(a, "ObjectType")));
            // No franchise contract or item object is a NoResult fault: the program's callers (the list, the logon, the new contract's check; a new case's
            // or order line's item number) take only that as "none".
            if (found.Count == 0 && Regex.IsMatch(kind, "^(ContractFranchise|ItemObject(Rent|Sale)?)$"))
                throw new FaultException("NoResult");
            Array array = Array.CreateInstance(elementType, found.Count);
            for (int i = 0; i < found.Count; i++)
                array.SetValue(found[i], i);
            return type.IsArray ? array : found.FirstOrDefault() ?? Empty(type);
        }

        private object Update(CallInfo call, string kind)
        {
            ParameterInfo p = call.Parameters.FirstOrDefault(x => x.ParameterType.IsClass && x.ParameterType != typeof(string) && !x.ParameterType.IsArray);
            object sent = p == null ? null : call.Args[p.Position];
            if (sent == null)
                return Empty(call.Method.ReturnType);
            kind = Stored(kind);
            long id = Store.IdOf(sent);
            string holder = _store.LockHolder(kind, id);
            if (holder != null && holder != call.Handle)
                throw new FaultException("ObjectLocked");
            object stored = _store.Find(kind, id);
            object element = Store.Copy(sent, sent.GetType());
            // A new element sent with no number gets the next number of its kind (a renter's order or invoice: of the renter's series).
            Member number = Member.Find(element, "ElementNumber") ?? Member.Find(element, "No");
            if (id == 0 && number != null && number.Type == typeof(string) && string.IsNullOrEmpty((string)number.Get(element)))
                number.Set(element, Series(kind, element, out long renter) is string series ? Number(kind, renter, series) : Number(kind));
            if (stored != null && stored.GetType() != element.GetType())
            {
                Store.CopyInto(stored, element);
                element = stored;
            }
            // Whose a new element is the server knows from the logon: an empty <partner type>Id (a case's RenterId) is the user's partner.
            if (id == 0 && call.Handle != null && _sessions.TryGetValue(call.Handle, out object user) && Member.Find(element, Member.Value(user, "BusinessPartnerType") + "Id") is Member owner
                && owner.Type == typeof(long) && 0L.Equals(owner.Get(element)))
                owner.Set(element, Convert.ToInt64(Member.Value(user, "BusinessPartnerId"), CultureInfo.InvariantCulture));
            // and a new element (a reply too, sent as a copy of the mail answered) is made by the user logged on, now.
            if (id == 0 && call.Handle != null && _sessions.TryGetValue(call.Handle, out object maker))
            {
                Member.Assign(element, "CreatedBy", Store.IdOf(maker));
                Member.Assign(element, "CreatedByString", Member.Value(maker, "Title"));
                Member.Assign(element, "Created", DateTime.Now.ToFileTime());
            }
            // A stored element that is sent by its id alone (a rule's AdmUser) is kept as the stored one, as a join would read it.
            foreach (Member m in Member.Of(element.GetType()).Values.Where(x => !x.Type.IsArray && _store.Knows(x.Type.Name)).ToList())
                if (m.Get(element) is object named && string.IsNullOrEmpty(Member.Value(named, "Title") as string) && _store.Find(m.Type.Name, Store.IdOf(named)) is object known)
                    m.Set(element, Store.Copy(known, m.Type));
            // A new item object with no price of its own takes its master's default (PriceRent from the ItemRent's DefaultPriceRent, PriceSale from the
            // ItemSale's DefaultPriceSale); a new rent object with no period is hired by the day (EnumPeriodTypes Days, 1), as the stored ones are.
            string sort = id == 0 ? Regex.Match(element.GetType().Name, "^ItemObject(Rent|Sale)$").Groups[1].Value : "";
            if (sort.Length > 0 && Dec(element, "Price" + sort) == 0)
                Write(element, "Price" + sort, Read(Read(element, "Item" + sort), "DefaultPrice" + sort));
            if (sort == "Rent" && Long(element, "PeriodType") == 0 && Long(element, "PeriodValue") == 0)
            {
                Write(element, "PeriodType", EnumValue("EnumPeriodTypes", "Days"));
                Write(element, "PeriodValue", 1);
            }
            // The zip code its Address names by id (the customer window sends only the zip's id and city) has that zip's number.
            if (Member.Value(Member.Value(element, "Address"), "ZipCode") is object zip && _store.Find("ZipCode", Store.IdOf(zip)) is object code)
                Member.Assign(zip, "ElementNumber", Member.Value(code, "ElementNumber"));
            id = _store.Put(kind, element);
            StoreHeld(element, id);
            if (true.Equals(call.Arg(x => x.Name.Contains("UnLock"))))
                _store.UnLock(kind, id);
            Type result = call.Method.ReturnType;
            if (result == typeof(bool))
                return true;
            if (IsNumber(result) || result == typeof(string))
                return Store.Copy(id, result);
            // A result structure (OrderReturnStruct) has no list or text missing at its top; void answers nothing.
            object answer = Answer(result, kind, element);
            if (Member.Find(answer, "UpdatedTransportOrderIds") != null)
                Member.Assign(answer, "UpdatedTransportOrderIds", TransportOrders(element));
            if (kind == "Order")
                OrderSaved(element, stored, answer);
            return answer == null ? null : Whole(answer, 3);
        }

        /// <summary>The member of that name, or of its short name (Store's aliases: an OrderLineShort's Typ for OrderLineType).</summary>
        private static Member Named(object element, string name) => Member.Find(element, name)
            ?? Store._aliases.Where(n => n[0] == name).SelectMany(n => n.Skip(1)).Select(n => Member.Find(element, n)).FirstOrDefault(m => m != null);

        /// <summary>Whether a type has the member of that name, or of its short name.</summary>
        private static bool Holds(Type type, string name) => Member.Of(type).ContainsKey(name) || Store._aliases.Any(n => n[0] == name && n.Skip(1).Any(Member.Of(type).ContainsKey));

        private static object Read(object element, string name) => element == null ? null : Named(element, name)?.Get(element);

        private static void Write(object element, string name, object value)
        {
            if (element != null && Named(element, name) is Member m)
                m.Set(element, Store.Copy(value, m.Type));
        }

        private static long Long(object element, string name) => Convert.ToInt64(Read(element, name) ?? 0L, CultureInfo.InvariantCulture);

        private static decimal Dec(object element, string name) => Convert.ToDecimal(Read(element, name) ?? 0m, CultureInfo.InvariantCulture);

        private static bool Flag(object element, string name) => true.Equals(Read(element, name));

        /// <summary>A line that hires an item object out (not the credit of one, which holds its item object too and is never returned).</summary>
        private bool ItemLine(object line) => Long(line, "ItemObjectId") > 0 && Long(line, "OrderLineType") != EnumValue("EnumOrderLineTypes", "Credited");

        /// <summary>
        /// The bookings of an item object (its BookingStructs, a list row's BStr): the lines that hold it (Rent, Amount and AccessoryRent lines; sale lines
        /// hold sale objects) and are not returned, of the stored orders not closed and quotations not yet accepted or declined, with the line's period;
        /// StatusType of EnumBookingTypes (Rent, a quotation's Temporary), SType of LegalStatusEnum (keUdlejet for a line out, else keAfmeldt).
        /// </summary>
        private object Bookings(long itemObjectId, Type type)
        {
            var types = new[] { "Rent", "Amount", "AccessoryRent" }.Select(n => (long)EnumValue("EnumOrderLineTypes", n)).ToList();
            long quotation = EnumValue("EnumOrderTypes", "Quotation");
            var made = _store.All("Order").Where(o => !Flag(o, "ClosedFlag") && (Long(o, "OrderType") != quotation || Long(o, "StatusType") < EnumValue("EnumQuotationOrderStatusTypes", "Accepted")))
                .SelectMany(o => Lines(o, "OrderLines").Where(l => Long(l, "ItemObjectId") == itemObjectId && types.Contains(Long(l, "OrderLineType")) && !Flag(l, "ReturnedFlag")).Select(l =>
                {
                    object booking = Activator.CreateInstance(type.GetElementType());
                    Write(booking, "PeriodStartTimeStamp", Read(l, "PeriodStartTimeStamp"));
                    Write(booking, "PeriodEndTimeStamp", Read(l, "PeriodEndTimeStamp"));
                    Member.Assign(booking, "StatusType", EnumValue("EnumBookingTypes", Long(o, "OrderType") == quotation ? "Temporary" : "Rent"));
                    Member.Assign(booking, "SType", EnumValue("LegalStatusEnum", Flag(l, "DistributedFlag") ? "keUdlejet" : "keAfmeldt"));
                    Member.Assign(booking, "IORId", itemObjectId);
                    Member.Assign(booking, "OId", Store.IdOf(o));
                    Member.Assign(booking, "ONo", Read(o, "ElementNumber"));
                    return booking;
                })).ToList();
            return Store.Copy(made, type);
        }

        /// <summary>The elements of a list member (an order's OrderLines, or its short name ol).</summary>
        private static IEnumerable<object> Lines(object element, string name) => (Read(element, name) as Array)?.Cast<object>().Where(l => l != null) ?? new object[0];

        /// <summary>An element as the full proxy type (Store.Copy: by names and short names); a short id of a stored kind (ZipId) is that stored element, in the structures and lists it holds too.</summary>
        private object Full(object element, Type type)
        {
            object full = Store.Copy(element, type);
            foreach (Member m in Member.Of(type).Values.Where(x => x.Type.IsClass && x.Type != typeof(string) && Member.Find(element, x.Name) == null))
                if (Named(element, m.Name)?.Get(element) is object value)
                    m.Set(full, value is Array list ? Store.Copy(list.Cast<object>().Select(x => Full(x, m.Type.GetElementType())).ToList(), m.Type)
                        : IsNumber(value.GetType()) ? Store.Copy(_store.Find(m.Type.Name, Convert.ToInt64(value, CultureInfo.InvariantCulture)), m.Type) : Full(value, m.Type));
            return full;
        }

        /// <summary>The value of a name of the program's enum of that name (of the one that has the name).</summary>
        private int EnumValue(string enumName, string name)
        {
            return Convert.ToInt32(Enum.Parse(_program.GetTypes().First(t => t.IsEnum && t.Name == enumName && Enum.GetNames(t).Contains(name)), name), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The transport orders a saved order makes (UpdateOrder, UpdateOrderShort: their answer's UpdatedTransportOrderIds).
        /// Each transport line of an order (not itself a transport order) that names no transport order yet (TransportOrderId),
        /// and has none that relates to the order at the line's index, gets one: an Order of OrderType Transport of the order's
        /// renter (BusinessPartnerType, BusinessPartnerId), under the order's number (ExternalNumber), for its customer, over the
        /// line's period, whose lines are a GoodsEndPosition line with the line's collection and delivery addresses and the
        /// transport line (its supplier, its sub type delivery or pickup). The line names it from then on.
        /// </summary>
        private long[] TransportOrders(object order)
        {
            Type type = _store.TypeFor("Order");
            object full = Full(order, type);
            Member lines = Member.Find(full, "OrderLines");
            int transportType = EnumValue("EnumOrderLineTypes", "Transport");
            var made = new List<long>();
            if (lines == null || Equals(Member.Value(full, "OrderType"), EnumValue("EnumOrderTypes", "Transport")))
                return made.ToArray();
            foreach (object line in (Named(order, "OrderLines")?.Get(order) as Array)?.Cast<object>() ?? new object[0])
            {
                object sent = Full(line, lines.Type.GetElementType());
                if (!Equals(Member.Value(sent, "OrderLineType"), transportType) || !0L.Equals(Member.Value(sent, "TransportOrderId")))
                    continue;
                object known = _store.All("Order").FirstOrDefault(t => Store.IdOf(full).Equals(Member.Value(t, "RelatingOrderId")) && (Member.Value(t, "OrderLines") as Array)?.Cast<object>()
                    .Any(l => Equals(Member.Value(l, "OrderLineType"), transportType) && Equals(Member.Value(l, "OrderLineIndex"), Member.Value(sent, "OrderLineIndex"))) == true);
                if (known == null)
                {
                    object transport = Activator.CreateInstance(type), goods = Activator.CreateInstance(lines.Type.GetElementType());
                    foreach (string name in new[] { "CustomerId", "CustomerNumber", "CustomerTitle", "RenterId", "RenterTitle" })
                        Member.Assign(transport, name, Member.Value(full, name));
                    Member.Assign(transport, "ExternalNumber", Member.Value(full, "ElementNumber"));
                    Member.Assign(transport, "RelatingOrderId", Store.IdOf(full));
                    Member.Assign(transport, "OrderType", EnumValue("EnumOrderTypes", "Transport"));
                    Member.Assign(transport, "BusinessPartnerType", Member.Value(_store.Find("Renter", Convert.ToInt64(Member.Value(full, "RenterId"), CultureInfo.InvariantCulture)), "BusinessPartnerType"));
                    Member.Assign(transport, "BusinessPartnerId", Member.Value(full, "RenterId"));
                    Member.Assign(transport, "PeriodStartTimeStamp", Member.Value(sent, "PeriodStartTimeStamp"));
                    Member.Assign(transport, "PeriodEndTimeStamp", Member.Value(sent, "PeriodEndTimeStamp"));
                    // numbered as a saved order is, of the line's transport type (EnumTransportTypes as the sub type), its supplier and addresses
                    Member.Assign(transport, "ElementNumber", Number("Order", Long(full, "RenterId"), "TransportOrder"));
                    Member.Assign(transport, "OrderTypeSub", Member.Value(sent, "OrderLineTypeSub"));
                    Member.Assign(transport, "TransportSupplierTitle", Member.Value(_store.Find("TransportSupplier", Convert.ToInt64(Member.Value(sent, "TransportSupplierId"), CultureInfo.InvariantCulture)), "Title"));
                    Member.Assign(transport, "TransportAddress", Member.Value(sent, "TransportAddressDelivery"));
                    Member.Assign(transport, "TransportDeliveryName", Member.Value(Member.Value(sent, "TransportAddressDelivery"), "Title"));
                    Member.Assign(goods, "OrderLineType", EnumValue("EnumOrderLineTypes", "GoodsEndPosition"));
                    Member.Assign(goods, "TransportAddressCollection", Member.Value(sent, "TransportAddressCollection"));
                    Member.Assign(goods, "TransportAddressDelivery", Member.Value(sent, "TransportAddressDelivery"));
                    lines.Set(transport, Store.Copy(new[] { goods, sent }, lines.Type));
                    made.Add(_store.Put("Order", transport));
                }
                Named(line, "TransportOrderId").Set(line, known == null ? made.Last() : Store.IdOf(known));
            }
            return made.ToArray();
        }

        /// <summary>One more than the highest numeric number (ElementNumber, or No) of the stored elements of a kind (Item: of its masters, rent and sale).</summary>
        private string Number(string kind)
        {
            return (1 + AllOf(kind).Select(e => long.TryParse((Member.Value(e, "ElementNumber") ?? Member.Value(e, "No")) as string, out long n) ? n : 0).DefaultIfEmpty(0).Max()).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number a new element of a renter's series (Order, QuotationOrder, TransportOrder, Invoice) gets: one above the highest
        /// number of the renter's elements of that series, and at least the renter's &lt;series&gt;ElementNumberStart + 1; where the
        /// renter has no start number for it, the kind's next number.
        /// </summary>
        private string Number(string kind, long renterId, string series)
        {
            if (!long.TryParse(Member.Value(_store.Find("Renter", renterId), series + "ElementNumberStart") as string, out long start))
                return Number(kind);
            return (1 + AllOf(kind).Where(e => Series(kind, e, out long renter) == series && renter == renterId)
                .Select(e => long.TryParse(Read(e, "ElementNumber") as string, out long n) ? n : 0).Concat(new[] { start }).Max()).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The renter's series an order (by its OrderType: QuotationOrder, TransportOrder, else Order) or an invoice of a renter belongs to, with the renter's id; null for another kind.</summary>
        private string Series(string kind, object element, out long renter)
        {
            renter = kind != "Invoice" ? Long(element, "RenterId") : Long(element, "BusinessPartnerType") == EnumValue("EnumBusinessPartnerTypes", "Renter") ? Long(element, "BusinessPartnerId") : 0;
            if (kind != "Order")
                return kind == "Invoice" ? "Invoice" : null;
            long type = Long(element, "OrderType");
            return type == EnumValue("EnumOrderTypes", "Quotation") ? "QuotationOrder" : type == EnumValue("EnumOrderTypes", "Transport") ? "TransportOrder" : "Order";
        }

        /// <summary>
        /// The stored elements a list call searches among: with a PredefinedSearchType (GetListOfOrdersPredefined,
        /// GetListOfInvoicesPredefined), those of the search its name in the program's Enum&lt;Kind&gt;PredefinedSearchTypes says.
        /// Orders: of the OrderType asked for (Default lists the plain orders, Default and Order); ActiveOrders not closed,
        /// ClosedOrders closed, DeletedOrders the deleted ones, Portal... those of a portal, Partner... those of a renter
        /// partner; the date types compare SearchDate's day (or now, for ...DateExpired) with the dates of the order's
        /// item lines: Created, EndedSpecificDate (a line not returned ends that day), Distributed/ReturnedSpecificDate,
        /// DistributedDateExpired (not handed out, started), ReturnedDateExpired (out, ended before today: a day line's end is
        /// that day's midnight, it is overdue from the next day), NotDistributed (not handed
        /// out), ReturnedRequestOrders (a return asked for). Invoices: FindFastThisMonth dated this month.
        /// </summary>
        private IEnumerable<object> Predefined(CallInfo call, string kind, bool deleted)
        {
            object type = call.Arg(p => p.Name == "PredefinedSearchType");
            Type names = _program.GetTypes().FirstOrDefault(t => t.IsEnum && t.Name == "Enum" + kind + "PredefinedSearchTypes");
            string search = type == null || names == null ? "" : Enum.GetName(names, type) ?? "";
            long day = Convert.ToInt64(call.Arg(p => p.Name == "SearchDate") ?? 0L, CultureInfo.InvariantCulture), now = DateTime.Now.ToFileTime();
            Func<long, bool> onDay = t => t >= day && t < day + TimeSpan.TicksPerDay;
            if (kind == "Invoice" && search == "FindFastThisMonth")
            {
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                return AllOf(kind, deleted).Where(i => Long(i, "Date") >= month.ToFileTime() && Long(i, "Date") < month.AddMonths(1).ToFileTime());
            }
            if (kind != "Order" || search == "")
                return AllOf(kind, deleted);
            int orderType = Convert.ToInt32(call.Arg(p => p.Name == "OrderType") ?? 0, CultureInfo.InvariantCulture);
            var orders = AllOf(kind, deleted || search == "DeletedOrders").Where(o => orderType > EnumValue("EnumOrderTypes", "Order") || Long(o, "OrderType") <= EnumValue("EnumOrderTypes", "Order"));
            Func<object, Func<object, bool>, bool> anyItem = (o, rule) => Lines(o, "OrderLines").Any(l => ItemLine(l) && rule(l));
            switch (search)
            {
                case "ActiveOrders": return orders.Where(o => !Flag(o, "ClosedFlag"));
                case "ClosedOrders": return orders.Where(o => Flag(o, "ClosedFlag"));
                case "DeletedOrders": return orders;
                case "CreatedSpecificDate": return orders.Where(o => onDay(Long(o, "Created")));
                case "EndedSpecificDate": return orders.Where(o => anyItem(o, l => !Flag(l, "ReturnedFlag") && onDay(Long(l, "PeriodEndTimeStamp"))));
                case "DistributedSpecificDate": return orders.Where(o => anyItem(o, l => Flag(l, "DistributedFlag") && onDay(Long(l, "DistributedTimeStamp"))));
                case "ReturnedSpecificDate": return orders.Where(o => anyItem(o, l => Flag(l, "ReturnedFlag") && onDay(Long(l, "ReturnedTimeStamp"))));
                case "DistributedDateExpired": return orders.Where(o => anyItem(o, l => !Flag(l, "DistributedFlag") && Long(l, "PeriodStartTimeStamp") < now));
                case "ReturnedDateExpired": return orders.Where(o => anyItem(o, l => Flag(l, "DistributedFlag") && !Flag(l, "ReturnedFlag") && Long(l, "PeriodEndTimeStamp") < DateTime.Today.ToFileTime()));
                case "NotDistributed": return orders.Where(o => anyItem(o, l => !Flag(l, "DistributedFlag")));
                case "ReturnedRequestOrders": return orders.Where(o => anyItem(o, l => Flag(l, "ReturnedRequestFlag")));
                case "PartnerOrders":
                case "PartnerOwnOrders": return orders.Where(o => Long(o, "RenterPartnerId") > 0);
                case "PortalActiveOrders": return orders.Where(o => Long(o, "PortalId") > 0 && !Flag(o, "ClosedFlag"));
                case "PortalClosedOrders": return orders.Where(o => Long(o, "PortalId") > 0 && Flag(o, "ClosedFlag"));
            }
            return orders;
        }

        /// <summary>An order's list row (OrderElement): the collection and delivery addresses (TrnsCAd, TrnsDAd) as texts, of the line that carries them (a transport order's goods line).</summary>
        private void OrderRow(object order, object row)
        {
            Type lineType = Member.Of(_store.TypeFor("Order"))["OrderLines"].Type.GetElementType();
            object line = Lines(order, "OrderLines").Select(l => Full(l, lineType)).FirstOrDefault(l => Member.Value(l, "TransportAddressDelivery") is object a && !string.IsNullOrEmpty(Member.Value(a, "Address1") as string));
            foreach (var address in new Dictionary<string, string> { { "TrnsCAd", "TransportAddressCollection" }, { "TrnsDAd", "TransportAddressDelivery" } })
                if (line != null && Member.Value(line, address.Value) is object a)
                {
                    string city = Member.Value(a, "AddressCity") as string;
                    Member.Assign(row, address.Key, string.Join(", ", new[] { Member.Value(a, "Address1") as string, string.IsNullOrEmpty(city) ? Member.Value(Member.Value(a, "ZipCode"), "Title") as string : city }.Where(t => !string.IsNullOrEmpty(t))));
                }
        }

        /// <summary>
        /// A saved order (UpdateOrder, UpdateOrderShort): its period is that of its lines with one (earliest start, latest end) and it
        /// is made now where it has no time yet; the lines it returns are invoiced (the answer's InvoiceId), all its lines not
        /// invoiced yet once every item line is returned; a quotation accepted now (StatusType Accepted) makes an order of its
        /// lines, numbered as a new order is (the answer's GeneratedOrderId and GeneratedOrderNumber).
        /// </summary>
        private void OrderSaved(object order, object before, object answer)
        {
            var lines = Lines(order, "OrderLines").ToList();
            var periods = lines.Where(l => Long(l, "PeriodStartTimeStamp") > 0).ToList();
            if (periods.Count > 0)
            {
                Write(order, "PeriodStartTimeStamp", periods.Min(l => Long(l, "PeriodStartTimeStamp")));
                Write(order, "PeriodEndTimeStamp", periods.Max(l => Long(l, "PeriodEndTimeStamp")));
            }
            if (Long(order, "Created") == 0)
                Write(order, "Created", DateTime.Now.ToFileTime());
            // (returned by this save: the stored order had the line, at its index, not returned)
            var items = lines.Where(ItemLine).ToList();
            var was = before == null || before == order ? new List<object>() : Lines(before, "OrderLines").Where(w => !Flag(w, "ReturnedFlag")).ToList();
            var returned = items.Where(l => Flag(l, "ReturnedFlag") && was.Any(w => Long(w, "OrderLineIndex") == Long(l, "OrderLineIndex"))).ToList();
            Write(answer, "InvoiceId", Invoice(order, returned.Count > 0 && items.All(l => Flag(l, "ReturnedFlag")) ? lines : returned, DateTime.Now.ToFileTime()));
            int accepted = EnumValue("EnumQuotationOrderStatusTypes", "Accepted");
            if (Long(order, "OrderType") != EnumValue("EnumOrderTypes", "Quotation") || Long(order, "StatusType") != accepted || before != null && before != order && Long(before, "StatusType") == accepted)
                return;
            object made = Store.Copy(order, order.GetType());
            Write(made, "ElementId", 0);
            Write(made, "ElementNumber", Number("Order", Long(order, "RenterId"), "Order"));
            Write(made, "ExternalNumber", Read(order, "ElementNumber"));
            Write(made, "OrderType", EnumValue("EnumOrderTypes", "Default"));
            Write(made, "StatusType", 0);
            Write(made, "Created", DateTime.Now.ToFileTime());
            Write(answer, "GeneratedOrderId", _store.Put("Order", made));
            Write(answer, "GeneratedOrderNumber", Read(made, "ElementNumber"));
        }

        /// <summary>
        /// Invoices those lines of a stored order that are not invoiced yet: an Invoice of the order's renter
        /// (BusinessPartnerType, BusinessPartnerId) to its customer, in the order's currency (else the renter's), dated date, numbered
        /// as a new invoice is, whose lines are the order's lines (their type, item, period and number of periods, prices and tax) and whose amounts are their sums. The lines are
        /// invoiced from then on; an order whose lines are all invoiced and item lines all returned closes. Answers the invoice's id, 0 where none is made.
        /// </summary>
        private long Invoice(object order, List<object> lines, long date)
        {
            lines = lines.Where(l => !Flag(l, "InvoicedFlag")).ToList();
            if (lines.Count == 0)
                return 0;
            object full = Full(order, _store.TypeFor("Order")), invoice = Activator.CreateInstance(_store.TypeFor("Invoice"));
            Type orderLine = Member.Find(full, "OrderLines").Type.GetElementType(), invoiceLine = Member.Find(invoice, "InvoiceLines").Type.GetElementType();
            var made = lines.Select(l =>
            {
                object line = Store.Copy(Full(l, orderLine), invoiceLine);
                Member.Assign(line, "InvoiceLineType", Read(l, "OrderLineType"));
                Member.Assign(line, "Date", date);
                Member.Assign(line, "OriginalOrderLineId", Store.IdOf(l));
                Member.Assign(line, "OriginalOrderId", Store.IdOf(order));
                Member.Assign(line, "OriginalOrderNumber", Read(order, "ElementNumber"));
                return line;
            }).ToList();
            foreach (string name in new[] { "CustomerId", "CustomerNumber", "CustomerTitle", "RequisitionNumber", "PaymentMethodId", "PaymentMethodTitle", "TaxCodeId", "TaxCodeValue", "Currency", "TransportDeliveryName", "TransportAddress" })
                Member.Assign(invoice, name, Member.Value(full, name));
            object renter = _store.Find("Renter", Long(order, "RenterId"));
            Member.Assign(invoice, "BusinessPartnerType", Member.Value(renter, "BusinessPartnerType"));
            Member.Assign(invoice, "BusinessPartnerId", Long(order, "RenterId"));
            Member.Assign(invoice, "BusinessPartnerTitle", Member.Value(renter, "Title"));
            if (Store.IdOf(Member.Value(invoice, "Currency")) == 0)
                Member.Assign(invoice, "Currency", Member.Value(renter, "Currency"));
            Member.Assign(invoice, "OriginalOrderId", Store.IdOf(order));
            Member.Assign(invoice, "OriginalOrderNumber", Read(order, "ElementNumber"));
            Member.Assign(invoice, "ElementNumber", Number("Invoice", Long(order, "RenterId"), "Invoice"));
            Member.Assign(invoice, "Date", date);
            Member.Assign(invoice, "InvoiceLines", made);
            Member.Assign(invoice, "TotalAmount", made.Sum(l => Dec(l, "PriceTotal")));
            Member.Assign(invoice, "TaxAmount", made.Sum(l => Dec(l, "TaxAmount")));
            Member.Assign(invoice, "TotalAmountTax", made.Sum(l => Dec(l, "TotalAmountTax")));
            Member.Assign(invoice, "TotalAmountToPay", made.Sum(l => Dec(l, "TotalAmountTax")));
            foreach (object line in lines)
                Write(line, "InvoicedFlag", true);
            var all = Lines(order, "OrderLines").ToList();
            if (all.All(l => Flag(l, "InvoicedFlag")) && all.Where(ItemLine).All(l => Flag(l, "ReturnedFlag")))
                Write(order, "ClosedFlag", true);
            return _store.Put("Invoice", Whole(invoice, 0));
        }

        /// <summary>
        /// StartPeriodInvoicingForRenter(RenterId, InvoiceDate), ...ForRenterOrganisation(RenterOrganisationId, RenterIds, InvoiceDate; no
        /// renters: those of the organisation): each order of those renters (not a quotation or transport order) is invoiced on the
        /// invoice date for its lines that are due by the end of that day (returned, or their period ended) and its credit lines, as a save invoices.
        /// </summary>
        private object PeriodInvoicing(CallInfo call)
        {
            long date = Convert.ToInt64(call.Arg(p => p.Name == "InvoiceDate"), CultureInfo.InvariantCulture);
            var renters = (call.Arg(p => p.Name == "RenterIds") as long[] ?? new long[0]).ToList();
            if (call.Arg(p => p.Name == "RenterId") is long renter)
                renters.Add(renter);
            else if (renters.Count == 0)
                renters = _store.All("Renter").Where(r => Equals(Member.Value(r, "RenterOrganisationId"), call.Arg(p => p.Name == "RenterOrganisationId"))).Select(Store.IdOf).ToList();
            foreach (object order in _store.All("Order").Where(o => renters.Contains(Long(o, "RenterId")) && Long(o, "OrderType") <= EnumValue("EnumOrderTypes", "Order")))
                Invoice(order, Lines(order, "OrderLines").Where(l => Long(l, "OrderLineType") == EnumValue("EnumOrderLineTypes", "Credited") || (Flag(l, "ReturnedFlag") ? Long(l, "ReturnedTimeStamp") : Long(l, "PeriodEndTimeStamp")) is long due
                    && due > 0 && due < date + TimeSpan.TicksPerDay).ToList(), date);
            return Empty(call.Method.ReturnType);
        }

        /// <summary>The stored invoices of a renter (by its BusinessPartnerType and id) dated within start..end.</summary>
        private IEnumerable<object> RenterInvoices(long renterId, long start, long end)
        {
            object renter = _store.Find("Renter", renterId) ?? throw new FaultException("Error", string.Format("Renter {0} not found", renterId));
            return _store.All("Invoice").Where(i => Long(i, "BusinessPartnerId") == renterId && Long(i, "BusinessPartnerType") == Long(renter, "BusinessPartnerType")
                && Long(i, "Date") >= start && Long(i, "Date") <= end);
        }

        /// <summary>
        /// GetRenterStatistics: the renter, with its invoice lines of invoices dated within StartTimeStamp..EndTimeStamp summed
        /// (PriceTotal) into Statistics&lt;type&gt;Amount by the line's InvoiceLineType (accessory and item part lines as their kind,
        /// general item rent as GeneralRent, every sale as Sale).
        /// </summary>
        private object RenterStatistics(CallInfo call)
        {
            long id = Convert.ToInt64(call.Arg(p => p.Name == "BusinessPartnerId"), CultureInfo.InvariantCulture);
            var invoices = RenterInvoices(id, Convert.ToInt64(call.Arg(p => p.Name == "StartTimeStamp"), CultureInfo.InvariantCulture), Convert.ToInt64(call.Arg(p => p.Name == "EndTimeStamp"), CultureInfo.InvariantCulture)).ToList();
            object statistics = Answer(call.Method.ReturnType, "Renter", _store.Find("Renter", id));
            Type lineTypes = _program.GetTypes().First(t => t.IsEnum && t.Name == "EnumInvoiceLineTypes");
            foreach (object line in invoices.SelectMany(i => Lines(i, "InvoiceLines")))
            {
                string type = Regex.Replace(Enum.GetName(lineTypes, (int)Long(line, "InvoiceLineType")) ?? "", "^(Accessory|ItemPart)", "").Replace("GeneralItem", "General");
                Member sum = Member.Find(statistics, "Statistics" + type + "Amount") ?? (type.EndsWith("Sale") ? Member.Find(statistics, "StatisticsSaleAmount") : null);
                sum?.Set(statistics, (decimal)sum.Get(statistics) + Dec(line, "PriceTotal"));
            }
            return Whole(statistics, 0);
        }

        /// <summary>The invoice lines that hire an item out (of a type of EnumInvoiceLineTypes ...Rent), each with the date of its invoice.</summary>
        private IEnumerable<KeyValuePair<long, object>> RentLines(IEnumerable<object> invoices)
        {
            Type lineTypes = _program.GetTypes().First(t => t.IsEnum && t.Name == "EnumInvoiceLineTypes");
            return invoices.SelectMany(i => Lines(i, "InvoiceLines").Select(l => new KeyValuePair<long, object>(Long(i, "Date"), l)))
                .Where(l => (Enum.GetName(lineTypes, (int)Long(l.Value, "InvoiceLineType")) ?? "").EndsWith("Rent"));
        }

        /// <summary>
        /// GetListOfItemObjectRents with GetStatisticsFlag: a row's StatDP and StatAP are the days (PeriodDays) and amount (PriceTotal) of the
        /// object's rent lines on invoices dated within StatisticsPeriodStartTimeStamp..StatisticsPeriodEndTimeStamp, StatD12M and StatA12M
        /// those of the 12 months up to its end, StatDAT and StatAAT those of all time (rentLines: RentLines of the stored invoices).
        /// </summary>
        private void ItemStatistics(CallInfo call, List<KeyValuePair<long, object>> rentLines, object item, object row)
        {
            long start = Convert.ToInt64(call.Arg(p => p.Name == "StatisticsPeriodStartTimeStamp"), CultureInfo.InvariantCulture), end = Convert.ToInt64(call.Arg(p => p.Name == "StatisticsPeriodEndTimeStamp"), CultureInfo.InvariantCulture);
            var lines = rentLines.Where(l => Long(l.Value, "ItemObjectId") == Store.IdOf(item)).ToList();
            foreach (var sum in new[] { Tuple.Create("P", start, end), Tuple.Create("12M", DateTime.FromFileTime(end).AddYears(-1).ToFileTime(), end), Tuple.Create("AT", long.MinValue, long.MaxValue) })
            {
                var within = lines.Where(l => l.Key >= sum.Item2 && l.Key <= sum.Item3).ToList();
                Member.Assign(row, "StatD" + sum.Item1, within.Sum(l => Long(l.Value, "PeriodDays")));
                Member.Assign(row, "StatA" + sum.Item1, within.Sum(l => Dec(l.Value, "PriceTotal")));
            }
        }

        /// <summary>
        /// GetRenterStatisticsGeneralRent(RenterId, StatisticsPeriodStartTimeStamp, StatisticsPeriodEndTimeStamp): the rent lines of general items
        /// (GeneralItemRent, or of an item object whose master is a GeneralMaster) on the renter's invoices dated in the period, one struct each.
        /// </summary>
        private object GeneralRentStatistics(CallInfo call)
        {
            var invoices = RenterInvoices(Convert.ToInt64(call.Arg(p => p.Name == "RenterId"), CultureInfo.InvariantCulture), Convert.ToInt64(call.Arg(p => p.Name == "StatisticsPeriodStartTimeStamp"), CultureInfo.InvariantCulture),
                Convert.ToInt64(call.Arg(p => p.Name == "StatisticsPeriodEndTimeStamp"), CultureInfo.InvariantCulture));
            var general = RentLines(invoices).Select(l => l.Value).Where(l => Long(l, "InvoiceLineType") == EnumValue("EnumInvoiceLineTypes", "GeneralItemRent")
                || Flag(_store.Find("ItemRent", Store.IdOf(Member.Value(_store.Find("ItemObjectRent", Long(l, "ItemObjectId")), "ItemRent"))), "GeneralMaster"));
            return Store.Copy(general.ToList(), call.Method.ReturnType);
        }

        /// <summary>
        /// SimulateTurnover(_New)(RenterId, StartDate, EndDate, ...): the renter's invoices dated in the period (their TotalAmount) and its
        /// running orders' lines not invoiced yet whose period meets it (their PriceTotal), with the total of both; by customer and
        /// by running order where ReturnTurnoverCustomers and ReturnTurnoverOrders ask for them.
        /// </summary>
        private object SimulateTurnover(CallInfo call)
        {
            long renter = Convert.ToInt64(call.Arg(p => p.Name == "RenterId"), CultureInfo.InvariantCulture);
            long start = Convert.ToInt64(call.Arg(p => p.Name == "StartDate"), CultureInfo.InvariantCulture), end = Convert.ToInt64(call.Arg(p => p.Name == "EndDate"), CultureInfo.InvariantCulture);
            var invoiced = RenterInvoices(renter, start, end).Select(i => new KeyValuePair<object, decimal>(i, Dec(i, "TotalAmount"))).ToList();
            var running = _store.All("Order").Where(o => Long(o, "RenterId") == renter && Long(o, "OrderType") <= EnumValue("EnumOrderTypes", "Order") && !Flag(o, "ClosedFlag"))
                .Select(o => new KeyValuePair<object, decimal>(o, Lines(o, "OrderLines").Where(l => !Flag(l, "InvoicedFlag") && Long(l, "PeriodStartTimeStamp") <= end && Long(l, "PeriodEndTimeStamp") >= start).Sum(l => Dec(l, "PriceTotal"))))
                .Where(o => o.Value != 0).ToList();
            object answer = Activator.CreateInstance(call.Method.ReturnType);
            Member.Assign(answer, "TotalAmountInvoices", invoiced.Sum(i => i.Value));
            Member.Assign(answer, "TotalAmountActiveOrders", running.Sum(o => o.Value));
            Member.Assign(answer, "TotalAmount", invoiced.Concat(running).Sum(x => x.Value));
            Func<Member, IEnumerable<IGrouping<object, KeyValuePair<object, decimal>>>, object> rows = (list, groups) => Store.Copy(groups.Select(g =>
            {
                object row = Activator.CreateInstance(list.Type.GetElementType());
                Store.CopyInto(row, g.First().Key);
                Member.Assign(row, "TotalAmount", g.Sum(x => x.Value));
                return row;
            }).ToList(), list.Type);
            if (true.Equals(call.Arg(p => p.Name == "ReturnTurnoverCustomers")))
                Member.Find(answer, "SimulateTurnoverCustomers").Set(answer, rows(Member.Find(answer, "SimulateTurnoverCustomers"), invoiced.Concat(running).GroupBy(x => (object)Long(x.Key, "CustomerId"))));
            if (true.Equals(call.Arg(p => p.Name == "ReturnTurnoverOrders")))
                Member.Find(answer, "SimulateTurnoverOrders").Set(answer, rows(Member.Find(answer, "SimulateTurnoverOrders"), running.GroupBy(x => (object)Store.IdOf(x.Key))));
            return Whole(answer, 0);
        }

        private object Delete(CallInfo call, string kind, bool final)
        {
            kind = Stored(kind);
            long id = IdArgument(call, kind, out _);
            string holder = _store.LockHolder(kind, id);
            if (holder != null && holder != call.Handle)
                throw new FaultException("ObjectLocked");
            // An element that another element points at (by <kind>Id, or holds as its <kind>) stays.
            foreach (string other in _store.Kinds.Where(k => !k.Equals(kind, StringComparison.OrdinalIgnoreCase)))
                if (_store.All(other).Any(e => Member.Find(e, kind + "Id")?.Type == typeof(long) && id.Equals(Member.Value(e, kind + "Id"))
                    || Member.Find(e, kind)?.Type.Name == kind && Member.Value(e, kind) is object held && Store.IdOf(held) == id))
                    throw new FaultException("DeleteNotAllowed");
            if (!_store.Delete(kind, id) && !(final && _store.Find(kind, id, true) != null))
                throw new FaultException("Error", string.Format("{0} {1} not found", kind, id));
            if (final)
                _store.Purge(kind, id);
            _store.UnLock(kind, id);
            return Done(call.Method.ReturnType, id);
        }

        private object Restore(CallInfo call, string kind)
        {
            kind = Stored(kind);
            long id = IdArgument(call, kind, out _);
            if (!_store.Restore(kind, id))
                throw new FaultException("Error", string.Format("{0} {1} not deleted", kind, id));
            return Done(call.Method.ReturnType, id);
        }

        private object LockElement(CallInfo call, string kind, bool take)
        {
            kind = Stored(kind);
            long id = IdArgument(call, kind, out _);
            if (take)
                TakeLock(call, kind, id);
            else if (_store.LockHolder(kind, id) == call.Handle || call.Handle == null)
                _store.UnLock(kind, id);
            return Done(call.Method.ReturnType, id);
        }

        private void TakeLock(CallInfo call, string kind, long id)
        {
            string holder = _store.LockHolder(kind, id);
            if (holder != null && holder != call.Handle)
                throw new FaultException("ObjectLocked");
            _store.Lock(kind, id, call.Handle);
        }

        /// <summary>
        /// CalculateTransport: the renter's matrix of that supplier, priced in the zone named (or the
        /// renter's zone that holds the zip code): one matrix element per transport code, prices summed,
        /// the longest period set after the time stamp (AddToTimeStampFlag) or before it. A code without
        /// an element in the zone makes the price not specified.
        /// </summary>
        private object CalculateTransport(CallInfo call)
        {
            long Long(string name) => Convert.ToInt64(call.Arg(p => p.Name == name), CultureInfo.InvariantCulture);
            long renter = Long("RenterId"), zip = Long("ZipCodeId"), zoneId = Long("TransportZoneId"), time = Long("TimeStamp");
            object zone = _store.All("TransportZone").FirstOrDefault(z => zoneId > 0 ? Store.IdOf(z) == zoneId
                : renter.Equals(Member.Value(z, "RenterId")) && Member.Value(z, "ZipCodes") is Array zips && zips.Cast<object>().Any(c => Store.IdOf(c) == zip));
            object matrix = _store.All("TransportMatrix").FirstOrDefault(m => renter.Equals(Member.Value(m, "RenterId")) && Long("TransportSupplierId").Equals(Member.Value(m, "TransportSupplierId")));
            object answer = matrix == null ? Empty(call.Method.ReturnType) : Store.Copy(matrix, call.Method.ReturnType);
            var elements = ((Member.Value(matrix, "MatrixElementStructs") as Array)?.Cast<object>() ?? new object[0]).ToList();
            var priced = ((long[])call.Arg(p => p.Name == "TransportCodeIds") ?? new long[0]).Select(code => elements.FirstOrDefault(e => zone != null
                && code.Equals(Member.Value(e, "TransportCodeId")) && Store.IdOf(zone).Equals(Member.Value(e, "TransportZoneId")) && false.Equals(Member.Value(e, "NotSpecifiedFlag")))).ToList();
            if (priced.Count == 0 || priced.Contains(null))
            {
                Member.Assign(answer, "CalculatedNotSpecifiedFlag", true);
                return answer;
            }
            Member.Assign(answer, "CalculatedEstimatedPrice", priced.Sum(e => (decimal)Member.Value(e, "EstimatedPrice")));
            object longest = priced.OrderByDescending(e => Period((int)Member.Value(e, "EstimatedPeriodType"), (decimal)Member.Value(e, "EstimatedPeriodValue"))).First();
            Member.Assign(answer, "CalculatedEstimatedPeriodType", Member.Value(longest, "EstimatedPeriodType"));
            Member.Assign(answer, "CalculatedEstimatedPeriodValue", Member.Value(longest, "EstimatedPeriodValue"));
            TimeSpan period = Period((int)Member.Value(longest, "EstimatedPeriodType"), (decimal)Member.Value(longest, "EstimatedPeriodValue"));
            bool after = true.Equals(call.Arg(p => p.Name == "AddToTimeStampFlag"));
            Member.Assign(answer, "CalculatedStart", after ? time : time - period.Ticks);
            Member.Assign(answer, "CalculatedEnd", after ? time + period.Ticks : time);
            return answer;
        }

        /// <summary>A period of EnumPeriodTypes (Minutes 0, Hours, Days, Weeks; a month counted as 30 days, a year as 365).</summary>
        private static TimeSpan Period(int type, decimal value)
        {
            double[] minutes = { 1, 60, 1440, 10080, 43200, 525600 };
            return TimeSpan.FromMinutes(type >= 0 && type < minutes.Length ? minutes[type] * (double)value : 0);
        }

        /// <summary>A date (a file time) a period of EnumPeriodTypes later: months and years by the calendar (the same day a month or a year on), the others as Period counts them.</summary>
        private long Later(long time, int type, decimal value)
        {
            DateTime date = DateTime.FromFileTime(time);
            return type == EnumValue("EnumPeriodTypes", "Months") ? date.AddMonths((int)value).ToFileTime()
                : type == EnumValue("EnumPeriodTypes", "Years") ? date.AddYears((int)value).ToFileTime() : time + Period(type, value).Ticks;
        }

        /// <summary>
        /// Move&lt;Kind&gt;[s][From&lt;X&gt;To&lt;X&gt;]: the element &lt;Kind&gt;Id names, or else every element of the kind
        /// whose &lt;X&gt; is the From&lt;X&gt;Id one, gets the To&lt;X&gt;Id element as its &lt;X&gt;. An &lt;Y&gt;Type argument
        /// adds its enum name to both (ItemType 0: ItemObject + Rent, Item + Rent).
        /// </summary>
        private object Move(CallInfo call, string rest)
        {
            string kind = Singular(Regex.Replace(rest, "From[A-Z].*$", ""));
            ParameterInfo one = call.Parameters.FirstOrDefault(p => p.Name.EndsWith("Id") && !Regex.IsMatch(p.Name, "^(From|To)[A-Z]") && kind.StartsWith(p.Name.Substring(0, p.Name.Length - 2)));
            ParameterInfo to = call.Parameters.First(p => Regex.IsMatch(p.Name, "^To[A-Z].*Id$")), from = call.Parameters.FirstOrDefault(p => p.Name == "From" + to.Name.Substring(2));
            string target = to.Name.Substring(2, to.Name.Length - 4);
            ParameterInfo sort = call.Parameters.FirstOrDefault(p => p.Name.EndsWith("Type") && IsNumber(p.ParameterType));
            Type names = sort == null ? null : call.Method.DeclaringType.Assembly.GetTypes().FirstOrDefault(t => t.IsEnum && t.Namespace == call.Method.DeclaringType.Namespace && t.Name == "Enum" + sort.Name + "s");
            string suffix = names == null ? "" : Enum.GetName(names, Convert.ToInt32(call.Args[sort.Position], CultureInfo.InvariantCulture)) ?? "";
            kind = Stored(kind + suffix);
            target += suffix;
            long id = one == null ? 0 : Convert.ToInt64(call.Args[one.Position], CultureInfo.InvariantCulture);
            long fromId = from == null ? 0 : Convert.ToInt64(call.Args[from.Position], CultureInfo.InvariantCulture), toId = Convert.ToInt64(call.Args[to.Position], CultureInfo.InvariantCulture);
            Func<object, long> held = e => Member.Value(e, target) is object h && !(h is string) ? Store.IdOf(h) : Convert.ToInt64(Member.Value(e, target + "Id") ?? 0L, CultureInfo.InvariantCulture);
            var moved = (id > 0 ? new[] { _store.Find(kind, id) ?? throw new FaultException("Error", string.Format("{0} {1} not found", kind, id)) } : AllOf(kind))
                .Where(e => fromId <= 0 || held(e) == fromId).ToList();
            foreach (object element in moved)
            {
                string holder = _store.LockHolder(kind, Store.IdOf(element));
                if (holder != null && holder != call.Handle)
                    throw new FaultException("ObjectLocked");
                Member m = Member.Find(element, target);
                if (m == null || m.Type == typeof(string))
                    Member.Assign(element, target + "Id", toId);
                else
                    m.Set(element, Store.Copy(_store.Find(Stored(m.Type.Name), toId) ?? throw new FaultException("Error", string.Format("{0} {1} not found", m.Type.Name, toId)), m.Type));
            }
            return Done(call.Method.ReturnType, moved.Count);
        }

        // ---- computed answers ----

        /// <summary>GetTestResponse: in each &lt;Kind&gt;List member up to MaxElements stored elements of that kind, and the ticks it took (TimeSpanTicks).</summary>
        private object TestResponse(CallInfo call)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            object answer = Empty(call.Method.ReturnType);
            int max = Convert.ToInt32(call.Arg(p => p.Name == "MaxElements"), CultureInfo.InvariantCulture);
            foreach (Member m in Member.Of(answer.GetType()).Values.Where(x => x.Type.IsArray && x.Name.EndsWith("List")))
            {
                string kind = Stored(m.Name.Substring(0, m.Name.Length - 4));
                m.Set(answer, Store.Copy(_store.All(kind).Take(max).Select(e => Answer(m.Type.GetElementType(), kind, e)).ToList(), m.Type));
            }
            Member.Assign(answer, "TimeSpanTicks", watch.Elapsed.Ticks);
            return Whole(answer, 0);
        }

        /// <summary>GetListOfRentersFromItemId: the renters that hold an item object of the item master (ItemType: Rent or Sale).</summary>
        private object RentersOfItem(CallInfo call)
        {
            string type = call.Arg(p => p.Name == "ItemType").ToString();
            long item = Convert.ToInt64(call.Arg(p => p.Name == "ItemId"), CultureInfo.InvariantCulture);
            var renters = AllOf("ItemObject" + type).Where(o => Store.IdOf(Member.Value(o, "Item" + type)) == item)
                .Select(o => _store.Find("Renter", Store.IdOf(Member.Value(o, "Renter")))).Where(r => r != null).Distinct();
            return Store.Copy(renters.Select(r => Answer(call.Method.ReturnType.GetElementType(), "Renter", r)).ToList(), call.Method.ReturnType);
        }

        /// <summary>
        /// PriceRegulation: the price (Price&lt;Rent|Sale&gt;) of each item object of the renter (RenterId; 0 all) that belongs
        /// to the object (ObjectType of EnumObjectTypes: its item master, its item group, or the renter; ObjectTypeSub of
        /// EnumSearchItemTypes: both, rent or sale) goes up by Value percent (IsValuePercent) or by Value, rounded
        /// (RoundingType 1) to whole or (2) to tens.
        /// </summary>
        private object PriceRegulation(CallInfo call)
        {
            Type names = call.Method.DeclaringType.Assembly.GetTypes().First(t => t.IsEnum && t.Namespace == call.Method.DeclaringType.Namespace && t.Name == "EnumObjectTypes");
            string type = Enum.GetName(names, call.Arg(p => p.Name == "ObjectType")) ?? "";
            long id = Convert.ToInt64(call.Arg(p => p.Name == "ObjectId"), CultureInfo.InvariantCulture), renter = Convert.ToInt64(call.Arg(p => p.Name == "RenterId"), CultureInfo.InvariantCulture);
            int sub = (int)call.Arg(p => p.Name == "ObjectTypeSub"), rounding = (int)call.Arg(p => p.Name == "RoundingType");
            decimal value = (decimal)call.Arg(p => p.Name == "Value"), unit = rounding == 2 ? 10 : 1;
            foreach (string kind in new[] { "Rent", "Sale" }.Where((k, i) => sub == 0 || sub == i + 1))
                foreach (object o in AllOf("ItemObject" + kind).Where(o => (renter <= 0 || Store.IdOf(Member.Value(o, "Renter")) == renter) && (type == "Item" + kind
                    ? Store.IdOf(Member.Value(o, "Item" + kind)) == id : type == "ItemGroup" ? id.Equals(Member.Value(o, "ItemGroupId")) : type == "Renter")).ToList())
                {
                    decimal price = (decimal)Member.Value(o, "Price" + kind);
                    price = true.Equals(call.Arg(p => p.Name == "IsValuePercent")) ? price * (1 + value / 100) : price + value;
                    Member.Assign(o, "Price" + kind, rounding > 0 ? Math.Round(price / unit, MidpointRounding.AwayFromZero) * unit : price);
                }
            return null;
        }

        /// <summary>
        /// GetMessageFolder: a user's folder of EnumMessageFolderTypes (0 mails received, 1 tasks, 2 mails sent,
        /// 3 tasks finished): a line for each stored mail the user is a recipient (or cc) of, or sent; each task the user is a recipient of or made.
        /// </summary>
        private object MessageFolder(CallInfo call)
        {
            int type = Convert.ToInt32(call.Arg(p => p.Name == "MessageFolderType"), CultureInfo.InvariantCulture);
            long user = Convert.ToInt64(call.Arg(p => p.Name == "AdmUserId"), CultureInfo.InvariantCulture);
            Func<object, bool> receives = m => new[] { "Recipients", "CcRecipients" }.Any(r => Member.Value(m, r) is Array a
                && a.Cast<object>().Any(x => user == Store.IdOf(Member.Value(x, "RecipientAdmUser"))));
            var messages = type == 0 ? _store.All("MessageMail").Where(receives)
                : type == 2 ? _store.All("MessageMail").Where(m => user.Equals(Member.Value(m, "CreatedBy")))
                : type == 1 || type == 3 ? _store.All("MessageTask").Where(t => (receives(t) || user.Equals(Member.Value(t, "CreatedBy"))) && 4.Equals(Member.Value(t, "Status")) == (type == 3))
                : Enumerable.Empty<object>();
            object folder = Empty(call.Method.ReturnType);
            Member.Assign(folder, "Type", type);
            Member.Assign(folder, "AdmUserId", user);
            Member content = Member.Find(folder, "FolderContent");
            var lines = messages.Select(m =>
            {
                object line = Store.Copy(m, content.Type.GetElementType());
                Member.Assign(line, "MessageType", type == 0 || type == 2 ? 0 : 1);
                Member.Assign(line, "MessageId", Store.IdOf(m));
                Member.Assign(line, "MessageNumber", Member.Value(m, "ElementNumber"));
                Member.Assign(line, "Sender", _store.Find("AdmUser", Convert.ToInt64(Member.Value(m, "CreatedBy"), CultureInfo.InvariantCulture)));
                Member.Assign(line, "Responsible", (Member.Value(m, "Recipients") as Array)?.Cast<object>().Select(x => Member.Value(x, "RecipientAdmUser")).FirstOrDefault());
                Member.Assign(line, "SendReceivedDate", Member.Value(m, "Created"));
                return line;
            }).ToList();
            content.Set(folder, Store.Copy(lines, content.Type));
            return Whole(folder, 0);
        }

        /// <summary>
        /// Get/Update&lt;Kind&gt;&lt;Member&gt;(&lt;Kind&gt;Id[, value]) (UpdateAttachmentFileData): one member, of the type the call
        /// hands over or back, of the stored element the id names, read or written.
        /// </summary>
        private bool MemberCall(CallInfo call, string rest, bool write, out object answer)
        {
            answer = null;
            foreach (string kind in _store.Kinds.Where(k => rest.StartsWith(k, StringComparison.Ordinal) && rest.Length > k.Length))
            {
                ParameterInfo id = call.Parameters.FirstOrDefault(p => p.Name == kind + "Id");
                ParameterInfo value = call.Parameters.FirstOrDefault(p => write && p != id && p.Name != "UniqueHandle");
                Member m = Member.Of(_store.TypeFor(kind) ?? typeof(object)).TryGetValue(rest.Substring(kind.Length), out Member found) ? found : null;
                if (id == null || m == null || (write ? value?.ParameterType : call.Method.ReturnType) != m.Type)
                    continue;
                object element = _store.Find(kind, Convert.ToInt64(call.Args[id.Position], CultureInfo.InvariantCulture))
                    ?? throw new FaultException("Error", string.Format("{0} {1} not found", kind, call.Args[id.Position]));
                Member held = Member.Find(element, m.Name);
                if (write)
                    held.Set(element, call.Args[value.Position]);
                answer = write ? Done(call.Method.ReturnType, Store.IdOf(element)) : held.Get(element) ?? Empty(m.Type);
                return true;
            }
            return false;
        }

        /// <summary>
        /// GetListUpForService...: a line for each service control status the item objects hold (ServiceControlPeriodStatuses,
        /// ServiceControlUseStatuses) of the call's owners (RenterId: the item's Renter; ServiceSupplierId: the supplier whose service it is) and ServiceGroupIds (none or 0: all), of the
        /// ServiceControlType asked for (the program's EnumServiceControlTypes: Period, Use, another: both): a period one whose NextDate lies in the period asked for
        /// (none: any), with the date one period between services later as the estimated next date; a use one whose item's
        /// UsageCounter has gone at least LimitReachedPercentage of the way from the last service (NextValue less LimitValue) to NextValue.
        /// Each line names its parts: the status, control, item object and master, supplier, group, type, and the item object's renter and item holder.
        /// </summary>
        private object UpForService(CallInfo call)
        {
            long Long(string name) => Convert.ToInt64(call.Arg(p => p.Name == name) ?? 0L, CultureInfo.InvariantCulture);
            int type = Convert.ToInt32(call.Arg(p => p.Name == "ServiceControlType") ?? -1, CultureInfo.InvariantCulture);
            int periodType = EnumValue("EnumServiceControlTypes", "Period"), useType = EnumValue("EnumServiceControlTypes", "Use");
            decimal reached = Convert.ToDecimal(call.Arg(p => p.Name == "LimitReachedPercentage") ?? 0m, CultureInfo.InvariantCulture);
            var groups = ((long[])call.Arg(p => p.Name == "ServiceGroupIds") ?? new long[0]).Where(g => g > 0).ToList();
            var owners = call.Parameters.Where(p => p.Name.EndsWith("Id") && p.ParameterType == typeof(long) && Long(p.Name) > 0).ToList();
            Func<object, string, long?> held = (e, x) => Member.Find(e, x + "Id") is Member id ? Convert.ToInt64(id.Get(e), CultureInfo.InvariantCulture) : Member.Value(e, x) is object h ? Store.IdOf(h) : (long?)null;
            var lines = new List<object>();
            foreach (object item in _store.All("ItemObjectRent"))
                foreach (string control in new[] { "ServiceControlPeriod", "ServiceControlUse" })
                    foreach (object status in (Member.Value(item, control + "Statuses") as Array)?.Cast<object>() ?? new object[0])
                    {
                        bool period = control.EndsWith("Period");
                        long group = Convert.ToInt64(Member.Value(status, "ServiceGroupId"), CultureInfo.InvariantCulture);
                        object rule = _store.Find(control, Convert.ToInt64(Member.Value(status, "ServiceControlId"), CultureInfo.InvariantCulture));
                        long supplier = ServiceSupplierOf(item, status, control);
                        if ((type == periodType || type == useType) && type != (period ? periodType : useType) || groups.Count > 0 && !groups.Contains(group) || rule == null
                            || owners.Any(p => (p.Name == "ServiceSupplierId" ? supplier : held(item, p.Name.Substring(0, p.Name.Length - 2)) ?? held(status, p.Name.Substring(0, p.Name.Length - 2)) ?? Long(p.Name)) != Long(p.Name)))
                            continue;
                        object line = Activator.CreateInstance(call.Method.ReturnType.GetElementType());
                        if (period)
                        {
                            long next = Convert.ToInt64(Member.Value(status, "NextDate"), CultureInfo.InvariantCulture);
                            if (next <= 0 || Long("PeriodEndTimeStamp") > 0 && (next < Long("PeriodStartTimeStamp") || next > Long("PeriodEndTimeStamp")))
                                continue;
                            Member.Assign(line, "ServiceControlPeriodNextDate", next);
                            Member.Assign(line, "NextDate", next);
                            Member.Assign(line, "ServiceControlPeriodEstimatedNextDate", Later(next, (int)Member.Value(rule, "PeriodBetweenServicesValueTimeType"), (decimal)Member.Value(rule, "PeriodBetweenServicesValue")));
                        }
                        else
                        {
                            decimal limit = (decimal)Member.Value(rule, "LimitValue"), next = (decimal)Member.Value(status, "NextValue");
                            decimal used = limit > 0 ? 100 * ((decimal)Member.Value(item, "UsageCounter") - next + limit) / limit : 0;
                            if (reached > 0 && used < reached)
                                continue;
                            Member.Assign(line, "ServiceControlUseNextValue", next);
                            Member.Assign(line, "ServiceControlUseLimitValue", limit);
                            Member.Assign(line, "ServiceControlUsePercentageCalculated", used);
                        }
                        Member.Assign(line, "ServiceControlType", period ? periodType : useType);
                        Member.Assign(line, "LastRunTimeStamp", Member.Value(status, "LastRunTimeStamp"));
                        Member.Assign(line, "InternalFlag", Member.Value(status, "InternalFlag"));
                        var parts = new Dictionary<string, object> { { "ServiceControlStatus", status }, { "ServiceControl", rule }, { "ItemObjectRent", item }, { "ItemRent", Member.Value(item, "ItemRent") },
                            { "Renter", _store.Find("Renter", Store.IdOf(Member.Value(item, "Renter"))) }, { "ItemHolder", _store.Find("ItemHolder", Store.IdOf(Member.Value(item, "ItemHolder"))) },
                            { "ServiceSupplier", _store.Find("ServiceSupplier", supplier) }, { "ServiceGroup", _store.Find("ServiceGroup", group) }, { "ServiceType", _store.Find("ServiceType", Convert.ToInt64(Member.Value(rule, "ServiceTypeId"), CultureInfo.InvariantCulture)) } };
                        foreach (var part in parts.Where(x => x.Value != null))
                        {
                            Member.Assign(line, part.Key + "Id", Store.IdOf(part.Value));
                            Member.Assign(line, part.Key + "Number", Member.Value(part.Value, "ElementNumber"));
                            Member.Assign(line, part.Key + "Title", Member.Value(part.Value, "Title"));
                        }
                        lines.Add(line);
                    }
            return Store.Copy(lines, call.Method.ReturnType);
        }

        /// <summary>
        /// Whose service an item object's service control status is: the service supplier responsible for an open (not Finished) external case
        /// of the item, else the one the status names, else the one the item's local service control of it names (ServiceControlId); 0: none.
        /// </summary>
        private long ServiceSupplierOf(object item, object status, string control)
        {
            object open = _store.All("MessageCase").FirstOrDefault(c => Long(c, "ObjectType") == 0 && Long(c, "ObjectId") == Store.IdOf(item) && Long(c, "Status") != 1
                && !Flag(c, "InternalFlag") && Long(c, "ResponsibleBusinessPartnerType") == EnumValue("EnumBusinessPartnerTypes", "ServiceSupplier"));
            if (open != null || Long(status, "ServiceSupplierId") > 0)
                return open != null ? Long(open, "ResponsibleBusinessPartnerId") : Long(status, "ServiceSupplierId");
            return Lines(item, "Local" + control + "s").Where(l => Store.IdOf(l) == Long(status, "ServiceControlId")).Select(l => Long(l, "ServiceSupplierId")).FirstOrDefault();
        }

        /// <summary>
        /// PostponeService: the item object's service control status of that id and ServiceControlType gets the new next date
        /// (a period one) or next value (a use one); a next value of 0 is one limit past the item's usage counter now (the service done).
        /// </summary>
        private object PostponeService(CallInfo call)
        {
            long id = Convert.ToInt64(call.Arg(p => p.Name == "ServiceControlStatusId"), CultureInfo.InvariantCulture);
            string control = Convert.ToInt32(call.Arg(p => p.Name == "ServiceControlType"), CultureInfo.InvariantCulture) == EnumValue("EnumServiceControlTypes", "Period") ? "ServiceControlPeriod" : "ServiceControlUse";
            foreach (object item in _store.All("ItemObjectRent"))
                foreach (object status in (Member.Value(item, control + "Statuses") as Array)?.Cast<object>().Where(s => Store.IdOf(s) == id) ?? new object[0])
                {
                    decimal value = (decimal)call.Arg(p => p.Name == "NewNextValue");
                    if (control.EndsWith("Period"))
                        Member.Assign(status, "NextDate", call.Arg(p => p.Name == "NewNextDate"));
                    else
                        Member.Assign(status, "NextValue", value > 0 ? value : (decimal)Member.Value(item, "UsageCounter")
                            + (decimal)(Member.Value(_store.Find(control, Convert.ToInt64(Member.Value(status, "ServiceControlId"), CultureInfo.InvariantCulture)), "LimitValue") ?? 0m));
                    return Empty(call.Method.ReturnType);
                }
            throw new FaultException("Error", string.Format("{0}Status {1} not found", control, id));
        }

        /// <summary>
        /// CloseMessageCase: the case is finished and closed, with a finished task of its own that holds the time used, the cost and its
        /// text (as the bulk update reads them back from a closed case's first task); the case's totals grow by them.
        /// </summary>
        private object CloseMessageCase(CallInfo call)
        {
            long id = Convert.ToInt64(call.Arg(p => p.Name == "MessageCaseId"), CultureInfo.InvariantCulture);
            object closed = _store.Find("MessageCase", id) ?? throw new FaultException("Error", string.Format("MessageCase {0} not found", id));
            string holder = _store.LockHolder("MessageCase", id);
            if (holder != null && holder != call.Handle)
                throw new FaultException("ObjectLocked");
            decimal time = (decimal)call.Arg(p => p.Name == "UsedTime"), cost = (decimal)call.Arg(p => p.Name == "PriceCost");
            Member.Assign(closed, "Status", 1); // Finished of EnumMessageCaseStatus
            Member.Assign(closed, "ClosedFlag", true);
            Member.Assign(closed, "UsedTime", (decimal)Member.Value(closed, "UsedTime") + time);
            Member.Assign(closed, "UsedAmount", (decimal)Member.Value(closed, "UsedAmount") + cost);
            object task = Whole(Activator.CreateInstance(_store.TypeFor("MessageTask")), 0);
            Member.Assign(task, "CaseId", id);
            Member.Assign(task, "Title", call.Arg(p => p.Name == "PriceCostText"));
            Member.Assign(task, "UsedTime", time);
            Member.Assign(task, "UsedAmount", cost);
            Member.Assign(task, "Status", 4); // Finished of EnumMessageTaskStatus
            Member.Assign(task, "TimeStampCompleted", DateTime.Now.ToFileTime());
            _store.Put("MessageTask", task);
            return Empty(call.Method.ReturnType);
        }

        /// <summary>
        /// GetListOfMessageCases: each case with the names it joins: its item object's number and title (ObjectId), its service control's
        /// title (ServiceControlId of ServiceControlType: Period or Use), that control's service type and the service group of the item's
        /// master that holds it, and the number and title of its owner and of the partner responsible (their type and id).
        /// </summary>
        private Array CaseNames(Array cases)
        {
            foreach (object line in cases)
            {
                object stored = _store.Find("MessageCase", Store.IdOf(line));
                object item = _store.Find("ItemObjectRent", Convert.ToInt64(Member.Value(stored, "ObjectId") ?? 0L, CultureInfo.InvariantCulture));
                string control = EnumValue("EnumServiceControlTypes", "Use").Equals(Member.Value(stored, "ServiceControlType")) ? "ServiceControlUse" : "ServiceControlPeriod";
                long controlId = Convert.ToInt64(Member.Value(stored, "ServiceControlId") ?? 0L, CultureInfo.InvariantCulture);
                object rule = _store.Find(control, controlId);
                object group = ((Member.Value(Member.Value(item, "ItemRent"), "ServiceGroups") as Array)?.Cast<object>() ?? new object[0])
                    .FirstOrDefault(g => (Member.Value(g, control + "s") as Array)?.Cast<object>().Any(c => Store.IdOf(c) == controlId) == true);
                Member.Assign(line, "ObjectNumber", Member.Value(item, "ElementNumber"));
                Member.Assign(line, "ObjectTitle", Member.Value(item, "Title"));
                Member.Assign(line, "ServiceControlTitle", Member.Value(rule, "Title"));
                Member.Assign(line, "ServiceTypeTitle", Member.Value(_store.Find("ServiceType", Convert.ToInt64(Member.Value(rule, "ServiceTypeId") ?? 0L, CultureInfo.InvariantCulture)), "Title"));
                Member.Assign(line, "ServiceGroupTitle", Member.Value(group, "Title"));
                foreach (string part in new[] { "Owner", "Responsible" })
                {
                    Type partners = _program.GetTypes().First(t => t.IsEnum && t.Name == "EnumBusinessPartnerTypes");
                    object partner = _store.Find(Enum.GetName(partners, Convert.ToInt32(Member.Value(stored, part + "BusinessPartnerType") ?? 0, CultureInfo.InvariantCulture)) ?? "",
                        Convert.ToInt64(Member.Value(stored, part + "BusinessPartnerId") ?? 0L, CultureInfo.InvariantCulture));
                    if (partner != null)
                    {
                        Member.Assign(line, part + "BusinessPartnerNumber", Member.Value(partner, "ElementNumber"));
                        Member.Assign(line, part + "BusinessPartnerTitle", Member.Value(partner, "Title"));
                    }
                }
            }
            return cases;
        }

        /// <summary>
        /// The item holder and service supplier of each case (GetListOfMessageCases' ItemHolderId, ServiceSupplierId): its ItemHolderId is the holder
        /// of its item object (ObjectId), its ServiceSupplierId the partner responsible where that is a service supplier, none where another
        /// partner is (as GetServiceStatForItemObjectRent reads it); a case with no item object or no partner responsible keeps its own.
        /// </summary>
        private void CaseParties()
        {
            int supplier = EnumValue("EnumBusinessPartnerTypes", "ServiceSupplier");
            foreach (object stored in _store.All("MessageCase"))
            {
                if (Long(stored, "ObjectType") == 0 && _store.Find("ItemObjectRent", Long(stored, "ObjectId")) is object item)
                    Write(stored, "ItemHolderId", Store.IdOf(Member.Value(item, "ItemHolder")));
                if (Long(stored, "ResponsibleBusinessPartnerId") > 0)
                    Write(stored, "ServiceSupplierId", Long(stored, "ResponsibleBusinessPartnerType") == supplier ? Long(stored, "ResponsibleBusinessPartnerId") : 0);
            }
        }

        /// <summary>UpdateMessageTask: the task is stored, and its case's time used and amount are the sums of the case's tasks.</summary>
        private object CaseTotals(CallInfo call, object answer)
        {
            object task = call.Args.FirstOrDefault(a => a != null && a.GetType().Name == "MessageTask");
            long id = Convert.ToInt64(Member.Value(task, "CaseId") ?? 0L, CultureInfo.InvariantCulture);
            if (_store.Find("MessageCase", id) is object stored)
            {
                var tasks = _store.All("MessageTask").Where(t => id.Equals(Member.Value(t, "CaseId"))).ToList();
                Member.Assign(stored, "UsedTime", tasks.Sum(t => (decimal)Member.Value(t, "UsedTime")));
                Member.Assign(stored, "UsedAmount", tasks.Sum(t => (decimal)Member.Value(t, "UsedAmount")));
            }
            return answer;
        }

        /// <summary>
        /// GetServiceStatForItemObjectRent: the item object's service costs: a posting line for each of its closed cases (Finished of
        /// EnumMessageCaseStatus) with the case's amount, dated when its last task was completed; their sum as ServiceAmount; the amounts
        /// invoiced for the item object (its number on invoice lines) as TurnoverTotalAmount; the renter's currency.
        /// </summary>
        private object ServiceStat(CallInfo call)
        {
            long id = Convert.ToInt64(call.Arg(p => p.Name == "ItemObjectRentId"), CultureInfo.InvariantCulture);
            object item = _store.Find("ItemObjectRent", id) ?? throw new FaultException("Error", string.Format("ItemObjectRent {0} not found", id));
            object stat = Activator.CreateInstance(call.Method.ReturnType), master = Member.Value(item, "ItemRent");
            Member.Assign(stat, "ItemObjectRentId", id);
            Member.Assign(stat, "ItemObjectRentNumber", Member.Value(item, "ElementNumber"));
            Member.Assign(stat, "ItemObjectRentCreated", Member.Value(item, "Created"));
            Member.Assign(stat, "ItemRentId", Store.IdOf(master));
            Member.Assign(stat, "ItemRentNumber", Member.Value(master, "ElementNumber"));
            Member.Assign(stat, "ItemRentTitle", Member.Value(master, "Title"));
            Member posting = Member.Find(stat, "ServiceStatPostingStructs");
            var closed = _store.All("MessageCase").Where(c => 0.Equals(Member.Value(c, "ObjectType")) && id.Equals(Member.Value(c, "ObjectId")) && 1.Equals(Member.Value(c, "Status"))).ToList();
            var lines = CaseNames(Store.Copy(closed, _store.TypeFor("MessageCaseElement").MakeArrayType()) as Array).Cast<object>().Select(c =>
            {
                object line = Activator.CreateInstance(posting.Type.GetElementType());
                Member.Assign(line, "Date", _store.All("MessageTask").Where(t => Store.IdOf(c).Equals(Member.Value(t, "CaseId"))).Select(t => (long)Member.Value(t, "TimeStampCompleted")).DefaultIfEmpty(0).Max());
                Member.Assign(line, "MessageCaseNumber", Member.Value(c, "Number"));
                Member.Assign(line, "MessageCaseTitle", Member.Value(c, "Title"));
                Member.Assign(line, "ServiceTypeTitle", Member.Value(c, "ServiceTypeTitle"));
                Member.Assign(line, "ServiceSupplierId", Member.Value(c, "ResponsibleBusinessPartnerId"));
                Member.Assign(line, "ServiceSupplierNumber", Member.Value(c, "ResponsibleBusinessPartnerNumber"));
                Member.Assign(line, "ServiceSupplierTitle", Member.Value(c, "ResponsibleBusinessPartnerTitle"));
                Member.Assign(line, "InternalFlag", Member.Value(c, "InternalFlag"));
                Member.Assign(line, "Amount", Member.Value(c, "UsedAmount"));
                return line;
            }).ToList();
            posting.Set(stat, Store.Copy(lines, posting.Type));
            Member.Assign(stat, "ServiceAmount", lines.Sum(l => (decimal)Member.Value(l, "Amount")));
            Member.Assign(stat, "TurnoverTotalAmount", _store.All("Invoice").SelectMany(i => (Member.Value(i, "InvoiceLines") as Array)?.Cast<object>() ?? new object[0])
                .Where(l => Equals(Member.Value(l, "ItemObjectNumber"), Member.Value(item, "ElementNumber"))).Sum(l => (decimal)Member.Value(l, "PriceTotal")));
            object currency = Member.Value(_store.Find("Renter", Store.IdOf(Member.Value(item, "Renter"))), "Currency");
            foreach (string name in new[] { "Id", "Title", "ShortTitle", "ISOAlphabetic", "ISONumeric", "Value" })
                Member.Assign(stat, "Currency" + name, name == "Id" ? Store.IdOf(currency) : Member.Value(currency, name));
            return Whole(stat, 0);
        }

        /// <summary>GetListOfItemObjectsWithCases: the item objects (of the renters; none: all) that an open case (not Finished) of that type (EnumMessageCaseTypes) is about.</summary>
        private object ItemObjectsWithCases(CallInfo call)
        {
            int type = Convert.ToInt32(call.Arg(p => p.Name == "messageCaseType"), CultureInfo.InvariantCulture);
            var renters = (long[])call.Arg(p => p.Name == "renters") ?? new long[0];
            var about = _store.All("MessageCase").Where(c => type.Equals(Member.Value(c, "Type")) && 0.Equals(Member.Value(c, "ObjectType")) && !1.Equals(Member.Value(c, "Status")))
                .Select(c => Convert.ToInt64(Member.Value(c, "ObjectId"), CultureInfo.InvariantCulture)).ToList();
            Type line = call.Method.ReturnType.GetElementType();
            var found = _store.All("ItemObjectRent").Where(o => about.Contains(Store.IdOf(o)) && (renters.Length == 0 || renters.Contains(Store.IdOf(Member.Value(o, "Renter"))))).Select(o =>
            {
                object answer = Answer(line, "ItemObjectRent", o);
                Member.Assign(answer, "ObjectType", EnumValue("EnumSearchItemTypes", "Rent"));
                return answer;
            }).ToList();
            return Store.Copy(found, call.Method.ReturnType);
        }

        /// <summary>GetListOfItemsForItemGroup: the item masters of the group (their ItemGroup), rent and sale, with their ItemId and their Type of EnumItemTypes (Rent 0, Sale 1).</summary>
        private object ItemsForItemGroup(CallInfo call)
        {
            long group = Convert.ToInt64(call.Arg(p => p.Name == "itemGroupId"), CultureInfo.InvariantCulture);
            Type line = call.Method.ReturnType.GetElementType();
            var masters = new[] { "Rent", "Sale" }.SelectMany((kind, type) => _store.All("Item" + kind).Where(m => Store.IdOf(Member.Value(m, "ItemGroup")) == group).Select(m =>
            {
                object answer = Answer(line, "Item" + kind, m);
                Member.Assign(answer, "ItemId", Store.IdOf(m));
                Member.Assign(answer, "Type", type);
                return answer;
            })).ToList();
            return Store.Copy(masters, call.Method.ReturnType);
        }

        /// <summary>
        /// GetDialogItemRent/-Sale(0, ..., ItemGroupId): a new master of the item group has the value definitions of the group's
        /// specification sets (its SpecificationTypes: the stored SpecificationSet of each id), each naming its set, with the values they hold.
        /// </summary>
        private object GroupSpecifications(CallInfo call, object dialog)
        {
            object group = _store.Find("ItemGroup", Convert.ToInt64(call.Arg(p => p.Name == "ItemGroupId"), CultureInfo.InvariantCulture));
            object item = Member.Value(dialog, call.Method.Name.Substring(9));
            Member definitions = Member.Find(item, "SpecificationValueDefinitions");
            if (group == null || definitions == null)
                return dialog;
            var made = Lines(group, "SpecificationTypes").Select(s => _store.Find("SpecificationSet", Store.IdOf(s))).Where(s => s != null).SelectMany(s => Lines(s, "ValueDefinitions").Select(d =>
            {
                object definition = Store.Copy(d, definitions.Type.GetElementType());
                Member.Assign(definition, "SpecificationSetId", Store.IdOf(s));
                return definition;
            })).ToList();
            definitions.Set(item, Store.Copy(made, definitions.Type));
            return dialog;
        }

        /// <summary>
        /// GetTransportMatrix(0, RenterId, TransportSupplierId): a new matrix of the renter and the supplier, with their numbers and titles and
        /// the renter's currency; where the renter has a matrix of that supplier already, the fault CombinationAllreadyExist.
        /// </summary>
        private object NewTransportMatrix(CallInfo call)
        {
            object renter = _store.Find("Renter", Convert.ToInt64(call.Arg(p => p.Name == "RenterId"), CultureInfo.InvariantCulture));
            object supplier = _store.Find("TransportSupplier", Convert.ToInt64(call.Arg(p => p.Name == "TransportSupplierId"), CultureInfo.InvariantCulture));
            if (_store.All("TransportMatrix").Any(m => Equals(Member.Value(m, "RenterId"), Store.IdOf(renter)) && Equals(Member.Value(m, "TransportSupplierId"), Store.IdOf(supplier))))
                throw new FaultException("CombinationAllreadyExist");
            object matrix = Empty(call.Method.ReturnType);
            foreach (var part in new Dictionary<string, object> { { "Renter", renter }, { "TransportSupplier", supplier }, { "Currency", Member.Value(renter, "Currency") } }.Where(x => x.Value != null))
            {
                Member.Assign(matrix, part.Key + "Id", Store.IdOf(part.Value));
                Member.Assign(matrix, part.Key + "Number", Member.Value(part.Value, "ElementNumber"));
                Member.Assign(matrix, part.Key + "Title", Member.Value(part.Value, "Title"));
            }
            return Whole(matrix, 0);
        }

        /// <summary>GetListOfMessageAddresses: the users one can write to by SearchType (1 those of the user's own partner, 2 of the other partners, else all).</summary>
        private object MessageAddresses(CallInfo call)
        {
            object me = _store.Find("AdmUser", Convert.ToInt64(call.Arg(p => p.Name == "AdmUserId"), CultureInfo.InvariantCulture));
            int type = Convert.ToInt32(call.Arg(p => p.Name == "SearchType"), CultureInfo.InvariantCulture);
            Func<object, bool> own = u => me != null && Equals(Member.Value(u, "BusinessPartnerType"), Member.Value(me, "BusinessPartnerType"))
                && Equals(Member.Value(u, "BusinessPartnerId"), Member.Value(me, "BusinessPartnerId"));
            Type item = call.Method.ReturnType.GetElementType();
            var addresses = _store.All("AdmUser").Where(u => (type != 1 && type != 2 || own(u) == (type == 1)) && Passes(u, "SearchString", call.Arg(p => p.Name == "SearchString") ?? "")).Select(u =>
            {
                object address = Activator.CreateInstance(item);
                Member.Assign(address, "Id", Store.IdOf(u));
                Member.Assign(address, "ContactAdmUser", u);
                return Whole(address, 0);
            }).ToList();
            return Store.Copy(addresses, call.Method.ReturnType);
        }

        /// <summary>Export&lt;Kind&gt;s: the elements of the kind that pass the call's filters, a line each (number and title, tab-separated).</summary>
        private object Export(CallInfo call, string kind)
        {
            var lines = Matching(call, kind, AllOf(kind)).Select(e => Member.Value(e, "ElementNumber") + "\t" + Member.Value(e, "Title"));
            return System.Text.Encoding.Default.GetBytes(string.Join("\r\n", lines));
        }

        /// <summary>
        /// Import&lt;Kind&gt;s: each line of the file sent (number and title, tab-separated, as Export writes
        /// them) is stored: the stored element of that number, or a new one, with the call's &lt;X&gt;Id owners.
        /// </summary>
        private object Import(CallInfo call, string kind, byte[] file)
        {
            foreach (string[] fields in System.Text.Encoding.Default.GetString(file).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')))
            {
                object element = _store.All(kind).FirstOrDefault(e => fields[0].Equals(Member.Value(e, "ElementNumber"))) ?? Activator.CreateInstance(_store.TypeFor(kind));
                Member.Assign(element, "ElementNumber", fields[0]);
                if (fields.Length > 1)
                    Member.Assign(element, "Title", fields[1]);
                foreach (ParameterInfo p in call.Parameters.Where(x => x.Name.EndsWith("Id") && IsNumber(x.ParameterType)))
                    Member.Assign(element, p.Name, call.Args[p.Position]);
                _store.Put(kind, element);
            }
            return Empty(call.Method.ReturnType);
        }

        /// <summary>
        /// ...InLevel(id, structure type): the elements one level under the element: under a tree node the
        /// tree nodes whose ParentNodeId it is and the nearest kind of the structure type's order that points
        /// at it (&lt;Kind&gt;Id, or a member of that kind), each with its type and number of children.
        /// </summary>
        private object Level(CallInfo call)
        {
            long id = Convert.ToInt64(call.Args[0], CultureInfo.InvariantCulture);
            Type order = Nullable.GetUnderlyingType(call.Parameters[1].ParameterType) ?? call.Parameters[1].ParameterType;
            Type type = call.Method.ReturnType.GetElementType();
            var found = Under(order, (call.Args[1] ?? Enum.ToObject(order, 0)).ToString(), id).Select(c =>
            {
                object answer = Answer(type, c.Key, c.Value);
                Member.Assign(answer, "TreeNodeType", Convert.ToInt32(Enum.Parse(order, c.Key), CultureInfo.InvariantCulture));
                Member.Assign(answer, "NumberOfChildren", Under(order, c.Key, Store.IdOf(c.Value)).Count());
                return answer;
            }).ToList();
            Array array = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++)
                array.SetValue(found[i], i);
            return array;
        }

        private List<KeyValuePair<string, object>> Under(Type order, string kind, long id)
        {
            int level = Array.IndexOf(Enum.GetNames(order), kind);
            // (or links it in a list of <kind>Structs: an item group's TreeNodeStructs, each with its TreeNodeId)
            Func<object, bool> holds = e => id.Equals(Member.Value(e, kind + "Id")) || Member.Value(e, kind) is object held && !(held is string) && Store.IdOf(held) == id
                || Member.Value(e, kind + "Structs") is Array links && links.Cast<object>().Any(l => id.Equals(Member.Value(l, kind + "Id")));
            var children = _store.Kinds.Where(k => kind == "TreeNode" && k == kind).SelectMany(k => _store.All(k).Where(e => id.Equals(Member.Value(e, "ParentNodeId"))).Select(e => new KeyValuePair<string, object>(k, e))).ToList();
            foreach (string k in Enum.GetNames(order).Skip(level + 1))
            {
                var next = _store.All(k).Where(holds).Select(e => new KeyValuePair<string, object>(k, e)).ToList();
                if (next.Count > 0)
                    return children.Concat(next).ToList();
            }
            return children;
        }

        /// <summary>The stored elements of a kind, or, where none is stored under it, of the kinds whose type extends the type of that name (ItemObject: ItemObjectRent, ItemObjectSale).</summary>
        private IEnumerable<object> AllOf(string kind, bool deleted = false)
        {
            if (_store.Knows(kind))
                return _store.All(kind, deleted);
            return _store.Kinds.Where(k => _store.TypeFor(k)?.BaseType?.Name == kind).SelectMany(k => _store.All(k, deleted));
        }

        /// <summary>
        /// Get&lt;Kind&gt;Status: the one element of the kind whose members equal every text the call
        /// sends (a parameter &lt;Kind&gt;Number is its ElementNumber); the answer's &lt;Kind&gt;&lt;X&gt; members
        /// take its X (Renter.Title for &lt;Kind&gt;RenterTitle). The id is 0 where none is found, -1 where several are.
        /// </summary>
        private object Status(CallInfo call, string kind)
        {
            var texts = call.Parameters.Where(p => p.ParameterType == typeof(string) && !Regex.IsMatch(p.Name, "handle$", RegexOptions.IgnoreCase) && !string.IsNullOrEmpty((string)call.Args[p.Position])).ToList();
            var found = AllOf(kind).Where(e => texts.All(p => string.Equals(Path(e, Regex.Replace(p.Name, "^" + kind, "")) as string, (string)call.Args[p.Position], StringComparison.OrdinalIgnoreCase))).ToList();
            object status = Activator.CreateInstance(call.Method.ReturnType);
            if (found.Count == 1)
                foreach (Member m in Member.Of(status.GetType()).Values.Where(m => m.Name.StartsWith(kind) && !m.Type.IsArray))
                    Member.Assign(status, m.Name, Path(found[0], m.Name.Substring(kind.Length)));
            Member.Assign(status, kind + "Id", found.Count == 1 ? Store.IdOf(found[0]) : found.Count == 0 ? 0 : -1);
            return status;
        }

        /// <summary>The member X or ElementX of an element, or for a name such as RenterTitle the Title of its Renter.</summary>
        private static object Path(object element, string name)
        {
            if (element == null || name.Length == 0)
                return null;
            Member m = Member.Find(element, name) ?? Member.Find(element, "Element" + name);
            if (m != null)
                return m.Get(element);
            for (int i = 1; i < name.Length; i++)
                if (char.IsUpper(name[i]) && Member.Find(element, name.Substring(0, i)) is Member head && head.Type.IsClass && head.Type != typeof(string))
                    return Path(head.Get(element), name.Substring(i));
            return null;
        }


        private object Exists(string memberName, object value)
        {
            return _store.Kinds.SelectMany(k => _store.All(k)).Any(e => value != null && value.Equals(Member.Value(e, memberName)));
        }

        /// <summary>One more than the highest numeric element number of the kind an enum argument or the name gives.</summary>
        private object NextNumber(CallInfo call)
        {
            object type = call.Args.FirstOrDefault(a => a is Enum);
            var kinds = type != null ? new[] { type.ToString() } : _store.Kinds.Where(k => call.Method.Name.Contains(k)).ToArray();
            long highest = kinds.SelectMany(k => _store.All(k))
                .Select(e => long.TryParse(Member.Value(e, "ElementNumber") as string, out long n) ? n : 0).DefaultIfEmpty(0).Max();
            return Store.Copy(highest + 1, call.Method.ReturnType);
        }

        /// <summary>The sum of the Total* amounts of the lines of the element sent.</summary>
        private object Total(CallInfo call)
        {
            object sent = call.Args.FirstOrDefault(a => a != null && a.GetType().IsClass && !(a is string));
            decimal total = 0;
            if (sent != null)
                foreach (Member m in Member.Of(sent.GetType()).Values.Where(m => m.Type.IsArray))
                    foreach (object line in (m.Get(sent) as Array ?? new object[0]))
                    {
                        Member amount = line == null ? null : Member.Of(line.GetType()).Values.FirstOrDefault(x => x.Name.StartsWith("Total") && IsNumber(x.Type));
                        if (amount != null)
                            total += Convert.ToDecimal(amount.Get(line), CultureInfo.InvariantCulture);
                    }
            return Store.Copy(total, call.Method.ReturnType);
        }

        /// <summary>A structure of counts: each numeric member counts the stored elements of the kind it names.</summary>
        private object Counts(Type type)
        {
            object counts = Activator.CreateInstance(type);
            foreach (Member m in Member.Of(type).Values.Where(m => IsNumber(m.Type)))
            {
                string kind = Stored(Singular(Regex.Replace(m.Name, "^(NumberOf|Count)(?=[A-Z])|Count$", "")));
                Member.Assign(counts, m.Name, _store.All(kind).Count());
            }
            return counts;
        }

        private object Version(Type type)
        {
            return Store.Copy(ProgramVersion(), type);
        }

        // ---- logon ----

        private object Logon(CallInfo call)
        {
            Type infoType = call.Method.ReturnType;
            object info = Activator.CreateInstance(infoType);
            Member.Assign(info, "ServerVersion", ProgramVersion());
            Member.Assign(info, "ServerDate", File.GetLastWriteTime(_program.Location).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            string[] strings = call.Args.OfType<string>().ToArray();
            string logon = strings.Length > 0 ? Decrypt(strings[0]) : null;
            string password = strings.Length > 1 ? Decrypt(strings[1].Split('!')[0]) : null;
            object user = _store.All("AdmUser").FirstOrDefault(u => logon != null && logon.Equals(Member.Value(u, "Logon") as string, StringComparison.OrdinalIgnoreCase));
            string code = user == null ? "LogonUnknown"
                : password != (string)Member.Value(user, "Password") ? "PasswordUnknown"
                : true.Equals(Member.Value(user, "BlockedFlag")) ? "LogonBlocked"
                : true.Equals(Member.Value(user, "ClosedFlag")) ? "LogonClosed"
                : true.Equals(Member.Value(user, "HiddenFlag")) ? "LogonHidden"
                : "LogonOk";
            Member.Assign(info, "ReturnCode", code);
            if (code != "LogonOk")
                return info;

            Store.CopyInto(info, user);
            string handle = Guid.NewGuid().ToString("N");
            _sessions[handle] = user;
            Member.Assign(info, "ReturnCode", code);
            Member.Assign(info, "UniqueHandle", handle);
            Member.Assign(info, "ServerVersion", ProgramVersion());
            Member.Assign(info, "UserFormularSetting", Member.Value(user, "FormularSetting"));
            object profile = _store.Find("AdmUserProfile", Convert.ToInt64(Member.Value(user, "ProfileId") ?? 0L, CultureInfo.InvariantCulture));
            if (profile != null)
            {
                Member.Assign(info, "ProfileTitle", Member.Value(profile, "Title"));
                Member.Assign(info, "Permissions", Member.Value(profile, "Permissions"));
                Member.Assign(info, "FrontpageElements", Member.Value(profile, "FrontpageElements"));
            }
            // The licence server refuses: a licence with every flag false.
            Member license = Member.Find(info, "License");
            if (license != null)
                license.Set(info, Activator.CreateInstance(license.Type));
            // Texts, arrays and structures the client reads are never missing.
            foreach (Member m in Member.Of(infoType).Values.Where(m => m.Get(info) == null))
                m.Set(info, m.Type == typeof(string) ? "" : Empty(m.Type));
            return info;
        }

        private object Logoff(CallInfo call)
        {
            object key = call.Args.FirstOrDefault();
            foreach (var session in _sessions.Where(s => s.Key.Equals(key) || Store.IdOf(s.Value).Equals(key)).ToList())
            {
                _sessions.Remove(session.Key);
                _store.UnLockAll(session.Key);
            }
            return Done(call.Method.ReturnType, 0);
        }

        private object ChangePassword(CallInfo call)
        {
            long id = Convert.ToInt64(call.Arg(p => p.ParameterType == typeof(long)) ?? 0L, CultureInfo.InvariantCulture);
            object user = _store.Find("AdmUser", id);
            if (user == null || (string)call.Arg(p => p.Name == "Password") != (string)Member.Value(user, "Password"))
                throw new FaultException("Error", "Wrong user or password");
            Member.Assign(user, "Password", call.Arg(p => p.Name == "NewPassword"));
            Member.Assign(user, "PasswordExpiredFlag", false);
            return Done(call.Method.ReturnType, id);
        }

        /// <summary>The program's own CryptLogon decrypts, with the key the program reads.</summary>
        private string Decrypt(string encrypted)
        {
            Type crypt = _program.GetType("QuaraZo.NetHirePro.Helpers.CryptLogon", true);
            object[] args = { encrypted, null };
            return (bool)crypt.GetMethod("DecryptString").Invoke(null, args) ? (string)args[1] : null;
        }

        private string ProgramVersion()
        {
            FieldInfo version = _program.GetType("QuaraZo.NetHirePro.FormMain")?.GetField("ProgramVersion");
            return (string)version?.GetValue(null) ?? _program.GetName().Version.ToString();
        }

        // ---- helpers ----

        /// <summary>The id a call names: the parameter &lt;kind&gt;Id, Id or ElementId, else the first long one.</summary>
        private static long IdArgument(CallInfo call, string kind, out bool byId)
        {
            ParameterInfo p = call.Parameters.FirstOrDefault(x => Regex.IsMatch(x.Name, "^(" + kind + "|Element)?Id$", RegexOptions.IgnoreCase))
                ?? call.Parameters.FirstOrDefault(x => x.Name.EndsWith(kind + "Id", StringComparison.OrdinalIgnoreCase));
            byId = p != null;
            p = p ?? call.Parameters.FirstOrDefault(x => x.ParameterType == typeof(long));
            return p == null ? 0 : Convert.ToInt64(call.Args[p.Position], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The elements that pass the filters the call gives: an argument matches the element's
        /// member of the same name (ids and numbers equal, text contained); a search text with no
        /// such member is looked for in the title, number and description.
        /// </summary>
        private IEnumerable<object> Matching(CallInfo call, string kind, IEnumerable<object> elements)
        {
            var filters = new List<KeyValuePair<string, object>>();
            foreach (ParameterInfo p in call.Parameters)
            {
                object value = call.Args[p.Position];
                if (value == null || p.ParameterType == typeof(string) && Regex.IsMatch(p.Name, "handle$", RegexOptions.IgnoreCase))
                    continue;
                if (p.ParameterType.IsClass && p.ParameterType != typeof(string) && !p.ParameterType.IsArray)
                    filters.AddRange(Member.Of(value.GetType()).Values.Select(m => new KeyValuePair<string, object>(m.Name, m.Get(value))));
                else
                    filters.Add(new KeyValuePair<string, object>(p.Name, value));
            }
            // An order (a quotation, a transport order) holds its renter in RenterId: a renter's BusinessPartnerId is matched there.
            if (kind == "Order" && EnumValue("EnumBusinessPartnerTypes", "Renter").Equals(call.Arg(p => p.Name == "BusinessPartnerType")))
                filters = filters.Select(f => f.Key == "BusinessPartnerId" ? new KeyValuePair<string, object>("RenterId", f.Value) : f).ToList();
            // A true Search<X>Flag asks for the elements whose <X>Flag has the value sent (deleted ones have their own table).
            var flags = filters.Where(f => true.Equals(f.Value) && f.Key.StartsWith("Search") && !f.Key.Contains("Deleted"))
                .SelectMany(f => filters.Where(x => x.Value is bool && x.Key == f.Key.Substring(6))).ToList();
            // A true SearchBlockedFlag or SearchHiddenFlag with no <X>Flag sent asks for the elements so flagged (the customers' folders; their
            // SearchCreditMaxFlag, sent true by every folder, is no filter; active and closed go by status).
            flags.AddRange(filters.Where(f => true.Equals(f.Value) && Regex.IsMatch(f.Key, "^Search(Blocked|Hidden)Flag$") && !filters.Any(x => x.Key == f.Key.Substring(6)))
                .Select(f => new KeyValuePair<string, object>(f.Key.Substring(6), true)).ToList());
            // A 0 is a real value where the program's enum of that name (EnumMessageCaseTypes for a case's Type or CaseType) counts its "all" below 0.
            var zeros = filters.Where(f => 0.Equals(f.Value) && RealZero(kind, f.Key)).ToList();
            // Search kinds, sort orders, list sizes, the period a rental item is to be free in and the period of its statistics are how to search, not values to match.
            filters.RemoveAll(f => f.Value == null || f.Value is bool || "".Equals(f.Value) || f.Value is Array
                || IsNumber(f.Value.GetType()) && Convert.ToDecimal(f.Value, CultureInfo.InvariantCulture) <= 0 || f.Key.EndsWith("Specified")
                || !(f.Value is string) && Regex.IsMatch(f.Key, "^(Search|PredefinedSearch|OrderBy|MaxElements|(Statistics)?Period(Start|End)TimeStamp$)", RegexOptions.IgnoreCase));
            filters.AddRange(flags);
            filters.AddRange(zeros);
            return ActiveOrClosed(call, elements).Where(e => filters.All(f => Passes(e, f.Key, f.Value)));
        }

        /// <summary>Whether the program has an enum Enum&lt;a leading part of the kind&gt;&lt;name&gt;s with a value below 0.</summary>
        private bool RealZero(string kind, string name)
        {
            return _program.GetTypes().Any(t => t.IsEnum && t.Name.StartsWith("Enum") && t.Name.EndsWith(name + "s", StringComparison.OrdinalIgnoreCase) && t.Name.Length > name.Length + 5
                && kind.StartsWith(t.Name.Substring(4, t.Name.Length - name.Length - 5)) && Enum.GetValues(t).Cast<object>().Any(v => Convert.ToInt64(v, CultureInfo.InvariantCulture) < 0));
        }

        /// <summary>
        /// SearchActiveFlag and SearchClosedFlag (GetListOfMessageCases): the cases open or closed; a case is closed when it is Finished
        /// (EnumMessageCaseStatus 1), as CloseMessageCase and the bulk update leave it. Both or neither ask for all; a call that sends a ClosedFlag
        /// too (GetListOfOrders) has it matched by the Search&lt;X&gt;Flag rule instead.
        /// </summary>
        private static IEnumerable<object> ActiveOrClosed(CallInfo call, IEnumerable<object> elements)
        {
            bool active = true.Equals(call.Arg(p => p.Name == "SearchActiveFlag")), closed = true.Equals(call.Arg(p => p.Name == "SearchClosedFlag"));
            return active == closed || call.Arg(p => p.Name == "ClosedFlag") != null ? elements : elements.Where(e => 1.Equals(Member.Value(e, "Status")) == closed);
        }

        private static bool Passes(object element, string name, object value)
        {
            // Start<X> and End<X> numbers bound the element's <X> (StartDate and EndDate: its Date).
            Match range = Regex.Match(name, "^(Start|End)(.+)$", RegexOptions.IgnoreCase);
            if (range.Success && IsNumber(value.GetType()) && Member.Find(element, range.Groups[2].Value) is Member bound && IsNumber(bound.Type))
            {
                decimal at = Convert.ToDecimal(bound.Get(element), CultureInfo.InvariantCulture), limit = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return range.Groups[1].Value.Equals("Start", StringComparison.OrdinalIgnoreCase) ? at >= limit : at <= limit;
            }
            // (or of its short name: a stored OrderShort's Type is its OrderType)
            Member m = Named(element, name);
            // <Kind>Number is the element's own number (an invoice's InvoiceNumber, which its lines hold too).
            if (m == null && name.EndsWith("Number") && element.GetType().Name.StartsWith(name.Substring(0, name.Length - 6)))
                m = Member.Find(element, "ElementNumber");
            // A customer's Phone, Contact, Address1, AddressCity and ZipCodeNumber (its zip's number) are those of its Address; its city, where
            // AddressCity is empty, its zip's title (the customer window keeps the city there).
            if (m == null && value is string && Member.Value(element, "Address") is object address && Holds(address.GetType(), Regex.Replace(name, "Number$", "")))
            {
                string part = Path(address, name) as string;
                return ((string.IsNullOrEmpty(part) && name == "AddressCity" ? Path(address, "ZipCodeTitle") : part) as string ?? "").IndexOf((string)value, StringComparison.OrdinalIgnoreCase) >= 0;
            }
            // A text the element lacks or leaves empty and its lines hold (an order's ItemObjectNumber) is looked for in its lines.
            Member lines = Member.Of(element.GetType()).Values.FirstOrDefault(x => x.Type.IsArray && x.Type.GetElementType().IsClass && x.Type != typeof(string[]) && Holds(x.Type.GetElementType(), name));
            if (value is string && lines != null && (m == null || m.Type == typeof(string) && string.IsNullOrEmpty((string)m.Get(element))))
                return (lines.Get(element) as Array)?.Cast<object>().Any(l => l != null && Passes(l, name, value)) == true;
            if (value is string text)
            {
                if (m != null && m.Type == typeof(string))
                    return (m.Get(element) as string ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                if (!Regex.IsMatch(name, "Search|Text|String|Title|Name", RegexOptions.IgnoreCase))
                    return true;
                return new[] { "Title", "ElementNumber", "Number", "Description" }.Any(n => (Member.Value(element, n) as string ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            // <X>Id the element lacks is the id of the <X> it holds (an item object's ItemRent), as CopyInto resolves it.
            if (m == null && name.EndsWith("Id") && Member.Find(element, name.Substring(0, name.Length - 2)) is Member held && held.Type.IsClass && held.Type != typeof(string))
                return Store.IdOf(held.Get(element)) == Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (m == null)
                return true;
            object own = m.Get(element);
            return own != null && string.Equals(own.ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase)
                || own != null && IsNumber(own.GetType()) && IsNumber(value.GetType()) && Convert.ToDecimal(own, CultureInfo.InvariantCulture) == Convert.ToDecimal(value, CultureInfo.InvariantCulture)
                || own is Enum && IsNumber(value.GetType()) && Convert.ToInt64(own, CultureInfo.InvariantCulture) == Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The element as the declared type; a wrapping type (a dialog) also gets it, so answered, in its member of the element's type.</summary>
        private object Answer(Type type, string kind, object element)
        {
            if (type == typeof(void))
                return null;
            object answer = Store.Copy(element, type);
            // NextAvailable<Kind>ElementNumber is the number a new element of that kind gets (a renter's: of its own series); NumberOf<X>s counts the stored <X>s that name the element by <kind>Id (an organisation's renters).
            foreach (Member m in answer == null ? new List<Member>() : Member.Of(answer.GetType()).Values.ToList())
                if (Regex.Match(m.Name, "^NextAvailable(.+)ElementNumber$") is Match next && next.Success && m.Type == typeof(string))
                    m.Set(answer, Number(Stored(next.Groups[1].Value), kind == "Renter" ? Store.IdOf(element) : 0, next.Groups[1].Value));
                else if (m.Name.StartsWith("NumberOf") && IsNumber(m.Type) && _store.All(Singular(m.Name.Substring(8))).Where(e => Member.Find(e, kind + "Id") != null).ToList() is var named && named.Count > 0)
                    m.Set(answer, Store.Copy(named.Count(e => Store.IdOf(element).Equals(Member.Value(e, kind + "Id"))), m.Type));
                // An item object's bookings (BookingStructs, a list row's BStr) are the stored order lines that hold it.
                else if (Regex.IsMatch(m.Name, "^(BookingStructs|BStr)$") && m.Type.IsArray)
                    m.Set(answer, Bookings(Store.IdOf(element), m.Type));
            if (answer == null || answer.GetType() == element.GetType())
                return answer;
            foreach (Member m in Member.Of(answer.GetType()).Values.Where(m => m.Type.Name == kind || m.Type.Name == element.GetType().Name))
                m.Set(answer, Answer(m.Type, kind, element));
            Member id = Member.Find(answer, kind + "Id");
            if (id != null && IsNumber(id.Type))
                id.Set(answer, Store.Copy(Store.IdOf(element), id.Type));
            return answer;
        }

        /// <summary>What a method with nothing to hand back answers by its return type.</summary>
        private static object Done(Type type, long id)
        {
            if (type == typeof(bool))
                return true;
            return IsNumber(type) ? Store.Copy(id, type) : Empty(type);
        }

        private static object Empty(Type type)
        {
            if (type == typeof(void))
                return null;
            if (type == typeof(string))
                return "";
            if (type.IsArray)
                return Array.CreateInstance(type.GetElementType(), 0);
            if (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null && !type.IsAbstract)
                return Activator.CreateInstance(type);
            return null;
        }

        private static bool IsNumber(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive && type != typeof(bool) && type != typeof(char) || type == typeof(decimal);
        }
    }
}
