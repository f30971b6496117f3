using System.IO;
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Finance.ImportExport;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // J28: import and export.
    public class ImportExportTests
    {
        [Fact]
        public void TheExportShortcutWritesTheRentersInvoicesToTheExportFolder()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                var renter = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle);
                renter.ExportFilePath = session.Folder;
                renter.ExportInvoicesFlag = true;
                session.Logon.WsNh.UpdateRenter(renter, session.Logon.UniqueHandle);

                session.Call("LinkLabelFinanceShortCut2LinkClicked", null, null);
                Application.DoEvents();
                var form = Application.OpenForms.OfType<FormImportExport>().Single();
                Printing.AnswerYes(session, () => Printing.Field<Button>(form, "buttonExportInvoices").PerformClick());

                Assert.Contains("700001", File.ReadAllText(Path.Combine(session.Folder, "expinv.txt")));
                Assert.Contains(session.Messages, m => m.Contains("Eksport af fakturaer er udført"));
            }
        }
    }
}
