/*
 * Checks the customer search by city against a customer that is saved through the customer window,
 * not through the web service. The test switches the main window to the Customers pane and its
 * folder 1, saves customer 6002 with zip LS1 in Leeds, and then searches with the search-in choice
 * at index 6. Both the seeded 6001 and the new 6002 must come back for Leeds, and nothing for
 * York.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NetHirePro.Tests.Session;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Forms.Common.List;
using QuaraZo.NetHirePro.Forms.Customers.CustomerDetail;
using Xunit;

namespace NetHirePro.Tests.Customers
{
    // The customers' search in city.
    public class CustomerSearchTests
    {
        // The customer window keeps the city as its zip's title: searched in city, a customer it saved is found by it, beside the seed's own city.
        [Fact]
        public void SearchedInCityACustomerSavedInTheWindowIsFoundByItsZipsCity()
        {
            using (var session = ProgramSession.LogOnAndBuild("renter", licence => licence.UIModuleNetHireProFlag = true))
            {
                // The Customers pane (its search in: number ... city) and its All folder.
                var pane = session.Get<NavigationPane>("_navigationPaneMain");
                // The pane's buttons carry their bar item in Tag; the one named
                // buttonItemCustomers is clicked so the search acts on customers.
                pane.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => ((BaseItem)b.Tag).Name == "buttonItemCustomers").PerformClick();
                CustomerTests.ClickFolder(session, "treeViewCustomersFolders", 1);
                var form = session.Launch<FormCustomerDetail>(p => { p.WindowType = EnumWindowTypes.CustomerDetail; p.ElementId = 0; });
                Modal.Find(form, "textBoxNumber").Text = "6002";
                Modal.Find(form, "textBoxTitle").Text = "Carpenter Clark";
                object address = Modal.Field<object>(form, "userControlAddress1");
                // The address control is reached as a plain object, so its properties are set by
                // reflection; ZipcodeId 1 ties the customer to a stored zip.
                foreach (var typed in new object[][] { new object[] { "ZipcodeId", 1L }, new object[] { "Zipcode", "LS1" }, new object[] { "City", "Leeds" } })
                    address.GetType().GetProperty((string)typed[0]).SetValue(address, typed[1]);
                // The currency is chosen in the list dialog the button opens, by picking the row
                // "Euro".
                using (new Modal().Then<FormList>(list => Modal.Pick(list, "Euro")))
                    form.ButtonClick(Modal.Find(form, "buttonCurrency"), EventArgs.Empty);
                Modal.Handler(form, "buttonOk_Click");

                Func<string, string[]> inCity = city =>
                {
                    // Index 6 of the search-in list, with the Leeds and York results below
                    // confirming it searches by city.
                    session.Get<ComboBox>("_comboBoxSearchIn").SelectedIndex = 6;
                    session.Get<TextBox>("_textBoxSearch").Text = city;
                    session.Call("ButtonSearchClick", null, EventArgs.Empty);
                    // Column 1 holds the customer number; the numbers are sorted so the order of
                    // the rows does not matter.
                    return session.Get<ListView>("_listViewContent").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n).ToArray();
                };
                // 6001 is the seeded customer in Leeds, so a match for both shows that the saved
                // zip's city and the seed's own city are both searched.
                Assert.Equal(new[] { "6001", "6002" }, inCity("Leeds"));
                Assert.Empty(inCity("York"));
                Assert.True(session.Messages.Count == 0, string.Join("; ", session.Messages));
            }
        }
    }
}
