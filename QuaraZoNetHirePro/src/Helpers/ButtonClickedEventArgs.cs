/*
 * Event data for a button click in a user control, raised through ButtonClickedEventHandler. All
 * seven values are set once in the constructor and have private setters, so a handler sees a fixed
 * snapshot.
 */
using System;

namespace QuaraZo.NetHirePro.Helpers
{
    public delegate void ButtonClickedEventHandler(object sender, ButtonClickedEventArgs e);

    /// <summary>
    /// Tells the owner of a user control which button was clicked and which element it concerns.
    /// </summary>
    public class ButtonClickedEventArgs : EventArgs
    {
        /// <summary>
        /// The Misc values carry whatever extra type, text and id the raising control passes;
        /// nothing here checks them.
        /// </summary>
        public ButtonClickedEventArgs(int buttonClickedId, long selectedItemId, string selectedItemTitle, int selectedItemType, int miscType, string miscText, int miscId)
        {
            ButtonClickedId = buttonClickedId;
            SelectedItemId = selectedItemId;
            SelectedItemTitle = selectedItemTitle;
            SelectedItemType = selectedItemType;
            MiscType = miscType;
            MiscText = miscText;
            MiscId = miscId;
        }

        public int ButtonClickedId { get; private set; }
        public long SelectedItemId { get; private set; }
        public string SelectedItemTitle { get; private set; }
        public int SelectedItemType { get; private set; }
        public int MiscType { get; private set; }
        public string MiscText { get; private set; }
        public int MiscId { get; private set; }
    }
}
