/*
 * Asks one modal OK/Cancel question whose texts come from resources, and answers OK by itself when
 * nobody does. A Windows Forms timer starts once the window is shown and ticks each second on the
 * UI thread. Each tick counts _secondsLeft down and writes the remaining seconds into the title.
 * At zero the tick sets DialogResult to OK, which ends ShowDialog. Closing the form stops the
 * timer, and disposing the form disposes it.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace QuaraZo.NetHirePro.Forms.Common.TimedMessageBox
{
    /// <summary>
    /// The printer-fallback question: the user's printer is not available, so print on the
    /// default printer instead? OK goes on, Cancel stops the printout. Unanswered, the question
    /// closes by itself with OK after TimeoutSeconds, so an unattended printout still comes out.
    /// </summary>
    public class TimedMessageBox : Form
    {
        private const int TimeoutSeconds = 15;

        private readonly Label _labelMessage;
        private readonly Button _buttonOk;
        private readonly Button _buttonCancel;
        private readonly Timer _timer;
        private readonly string _title;
        private int _secondsLeft = TimeoutSeconds;

        private TimedMessageBox()
        {
            Type type = GetType();
            // The resource set is looked up under the type's full name plus "Strings", in this
            // class's assembly.
            var resourceManager = new ResourceManager(type.FullName + "Strings", type.Assembly);
            _title = resourceManager.GetString("MessageTitle");

            _labelMessage = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(336, 60),
                Text = resourceManager.GetString("MessageText")
            };
            _buttonOk = new Button
            {
                DialogResult = DialogResult.OK,
                Location = new Point(192, 80),
                Size = new Size(75, 23),
                Text = resourceManager.GetString("ButtonOk")
            };
            _buttonCancel = new Button
            {
                DialogResult = DialogResult.Cancel,
                Location = new Point(273, 80),
                Size = new Size(75, 23),
                Text = resourceManager.GetString("ButtonCancel")
            };
            // The 1000 ms interval makes TimeoutSeconds count in whole seconds. The timer starts
            // in OnShown, not here.
            _timer = new Timer { Interval = 1000 };
            _timer.Tick += TimerTick;

            AcceptButton = _buttonOk;
            CancelButton = _buttonCancel;
            ClientSize = new Size(360, 115);
            Controls.AddRange(new Control[] { _labelMessage, _buttonOk, _buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            // Sets the first title, with 15, before any tick.
            ShowSecondsLeft();
        }

        /// <summary>
        /// Asks the question and returns OK or Cancel; OK when the time runs out.
        /// </summary>
        public static DialogResult ShowTimedMessageBox()
        {
            // ShowDialog does not dispose the form when it closes, so the using block does.
            using (var timedMessageBox = new TimedMessageBox())
            {
                return timedMessageBox.ShowDialog();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting here makes the countdown run from the moment the question is visible.
            _timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stops the countdown when the user answers first, so no later tick sets DialogResult.
            _timer.Stop();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is not in a components container, so it has to be disposed here by
                // hand.
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void TimerTick(object sender, EventArgs e)
        {
            _secondsLeft--;
            // Starting from 15, the ticks show 14 down to 1 in the title. The fifteenth tick
            // reaches 0 and answers OK, which closes the modal dialog.
            if (_secondsLeft <= 0)
            {
                _timer.Stop();
                DialogResult = DialogResult.OK;
                return;
            }
            ShowSecondsLeft();
        }

        private void ShowSecondsLeft()
        {
            Text = string.Format("{0} ({1})", _title, _secondsLeft);
        }
    }
}
