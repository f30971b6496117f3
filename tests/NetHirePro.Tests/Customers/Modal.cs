using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NetHirePro.Tests.Customers
{
    /// <summary>Drives the modal windows a job opens: each step acts on the window on top once it is of the step's type.</summary>
    internal sealed class Modal : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 150 };
        private readonly Queue<KeyValuePair<Type, Action<Form>>> _steps = new Queue<KeyValuePair<Type, Action<Form>>>();
        private int _waited;

        public Modal()
        {
            // A step runs after the tick (a step may open the next modal window); a window no step
            // answers within ten seconds is closed, so that no test waits for ever.
            _timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (_steps.Count > 0 && form?.GetType() == _steps.Peek().Key)
                {
                    _waited = 0;
                    Action<Form> step = _steps.Dequeue().Value;
                    form.BeginInvoke(new Action(() => step(form)));
                }
                else if (++_waited > 70 && Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal) is Form stuck)
                    stuck.Close();
            };
            _timer.Start();
        }

        public Modal Then<T>(Action<T> step) where T : Form
        {
            _steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => step((T)f)));
            return this;
        }

        public bool Finished => _steps.Count == 0;

        public void Dispose() => _timer.Dispose();

        /// <summary>Runs a window's own event handler (or the method its menu item calls), as its button or menu would.</summary>
        public static void Handler(object form, string name, object sender = null, EventArgs args = null)
        {
            try
            {
                MethodInfo method = form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                method.Invoke(form, method.GetParameters().Length == 0 ? null : new[] { sender ?? form, args ?? EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            Application.DoEvents();
        }

        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>Selects the row of a window's list whose text contains the given text, and confirms with OK.</summary>
        public static void Pick(Form list, string text)
        {
            var view = Field<ListView>(list, "_listViewList");
            view.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text.Contains(text))).Selected = true;
            Handler(list, "ButtonOkClick");
        }

        public static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();

        /// <summary>Attaches a file with a title through the window's attachment control: the file dialog (Mono's own window) takes the file's path and opens it.</summary>
        public static void Attach(Form form, string file, string title)
        {
            using (var chooser = new Timer { Interval = 150 })
            {
                chooser.Tick += (sender, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (top?.GetType().Name != "DialogForm")
                        return;
                    chooser.Stop();
                    object dialog = Field<object>(top, "owner");
                    Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    ((ComboBox)field("fileNameComboBox")).Text = file;
                    ((Button)field("openSaveButton")).PerformClick();
                };
                chooser.Start();
                using (new Modal().Then<QuaraZo.NetHirePro.Forms.Common.AttachmentDetail.FormAttachmentDetail>(detail =>
                {
                    Find(detail, "textBoxTitle").Text = title;
                    Handler(detail, "buttonOk_Click");
                }))
                    Handler(Field<QuaraZo.NetHirePro.UserControls.Attachment.UserControlAttachment>(form, "AttachmentControl"), "buttonNew_Click");
            }
        }
    }

    /// <summary>Types into a grid cell as the user does: the cell becomes current, its editor opens, takes the text and closes.</summary>
    internal static class Grid
    {
        public static void Type(Syncfusion.Windows.Forms.Grid.GridControl grid, int row, int col, string text)
        {
            Call(grid, "MoveCurrentCell", row, col);
            Call(grid, "BeginEdit", text);
            Call(grid, "EndEdit", true);
        }

        private static void Call(object grid, string name, params object[] args) =>
            grid.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(grid, args);
    }
}
