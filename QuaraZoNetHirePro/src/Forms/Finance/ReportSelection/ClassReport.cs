/*
 * Holds a fixed catalogue of seventeen report definitions and hands them out either by group
 * number or by Id. Every public call first rebuilds the catalogue into private fields through
 * GenerateReports. GetListOfReports then picks an array of those fields by group. GetReport scans
 * group 0, which holds the whole catalogue, for a matching Id. Each method catches its own
 * exceptions, shows a Danish message box with a distinct code in parentheses, and then returns
 * null, an empty array or nothing.
 */
using System;
using System.Windows.Forms;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.WebReferenceItem;


namespace QuaraZo.NetHirePro.Forms.Finance.ReportSelection
{
    /// <summary>
    /// An instance serves two roles: its public fields describe one report, and its private fields
    /// hold the catalogue. Catalogue entries are themselves ClassReport instances whose own private
    /// fields stay null until one of their methods is called.
    /// </summary>
    public class ClassReport
    {
        /// <summary>
        /// Id is the only key GetReport matches on; the catalogue uses 1 to 7, 9 to 16, 18 and 20,
        /// each once.
        /// </summary>
        public long Id;
        /// <summary>
        /// Number is text, and its leading digit lines up with the groups: 100 and 101 are in group
        /// 1, the 2xx numbers in group 2, and the 4xx and 5xx numbers in group 4.
        /// </summary>
        public string Number;
        public string Title;
        public string Description;
        public EnumReportTypes Type;
        /// <summary>
        /// Every catalogue entry sets ToPrintFlag to false and both ShowHeaderFlag and
        /// ShowFooterFlag to true.
        /// </summary>
        public bool ToPrintFlag;
        public bool ShowHeaderFlag;
        public bool ShowFooterFlag;
        /// <summary>
        /// Several entries share a Type and differ only in this value; for example, Ids 10, 11 and
        /// 12 are all ServiceControls, for Renter, ItemHolder and ServiceSupplier.
        /// </summary>
        public EnumBusinessPartnerTypes BusinessPartnerType;
        
        /// <summary>
        /// GenerateReports fills these fields, and they are null on a fresh instance until it runs.
        /// Each call replaces them with new objects, so a caller that edits a returned report does
        /// not change what later calls return.
        /// </summary>
        private ClassReport _myReport1 = null;
        private ClassReport _myReport2 = null;
        private ClassReport _myReport3 = null;
        private ClassReport _myReport4 = null;
        private ClassReport _myReport5 = null;
        private ClassReport _myReport6 = null;
        private ClassReport _myReport7 = null;
        private ClassReport _myReport9 = null;
        private ClassReport _myReport10 = null;
        private ClassReport _myReport11 = null;
        private ClassReport _myReport12 = null;
        private ClassReport _myReport13 = null;
        private ClassReport _myReport14 = null;
        private ClassReport _myReport15 = null;
        private ClassReport _myReport16 = null;
        private ClassReport _myReport18 = null;
        private ClassReport _myReport20 = null;
        
        /// <summary>
        /// Returns the catalogue entry whose Id equals reportId. For an Id that matches nothing,
        /// such as 8, it returns the new blank ClassReport made below, with Id 0, null strings,
        /// false flags and default enum values. It returns null only when an exception reaches the
        /// handler.
        /// </summary>
        public ClassReport GetReport(long reportId)
        {
            try
            {
                var returnReport = new ClassReport();
                       
                GenerateReports();

                // Group 0 holds all seventeen entries, so this linear scan covers the whole
                // catalogue. Ids are unique, so at most one entry can match.
                var reports = GetListOfReports(0);
                foreach (var item in reports)
                {
                    if (item.Id == reportId)
                    {
                        // The break keeps the first match and skips the remaining entries.
                        returnReport = item;
                        break;
                    }
                } 
               
                return returnReport;
            }
            catch (Exception exp)
            {
                // Callers must therefore handle a null result here as well as the blank report
                // returned for an unknown Id.
                MessageBox.Show(string.Format("{0}(239001): '{1}'", "Der opstod en fejl: ", exp.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Maps a group number to a fixed array of catalogue entries. Groups 3 and 5 and any number
        /// not listed give an empty array, never null. The order of the array is the order written
        /// in each case, not Id order.
        /// </summary>
        public ClassReport[] GetListOfReports(long reportGroupId)
        {
            var returnReport = new ClassReport[0];

            try
            {
                
                // The arrays below copy the field references at this moment. Without this rebuild,
                // every element on a fresh instance would be null.
                GenerateReports();


                switch (reportGroupId)
                {
                    // Group 0 is groups 1, 2 and 4 joined in that order, so Id 16 is followed by
                    // 5, 6, 18, 7, 9 and 20.
                    case 0: returnReport = new ClassReport[]{
                                                                _myReport1,
                                                                _myReport2,
                                                                _myReport3,
                                                                _myReport4,
                                                                _myReport10,
                                                                _myReport11,
                                                                _myReport12,
                                                                _myReport13,
                                                                _myReport14,
                                                                _myReport15,
                                                                _myReport16,
                                                                _myReport5,
                                                                _myReport6,
                                                                _myReport18,
                                                                _myReport7,
                                                                _myReport9,
                                                                _myReport20
                                                            };
                        break;
                    case 1: returnReport = new ClassReport[]{
                                                                _myReport1,
                                                                _myReport2
                                                            };
                        break;
                    // The new[] form infers ClassReport[] from its elements, so it yields the same
                    // type as the other cases.
                    case 2: returnReport = new[]{
                                                    _myReport3,
                                                    _myReport4,
                                                    _myReport10,
                                                    _myReport11,
                                                    _myReport12,
                                                    _myReport13,
                                                    _myReport14,
                                                    _myReport15,
                                                    _myReport16
                                                };
                        break;
                    // An empty group returns a zero-length array, so callers get no reports and no
                    // error.
                    case 3: returnReport = new ClassReport[]{};
                        break;
                    // This order follows Number rather than Id: 400, 401, 410, 500, 520, 550.
                    case 4: returnReport = new ClassReport[]{
                                                                _myReport5,
                                                                _myReport6,
                                                                _myReport18,
                                                                _myReport7,
                                                                _myReport9,
                                                                _myReport20
                                                            };
                        break;
                    case 5: returnReport = new ClassReport[]{};
                        break;
                    default : returnReport = new ClassReport[]{};
                        break;

                }

                return returnReport;
            }
            catch (Exception exp)
            {
                // An empty array keeps callers that loop over the result working without a null
                // check.
                MessageBox.Show(string.Format("{0}(239002): '{1}'", "Der opstod en fejl: ", exp.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new ClassReport[] {};
            }
        }

        /// <summary>
        /// Assigns seventeen new definitions built only from constants. If an exception were caught
        /// partway through, any field not yet reached would keep its earlier value, which is null
        /// on a first run. The lists would then carry null elements, and the Id check in GetReport
        /// would throw into its own handler.
        /// </summary>
        private void GenerateReports()
        {
            try
            {
                // Ids 1 and 2 share both Type ActiveOrders and partner type Renter, so only Id,
                // Number and the texts tell them apart.
                _myReport1 = new ClassReport
                {
                    Id = 1,
                    Number = "100",
                    Title = "Igangværende lejeaftaler",
                    Description = "Viser igangværende lejeaftaler for en udlejningsbutik.",
                    Type = EnumReportTypes.ActiveOrders,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                _myReport2 = new ClassReport
                {
                    Id = 2,
                    Number = "101",
                    Title = "Restseddel",
                    Description = "Viser en restseddel for en kunde, for en specifik lejeaftale.",
                    Type = EnumReportTypes.ActiveOrders,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                // Ids 3 and 4 share Type ItemObjectStatus and differ only in partner type, Renter
                // versus ItemHolder.
                _myReport3 = new ClassReport
                {
                    Id = 3,
                    Number = "200",
                    Title = "Statusliste for lejevarer for butik",
                    Description = "Viser status for lejevarer for en udlejningsbutik.",
                    Type = EnumReportTypes.ItemObjectStatus,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                _myReport4 = new ClassReport
                {
                    Id = 4,
                    Number = "201",
                    Title = "Statusliste for lejevarer for vareejer",
                    Description = "Viser status for lejevarer tilhørende en vareejer.",
                    Type = EnumReportTypes.ItemObjectStatus,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.ItemHolder
                };

                // Ids 5 and 6 repeat the same Renter and ItemHolder pairing, this time for
                // ItemObjectStatistics.
                _myReport5 = new ClassReport
                {
                    Id = 5,
                    Number = "400",
                    Title = "Udlejningsstatistik for butik",
                    Description = "Viser udlejningsstatistik for en udlejningsbutik.",
                    Type = EnumReportTypes.ItemObjectStatistics,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                _myReport6 = new ClassReport
                {
                    Id = 6,
                    Number = "401",
                    Title = "Udlejningsstatistik for vareejer",
                    Description = "Viser udlejningsstatistik for en vareejer.",
                    Type = EnumReportTypes.ItemObjectStatistics,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.ItemHolder
                };

                _myReport7 = new ClassReport
                {
                    Id = 7,
                    Number = "500",
                    Title = "Omsætningsrapport for butik",
                    Description = "Viser omsætningstal for en udlejningsbutik.",
                    Type = EnumReportTypes.RenterStatistics,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                _myReport9 = new ClassReport
                {
                    Id = 9,
                    Number = "520",
                    Title = "Fakturaoversigt",
                    Description = "Viser en oversigt over fakturaer for en given periode for en udlejningsbutik.",
                    Type = EnumReportTypes.InvoiceList,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                // Ids 10 to 12 form a set of one Type across three partner types; Ids 13 to 15
                // repeat that pattern for ServiceCases.
                _myReport10 = new ClassReport
                {
                    Id = 10,
                    Number = "220",
                    Title = "Varer til service (butik)",
                    Description = "Viser en oversigt over kommende service for en given butik.",
                    Type = EnumReportTypes.ServiceControls,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                _myReport11 = new ClassReport
                {
                    Id = 11,
                    Number = "221",
                    Title = "Varer til service (varejer)",
                    Description = "Viser en oversigt over kommende service for en given vareejer.",
                    Type = EnumReportTypes.ServiceControls,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.ItemHolder
                };

                _myReport12 = new ClassReport
                {
                    Id = 12,
                    Number = "222",
                    Title = "Varer til service (servicelev.)",
                    Description = "Viser en oversigt over kommende service for en given serviceleverandør.",
                    Type = EnumReportTypes.ServiceControls,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.ServiceSupplier
                };

                // Ids 13, 14 and 15 share the same Description text and differ only in Title,
                // Number and BusinessPartnerType.
                _myReport13 = new ClassReport
                {
                    Id = 13,
                    Number = "230",
                    Title = "Ikke udført service (butik)",
                    Description = "Viser en oversigt over ikke udført service, dvs. igangværende servicesager.",
                    Type = EnumReportTypes.ServiceCases,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                _myReport14 = new ClassReport
                {
                    Id = 14,
                    Number = "231",
                    Title = "Ikke udført service (varejer)",
                    Description = "Viser en oversigt over ikke udført service, dvs. igangværende servicesager.",
                    Type = EnumReportTypes.ServiceCases,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.ItemHolder
                };

                _myReport15 = new ClassReport
                {
                    Id = 15,
                    Number = "232",
                    Title = "Ikke udført service (servicelev.)",
                    Description = "Viser en oversigt over ikke udført service, dvs. igangværende servicesager.",
                    Type = EnumReportTypes.ServiceCases,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.ServiceSupplier
                };

                _myReport16 = new ClassReport
                {
                    Id = 16,
                    Number = "240",
                    Title = "Serviceomkostninger pr. vareobjekt",
                    Description = "Viser en oversigt over de samlede serviceomkostninger for et vareobjekt.",
                    Type = EnumReportTypes.ItemObjectServiceCosts,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                // Although its Id is 18, this entry sits between Ids 6 and 7 in groups 0 and 4.
                _myReport18 = new ClassReport
                {
                    Id = 18,
                    Number = "410",
                    Title = "Generelle lejevarer udlejningsstatistik for butik",
                    Description = "Viser udlejningsstatistik for generelle lejevarer for en butik.",
                    Type = EnumReportTypes.GeneralItemObjectStatistics,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

                // This entry comes last in both group 0 and group 4.
                _myReport20 = new ClassReport
                {
                    Id = 20,
                    Number = "550",
                    Title = "Simulering af omsætning for butik",
                    Description = "Viser en simuleret omsætning for en given periode for en butik.",
                    Type = EnumReportTypes.SimulateTurnoverNEW,
                    ToPrintFlag = false,
                    ShowHeaderFlag = true,
                    ShowFooterFlag = true,
                    BusinessPartnerType = EnumBusinessPartnerTypes.Renter
                };

            }
            catch (Exception exp)
            {
                // Nothing is rethrown, so the calling method goes on to build its array from
                // whatever the fields hold.
                MessageBox.Show(string.Format("{0}(239003): '{1}'", "Der opstod en fejl: ", exp.Message), "Fejl!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
