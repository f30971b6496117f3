/*
 * Turns enum values from the server, client and web-reference types into display text, mostly by
 * picking a member of the LogonInfo.GeneralResourcesStruct that each caller passes in and
 * sometimes by returning fixed Danish text, and converts business partner types to and from object
 * types. Each _Logon and _NetHire variant casts its enum to the WebReferenceItem enum by number
 * and calls the matching _Item variant, where the switch is. Alongside these it moves file-time
 * stamps to a local day's start or end, reads attributes from app.xml, checks strings, e-mail
 * addresses and running processes, fills login tags into a URL and builds file names. The only
 * shared state is the public static NetHireFileNamePrefix, which GenerateUniqueFileName reads on
 * every call, so a change to it affects all later names. No method needs another to be called
 * first, and each title lookup depends only on its arguments.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// Stateless static helpers for the client. Nearly every method catches all exceptions and
    /// returns a neutral value such as "", false, 0, -1 or the input, so callers never see an
    /// exception. The exceptions are the IsAlphaNumeric, IsNumericAndAlphaNumeric and
    /// IsUpperAndLowerCase checks, which can throw.
    /// </summary>
    public class ClientUtility
    {
        /// <summary>
        /// Reads an attribute of a setting element of app.xml in the working directory
        /// (<servers><element attribute="..." />...); null when it is not there.
        /// </summary>
        public static string AppSetting(string element, string attribute)
        {
            // A new document is built and app.xml is read from disk on every call, so nothing is
            // cached and edits to the file show on the next call; reading several attributes loads
            // the file once per attribute.
            var document = new System.Xml.XmlDocument();
            // With the resolver set to null, Load does not fetch external resources such as a
            // referenced DTD or external entities, so only the file's own content is parsed.
            document.XmlResolver = null;
            // The relative name resolves against the process's current working directory, not the
            // executable's folder. There is no try block here, so a missing file raises an IO
            // exception and malformed XML raises XmlException straight to the caller.
            document.Load("app.xml");
            // The element text becomes part of the XPath expression as it stands, so it must be a
            // plain element name; for example "mail" selects the first mail element under the
            // servers root. No match, or a match that is not an element, leaves setting null.
            var setting = document.SelectSingleNode("/servers/" + element) as System.Xml.XmlElement;
            // HasAttribute separates a missing attribute from an empty one: an element with
            // host="" gives "" for host, while a missing host attribute, or a missing element,
            // gives null.
            return setting != null && setting.HasAttribute(attribute) ? setting.GetAttribute(attribute) : null;
        }

        /// <summary>
        /// This is a public static field that is not read-only, so any caller can change the prefix
        /// for every later call to GenerateUniqueFileName.
        /// </summary>
        public static string NetHireFileNamePrefix = "NHPRO";

        // ******************
        // Timestamp methods
        // ******************

        //
        // Static method for stripping time to day start
        //

        public static long TimeStampStripToDayStart(long myTimeStamp)
        {
            // The conversion and the rebuilding sit in one try, so an input outside the accepted
            // range ends in the catch instead of reaching the caller.
            try
            {
                // FromFileTime reads the value as UTC ticks of 100 ns counted from 1601 and
                // converts it to local time. The day boundary below is therefore the local
                // calendar day, not the UTC day.
                DateTime dateTimeValue = DateTime.FromFileTime(myTimeStamp);
                // Building a new DateTime from only year, month and day drops the hour, minutes,
                // seconds and sub-second ticks. The result has Kind Unspecified, and ToFileTime
                // treats that as local time. For example, 14:37:12.5 local on a given day becomes
                // 00:00:00.0 local on the same day.
                DateTime datetimeValueStrippedToDayStart = new DateTime(dateTimeValue.Year, dateTimeValue.Month,
                    dateTimeValue.Day, 0, 0, 0);

                // ToFileTime converts the local midnight back to UTC file-time ticks. On a day
                // without a clock change, an input at 06:00:00 local comes back 216,000,000,000
                // ticks smaller (6 h × 3,600 s × 10,000,000 ticks per second). If local midnight
                // lies before the start of the file-time range once converted to UTC, which can
                // happen for the earliest day in time zones ahead of UTC, ToFileTime throws and 0
                // is returned.
                return (datetimeValueStrippedToDayStart.ToFileTime());
            }
            catch (Exception)
            {
                // Zero is returned when the input is outside the range FromFileTime accepts, for
                // example a negative value, or when the result cannot be converted back. A zero
                // result reads back as the 1601 epoch, not as the current day.
                return 0;
            }
        }

        //
        // Static method for stripping time to day end
        //

        public static long TimeStampStripToDayEnd(long myTimeStamp)
        {
            // Same structure as TimeStampStripToDayStart: the whole conversion is inside the try,
            // so a bad input gives 0 rather than an exception.
            try
            {
                // The input is again read as UTC file time and shown as local time, so for the
                // same input both bounds refer to the same local calendar day.
                DateTime dateTimeValue = DateTime.FromFileTime(myTimeStamp);
                // The end of day is 23:59:59 with a fractional second of zero. A timestamp later
                // within that last second, such as 23:59:59.7, is therefore greater than this
                // value, so range checks against it exclude that last fraction.
                DateTime datetimeValueStrippedToDayEnd = new DateTime(dateTimeValue.Year, dateTimeValue.Month,
                    dateTimeValue.Day, 23, 59, 59);

                // On a day without a clock change the end value lies 863,990,000,000 ticks (86,399
                // s) after the start value for the same input; for an input at 06:00:00 local it
                // is 647,990,000,000 ticks (17 h 59 min 59 s) larger than the input.
                return (datetimeValueStrippedToDayEnd.ToFileTime());
            }
            catch (Exception)
            {
                // Zero here has the same meaning as in TimeStampStripToDayStart: the input could
                // not be converted.
                return 0;
            }
        }


        // *****************
        // Static methods
        // *****************

        //
        // Get time unit name by time unit type
        //

        public static string GetTimeUnitName(QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes timeUnitType, bool pluralFlag, bool allLowerCase,
            LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializtions
            string returnValue;

            // Any exception inside, from reading a resource or from the lowering, is turned into
            // an empty string.
            try
            {
                // Only the six listed period types have names; the switch compares the enum value
                // itself, so a value cast from an undeclared number also reaches the default.
                switch (timeUnitType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Minutes: 
                        // The plural flag selects between separate singular and plural resource
                        // strings for each unit.
                        returnValue = (pluralFlag) ? generalResources.TimeUnitMinutesPlural : generalResources.TimeUnitMinutes;
                        break;
                    // Example: Hours with pluralFlag true and allLowerCase true returns
                    // TimeUnitHoursPlural lowered in the current culture; with both flags false it
                    // returns TimeUnitHours exactly as stored.
                    case QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Hours: 
                        returnValue = (pluralFlag) ? generalResources.TimeUnitHoursPlural : generalResources.TimeUnitHours;
                        break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Days: 
                        returnValue = (pluralFlag) ? generalResources.TimeUnitDaysPlural : generalResources.TimeUnitDays;
                        break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Weeks: 
                        returnValue = (pluralFlag) ? generalResources.TimeUnitWeeksPlural : generalResources.TimeUnitWeeks;
                        break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Months: 
                        returnValue = (pluralFlag) ? generalResources.TimeUnitMonthsPlural : generalResources.TimeUnitMonths;
                        break;
                    // Years is the last named case, so a period type that gets no case of its own
                    // here yields an empty name without any error.
                    case QuaraZo.NetHirePro.Enums.Server.EnumPeriodTypes.Years: 
                        returnValue = (pluralFlag) ? generalResources.TimeUnitYearsPlural : generalResources.TimeUnitYears;
                        break;
                    // Period types without a case give an empty name and need no lowering.
                    default: returnValue = "";
                        break;
                }
                
                // ToLower uses the current culture, so the lowered text can differ between Turkish
                // and other cultures. A null resource string throws here and the catch returns "".
                if(allLowerCase)
                {
                    // ToLower returns a new string; the assignment is needed because strings
                    // cannot be changed in place and the call alone would leave returnValue as it
                    // was.
                    returnValue = returnValue.ToLower();
                }

                // When allLowerCase is false the resource string is returned with its stored
                // casing.
                return returnValue;
            }
            catch
            {
                // A null resource string ends up here and gives "", the same result as an unmapped
                // type.
                return "";
            }
        }
        
        //
        // Get Unit Type name
        //

        public static string GetUnitTypeName(int unitType, bool pluralFlag, bool allLowerCase, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            // A failure in the switch or in ToLower is reported as "", the same result as an
            // unknown unit number, so the two cannot be told apart.
            try
            {
                // The unit type arrives as an int and is compared with the enum members cast to
                // int, so any number that is not listed gives "".
                switch (unitType)
                {
                    // Example: (int)EnumUnitTypes.Meters compares equal to the Meters case and
                    // returns UnitMeter; any number that matches none of the ten cases returns "".
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Millimeters:
                        // Both branches of each ternary read the same resource, so pluralFlag has
                        // no effect on the result for these units.
                        returnValue = (pluralFlag) ? generalResources.UnitMillimeter : generalResources.UnitMillimeter;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Centimeters:
                        returnValue = (pluralFlag) ? generalResources.UnitCentimeter : generalResources.UnitCentimeter;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Meters:
                        returnValue = (pluralFlag) ? generalResources.UnitMeter : generalResources.UnitMeter;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Kilometers:
                        returnValue = (pluralFlag) ? generalResources.UnitKilometer : generalResources.UnitKilometer;
                        break;
                    // Temperature, current and voltage follow the length units in the same
                    // pattern: one resource string each, whatever the plural flag.
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Kelvin:
                        returnValue = (pluralFlag) ? generalResources.UnitKelvin : generalResources.UnitKelvin;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Ampere:
                        returnValue = (pluralFlag) ? generalResources.UnitAmpere : generalResources.UnitAmpere;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Voltage:
                        returnValue = (pluralFlag) ? generalResources.UnitVolt : generalResources.UnitVolt;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Square_meters:
                        returnValue = (pluralFlag) ? generalResources.UnitSquaremeter : generalResources.UnitSquaremeter;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Cubic_meters:
                        returnValue = (pluralFlag) ? generalResources.UnitCubicmeter : generalResources.UnitCubicmeter;
                        break;
                    case (int)QuaraZo.NetHirePro.Enums.Server.EnumUnitTypes.Kilowatt_hours:
                        returnValue = (pluralFlag) ? generalResources.UnitKilowatthour : generalResources.UnitKilowatthour;
                        break;
                    default: returnValue = "";
                        break;
                }

                // Lowering runs after the switch, so an unknown unit, already "", stays "", and a
                // null resource throws here and ends in the catch.
                if (allLowerCase)
                {
                    returnValue = returnValue.ToLower();
                }

                // Without allLowerCase the resource casing is kept as stored.
                return returnValue;
            }
            catch
            {
                return "";   
            }
        }

        //
        // Get title by order line type
        // 

        public static string GetLineTypeString(QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes lineType, 
            LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Unlike the lookups that lower their text, this one returns each resource string
            // directly from its case, so a null resource comes back as null rather than "".
            try
            {
                // Each case returns at once and nothing runs after the switch, so a title is shown
                // exactly as stored in the resources.
                switch (lineType)
                {
                    // Amount lines get their own long title here, although GetLineShortTypeString
                    // gives them the same short code as rent lines.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Rent: return (generalResources.OrderLineTypeRent);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Sale: return (generalResources.OrderLineTypeSale);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Amount: return (generalResources.OrderLineTypeAmount);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.AccessoryRent: return (generalResources.OrderLineTypeAccessoryRent);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.AccessorySale: return (generalResources.OrderLineTypeAccessorySale);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.AccessoryAmount: return (generalResources.OrderLineTypeAccessoryAmount);
                    // ItemPartRent and ItemPartSale fall through to the ItemPartAmount case,
                    // because C# allows stacked case labels with no statements between them.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.ItemPartRent:
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.ItemPartSale:
                    // The three item-part line types share one title.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.ItemPartAmount: return (generalResources.OrderLineTypeItemPart);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Transport:
                    // A transport line marked as not used shows the same title as an ordinary
                    // transport line.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.TransportNotUsed: return (generalResources.OrderLineTypeTransport);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Ensurance: return (generalResources.OrderLineTypeEnsurance);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.EnvironmentalTax: return (generalResources.OrderLineTypeEnvironmentalTax);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Deposit: return (generalResources.OrderLineTypeDeposit);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Credited: return (generalResources.OrderLineTypeCredited);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.NonPaymentPeriod: return (generalResources.OrderLineTypeNonPaymentPeriod);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.InfoLine: return (generalResources.OrderLineTypeInfoLine);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.GeneralItemRent: return (generalResources.OrderLineTypeGeneralItemRent);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.GeneralItemSale: return (generalResources.OrderLineTypeGeneralItemSale);
                    // UsedTime and the three usage line types have long titles here but no short
                    // code in GetLineShortTypeString, which gives "" for them.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.UsedTime: return (generalResources.OrderLineTypeUsedTime);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.UsageStart: return (generalResources.OrderLineTypeUsageStart);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.UsageEnd: return (generalResources.OrderLineTypeUsageEnd);
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.UsageIncluded: return (generalResources.OrderLineTypeUsageIncluded);
                    // InfoLineStatic has a long title separate from InfoLine, while both get an
                    // empty short title in GetLineShortTypeString.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.InfoLineStatic: return (generalResources.OrderLineTypeInfoLineStatic);
                    // Line types with no title, including values that are not members of the enum,
                    // give an empty string.
                    default: return ("");
                }
            }
            catch
            {
                return "";
            }
        }        
        
        //
        // Get short title by order line type
        // 

        public static string GetLineShortTypeString(QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes lineType)
        {
            // Every branch returns a constant, so the result depends only on lineType and not on
            // any resources or culture.
            try
            {
                // These short titles are fixed Danish text that does not depend on the resource
                // strings. Amount lines show the same code as rent lines.
                switch (lineType)
                {
                    // Rent, Amount, AccessoryRent, AccessoryAmount and GeneralItemRent share one
                    // short code and the three sale types share another, so the short code tells
                    // rent from sale but not which kind of line it is.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Rent: return ("Leje");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Sale: return ("Salg");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Amount: return ("Leje");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.AccessoryRent: return ("Leje");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.AccessorySale: return ("Salg");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.AccessoryAmount: return ("Leje");
                    // The item-part and transport groups use the same stacked labels as
                    // GetLineTypeString, so each group has one long title and one short code.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.ItemPartRent:
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.ItemPartSale:
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.ItemPartAmount: return ("Stkl");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Transport:
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.TransportNotUsed: return ("Tran");
                    // Most codes are four characters, but NonPaymentPeriod's is three and info
                    // lines get none, so a column built from these codes does not have a fixed
                    // width.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Ensurance: return ("Fors");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.EnvironmentalTax: return ("Milj");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Deposit: return ("Depo");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.Credited: return ("Kred");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.NonPaymentPeriod: return ("Fri");
                    // Info lines deliberately get an empty short title.
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.InfoLine: return ("");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.GeneralItemRent: return ("Leje");
                    case QuaraZo.NetHirePro.Enums.Server.EnumOrderLineTypes.GeneralItemSale: return ("Salg");
                    // UsedTime, the usage types and InfoLineStatic have no short code and fall to
                    // this default.
                    default: return ("");
                }
            }
            catch
            {
                return "";
            }
        }
        
        //
        // Get title from object type
        //

        public static string GetObjectTitle(QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes objectType, bool startUpperCaseFlag, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            // The catch also covers a null resource, which makes the ToLower after the switch
            // throw, so a missing resource gives "" and not null.
            try
            {
                // Each case only picks the text; lowering and first-letter casing happen once
                // after the switch, so resource titles and fixed titles get the same casing rules.
                switch (objectType)
                {
                    // Resource titles are lowered after the switch, so a resource stored as
                    // "Account Element" becomes "account element" before its first letter is
                    // handled; inner capitals are not kept.
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Account: returnValue = (generalResources.ObjectAccountTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.AccountElement: returnValue = (generalResources.ObjectAccountElementTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Address: returnValue = (generalResources.ObjectAddressTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.AdmUser: returnValue = (generalResources.ObjectAdmUserTitle); break;
                    // Several object types use fixed Danish text instead of a resource string, so
                    // these titles do not follow the user's language.
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.AdmUserFrontpage: returnValue = ("brugerforside"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.AdmUserPermission: returnValue = ("brugerrettighed"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.AdmUserProfile: returnValue = (generalResources.ObjectAdmUserProfileTitle); break;
                    // Some fixed titles contain hyphens or spaces; only the first character is
                    // changed, so "bruger-senest-åbnet-objekt" becomes
                    // "Bruger-senest-åbnet-objekt" when startUpperCaseFlag is set.
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.AdmUserRecentElement: returnValue = ("bruger-senest-åbnet-objekt"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Attachment: returnValue = (generalResources.ObjectAttachmentTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.BankAccount: returnValue = (generalResources.ObjectBankAccountTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ContractFranchise: returnValue = (generalResources.ObjectContractFranchiseTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ContractItemHolder: returnValue = (generalResources.ObjectContractItemHolderTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ContractPartner: returnValue = (generalResources.ObjectContractPartnerTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ContractPortal: returnValue = (generalResources.ObjectContractPortalTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Country: returnValue = (generalResources.ObjectCountryTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Currency: returnValue = (generalResources.ObjectCurrencyTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Customer: returnValue = (generalResources.ObjectCustomerTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.CustomerEnsurance: returnValue = (generalResources.ObjectCustomerEnsuranceTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.CustomerGroup: returnValue = (generalResources.ObjectCustomerGroupTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.CustomerType: returnValue = (generalResources.ObjectCustomerTypeTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.EnvironmentalTax: returnValue = (generalResources.ObjectEnvironmentalTaxTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.FranchiseGiver: returnValue = (generalResources.ObjectFranchiseGiverTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.FranchiseGiverNonPaymentDay: returnValue = (generalResources.ObjectFranchiseGiverNonPaymentDayTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Invoice: returnValue = (generalResources.ObjectInvoiceTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.InvoiceLine: returnValue = ("fakturalinie"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemAccessory: returnValue = (generalResources.ObjectItemAccessoryTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemAccessoryHide: returnValue = ("tilbehørsvare-skjult-element"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemClassification: returnValue = (generalResources.ObjectItemClassificationTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemGroup: returnValue = (generalResources.ObjectItemGroupTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemHolder: returnValue = (generalResources.ObjectItemHolderTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemNumberSystem: returnValue = ("varenummersystem"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemObjectRent: returnValue = (generalResources.ObjectItemObjectRentTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemObjectSale: returnValue = (generalResources.ObjectItemObjectSaleTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemPart: returnValue = (generalResources.ObjectItemPartTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemProducer: returnValue = (generalResources.ObjectItemProducerTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemRent: returnValue = (generalResources.ObjectItemRentTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSale: returnValue = (generalResources.ObjectItemSaleTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSpecificationType: returnValue = (generalResources.ObjectSpecificationTypeTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSpecificationTypeData: returnValue = ("specifikationstype-data"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSpecificationTypeElement: returnValue = ("specifikationstype-element"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSupplier: returnValue = (generalResources.ObjectItemSupplierTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageAddress: returnValue = ("adressekartotek-adresse"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageCase: returnValue = (generalResources.ObjectMessageCaseTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageCaseDelegationRule: returnValue = ("fordelingsregel"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageFolder: returnValue = ("mappe"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageFolderContent: returnValue = ("mappeindhold"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageMail: returnValue = (generalResources.ObjectMessageMailTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageRecipient: returnValue = ("modtager"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.MessageTask: returnValue = (generalResources.ObjectMessageTaskTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.OpeningHoursSpecial: returnValue = ("specielle åbningstider"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.OpeningHoursStandard: returnValue = ("standardåbningstider"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Order: returnValue = (generalResources.ObjectOrderTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.OrderBooking: returnValue = ("booking"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.OrderBookingStatusType: returnValue = ("booking-status-type"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.OrderLine: returnValue = ("lejeaftalelinie"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Portal: returnValue = (generalResources.ObjectPortalTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.PaymentMethod: returnValue = (generalResources.ObjectPaymentMethodTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Renter: returnValue = (generalResources.ObjectRenterTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.RenterOrganisation: returnValue = (generalResources.ObjectRenterOrganisationTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ReturnControl: returnValue = (generalResources.ObjectReturnControlTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ReturnControlHide: returnValue = ("returkontrol-skjult-element"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ReturnControlObject: returnValue = ("returkontrol-objekt"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Royalty: returnValue = (generalResources.ObjectRoyaltyGroupTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceControlPeriod: returnValue = (generalResources.ObjectServiceControlPeriodTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceControlPeriodHide: returnValue = ("periode-Servicekontrol-skjult-element"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceControlPeriodStatus: returnValue = ("periode-Servicekontrol-status"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceControlUse: returnValue = (generalResources.ObjectServiceControlUseTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceControlUseHide: returnValue = ("forbrugs-Servicekontrol-skjult-element"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceControlUseStatus: returnValue = ("forbrugs-Servicekontrol-status"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceCost: returnValue = ("serviceomkostning"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceInstruction: returnValue = (generalResources.ObjectServiceInstructionTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceSupplier: returnValue = (generalResources.ObjectServiceSupplierTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.SystemInfo: returnValue = ("systeminfo"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.TaxCode: returnValue = (generalResources.ObjectTaxCodeTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.TransportSupplier: returnValue = (generalResources.ObjectTransportSupplierTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.TreeNode: returnValue = (generalResources.ObjectTreeNodeTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ZipCode: returnValue = (generalResources.ObjectZipCodeTitle); break;
                    // Unknown object types fall back to the localized unknown title, so the result
                    // is empty only when that resource is empty or missing.
                    default: returnValue = (generalResources.ObjectUnknownTitle); break;
                }

                // Format result text
                returnValue = returnValue.ToLower();

                // The Length checks keep an empty title, from a missing resource or an empty
                // default, from indexing position 0.
                if (startUpperCaseFlag && returnValue.Length > 0)
                {
                    // ToCharArray gives a separate array, so its first character can be replaced
                    // and a new string built from it; the characters of a string cannot be set in
                    // place.
                    Char[] chars = returnValue.ToCharArray();
                    // Char.ToUpper uses the current culture. Example: "customer" becomes
                    // "Customer"; a title that starts with a digit or symbol is left as it is.
                    chars[0] = Char.ToUpper(chars[0]);
                    returnValue = new String(chars);
                }
                else if (!startUpperCaseFlag && returnValue.Length > 0)
                {
                    // With the flag false, the first character is lowered again with the current
                    // culture; for a resource "Customer" the result is "customer".
                    Char[] chars = returnValue.ToCharArray();
                    chars[0] = Char.ToLower(chars[0]);
                    returnValue = new String(chars);
                }

                // An empty resource reaches here unchanged as "", because both Length checks skip
                // it.
                return returnValue;
            }
            catch
            {
                return "";
            }
        }
        
        //
        // Get title from business partner type
        //

        public static string GetBusinessPartnerTitle_Logon(WebReferenceLogon.EnumBusinessPartnerTypes businessPartnerType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // The Logon enum is passed through the Item enum by its number. The two must keep
            // their member values in step, or a different title is returned.
            return (GetBusinessPartnerTitle_Item((WebReferenceItem.EnumBusinessPartnerTypes)businessPartnerType, generalResources));
        }
        /// <summary>
        /// The conversion relies on the same matching member values as
        /// GetBusinessPartnerTitle_Logon.
        /// </summary>
        public static string GetBusinessPartnerTitle_NetHire(WebReferenceNetHire.EnumBusinessPartnerTypes businessPartnerType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Example: a NetHire value with the same number as the Item Portal member gets the
            // portal title; a value that matches no Item case gets the unknown title from
            // GetBusinessPartnerTitle_Item.
            return (GetBusinessPartnerTitle_Item((WebReferenceItem.EnumBusinessPartnerTypes)businessPartnerType, generalResources));
        }
        /// <summary>
        /// The Logon and NetHire variants both end here, so a case added or changed in this switch
        /// changes the result of all three methods.
        /// </summary>
        public static string GetBusinessPartnerTitle_Item(WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            // Each resource string is returned as stored, with no lowering, so a null resource
            // gives null rather than the "" the catch would give.
            try
            {
                // Example: Renter gives ObjectRenterTitle, the same resource GetObjectTitle reads
                // for the Renter object type, but here without its lowering and first-letter
                // casing.
                switch (businessPartnerType)
                {
                    case WebReferenceItem.EnumBusinessPartnerTypes.Customer: returnValue = (generalResources.ObjectCustomerTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.FranchiseGiver: returnValue = (generalResources.ObjectFranchiseGiverTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder: returnValue = (generalResources.ObjectItemHolderTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ItemProducer: returnValue = (generalResources.ObjectItemProducerTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ItemSupplier: returnValue = (generalResources.ObjectItemSupplierTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.Portal: returnValue = (generalResources.ObjectPortalTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.Renter: returnValue = (generalResources.ObjectRenterTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.RenterOrganisation: returnValue = (generalResources.ObjectRenterOrganisationTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ServiceSupplier: returnValue = (generalResources.ObjectServiceSupplierTitle); break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.TransportSupplier: returnValue = (generalResources.ObjectTransportSupplierTitle); break;
                    // System has a title here, but GetObjectTypeFromBusinessPartnerType_Item has
                    // no object type for it.
                    case WebReferenceItem.EnumBusinessPartnerTypes.System: returnValue = (generalResources.ObjectSystemTitle); break;
                    // Unmapped partner types get the localized unknown title, not an empty string.
                    default: returnValue = (generalResources.ObjectUnknownTitle); break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }
        
        //
        // Get business partner type from object type method
        //

        public static WebReferenceLogon.EnumBusinessPartnerTypes GetBusinessPartnerTypeFromObjectType_Logon(QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes objectType)
        {
            // The conversion between the enum types is a cast of the underlying number. It is
            // correct only while both generated enums list their members with the same numeric
            // values.
            return ((WebReferenceLogon.EnumBusinessPartnerTypes)GetBusinessPartnerTypeFromObjectType_Item(objectType));
        }
        /// <summary>
        /// The -1 marker from the Item variant keeps its number through this cast, so a NetHire
        /// caller also gets -1 for object types that have no partner type.
        /// </summary>
        public static WebReferenceNetHire.EnumBusinessPartnerTypes GetBusinessPartnerTypeFromObjectType_NetHire(QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes objectType)
        {
            return ((WebReferenceNetHire.EnumBusinessPartnerTypes)GetBusinessPartnerTypeFromObjectType_Item(objectType));
        }
        /// <summary>
        /// The forward and reverse mappings cover the same ten types, so for those a trip one way
        /// and back returns the starting value. Example: Customer maps to Customer and back to
        /// Customer, while Order maps to -1, and -1 maps back to -1.
        /// </summary>
        public static WebReferenceItem.EnumBusinessPartnerTypes GetBusinessPartnerTypeFromObjectType_Item(QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes objectType)
        {
            // Initializations
            WebReferenceItem.EnumBusinessPartnerTypes returnValue;

            // Because the marker is set before the switch, any object type without a case keeps
            // it.
            try
            {
                // -1 marks that there is no business partner type. It is not a declared member, so
                // callers must test for it instead of switching only on named members. Object
                // types that are not business partners, such as Order, all map to -1.
                returnValue = ((WebReferenceItem.EnumBusinessPartnerTypes) (-1));

                // There is no default; the marker set above stands in for one.
                switch (objectType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Customer: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.Customer; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.FranchiseGiver: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.FranchiseGiver; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemHolder: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemProducer: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.ItemProducer; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSupplier: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.ItemSupplier; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Portal: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.Portal; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Renter: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.Renter; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.RenterOrganisation: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.RenterOrganisation; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceSupplier: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.ServiceSupplier; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.TransportSupplier: returnValue = WebReferenceItem.EnumBusinessPartnerTypes.TransportSupplier; break;
                }

                // The result can be passed on to GetBusinessPartnerTitle_Item; -1 reaches the
                // default there and gives the unknown title.
                return returnValue;
            }
            catch
            {
                // A failure also gives -1, so callers cannot tell an error from an unmapped type.
                return ((WebReferenceItem.EnumBusinessPartnerTypes) (-1));
            }
        }

        //
        // Get object type from business partner type method
        //

        public static QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes GetObjectTypeFromBusinessPartnerType_Logon(WebReferenceLogon.EnumBusinessPartnerTypes businessPartnerType)
        {
            // Casting by number relies on the Logon and Item enums using matching values.
            return (GetObjectTypeFromBusinessPartnerType_Item((WebReferenceItem.EnumBusinessPartnerTypes)businessPartnerType));
        }
        /// <summary>
        /// Like the Logon variant, this casts by number and so gives the right result only while
        /// the NetHire and Item enums use matching values.
        /// </summary>
        public static QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes GetObjectTypeFromBusinessPartnerType_NetHire(WebReferenceNetHire.EnumBusinessPartnerTypes businessPartnerType)
        {
            return (GetObjectTypeFromBusinessPartnerType_Item((WebReferenceItem.EnumBusinessPartnerTypes)businessPartnerType));
        }
        /// <summary>
        /// The cases here are the same ten partner types that the forward mapping produces, so for
        /// them the two methods undo each other.
        /// </summary>
        public static QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes GetObjectTypeFromBusinessPartnerType_Item(WebReferenceItem.EnumBusinessPartnerTypes businessPartnerType)
        {
            // Initializations
            QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes returnValue;

            // The marker is set first, so any partner type without a case below keeps it.
            try
            {
                // -1 marks that there is no object type. It is also what System and unknown
                // partner types map to, so the reverse mapping is not complete for System.
                returnValue = ((QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes) (-1));

                switch (businessPartnerType)
                {
                    case WebReferenceItem.EnumBusinessPartnerTypes.Customer: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Customer; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.FranchiseGiver: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.FranchiseGiver; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ItemHolder: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemHolder; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ItemProducer: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemProducer; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ItemSupplier: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ItemSupplier; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.Portal: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Portal; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.Renter: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.Renter; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.RenterOrganisation: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.RenterOrganisation; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.ServiceSupplier: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.ServiceSupplier; break;
                    case WebReferenceItem.EnumBusinessPartnerTypes.TransportSupplier: returnValue = QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes.TransportSupplier; break;
                }

                // Callers need to check for -1 before using the result as a real object type;
                // passed to GetObjectTitle it would reach the default and show the unknown title.
                return returnValue;
            }
            catch
            {
                // A failure gives the same -1 marker as an unmapped type.
                return ((QuaraZo.NetHirePro.Enums.Server.EnumObjectTypes) (-1));
            }
        }

        //
        // Get Window type from list view type
        //

        public static QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes GetWindowTypeFromListViewType(QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes listViewType)
        {
            // Initializations
            QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes returnValue;

            try
            {
                // None is the result for list views that have no detail window.
                returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.None;

                // Each list view maps to one window type. Most targets are the list name with
                // Detail added; the message lists map to MessageCase, MessageMail and MessageTask,
                // and the user profile list to AdmUserProfile, without that suffix.
                switch (listViewType)
                {
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Orders: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.OrderDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Customers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.CustomerGroups: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerGroupDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.CustomerTypes: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerTypeDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.CustomerEnsurances: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerEnsuranceDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.CustomerDiscounts: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerDiscountDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemObjects: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemObjectDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemMasters: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemMasterDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemTreeStructure: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemTreeStructureDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.SpecificationTypes: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.SpecificationTypeDetail; break;
                    // ItemClassifications maps to ItemClassificationTypeDetail, which has its own
                    // case in GetWindowObjectTitle, so this list's window gets the item
                    // classification title.
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemClassifications: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemClassificationTypeDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.EnvironmentalTaxes: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.EnvironmentalTaxDetail; break;
                    // Several window types produced here, among them the message windows,
                    // InvoiceDetail, ReportDetail and AccountDetail, have no case in
                    // GetWindowObjectTitle, so their title there is empty.
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.MessageCases: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.MessageCase; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.MessageMails: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.MessageMail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.MessageTasks: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.MessageTask; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Invoices: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.InvoiceDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Reports: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ReportDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Accounts: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.AccountDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Renters: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.RenterDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.RenterOrganisations: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.RenterOrganisationDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemHolders: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemHolderDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemSuppliers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemSupplierDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemProducers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemProducerDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ServiceSuppliers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ServiceSupplierDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.TransportSuppliers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportSupplierDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.FranchiseGivers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.FranchiseGiverDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Portals: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.PortalDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ContractFranchiseGivers: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractFranchiseDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ContractItemHolders: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractItemHolderDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ContractPartners: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractPartnerDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ContractPortals: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractPortalDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Users: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.AdmUserDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.UserProfiles: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.AdmUserProfile; break;
                    // The online users list opens the same user detail window as the users list.
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.UsersOnline: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.AdmUserDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ItemObjectFinanceAccounts: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemObjectFinanceAccountDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Currencies: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CurrencyDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Languages: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.LanguageDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.Countries: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CountryDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.PaymentMethods: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.PaymentMethodDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.TaxCodes: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TaxCodeDetail; break;
                    // NonPaymentDays maps to NonPaymentDayDetail, whose title in
                    // GetWindowObjectTitle is the franchise giver non-payment day resource.
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.NonPaymentDays: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.NonPaymentDayDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.DataIntegrationElements: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.DataIntegrationElementDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ServiceGroups: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ServiceGroupDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ServiceControls: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ServiceControlDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.ServiceTypes: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ServiceTypeDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.TransportCodes: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportCodeDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.TransportMatrices: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportMatrixDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.TransportOrders: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportOrderDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.QuotationOrders: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.QuotationOrderDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.DataIntegrationAdapters: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.DataIntegrationAdapterDetail; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumListViewTypes.SecurityLevels: returnValue = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.SecurityLevelDetail; break;
                }

                // Callers can compare the result with None to find list views that open no detail
                // window, and with Help to find a failure.
                return returnValue;
            }
            catch
            {
                // Help is returned only on failure, so it is distinct from None, the result for an
                // unmapped view.
                return QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.Help;
            }
        }

        //
        // Get Window object title
        //

        public static string GetWindowObjectTitle(QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes windowObjectType, bool pluralFlag, bool bestemtEntalFlag, bool startUpperCaseFlag, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            // A null resource makes the ToLower after the switch throw, and the catch turns that
            // into "".
            try
            {
                // Only the window types listed here get a title; any other, including None and
                // Help, gives "".
                switch (windowObjectType)
                {
                    // Example: AdmUserDetail with a resource "User" gives "user" when
                    // startUpperCaseFlag is false and "User" when it is true.
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.AdmUserDetail: returnValue = (generalResources.ObjectAdmUserTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerDetail: returnValue = (generalResources.ObjectCustomerTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerGroupDetail: returnValue = (generalResources.ObjectCustomerGroupTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerTypeDetail: returnValue = (generalResources.ObjectCustomerTypeTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CustomerEnsuranceDetail: returnValue = (generalResources.ObjectCustomerEnsuranceTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.OrderDetail: returnValue = (generalResources.ObjectOrderTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.RenterDetail: returnValue = (generalResources.ObjectRenterTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.RenterOrganisationDetail: returnValue = (generalResources.ObjectRenterOrganisationTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemHolderDetail: returnValue = (generalResources.ObjectItemHolderTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemSupplierDetail: returnValue = (generalResources.ObjectItemSupplierTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemProducerDetail: returnValue = (generalResources.ObjectItemProducerTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ServiceSupplierDetail: returnValue = (generalResources.ObjectServiceSupplierTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportSupplierDetail: returnValue = (generalResources.ObjectTransportSupplierTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.FranchiseGiverDetail: returnValue = (generalResources.ObjectFranchiseGiverTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.PortalDetail: returnValue = (generalResources.ObjectPortalTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractPartnerDetail: returnValue = (generalResources.ObjectContractPartnerTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractItemHolderDetail: returnValue = (generalResources.ObjectContractItemHolderTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractFranchiseDetail: returnValue = (generalResources.ObjectContractFranchiseTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ContractPortalDetail: returnValue = (generalResources.ObjectContractPortalTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.AdmUserProfile: returnValue = (generalResources.ObjectAdmUserProfileTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CurrencyDetail: returnValue = (generalResources.ObjectCurrencyTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.LanguageDetail: returnValue = (generalResources.ObjectLanguageTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.CountryDetail: returnValue = (generalResources.ObjectCountryTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.PaymentMethodDetail: returnValue = (generalResources.ObjectPaymentMethodTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TaxCodeDetail: returnValue = (generalResources.ObjectTaxCodeTitle); break;
                    // The finance account window uses the singular finance account title, while
                    // GetFormListTypeTitle shows its list with the plural of the same title.
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemObjectFinanceAccountDetail: returnValue = (generalResources.ObjectFinanceAccountTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.SpecificationTypeDetail: returnValue = (generalResources.ObjectSpecificationTypeTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemClassificationTypeDetail: returnValue = (generalResources.ObjectItemClassificationTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.EnvironmentalTaxDetail: returnValue = (generalResources.ObjectEnvironmentalTaxTitle); break;
                    // NonPaymentDayDetail reads the franchise giver non-payment day title.
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.NonPaymentDayDetail: returnValue = (generalResources.ObjectFranchiseGiverNonPaymentDayTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.DataIntegrationElementDetail: returnValue = (generalResources.ObjectPaymentMethodTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemObjectDetail: returnValue = (generalResources.ObjectItemObjectTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemMasterDetail: returnValue = (generalResources.ObjectItemMasterTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.ItemTreeStructureDetail: returnValue = (generalResources.ObjectTreeNodeTitle); break;

                    // SystemInfo has a title here although GetWindowTypeFromListViewType never
                    // returns it.
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.SystemInfo: returnValue = (generalResources.ObjectSystemTitle); break;

                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportCodeDetail: returnValue = (generalResources.ObjectTransportCodeTitle); break;
                    // TransportZoneDetail likewise has no list view that maps to it in
                    // GetWindowTypeFromListViewType.
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportZoneDetail: returnValue = (generalResources.ObjectTransportZoneTitle); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.TransportMatrixDetail: returnValue = (generalResources.ObjectTransportMatrixTitle); break;
                    default: returnValue = ""; break;
                }

                // The title is lowered in full before the optional capital. Unmapped window types
                // give "" and stay empty. The pluralFlag and bestemtEntalFlag parameters are not
                // read.
                returnValue = returnValue.ToLower();

                // There is no lowering branch here because the whole string is already lower case.
                if (startUpperCaseFlag && returnValue.Length > 0)
                {
                    // Only the first character is raised, with the current culture's rules, on a
                    // copy made by ToCharArray; the rest of the title stays lower case.
                    Char[] chars = returnValue.ToCharArray();
                    chars[0] = Char.ToUpper(chars[0]);
                    returnValue = new String(chars);
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get account type title
        //

        public static string GetAccountTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumAccountTypes accountType)
        {
            // Initializations
            string returnValue;

            try
            {
                // The titles are whole words with a capital first letter and are returned without
                // any casing change, unlike GetObjectTitle.
                switch (accountType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountTypes.TurnoverAccount: returnValue = ("Omsætningskonto"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountTypes.ExpenseAccount: returnValue = ("Udgiftskonto"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountTypes.CashRegisterAccount: returnValue = ("Kassekonto"); break;
                    // The account type titles are fixed Danish text, and unlisted types give a
                    // fixed unknown text rather than "".
                    default: returnValue = ("Ukendt type"); break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get account element type title
        //

        public static string GetAccountElementTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes accountElementType)
        {
            // Initializations
            string returnValue;

            try
            {
                // Thirteen element types have fixed titles; some join a base word and a qualifier
                // with a comma or hyphen, and each is returned exactly as written.
                switch (accountElementType)
                {
                    // CommissionRent and Rent share a base word, and the qualifier after the comma
                    // is what sets the commission title apart.
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.CommissionRent: returnValue = ("Lejevare, kommission"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Deposit: returnValue = ("Depositum"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Ensurance: returnValue = ("Forsikring"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.EnvironmentalTax: returnValue = ("Miljøafgift"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.FranchiceGiverRoyalty: returnValue = ("Franchisegiver-royalty"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.GeneralRent: returnValue = ("Generel lejevare"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.GeneralSale: returnValue = ("Generel salgsvare"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.ItemHolderRoyalty: returnValue = ("Vareejer-royalty"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Rent: returnValue = ("Lejevare"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Sale: returnValue = ("Salgsvare"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Service: returnValue = ("Service"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Transport: returnValue = ("Transport"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAccountElementTypes.Repair: returnValue = ("Reparation"); break;
                    // Unlisted account element types get the same fixed unknown text as in
                    // GetAccountTypeTitle.
                    default: returnValue = ("Ukendt type"); break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get service control limit value type
        //

        public static string GetServiceControlUseLimitValueType(QuaraZo.NetHirePro.Enums.Server.EnumServiceControlUseTypes limitValueType)
        {
            // Initializations
            string returnValue;

            try
            {
                // Unlike the account titles, an unlisted limit type gives "" rather than a fixed
                // unknown text.
                switch (limitValueType)
                {
                    // These limit type titles are fixed Danish text that does not depend on
                    // resources.
                    case QuaraZo.NetHirePro.Enums.Server.EnumServiceControlUseTypes.Time: returnValue = ("Samlet udlejningstid"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumServiceControlUseTypes.Count: returnValue = ("Antal udlejninger"); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumServiceControlUseTypes.Userdefined: returnValue = ("Grænseværdi"); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get message case type title
        //

        public static string GetMessageCaseTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes messageCaseType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Example: Repair gives MessageCaseTypeRepair; a value outside the three cases
                // gives MessageCaseTypeUnknown, so the result is "" only when that resource is
                // empty or on failure.
                switch (messageCaseType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes.Service: returnValue = (generalResources.MessageCaseTypeService); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes.Repair: returnValue = (generalResources.MessageCaseTypeRepair); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes.General: returnValue = (generalResources.MessageCaseTypeGeneral); break;
                    // Unknown case types get a localized unknown title, while the other lookups
                    // here give "".
                    default: returnValue = (generalResources.MessageCaseTypeUnknown); break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get message case status title
        //
        
        public static string GetMessageCaseStatusTitle(QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseStatus messageCaseStatus, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // A status outside Started, Finished and InProgress gives "", not an unknown title
                // as in GetMessageCaseTypeTitle.
                switch (messageCaseStatus)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseStatus.Started: returnValue = (generalResources.MessageCaseStatusStarted); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseStatus.Finished: returnValue = (generalResources.MessageCaseStatusFinished); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseStatus.InProgress: returnValue = (generalResources.MessageCaseStatusInProgress); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get message task type title
        //

        public static string GetMessageTaskTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes messageTaskType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Unlike GetMessageCaseTypeTitle, an unlisted type gives "" here rather than an
                // unknown title.
                switch (messageTaskType)
                {
                    // The task type is typed as the message case type enum, but the titles come
                    // from the task resource strings.
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes.Service: returnValue = (generalResources.MessageTaskTypeService); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes.Repair: returnValue = (generalResources.MessageTaskTypeRepair); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageCaseTypes.General: returnValue = (generalResources.MessageTaskTypeGeneral); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        // 
        // Get message task status title
        //

        public static string GetMessageTaskStatusTitle(QuaraZo.NetHirePro.Enums.Server.EnumMessageTaskStatus messageTaskStatus, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Each status reads its own task resource; Finished here reads
                // MessageTaskStatusFinished, separate from MessageCaseStatusFinished used for
                // cases.
                switch (messageTaskStatus)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageTaskStatus.Unread: returnValue = (generalResources.MessageTaskStatusUnread); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageTaskStatus.Read: returnValue = (generalResources.MessageTaskStatusRead); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageTaskStatus.Accepted: returnValue = (generalResources.MessageTaskStatusAccepted); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageTaskStatus.Rejected: returnValue = (generalResources.MessageTaskStatusRejected); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessageTaskStatus.Finished: returnValue = (generalResources.MessageTaskStatusFinished); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        // 
        // Get message priority title
        //

        public static string GetMessageTaskPriorityTitle(QuaraZo.NetHirePro.Enums.Server.EnumMessagePriorities messageTaskPriority, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Low, Normal and High each have a resource; any other priority value, such as one
                // cast from an undeclared number, gives "".
                switch (messageTaskPriority)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessagePriorities.Low: returnValue = (generalResources.MessageTaskPriorityLow); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessagePriorities.Normal: returnValue = (generalResources.MessageTaskPriorityNormal); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumMessagePriorities.High: returnValue = (generalResources.MessageTaskPriorityHigh); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        // 
        // Get tranport type title
        //

        public static string GetTransportTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumTransportTypes transportType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Away, Home and Other have titles; a value outside them gives "", as in the other
                // status lookups.
                switch (transportType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumTransportTypes.Away: returnValue = (generalResources.TransportTypeAway); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumTransportTypes.Home: returnValue = (generalResources.TransportTypeHome); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumTransportTypes.Other: returnValue = (generalResources.TransportTypeOther); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        // 
        // Get Quotation/Order status type title
        // 

        public static string GetQuotationOrderStatusTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes quotationOrderStatusType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // initializations
            string returnValue;

            try
            {
                // EnquiryDeclined reads its own resource, separate from Declined, so a declined
                // enquiry and a declined quotation can be labelled differently.
                switch (quotationOrderStatusType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.Enquiry: returnValue = (generalResources.QuotationOrderStatusTypeEnquiry); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.Quotation: returnValue = (generalResources.QuotationOrderStatusTypeQuotation); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.Accepted: returnValue = (generalResources.QuotationOrderStatusTypeAccepted); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.Declined: returnValue = (generalResources.QuotationOrderStatusTypeDeclined); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.Expired: returnValue = (generalResources.QuotationOrderStatusTypeExpired); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumQuotationOrderStatusTypes.EnquiryDeclined: returnValue = (generalResources.QuotationOrderStatusTypeEnquiryDeclined); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get formlist type title
        //

        public static string GetFormListTypeTitle(QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes listType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // The early empty assignment matters for OnlineAdmusers, whose case sets nothing
                // and so returns "". None returns "" explicitly. Any other unlisted type returns
                // the unknown title.
                returnValue = "";

                switch (listType)
                {
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Renters: returnValue = (generalResources.ObjectRenterTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.RenterOrganisations: returnValue = (generalResources.ObjectRenterOrganisationTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.FranchiseGivers: returnValue = (generalResources.ObjectFranchiseGiverTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemHolders: returnValue = (generalResources.ObjectItemHolderTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemSuppliers: returnValue = (generalResources.ObjectItemSupplierTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemProducers: returnValue = (generalResources.ObjectItemProducerTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ServiceSuppliers: returnValue = (generalResources.ObjectServiceSupplierTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.TransportSuppliers: returnValue = (generalResources.ObjectTransportSupplierTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Currencies: returnValue = (generalResources.ObjectCurrencyTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Customers: returnValue = (generalResources.ObjectCustomerTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.CustomerGroups: returnValue = (generalResources.ObjectCustomerGroupTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.CustomerTypes: returnValue = (generalResources.ObjectCustomerTypeTitlePlural); break;
                    // CustomerActivities reads the customer activity plural, a resource that no
                    // single-object lookup in this class reads.
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.CustomerActivities: returnValue = (generalResources.ObjectCustomerActivityTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.CustomerAdmUsers: returnValue = (generalResources.ObjectAdmUserTitlePlural); break;
                    // Responsible recipients, customer users and users all show the plural user
                    // title.
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ResponsibleRecipients: returnValue = (generalResources.ObjectAdmUserTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.EnvironmentalTaxes: returnValue = (generalResources.ObjectEnvironmentalTaxTitlePlural); break;
                    // SpecificationSets reads the specification type plural, the same resource
                    // family GetObjectTitle and GetWindowObjectTitle use for specification types.
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.SpecificationSets: returnValue = (generalResources.ObjectSpecificationTypeTitlePlural); break;
                    // Classifications reads ObjectClassificationTitlePlural, while GetObjectTitle
                    // uses ObjectItemClassificationTitle for the singular item classification.
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Classifications: returnValue = (generalResources.ObjectClassificationTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemObjectFinanceAccounts: returnValue = (generalResources.ObjectFinanceAccountTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemMasters: returnValue = (generalResources.ObjectItemMasterTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemTreeStructure: returnValue = (generalResources.ObjectTreeNodeTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ItemGroups: returnValue = (generalResources.ObjectItemGroupTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.PaymentMethods: returnValue = (generalResources.ObjectPaymentMethodTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.UserProfiles: returnValue = (generalResources.ObjectAdmUserProfileTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Users: returnValue = (generalResources.ObjectAdmUserTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.RoyaltyGroups: returnValue = (generalResources.ObjectRoyaltyGroupTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.TaxCodes: returnValue = (generalResources.ObjectTaxCodeTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ContractPartners: returnValue = (generalResources.ObjectContractPartnerTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.Portals: returnValue = (generalResources.ObjectPortalTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ServiceControls: returnValue = (generalResources.ObjectServiceControlTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.ServiceGroups: returnValue = (generalResources.ObjectServiceGroupTitlePlural); break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.BusinessPartnerTypes: returnValue = (generalResources.ObjectBusinessPartnerTypesTitlePlural); break;
                    // The list of renters opened from a master item shows the same title as the
                    // plain renters list.
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.RentersFromMasterItem: returnValue = (generalResources.ObjectRenterTitlePlural); break;
                    // Listing None keeps it out of the default, so it gives "" instead of the
                    // unknown title.
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.None: returnValue = ""; break;
                    case QuaraZo.NetHirePro.Enums.Client.EnumFormListTypes.OnlineAdmusers: break;
                    // Example: a list type with no case, such as one cast from an undeclared
                    // number, returns ObjectUnknownTitle.
                    default: returnValue = (generalResources.ObjectUnknownTitle); break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        // 
        // Get bulk data type title
        //

        public static string GetBulkDataTypeTitle(QuaraZo.NetHirePro.Enums.Client.EnumBulkDataTypes bulkDataType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            // A failure gives "" while an unknown type gives the unknown title, so the two
            // outcomes differ unless that title is itself empty.
            try
            {
                // MessageCases reuses ObjectMessageCaseTitle, the same resource GetObjectTitle
                // reads for the MessageCase object type.
                switch (bulkDataType)
                {
                    case QuaraZo.NetHirePro.Enums.Client.EnumBulkDataTypes.MessageCases: returnValue = (generalResources.ObjectMessageCaseTitle); break;
                    // Every bulk data type other than message cases shows the unknown title.
                    default: returnValue = (generalResources.ObjectUnknownTitle); break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get data integration element type from element type
        //

        public static string GetDataIntegrationElementTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes dataIntegrationElementType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Each Get type has a matching Put type with its own resource, so the twelve cases
                // read twelve separate resources.
                switch (dataIntegrationElementType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.GetInvoices: returnValue = (generalResources.DataIntegrationElementGetInvoicesTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.PutInvoices: returnValue = (generalResources.DataIntegrationElementPutInvoicesTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.GetCustomers: returnValue = (generalResources.DataIntegrationElementGetCustomersTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.PutCustomers: returnValue = (generalResources.DataIntegrationElementPutCustomersTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.GetItemObjects: returnValue = (generalResources.DataIntegrationElementGetItemObjectsTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.PutItemObjects: returnValue = (generalResources.DataIntegrationElementPutItemObjectsTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.GetItemObjectFinanceAccounts: returnValue = (generalResources.DataIntegrationElementGetItemObjectFinanceAccountsTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.PutItemObjectFinanceAccounts: returnValue = (generalResources.DataIntegrationElementPutItemObjectFinanceAccountsTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.GetCustomerActivities: returnValue = (generalResources.DataIntegrationElementGetCustomerActivitiesTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.PutCustomerActivities: returnValue = (generalResources.DataIntegrationElementPutCustomerActivitiesTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.GetTransportOrders: returnValue = (generalResources.DataIntegrationElementGetTransportOrdersTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDataIntegrationElementTypes.PutTransportOrders: returnValue = (generalResources.DataIntegrationElementPutTransportOrdersTitle); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get attachment type title
        //

        public static string GetAttachmentTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes attachmentType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Primary and plain variants of images and guides read separate resources, so a
                // primary image and a plain image can be labelled differently.
                switch (attachmentType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.Standard: returnValue = (generalResources.AttachmentTypeStandardTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.PrimaryImage: returnValue = (generalResources.AttachmentTypePrimaryImageTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.Image: returnValue = (generalResources.AttachmentTypeImageTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.PrimaryGuide: returnValue = (generalResources.AttachmentTypePrimaryGuideTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.Guide: returnValue = (generalResources.AttachmentTypeGuideTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.Document: returnValue = (generalResources.AttachmentTypeDocumentTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.Video: returnValue = (generalResources.AttachmentTypeVideoTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.Audio: returnValue = (generalResources.AttachmentTypeAudioTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.RentalTerms: returnValue = (generalResources.AttachmentTypeRentalTermsTitle); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.HintsAndAdvices: returnValue = (generalResources.AttachmentTypeHintsAndAdvicesTitle); break;
                    // The thumbnail attachment types have no title of their own and give an empty
                    // string, the same as unknown types.
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.PrimaryImageThumb: returnValue = ""; break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumAttachmentTypes.ImageThumb: returnValue = ""; break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get document type title
        //

        public static string GetDocumentTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes documentType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Copies have their own resources: OrderCopy and InvoiceCopy are separate from
                // Order and Invoice.
                switch (documentType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.Order: returnValue = (generalResources.DocumentTypeOrder); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.OrderCopy: returnValue = (generalResources.DocumentTypeOrderCopy); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.Invoice: returnValue = (generalResources.DocumentTypeInvoice); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.ReturnReceipt: returnValue = (generalResources.DocumentTypeReturnReceipt); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.PrimaryGuide: returnValue = (generalResources.DocumentTypePrimaryGuide); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.Guide: returnValue = (generalResources.DocumentTypeGuide); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.RentalTerms: returnValue = (generalResources.DocumentTypeRentalTerms); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.HintsAndAdvices: returnValue = (generalResources.DocumentTypeHintsAndAdvices); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.TransportOrder: returnValue = (generalResources.DocumentTypeTransportOrder); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.InvoiceCopy: returnValue = (generalResources.DocumentTypeInvoiceCopy); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumDocumentTypes.Quotation: returnValue = (generalResources.DocumentTypeQuotation); break;
                    default: returnValue = ""; break;   
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get relation type title
        //

        public static string GetRelationTypeTitle(QuaraZo.NetHirePro.Enums.Server.EnumRelationTypes relationType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Only the two relation types have titles; any other value gives "".
                switch (relationType)
                {
                    case QuaraZo.NetHirePro.Enums.Server.EnumRelationTypes.RelationToRenter: returnValue = (generalResources.RelationTypeRelationToRenter); break;
                    case QuaraZo.NetHirePro.Enums.Server.EnumRelationTypes.RelationToItemHolder: returnValue = (generalResources.RelationTypeRelationToItemHolder); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Get Specification Object Type Title
        /// </summary>
        public static string GetSpecificationObjectTypeTitle(WebReferenceItem.EnumSpecificationObjectTypes objectType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Example: Item gives ObjectItemTitle and Customer gives ObjectCustomerTitle; any
                // other specification object type gives "".
                switch (objectType)
                {
                    case WebReferenceItem.EnumSpecificationObjectTypes.Item: returnValue = (generalResources.ObjectItemTitle); break;
                    case WebReferenceItem.EnumSpecificationObjectTypes.Customer: returnValue = (generalResources.ObjectCustomerTitle); break;
                    // The order/invoice specification type uses the order title.
                    case WebReferenceItem.EnumSpecificationObjectTypes.OrderInvoice: returnValue = (generalResources.ObjectOrderTitle); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get specification element data type
        //

        public static string GetSpecificationElementDataTypeTitle(WebReferenceItem.EnumSpecificationDataTypes dataType, LogonInfo.GeneralResourcesStruct generalResources)
        {
            // Initializations
            string returnValue;

            try
            {
                // Seven data types are covered, and each title is returned as stored, with no
                // lowering.
                switch (dataType)
                {
                    case WebReferenceItem.EnumSpecificationDataTypes.Bool: returnValue = (generalResources.SpecificationDataTypeBool); break;
                    case WebReferenceItem.EnumSpecificationDataTypes.Currency: returnValue = (generalResources.SpecificationDataTypeCurrency); break;
                    case WebReferenceItem.EnumSpecificationDataTypes.Date: returnValue = (generalResources.SpecificationDataTypeDate); break;
                    case WebReferenceItem.EnumSpecificationDataTypes.Decimal: returnValue = (generalResources.SpecificationDataTypeDecimal); break;
                    case WebReferenceItem.EnumSpecificationDataTypes.Integer: returnValue = (generalResources.SpecificationDataTypeInteger); break;
                    case WebReferenceItem.EnumSpecificationDataTypes.String: returnValue = (generalResources.SpecificationDataTypeString); break;
                    case WebReferenceItem.EnumSpecificationDataTypes.Time: returnValue = (generalResources.SpecificationDataTypeTime); break;
                    default: returnValue = ""; break;   
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }
        
        //
        // Get module type
        //

        public static string GetModuleTypeTitle(WebReferenceLogon.EnumModuleTypes moduleType)
        {
            // Initializations
            string returnValue;

            try
            {
                // Each case returns its own member's name, so for a listed member the result
                // equals moduleType.ToString(); an unlisted value gives "" rather than the number
                // that ToString would give for it.
                switch (moduleType)
                {
                    // The title is the enum member name itself, not localized text, for example
                    // "NHPRO" for NHPRO.
                    case WebReferenceLogon.EnumModuleTypes.WEBSERVNH: returnValue = (WebReferenceLogon.EnumModuleTypes.WEBSERVNH).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.WINSERVNH: returnValue = (WebReferenceLogon.EnumModuleTypes.WINSERVNH).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.NHSHOP: returnValue = (WebReferenceLogon.EnumModuleTypes.NHSHOP).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.NHWEB: returnValue = (WebReferenceLogon.EnumModuleTypes.NHWEB).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.WEBSERVINT: returnValue = (WebReferenceLogon.EnumModuleTypes.WEBSERVINT).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.WEBSERVSTAT: returnValue = (WebReferenceLogon.EnumModuleTypes.WEBSERVSTAT).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.LEJNUDK: returnValue = (WebReferenceLogon.EnumModuleTypes.LEJNUDK).ToString(); break;
                    case WebReferenceLogon.EnumModuleTypes.NHPRO: returnValue = (WebReferenceLogon.EnumModuleTypes.NHPRO).ToString(); break;
                    default: returnValue = ""; break;
                }

                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Get title from boolean
        // 

        public static string GetTitleFromBoolean(bool booleanValue)
        {                // Initializations
            string returnValue;
            try
            {
                // The yes and no text is fixed Danish that does not follow the user's language.
                returnValue = (booleanValue) ? "Ja" : "Nej";
                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //  
        // Validation methods
        //

        public static bool ValidateForAdmUserProfile(WebReferenceLogon.EnumBusinessPartnerTypes admUserProfileBusinessPartnerType, WebReferenceLogon.EnumBusinessPartnerTypes userBusinessPartnerType)
        {
            // Initializations
            bool returnValue;

            try
            { 
                // The switch is on the user's partner type, and each case tests the profile's
                // partner type against it.
                switch(userBusinessPartnerType)
                {
                    // Example: a RenterOrganisation user with a Renter profile gives false; only a
                    // RenterOrganisation profile matches.
                    case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation); break;
                    // A Renter user is accepted both for Renter profiles and for Customer
                    // profiles. Every other partner type accepts only a profile of its own type.
                    case WebReferenceLogon.EnumBusinessPartnerTypes.Renter: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Renter || admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Customer) ? true : false; break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.ItemHolder: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ItemHolder); break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.ItemProducer: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ItemProducer); break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.ItemSupplier: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ItemSupplier); break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.ServiceSupplier); break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.TransportSupplier: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.TransportSupplier); break;
                    // A Customer user never matches any profile, not even a Customer profile.
                    case WebReferenceLogon.EnumBusinessPartnerTypes.Customer: returnValue = (false); break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver); break;
                    case WebReferenceLogon.EnumBusinessPartnerTypes.Portal: returnValue = (admUserProfileBusinessPartnerType == WebReferenceLogon.EnumBusinessPartnerTypes.Portal); break;
                    // A System user matches a profile of every type.
                    case WebReferenceLogon.EnumBusinessPartnerTypes.System: returnValue = (true); break;
                    // Unlisted or out-of-range partner types are rejected.
                    default: returnValue = (false); break;
                }

                // Worked cases: a Renter user with a Customer profile gives true, a Customer user
                // with a Customer profile gives false, and a System user with any profile gives
                // true.
                return returnValue;
            }
            catch
            {
                return false;
            }
        }

        //
        // Calculate working days flag
        //

        public static bool CalculateWorkingDaysFlag(bool customerWorkingDaysFlag, bool itemRentWorkingDaysFlag)
        {
            try
            {
                // Truth table: true and true give true; true and false give false; false with
                // either value gives false.
                if (customerWorkingDaysFlag)
                {
                    // Working-day handling applies only when both the customer flag and the item
                    // rent flag are set, which is a logical AND.
                    return (itemRentWorkingDaysFlag) ? true : false;
                }
                else
                {
                    // A false customer flag decides the result without looking at the item rent
                    // flag.
                    return false;
                }
            }
            catch (Exception)
            { 
                return false;
            }
        }

        //
        // Remove Alphanumeric In String ( For use with ListBox )
        //

        public static string RemoveAlphanumericInString(string myString)
        {
            try
            {
                // Lowering the case first means only lowercase letters need replacing below, and
                // uppercase letters are covered as well. The current culture decides how each
                // letter is lowered.
                myString = myString.ToLower();

                // Each listed character becomes a space rather than being removed, so the
                // character positions between what is left are kept. For example, "ab12cd" gives
                // "12" after the trim, and "1a2" gives "1 2". Characters not listed, such as '.',
                // ',' and digits, pass through unchanged.
                myString = myString.Replace('a', ' ');

                myString = myString.Replace('b', ' ');

                myString = myString.Replace('c', ' ');

                myString = myString.Replace('d', ' ');

                myString = myString.Replace('e', ' ');

                myString = myString.Replace('f', ' ');

                myString = myString.Replace('g', ' ');

                myString = myString.Replace('h', ' ');

                myString = myString.Replace('i', ' ');

                myString = myString.Replace('j', ' ');

                myString = myString.Replace('k', ' ');

                myString = myString.Replace('l', ' ');

                myString = myString.Replace('m', ' ');

                myString = myString.Replace('n', ' ');

                myString = myString.Replace('o', ' ');

                myString = myString.Replace('p', ' ');

                myString = myString.Replace('q', ' ');

                myString = myString.Replace('r', ' ');

                myString = myString.Replace('s', ' ');

                myString = myString.Replace('t', ' ');

                myString = myString.Replace('u', ' ');

                myString = myString.Replace('v', ' ');

                myString = myString.Replace('w', ' ');

                myString = myString.Replace('x', ' ');

                myString = myString.Replace('y', ' ');

                myString = myString.Replace('z', ' ');

                // Currency signs are blanked as well. Example: "Kr. 1.250,00" is lowered, its two
                // letters become spaces and are trimmed, and ". 1.250,00" is left, because the dot
                // is not listed.
                myString = myString.Replace('€', ' ');

                myString = myString.Replace('$', ' ');

                myString = myString.Replace('£', ' ');

                // Bracket, operator and symbol characters are blanked next; '%', '^', '~', quotes,
                // backslash and the pipe are not in the list and pass through.
                myString = myString.Replace('!', ' ');

                myString = myString.Replace('@', ' ');

                myString = myString.Replace('#', ' ');

                myString = myString.Replace('¤', ' ');

                myString = myString.Replace('&', ' ');

                myString = myString.Replace('/', ' ');

                myString = myString.Replace('{', ' ');

                myString = myString.Replace('(', ' ');

                myString = myString.Replace('[', ' ');

                myString = myString.Replace(')', ' ');

                myString = myString.Replace(']', ' ');

                myString = myString.Replace('=', ' ');

                myString = myString.Replace('}', ' ');

                myString = myString.Replace('+', ' ');

                myString = myString.Replace('?', ' ');

                // The Danish letters are listed in lower case only; uppercase Æ, Ø and Å arrive
                // here already lowered by the first step.
                myString = myString.Replace('æ', ' ');

                myString = myString.Replace('ø', ' ');

                myString = myString.Replace('å', ' ');

                myString = myString.Replace('<', ' ');

                myString = myString.Replace('>', ' ');

                // Blanking the hyphen also removes a minus sign, so "-5" comes out as "5" after
                // the trim and "3-4" as "3 4".
                myString = myString.Replace('-', ' ');

                myString = myString.Replace('_', ' ');

                myString = myString.Replace(';', ' ');

                myString = myString.Replace(':', ' ');

                myString = myString.Replace('§', ' ');

                myString = myString.Replace('½', ' ');

                // The order of the replacements does not matter: each turns one character into a
                // space, and space is never replaced, so no step undoes or feeds another.
                myString = myString.Replace('*', ' ');

                // Only the leading and trailing spaces are trimmed; the spaces inside are kept.
                myString = myString.Trim();

                // Example: "Pris: 99 kr" gives "99" after lowering, blanking and trimming.
                return (myString);
            }
            catch
            {
                // An empty string is returned for null input, because the ToLower call throws.
                return "";
            }
        }

        //
        // Check for dublicate process
        //

        public static bool CheckForDublicateProcess(string processName)
        {
            // ProcessName carries no ".exe" extension, so processName must be given without it.
            // GetCurrentProcess is called again for each candidate. Example: with two copies
            // running under ids 400 and 700, only the copy with id 700 finds the other and gets
            // true.
            try
            {
                // This reads every process on the machine at the time of the call, so the result
                // can change between two calls.
                System.Diagnostics.Process [] allProcesses = System.Diagnostics.Process.GetProcesses();
                // Returns true only when another process has the same name and a lower process id,
                // so just one of two running copies reports a duplicate. The name comparison is
                // case-sensitive and ordinal. Any failure, such as being denied access to the
                // process list, makes the method return false.
                return (allProcesses.Any(proc => proc.ProcessName.Equals(processName) && proc.Id < System.Diagnostics.Process.GetCurrentProcess().Id));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Generate unique file name</summary>
        public static string GenerateUniqueFileName()
        {
            // Initializations
            string returnValue;

            // The prefix field is read at call time, so a prefix changed by any caller appears in
            // every name generated afterwards. ToFileTime converts the local time to UTC before
            // counting, so the digits follow UTC.
            try
            {
                // The name is the prefix followed by the current local time as a file-time count,
                // for example "NHPRO" followed by about 18 digits. Two calls within the same clock
                // tick produce the same name, so uniqueness depends on the calls being spread
                // apart in time.
                returnValue = String.Format("{0}{1}", NetHireFileNamePrefix, DateTime.Now.ToFileTime().ToString(System.Globalization.CultureInfo.CurrentCulture));

                // The name carries no extension; the prefix and digits are all there is.
                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        //
        // Replace text in url string
        //

        public static string ReplaceTagsInURL(string inputString, LogonInfo currentLogonInfo)
        {
            try
            { 
                // Trim runs before ToLower, so surrounding whitespace is gone from the returned
                // URL.
                inputString = inputString.Trim();
                inputString = inputString.ToLower();
                // The tags are replaced after the string is lowered, so the tags match in any
                // case, but the logon and password values are inserted with their own case. A
                // value that itself contains "<password>" would be replaced again by the next
                // line.
                inputString = inputString.Replace("<logon>", currentLogonInfo.Logon);
                // String.Replace with a null replacement removes the tag, so a null Password
                // leaves that position empty rather than throwing.
                inputString = inputString.Replace("<password>", currentLogonInfo.Password);

                // When no tag is present the string comes back trimmed and lowered but otherwise
                // the same.
                return inputString;
            }
            catch
            { 
                // On failure the input is returned as it stood when the failure happened. It may
                // already be trimmed and lowered. It is null if the input was null.
                return inputString; 
            }
        }

        //
        // Helper validation methods
        //

        public static bool IsAlphaNumeric(string str)
        {
            // A new Regex is built on each call, so the pattern is parsed again every time.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9]");

            // True when no character falls outside ASCII letters and digits, so an empty string
            // counts as alphanumeric. Letters such as æ, ø and å make it false. A null string
            // throws ArgumentNullException.
            return (!rgx.IsMatch(str));
        }

        /// <summary>
        /// Example: "abc1" is true because '1' is not a letter and 'a' is not a digit; "abc" and
        /// "123" are false; "ab-" is true, since a symbol also counts as a non-letter.
        /// </summary>
        public static bool IsNumericAndAlphaNumeric(string str)
        {
            // This pattern finds any single character outside a-z and A-Z, including digits,
            // symbols, spaces and non-ASCII letters such as ø.
            System.Text.RegularExpressions.Regex onlyAlphanumeric = new System.Text.RegularExpressions.Regex("[^a-zA-Z]");

            // True only when the string contains at least one character outside a-z/A-Z and also
            // at least one character outside 0-9. An empty string gives false, and a null string
            // throws because there is no try block.
            return ((onlyAlphanumeric.IsMatch(str)) && new System.Text.RegularExpressions.Regex("[^0-9]").IsMatch(str));
        }

        /// <summary>
        /// Example: "Abc1" gives true, "ABC1" and "abc1" give false, and "" or "123" give false
        /// because neither case change alters them.
        /// </summary>
        public static bool IsUpperAndLowerCase(string str)
        {
            // True only when lowering and raising the case both change the string, which means it
            // holds at least one uppercase and one lowercase letter. Digits and symbols are
            // ignored. The culture-sensitive ToLower and ToUpper use the current culture. A null
            // string throws.
            return ((str.ToLower() != str) && (str.ToUpper() != str));
        }

        /// <summary>
        /// Traced through the pattern: a local part with two dots in a row fails, as does one that
        /// starts or ends with a dot; a domain with no dot fails; a domain label that starts or
        /// ends with a hyphen fails.
        /// </summary>
        public static bool ValidateEmail(string myEmail)
        {
            // Validations
            if (string.IsNullOrEmpty(myEmail))
            {
                // Null and empty strings are rejected before the regex runs, so the pattern never
                // sees them.
                return false;
            }
            
            // The regex is built inside the try, so a failure while building it or while matching
            // also gives false.
            try
            {
                // The pattern is anchored, so IsMatch succeeds only when the whole string looks
                // like an address. Letters are matched in any case. The domain must
                // contain at least one dot-separated label before the last label.
                Regex rgx = new Regex("\\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\\z", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

                // Because of \z, a trailing newline after an otherwise valid address makes the
                // match fail. Only ASCII letters, digits and the listed symbols are allowed, so an
                // address containing ø fails.
                return rgx.IsMatch(myEmail);
            }
            catch
            {
                // A regex failure is reported as an invalid address, not thrown to the caller.
                return false;
            }
        }
    }
}
