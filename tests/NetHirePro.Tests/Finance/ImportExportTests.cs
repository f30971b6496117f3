/*
 * Tests that reach the import and export window through finance shortcut 2. Each first points the
 * renter's import or export path at the session's folder and sets the matching flag through the
 * service, so the program writes or reads its files there. The export test reads the written file
 * back; the import test picks a file through the open-file dialog with a timer and then checks the
 * stored invoices through the service.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Forms.Finance.ImportExport;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // Import and export.
    public class ImportExportTests
    {
        [Fact]
        public void TheExportShortcutWritesTheRentersInvoicesToTheExportFolder()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                // Renter 1 is fetched, changed and stored back, so the export goes to the session
                // folder.
                var renter = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle);
                renter.ExportFilePath = session.Folder;
                renter.ExportInvoicesFlag = true;
                session.Logon.WsNh.UpdateRenter(renter, session.Logon.UniqueHandle);

                // The shortcut handler is called with null sender and args; DoEvents then lets the
                // import and export window show before it is looked up.
                session.Call("LinkLabelFinanceShortCut2LinkClicked", null, null);
                Application.DoEvents();
                var form = Application.OpenForms.OfType<FormImportExport>().Single();
                // Clicking export asks a question that is answered Yes.
                Printing.AnswerYes(session, () => Printing.Field<Button>(form, "buttonExportInvoices").PerformClick());

                // The exported file must hold the invoice number 700001.
                Assert.Contains("700001", File.ReadAllText(Path.Combine(session.Folder, "expinv.txt")));
                Assert.Contains(session.Messages, m => m.Contains("Eksport af fakturaer er udført"));
            }
        }

        [Theory]
        [InlineData("700002\tInvoice 700002\r\n", "Import af fakturaer er udført")]
        [InlineData("", "Filen er tom!")] // an empty file is not sent
        public void TheImportOfPaymentsSendsTheChosenFileAndItsInvoicesReachTheStore(string content, string message)
        {
            // The timer is disposed together with the session by the same using statement.
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            using (var chooser = new Timer { Interval = 150 })
            {
                var renter = session.Logon.WsNh.GetRenter(1, session.Logon.UniqueHandle);
                renter.ImportFilePath = session.Folder;
                renter.ImportInvoicesFlag = true;
                session.Logon.WsNh.UpdateRenter(renter, session.Logon.UniqueHandle);
                // The file is written into the renter's import folder before the window opens.
                string file = Path.Combine(session.Folder, "impinv.txt");
                File.WriteAllText(file, content);

                session.Call("LinkLabelFinanceShortCut2LinkClicked", null, null);
                Application.DoEvents();
                var form = Application.OpenForms.OfType<FormImportExport>().Single();
                // The open-file dialog (Mono's own window) takes the file's path and opens it.
                chooser.Tick += (sender, e) =>
                {
                    // On each tick the topmost visible modal window is checked; until the dialog
                    // appears the tick returns, and then the timer stops so the path is typed only
                    // once.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (top?.GetType().Name != "DialogForm")
                        return;
                    chooser.Stop();
                    // The window's "owner" field holds the FileDialog, whose private fields are
                    // the name box and the open button.
                    object dialog = Printing.Field<object>(top, "owner");
                    Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    ((ComboBox)field("fileNameComboBox")).Text = file;
                    ((Button)field("openSaveButton")).PerformClick();
                };
                chooser.Start();
                // The click opens the dialog modally; the timer fills it while the click waits.
                Printing.AnswerYes(session, () => Printing.Field<Button>(form, "buttonImportInvoices").PerformClick());

                Assert.Contains(session.Messages, m => m.Contains(message));
                var invoices = session.Logon.WsNh.GetListOfInvoicesPredefined(0, 0, 0, 0, 0, false, 0, session.Logon.UniqueHandle);
                // The invoice exists only when the file had content: true for the first row of
                // data, false for the empty file.
                Assert.Equal(content.Length > 0, invoices.Any(i => i.Number == "700002" && i.Title == "Invoice 700002"));
            }
        }
    }
}
