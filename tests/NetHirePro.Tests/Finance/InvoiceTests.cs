using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using Xunit;

namespace NetHirePro.Tests.Finance
{
    // J27: invoices (list, view, print all unprinted); J56: print the current list.
    public class InvoiceTests
    {
        [Fact]
        public void TheInvoiceFolderListsTheInvoiceItOpensInAPreviewAndPrintAllMarksItPrinted()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 3);
                var list = session.Get<ListView>("_listViewContent");
                Assert.Equal("700001", list.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

                int pages = Printing.PreviewPages(() => session.Launch<Form>(p => { p.WindowType = QuaraZo.NetHirePro.Enums.Client.EnumWindowTypes.InvoiceDetail; p.ElementId = 1; }));
                Assert.True(pages == 1, pages + " " + string.Join("; ", session.Messages));
                Assert.False(session.Logon.WsNh.GetInvoice(1, session.Logon.UniqueHandle).PrintedFlag);

                // Printed to the default printer (CUPS' PDF printer), the invoice carries its number and its totals at the page's right, as the preview does.
                string printed = Printing.PrintedText(() => session.Call("LinkLabelFinanceShortCut1LinkClicked", null, null));
                Assert.Contains("700001", printed);
                Assert.Contains("kr. 500", printed);
                Assert.True(session.Logon.WsNh.GetInvoice(1, session.Logon.UniqueHandle).PrintedFlag, string.Join("; ", session.Messages));
            }
        }

        [Fact]
        public void PrintListShowsTheCurrentListInAPreview()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => { licence.UIModuleNetHireProFlag = true; licence.InvoiceFlag = true; }))
            {
                Printing.ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 3);
                int pages = Printing.PreviewPages(() => session.Call("DotNetBarManager1ItemClick", new DevComponents.DotNetBar.ButtonItem("mbPrintList"), System.EventArgs.Empty));
                Assert.True(pages == 1, pages + " " + string.Join("; ", session.Messages));
            }
        }
    }
}
