// Stand-in for the business back end's four SOAP web services: the data they keep. Elements
// are held in memory per kind (the element's type name, as the web methods name it), keyed
// by ElementId, seeded from a plain XML data file, and copied between the proxy types that
// share a kind by matching member names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace NetHireServer
{
    /// <summary>A public field or read/write property, found by name without regard to case.</summary>
    public class Member
    {
        public string Name;
        public Type Type;
        public Func<object, object> Get;
        public Action<object, object> Set;

        private static readonly Dictionary<Type, Dictionary<string, Member>> _cache = new Dictionary<Type, Dictionary<string, Member>>();

        public static Dictionary<string, Member> Of(Type type)
        {
            lock (_cache)
            {
                if (_cache.TryGetValue(type, out var members))
                    return members;
                members = new Dictionary<string, Member>(StringComparer.OrdinalIgnoreCase);
                foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !members.ContainsKey(p.Name))
                        members[p.Name] = new Member { Name = p.Name, Type = p.PropertyType, Get = p.GetValue, Set = p.SetValue };
                foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    if (!f.IsInitOnly && !members.ContainsKey(f.Name))
                        members[f.Name] = new Member { Name = f.Name, Type = f.FieldType, Get = f.GetValue, Set = f.SetValue };
                return _cache[type] = members;
            }
        }

        public static Member Find(object element, string name)
        {
            return element != null && Of(element.GetType()).TryGetValue(name, out Member m) ? m : null;
        }

        public static object Value(object element, string name)
        {
            return Find(element, name)?.Get(element);
        }

        /// <summary>Sets a member (converting strings and numbers) and its XmlSerializer "Specified" flag.</summary>
        public static bool Assign(object element, string name, object value)
        {
            Member m = Find(element, name);
            if (m == null)
                return false;
            m.Set(element, Store.Copy(value, m.Type));
            Member specified = Find(element, m.Name + "Specified");
            if (specified != null && specified.Type == typeof(bool) && value != null)
                specified.Set(element, true);
            return true;
        }
    }

    public class Store
    {
        public readonly object Sync = new object();
        private readonly Assembly _program;
        private readonly Dictionary<string, SortedDictionary<long, object>> _live = new Dictionary<string, SortedDictionary<long, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, SortedDictionary<long, object>> _deleted = new Dictionary<string, SortedDictionary<long, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _locks = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Store(Assembly program, string dataFile)
        {
            _program = program;
            foreach (XElement seed in XDocument.Load(dataFile).Root.Elements())
            {
                Type type = TypeFor(seed.Name.LocalName) ?? throw new InvalidOperationException("No type for the kind " + seed.Name.LocalName);
                Put(seed.Name.LocalName, Read(seed, type));
            }
        }

        // ---- elements ----

        public static long IdOf(object element)
        {
            object id = Member.Value(element, "ElementId") ?? Member.Value(element, "Id");
            return id == null ? 0 : Convert.ToInt64(id, CultureInfo.InvariantCulture);
        }

        public bool Knows(string kind) => _live.ContainsKey(kind) || _deleted.ContainsKey(kind);

        public IEnumerable<string> Kinds => _live.Keys.ToList();

        public IEnumerable<object> All(string kind, bool deleted = false)
        {
            var table = deleted ? _deleted : _live;
            return table.TryGetValue(kind, out var elements) ? elements.Values.ToList() : new List<object>();
        }

        public object Find(string kind, long id, bool deleted = false)
        {
            var table = deleted ? _deleted : _live;
            return table.TryGetValue(kind, out var elements) && elements.TryGetValue(id, out object element) ? element : null;
        }

        /// <summary>Stores the element, giving it a new id where it has none; answers the id.</summary>
        public long Put(string kind, object element)
        {
            long id = IdOf(element);
            if (id == 0)
            {
                id = 1 + new[] { _live, _deleted }.Where(t => t.ContainsKey(kind)).SelectMany(t => t[kind].Keys).DefaultIfEmpty(0).Max();
                if (!Member.Assign(element, "ElementId", id))
                    Member.Assign(element, "Id", id);
            }
            Table(_live, kind)[id] = element;
            return id;
        }

        public bool Delete(string kind, long id)
        {
            object element = Find(kind, id);
            if (element == null)
                return false;
            _live[kind].Remove(id);
            // A deleted element says so (its DeletedFlag, or the short name bDl): the lists show it with the deleted icon.
            _aliases.First(a => a[0] == "DeletedFlag").ToList().ForEach(n => Member.Assign(element, n, true));
            Table(_deleted, kind)[id] = element;
            return true;
        }

        public bool Restore(string kind, long id)
        {
            object element = Find(kind, id, true);
            if (element == null)
                return false;
            _deleted[kind].Remove(id);
            _aliases.First(a => a[0] == "DeletedFlag").ToList().ForEach(n => Member.Assign(element, n, false));
            Table(_live, kind)[id] = element;
            return true;
        }

        public void Purge(string kind, long id)
        {
            if (_deleted.TryGetValue(kind, out var elements))
                elements.Remove(id);
        }

        private static SortedDictionary<long, object> Table(Dictionary<string, SortedDictionary<long, object>> table, string kind)
        {
            if (!table.TryGetValue(kind, out var elements))
                table[kind] = elements = new SortedDictionary<long, object>();
            return elements;
        }

        // ---- locks per logon handle ----

        public string LockHolder(string kind, long id)
        {
            return _locks.TryGetValue(kind + ":" + id, out string handle) ? handle : null;
        }

        public void Lock(string kind, long id, string handle) => _locks[kind + ":" + id] = handle;

        public void UnLock(string kind, long id) => _locks.Remove(kind + ":" + id);

        public void UnLockAll(string handle)
        {
            foreach (string key in _locks.Where(l => l.Value == handle).Select(l => l.Key).ToList())
                _locks.Remove(key);
        }

        // ---- copying between the proxy types by member names ----

        // The same members under the short names some list elements and short proxies (OrderShort, OrderLineShort, AddressShort) give them (X.Y: the member Y of the structure held as X).
        internal static readonly string[][] _aliases =
        {
            new[] { "ElementId", "Id" }, new[] { "ElementNumber", "Number", "No" }, new[] { "Title", "Tit" }, new[] { "ExternalNumber", "ExNo" },
            new[] { "ClosedFlag", "bCl" }, new[] { "BlockedFlag", "bBl" }, new[] { "HiddenFlag", "bHd" }, new[] { "DeletedFlag", "bDl" },
            new[] { "FormularSetting.PrintDocumentsSortOrder", "PDSOrder" }, new[] { "DocumentType", "DocType" }, new[] { "Quantity", "Qnt" }, new[] { "PartnerPart1List", "Part1List" }, new[] { "PartnerPart2List", "Part2List" },
            new[] { "ContractPartnerStartDate", "StDat" }, new[] { "ContractPartnerEndDate", "EnDat" }, new[] { "ContractPartnerAllowPart2ViewItemsFlag", "AP2VIFlag" },
            new[] { "ContractPartnerAllowPart2Messages", "AP2M" }, new[] { "ContractPartnerCurrencyId", "CurId" }, new[] { "ContractPartnerRoyaltyId", "RoyId" },
            new[] { "ContractPartnerAllowPart2RentToCashCustomersFlag", "AP2RToCCFlag" }, new[] { "ContractPartnerAllowPart2RentToAccountCustomersFlag", "AP2RToACFlag" },
            new[] { "ContractPartnerAllowPart2ToAlterWorkingDaysFlag", "AP2ToAWDFlag" }, new[] { "ContractPartnerAllowPart2ToReplaceItemsFlag", "AP2ToRIFlag" },
            new[] { "ContractPartnerAllowPart2ToAddItemsFlag", "AP2ToAIFlag" }, new[] { "ContractPartnerAllowPart2ToViewPriceFlag", "AP2ToVPFlag" },
            new[] { "ContractPartnerAllowPart2ToOverWritePriceFlag", "AP2ToOWPFlag" }, new[] { "ContractPartnerPart2RequisitionNumber", "P2ReqNo" },
            new[] { "OrderLines", "ol" }, new[] { "OrderType", "Type" }, new[] { "CustomerId", "CusId" }, new[] { "CustomerNumber", "CusNo" }, new[] { "CustomerTitle", "CusTit" },
            new[] { "RenterId", "RenId" }, new[] { "RenterTitle", "RenTit" }, new[] { "OrderLineType", "Typ" }, new[] { "OrderLineTypeSub", "OLTS" }, new[] { "OrderLineIndex", "OLIndx" },
            new[] { "TransportOrderId", "TOrdId" }, new[] { "TransportSupplierId", "TrnsId" }, new[] { "TransportAddressCollection", "TAC" }, new[] { "TransportAddressDelivery", "TAD" },
            new[] { "OrderLineIndexesForTransport", "OLIFT" }, new[] { "PeriodStartTimeStamp", "Start" }, new[] { "PeriodEndTimeStamp", "End" }, new[] { "NumberOfItems", "Qnt" },
            new[] { "PeriodQuantity", "DQnt" }, new[] { "PeriodQuantityType", "DQntT" },
            new[] { "PeriodDays", "Days" },
            new[] { "Price", "Prc" }, new[] { "PriceActual", "PrcAc" }, new[] { "PriceTotal", "PrcTo" }, new[] { "ItemObjectNumber", "IONo" }, new[] { "ItemTransportCodeId", "ITCId" },
            // (an item object's list row, ItemObjectRentElement or ItemObjectSaleElement: its price is the object's own rent or sale price)
            new[] { "PriceRent", "Prc" }, new[] { "PriceSale", "Prc" },
            new[] { "Address1", "Adr1" }, new[] { "Address2", "Adr2" }, new[] { "AddressCity", "Cit" }, new[] { "ZipCode", "ZipId" }, new[] { "Country", "CounId" },
            // Orders and their lines (OrderShort, OrderLineShort, OrderElement); a renter's short records (RenterShort, RenterElement) from its Address and its print colours.
            new[] { "PriceCost", "PrcCo" }, new[] { "ItemObjectId", "IOId" }, new[] { "DistributedFlag", "bDis" }, new[] { "DistributedTimeStamp", "DisT" }, new[] { "ReturnedFlag", "bRet" }, new[] { "ReturnedTimeStamp", "RetT" },
            new[] { "InvoicedFlag", "bInv" }, new[] { "ReturnedRequestFlag", "RRFlag" }, new[] { "Created", "Cre" }, new[] { "StatusType", "ST" }, new[] { "RenterPartnerId", "RenPartId" }, new[] { "PortalId", "PorId" },
            new[] { "TaxCodeId", "TCId" }, new[] { "TaxCodeValue", "TCVal" }, new[] { "TaxAmount", "Tax" }, new[] { "TotalAmountTax", "TotAT" }, new[] { "TotalAmount", "TotA" }, new[] { "RequisitionNumber", "Req" },
            new[] { "PaymentMethodId", "PayMId" }, new[] { "PaymentMethodTitle", "PayMTit" }, new[] { "RelatingOrderId", "OOId" }, new[] { "OrderTypeSub", "TypeSub" }, new[] { "TransportSupplierTitle", "TrnsSup" },
            new[] { "Address.Address1", "Adr1" }, new[] { "Address.Address2", "Adr2" }, new[] { "Address.AddressCity", "Cit" }, new[] { "Address.ZipCode.ElementId", "ZipId" }, new[] { "Address.ZipCode.ElementNumber", "Zip" },
            new[] { "Address.Country.ElementId", "CounId" }, new[] { "Address.Country.ElementNumber", "CounNo" }, new[] { "Address.Country.Title", "Coun" },
            new[] { "Address.Phone", "Pho" }, new[] { "ExpiredTimeStamp", "ExpTS" }, new[] { "Address.Address1", "Address1" }, new[] { "Address.Phone", "Phone" },
            new[] { "FormularSetting.PrintColorFillR", "CFillR" }, new[] { "FormularSetting.PrintColorFillG", "CFillG" }, new[] { "FormularSetting.PrintColorFillB", "CFillB" },
            new[] { "FormularSetting.PrintColorFontR", "CFontR" }, new[] { "FormularSetting.PrintColorFontG", "CFontG" }, new[] { "FormularSetting.PrintColorFontB", "CFontB" },
            new[] { "FormularSetting.PrintColorLineR", "CLineR" }, new[] { "FormularSetting.PrintColorLineG", "CLineG" }, new[] { "FormularSetting.PrintColorLineB", "CLineB" },
            // The rest of a renter's short record (RenterShort), as the order window reads it back into a Renter, and the renter an order holds (its short RenterReduced).
            new[] { "CVRNumber", "Cvr", "CVRNo" }, new[] { "Currency.ElementId", "CurId" }, new[] { "Currency.Title", "CurTit" }, new[] { "Currency.Value", "CurV" },
            new[] { "Address.Fax", "Fax" }, new[] { "Address.Mobile", "Mob" }, new[] { "Address.Email", "Email" }, new[] { "Address.Homepage", "Hpag" }, new[] { "Address.Contact", "Cont" },
            new[] { "RenterOrganisationId", "ROId" }, new[] { "RenterOrganisationTitle", "ROTit" }, new[] { "CreditMaxFlag", "bCre" },
            new[] { "PrintNumberOfCopiesOrder", "NoCoOr" }, new[] { "PrintNumberOfCopiesInvoice", "NoCoIn" }, new[] { "DefaultGeneralItemRentNumber", "DGIRNo" },
            new[] { "DefaultGeneralItemRentTitle", "DGIRTit" }, new[] { "DefaultGeneralItemSaleNumber", "DGISNo" }, new[] { "DefaultGeneralItemSaleTitle", "DGISTit" },
            new[] { "CalculateEnsuranceWorkingdaysFlag", "bCWD" }, new[] { "ContractFranchisePriceReductionFlag", "bPRed" }, new[] { "ContractFranchiseFooterText", "FTex", "CFFT" },
            new[] { "ContractFranchiseServiceFlag", "bSer" }, new[] { "ShowPriceOnOrderFlag", "SPOOF" }, new[] { "UsageIncludedOnOrderAmount", "UIOOA" }, new[] { "InfoLineStaticOnOrderText", "ILSOOT" },
            new[] { "DefaultTransportSupplierId", "DTSId" }, new[] { "TransportDeadlineTimeStamp", "TDTS" }, new[] { "TransportReturningDeadlineTimeStamp", "TRDTS" },
            new[] { "TransportDeliveryTitle", "TrDelTit" }, new[] { "TransportReturningTitle", "TrRetTit" }, new[] { "QuotationOrderExpiredDays", "QtOrdExpD" },
            new[] { "SendUserNotificationNotReturnedOnTimeFlag", "SUserNNRONTF" }, new[] { "DiscountInfoFlag", "bDiscInfo" },
            new[] { "FormularSetting.InvoiceTitle", "InvTit" }, new[] { "FormularSetting.CreditNoteTitle", "CreTit" }, new[] { "FormularSetting.OrderTitle", "OrdTit" },
            new[] { "FormularSetting.TransportOrderTitle", "TrOrdTit" }, new[] { "FormularSetting.QuotationOrderTitle", "QtOrdTit" },
            new[] { "FormularSetting.PrintHeaderAutomaticFlag", "bPHead", "PrintHeaderAutomaticFlag", "PHAF" }, new[] { "FormularSetting.PrintOrderAutomaticFlag", "bPOrd" },
            new[] { "FormularSetting.PrintExistingOrderAutomaticFlag", "bPEOrd" }, new[] { "FormularSetting.PrintHeaderHorizontalAlignment", "PrintHeaderHorizontalAlignment", "PHHA" },
            new[] { "FormularSetting.PrintOrderShowSigningSectionFlag", "PrintOrderShowSigningSectionFlag", "POSSSF" }, new[] { "ZipCodeNumber", "Address.ZipCode.ElementNumber", "ZipNo" },
            new[] { "ZipCodeTitle", "Address.ZipCode.Title", "ZipTit" }, new[] { "OpeningHoursStandard", "OpenStd" }, new[] { "OpeningHoursSpecials", "OpenSpc" },
            new[] { "SpecialDate", "Date" }, new[] { "SpecialDateStart", "St" }, new[] { "SpecialDateEnd", "End" }, new[] { "SpecialDateClosedFlag", "bCl" },
            new[] { "MondayStart", "moSt" }, new[] { "MondayEnd", "moEnd" }, new[] { "MondayClosedFlag", "bMo" }, new[] { "TuesdayStart", "tuSt" }, new[] { "TuesdayEnd", "tuEnd" }, new[] { "TuesdayClosedFlag", "bTu" }, new[] { "WednesdayStart", "weSt" }, new[] { "WednesdayEnd", "weEnd" }, new[] { "WednesdayClosedFlag", "bWe" }, new[] { "ThursdayStart", "thSt" }, new[] { "ThursdayEnd", "thEnd" }, new[] { "ThursdayClosedFlag", "bTh" },
            new[] { "FridayStart", "frSt" }, new[] { "FridayEnd", "frEnd" }, new[] { "FridayClosedFlag", "bFr" }, new[] { "SaturdayStart", "saSt" }, new[] { "SaturdayEnd", "saEnd" }, new[] { "SaturdayClosedFlag", "bSa" }, new[] { "SundayStart", "suSt" }, new[] { "SundayEnd", "suEnd" }, new[] { "SundayClosedFlag", "bSu" },
            new[] { "specificationType", "Type" }, new[] { "SpecificationTypes", "SpecificationSets" },
            new[] { "PeriodStartTimeStamp", "PeriodStart" }, new[] { "PeriodEndTimeStamp", "PeriodEnd" },
            new[] { "GeneralMaster", "ItemRent.GeneralMaster", "ItemSale.GeneralMaster" }
        };

        /// <summary>A deep copy of value as the target type, member by member where names match.</summary>
        public static object Copy(object value, Type target, int depth = 0)
        {
            Type type = Nullable.GetUnderlyingType(target) ?? target;
            if (value == null)
                return target.IsValueType && type == target ? Activator.CreateInstance(target) : null;
            if (type == typeof(object))
                return value;
            if (type.IsEnum)
                return value is string || value is Enum ? Enum.Parse(type, value.ToString(), true) : Enum.ToObject(type, value);
            if (type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime))
            {
                if (value is Enum)
                    value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                if (type == typeof(DateTime) && value is string s)
                    return DateTime.Parse(s, CultureInfo.InvariantCulture);
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            if (type.IsArray)
            {
                if (!(value is IEnumerable items) || value is string)
                    return null;
                var copies = items.Cast<object>().Select(i => Copy(i, type.GetElementType(), depth + 1)).ToList();
                Array array = Array.CreateInstance(type.GetElementType(), copies.Count);
                for (int i = 0; i < copies.Count; i++)
                    array.SetValue(copies[i], i);
                return array;
            }
            if (depth > 10)
                return null;
            Type concrete = Concrete(type, value.GetType());
            if (concrete == null)
                return null;
            object copy = Activator.CreateInstance(concrete);
            CopyInto(copy, value, depth);
            return copy;
        }

        /// <summary>Copies each member of source that target has a member of the same name for.</summary>
        public static void CopyInto(object target, object source, int depth = 0)
        {
            var sourceMembers = Member.Of(source.GetType());
            foreach (Member m in Member.Of(target.GetType()).Values)
            {
                object held = null;
                if (!sourceMembers.TryGetValue(m.Name, out Member from))
                {
                    string alias = _aliases.Where(a => a.Contains(m.Name)).SelectMany(a => a).FirstOrDefault(a => a != m.Name && sourceMembers.ContainsKey(a.Split('.')[0]));
                    if (alias == null)
                    {
                        // <X>Id, <X>Title ...: that member of the element the source holds as <X> (for a short name, RenTit, by its long name: the Title of its Renter).
                        foreach (string name in new[] { m.Name }.Concat(_aliases.Where(a => a.Contains(m.Name)).SelectMany(a => a).Where(a => a != m.Name && !a.Contains("."))))
                        {
                            Member head = sourceMembers.Values.FirstOrDefault(h => name.Length > h.Name.Length && name.StartsWith(h.Name, StringComparison.Ordinal)
                                && char.IsUpper(name[h.Name.Length]) && h.Type.IsClass && h.Type != typeof(string) && !h.Type.IsArray);
                            held = head?.Get(source);
                            string tail = head == null ? null : name.Substring(head.Name.Length);
                            from = held == null ? null : Member.Find(held, tail) ?? Member.Find(held, "Element" + tail);
                            if (from != null)
                                break;
                        }
                        if (from == null || from.Type.IsClass && from.Type != typeof(string))
                            continue;
                    }
                    else
                    {
                        from = sourceMembers[alias.Split('.')[0]];
                        // (X.Y.Z: down the structures held, one name a step)
                        foreach (string step in alias.Split('.').Skip(1))
                            if (from != null && (held = from.Get(held ?? source)) != null)
                                from = Member.Find(held, step);
                            else
                                from = null;
                        if (from == null)
                            continue;
                    }
                }
                try
                {
                    object value = from.Get(held ?? source);
                    if (value != null)
                        m.Set(target, Copy(value, m.Type, depth + 1));
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException || e is OverflowException)
                {
                    // A member of the same name and another meaning stays as it is.
                }
            }
        }

        /// <summary>The type to make for an abstract or base target: the source's own type, or the type of that name beside the target.</summary>
        private static Type Concrete(Type target, Type source)
        {
            if (target.IsAssignableFrom(source) && !source.IsAbstract)
                return source;
            if (!target.IsAbstract)
                return target.GetConstructor(Type.EmptyTypes) != null || target.IsValueType ? target : null;
            return target.Assembly.GetTypes().FirstOrDefault(t => t.Name == source.Name && target.IsAssignableFrom(t) && !t.IsAbstract);
        }

        // ---- the data file ----

        private static readonly string[] _namespaces = { "WebReferenceNetHire", "WebReferenceItem", "WebReferenceLogon", "WebReferenceStat" };
        private static readonly string[] _typeSuffixes = { "", "ReturnStruct", "Struct", "Element" };

        /// <summary>The proxy type that holds a kind: the type of that name, or with a usual suffix.</summary>
        public Type TypeFor(string kind)
        {
            Type[] types;
            try { types = _program.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            return _typeSuffixes.SelectMany(suffix => _namespaces.Select(ns => types.FirstOrDefault(t =>
                    t.Name == kind + suffix && t.Namespace != null && t.Namespace.EndsWith(ns) && !t.IsAbstract && t.IsClass)))
                .FirstOrDefault(t => t != null);
        }

        /// <summary>
        /// An element from the data file: attributes are members; a child element is a member
        /// holding an element, or, for an array member, holding one element per child. A child
        /// with only an ElementId is the stored element of its kind with that id.
        /// </summary>
        private object Read(XElement xml, Type type)
        {
            if (type == typeof(string))
                return xml.Value;
            var attributes = xml.Attributes().ToList();
            if (attributes.Count == 1 && attributes[0].Name == "ElementId" && !xml.HasElements)
            {
                object stored = Find(type.Name, long.Parse(attributes[0].Value, CultureInfo.InvariantCulture));
                if (stored != null)
                    return Copy(stored, type);
            }
            object element = Activator.CreateInstance(type);
            foreach (XAttribute attribute in attributes)
                if (!Member.Assign(element, attribute.Name.LocalName, attribute.Value))
                    throw new InvalidOperationException(string.Format("{0} has no member {1}", type.Name, attribute.Name));
            foreach (XElement child in xml.Elements())
            {
                Member m = Member.Find(element, child.Name.LocalName) ?? throw new InvalidOperationException(string.Format("{0} has no member {1}", type.Name, child.Name));
                object value = m.Type.IsArray
                    ? child.Elements().Select(item => Read(item, m.Type.GetElementType())).ToArray()
                    : Read(child, Nullable.GetUnderlyingType(m.Type) ?? m.Type);
                Member.Assign(element, m.Name, value);
            }
            return element;
        }
    }
}
