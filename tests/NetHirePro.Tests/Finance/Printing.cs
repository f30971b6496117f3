using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Finance.ReportSelection;
using QuaraZo.NetHirePro.Forms.Finance.Reports.ReportViewer;

namespace NetHirePro.Tests.Finance
{
    /// <summary>Clicks folder trees and reads the print previews the program shows.</summary>
    internal static class Printing
    {
        /// <summary>Clicks the node with the tag in a folder tree of the main window through the tree's own MouseUp handler.</summary>
        public static void ClickFolder(ProgramSession session, string tree, string handler, int tag)
        {
            var view = (TreeView)session.Main.Controls.Find(tree, true).Single();
            TreeNode node = Flatten(view.Nodes).First(n => n.Tag is int t && t == tag);
            view.SelectedNode = node;
            session.Call(handler, view, new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Private).GetValue(owner);

        /// <summary>Opens the catalogue entry through LaunchWindow, chooses the period (a free one: January 2026), the output (preview, export or print) and the id asked for, and presses OK.</summary>
        public static FormReportViewer RunReport(ProgramSession session, long reportId, bool exportPdf, long id = 0, EnumReportPeriodTypes period = EnumReportPeriodTypes.UserPeriod, bool print = false)
        {
            var selection = session.Launch<FormReportSelection>(p => { p.WindowType = EnumWindowTypes.ReportDetail; p.ElementId = reportId; });
            Field<ComboBox>(selection, "comboBoxPeriod").SelectedIndex = (int)period;
            if (period == EnumReportPeriodTypes.UserPeriod)
            {
                Field<DateTimePicker>(selection, "dateTimePickerStart").Value = new DateTime(2026, 1, 1);
                Field<DateTimePicker>(selection, "dateTimePickerEnd").Value = new DateTime(2026, 1, 31);
            }
            Field<RadioButton>(selection, print ? "radioButtonPrint" : exportPdf ? "radioButtonExport" : "radioButtonPreview").Checked = true;
            Field<CheckBox>(selection, "checkBoxExportPdf").Checked = exportPdf;
            Field<NumericUpDown>(selection, "numericUpDownId").Value = id;
            Field<Button>(selection, "buttonOk").PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<FormReportViewer>().LastOrDefault();
        }

        /// <summary>Runs the report of that number in the catalogue (the Finance pane's report folder) into the preview, as RunReport does.</summary>
        public static FormReportViewer RunCatalogueReport(ProgramSession session, string number, long id = 0, EnumReportPeriodTypes period = EnumReportPeriodTypes.UserPeriod)
        {
            ClickFolder(session, "treeViewFinanceFolders", "TreeViewFinanceFoldersMouseUp", 10);
            var entry = session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == number);
            return RunReport(session, Convert.ToInt64(entry.Tag), false, id, period);
        }

        /// <summary>The ids of the default printer's CUPS jobs (printer-n), done or not: Print hands each document to CUPS before it returns.</summary>
        public static int[] PrintJobs()
        {
            string printer = new PrinterSettings().PrinterName;
            return Run("lpstat", "-W all -o " + printer).Split('\n').Where(l => l.StartsWith(printer + "-")).Select(l => int.Parse(l.Substring(printer.Length + 1).Split(' ')[0])).ToArray();
        }

        private static string Run(string program, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(program, arguments) { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>Runs the action, pressing Print in the print dialog it shows, and gives the text (pdftotext) of the files its jobs made on the PDF printer (in ~/PDF).</summary>
        public static string PrintedText(Action action)
        {
            int before = PrintJobs().DefaultIfEmpty(0).Max();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) => (Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "DialogForm")?.AcceptButton as Button)?.PerformClick();
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"), text = "";
            foreach (int job in PrintJobs().Where(j => j > before))
                for (int tries = 0; tries < 150; tries++, System.Threading.Thread.Sleep(200))
                {
                    string pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*job_" + job + ".pdf").FirstOrDefault() : null;
                    if (pdf == null || !File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF")) continue;
                    text += Run("pdftotext", "-layout \"" + pdf + "\" -");
                    break;
                }
            return text;
        }

        public static string PageText(FormReportViewer viewer)
        {
            var document = Field<DataDynamics.ActiveReports.Viewer.Viewer>(viewer, "viewer1").Document;
            return string.Join(" ", document.Pages.SelectMany(p => p.Items).Select(i => i.Text));
        }

        /// <summary>Runs the action, answering Yes to the question it asks (the session's watchdog would close the box unanswered).</summary>
        public static void AnswerYes(ProgramSession session, Action action)
        {
            var watchdog = (Timer)typeof(ProgramSession).GetField("_watchdog", Private).GetValue(session);
            watchdog.Stop();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var yes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm")
                    .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == "Yes");
                if (yes == null) return;
                timer.Stop();
                watchdog.Start();
                yes.PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
                watchdog.Start();
            }
        }

        /// <summary>Runs the action, and counts and closes the pages of the print preview it shows (0 if none).</summary>
        public static int PreviewPages(Action action)
        {
            int pages = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (preview == null) return;
                var control = preview.Controls.OfType<PrintPreviewControl>().First();
                var field = control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(PreviewPageInfo[]));
                var infos = (PreviewPageInfo[])field.GetValue(control);
                if (infos == null) return;
                timer.Stop();
                pages = infos.Length;
                preview.Close();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return pages;
        }
    }
}
