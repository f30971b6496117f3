/*
 * Opens item group 1's window and adds or deletes price-reduction periods through its New and
 * Delete buttons and the period window. The group's OK then saves, and the group is read back from
 * the item web service to see what was stored. Group 1 already holds a 7-day period at 10 %, which
 * each expected list shows before the added one. AddPeriod arms the period window's handler before
 * it presses New, since that window opens modally inside the click.
 */
using System.Linq;
using System.Windows.Forms;
using NetHirePro.Tests.Finance;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Items.ItemGroupDetail;
using QuaraZo.NetHirePro.Forms.Items.PriceReductionPeriodDetail;
using Xunit;

namespace NetHirePro.Tests.Items
{
    // The item group's price-reduction periods: a renter adds one through the period window, and the group's save keeps it;
    // a period deleted (after a Yes) is left out of the save; a percentage above 100 gets the window's own message.
    public class PriceReductionPeriodTests
    {
        /// <summary>
        /// The days and the percentage go in as text, as a user types them. The handler presses the
        /// period window's OK, and New is pressed through the group's ButtonClick with that button
        /// as the sender.
        /// </summary>
        private static void AddPeriod(ProgramSession session, FormItemGroupDetail group, string days, string percentage)
        {
            using (ItemsPane.OnDialog<FormPriceReductionPeriodDetail>(period =>
            {
                period.Controls.Find("textBoxDays", true).Single().Text = days;
                period.Controls.Find("textBoxPercentage", true).Single().Text = percentage;
                ItemsPane.Invoke(period, "ButtonOkClick");
            }))
                group.ButtonClick(group.Controls.Find("buttonPriceReductionPeriodNew", true).Single(), System.EventArgs.Empty);
        }

        /// <summary>
        /// Launching with element id 1 opens the stored item group, not a new one.
        /// </summary>
        private static FormItemGroupDetail Open(ProgramSession session) =>
            session.Launch<FormItemGroupDetail>(p => { p.WindowType = EnumWindowTypes.ItemGroupDetail; p.ElementId = 1; });

        [Fact]
        public void APeriodAddedByTheRenterIsSavedWithTheItemGroup()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var group = Open(session);
                AddPeriod(session, group, "14", "15");
                ItemsPane.Invoke(group, "ButtonOkClick");
                Assert.Empty(session.Messages);
                // The group is read for the logged-on renter, so its periods include the one just
                // saved.
                var periods = session.Logon.WsItem.GetItemGroup(1, session.Logon.BusinessPartnerId, 0, session.Logon.UniqueHandle).PriceReductionPeriodList;
                // Format "0" prints the percentage with no decimals, so 15 reads "15". The stored
                // 7/10 period stays first.
                Assert.Equal(new[] { "7 10", "14 15" }, periods.Select(p => p.Days + " " + p.Percentage.ToString("0")));
                // The new period takes sort order 1, after the existing one, and belongs to the
                // logged-on renter.
                Assert.Equal(new[] { 1, session.Logon.BusinessPartnerId }, new[] { periods[1].SortOrder, periods[1].RenterId });
            }
        }

        [Fact]
        public void APercentageAbove100GetsTheWindowsMessage()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // Nothing is saved here; only the message raised in the period window is checked.
                AddPeriod(session, Open(session), "7", "150");
                // DoEvents lets the message come up before the session's messages are searched.
                Application.DoEvents();
                string text = session.Logon.GeneralResources.MessageErrorValidationPercentageText;
                // The resource text must not be empty, or Contains would match any message.
                Assert.NotEmpty(text);
                Assert.Contains(session.Messages, m => m.Contains(text));
            }
        }

        // After the message the user presses OK anyway: the period keeps a percentage of at most 100 and the group's save stores that.
        [Fact]
        public void APercentageAbove100IsSavedAs100()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var group = Open(session);
                // 150 is typed, and the period window's OK is pressed after its message.
                AddPeriod(session, group, "14", "150");
                ItemsPane.Invoke(group, "ButtonOkClick");
                var periods = session.Logon.WsItem.GetItemGroup(1, session.Logon.BusinessPartnerId, 0, session.Logon.UniqueHandle).PriceReductionPeriodList;
                // Read back, the typed 150 is stored as 100, beside the existing 7/10 period.
                Assert.Equal(new[] { "7 10", "14 100" }, periods.Select(p => p.Days + " " + p.Percentage.ToString("0")));
            }
        }

        [Fact]
        public void ADeletedPeriodIsLeftOutOfTheSave()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                var group = Open(session);
                AddPeriod(session, group, "14", "15");
                // The user is on the periods' tab page: the list has its window, and so its selection.
                var list = (ListView)group.Controls.Find("listViewPriceReductionPeriod", true).Single();
                ((TabControl)list.Parent.Parent).SelectedTab = (TabPage)list.Parent;
                Application.DoEvents();
                // Row 0 is the stored 7/10 period, so only the new 14/15 period is left to save.
                list.Items[0].Selected = true;
                // Delete asks for confirmation, and AnswerYes answers it while the click runs.
                Printing.AnswerYes(session, () => group.ButtonClick(group.Controls.Find("buttonPriceReductionPeriodDelete", true).Single(), System.EventArgs.Empty));
                ItemsPane.Invoke(group, "ButtonOkClick");
                Assert.Empty(session.Messages);
                var periods = session.Logon.WsItem.GetItemGroup(1, session.Logon.BusinessPartnerId, 0, session.Logon.UniqueHandle).PriceReductionPeriodList;
                Assert.Equal(new[] { "14 15" }, periods.Select(p => p.Days + " " + p.Percentage.ToString("0")));
            }
        }
    }
}
