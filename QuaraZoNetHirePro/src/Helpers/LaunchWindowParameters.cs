using System;
using QuaraZo.NetHirePro.Enums.Client;

namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// The request FormMain's LaunchWindow acts on: which window to open, for which element, and
    /// the extra values the window needs. It is filled in before the launch and reset after it.
    /// </summary>
    public class LaunchWindowParameters
    {
        public EnumWindowTypes WindowType { get; set; }
        public long ElementId { get; set; }
        public long MiscId1 { get; set; }
        public long FatherId { get; set; }
        public int MiscType { get; set; }
        public bool ReadOnly { get; set; }
        public bool ModalFlag { get; set; }
        public bool CopyFlag { get; set; }
        /// <summary>
        /// "WindowType:ElementId", e.g. "OrderDetail:42", or a marker such as
        /// "AllowUnknownItemGroup".
        /// </summary>
        public string LaunchString { get; set; }
        public string FatherTitle { get; set; }
        public string MiscText { get; set; }

        public LaunchWindowParameters()
        {
            ResetLaunchWindow();
        }

        /// <summary>
        /// Maps the window type part of a LaunchString to its window type by name; an unknown
        /// name gives None.
        /// </summary>
        public EnumWindowTypes GetWindowTypeFromString(string windowType)
        {
            EnumWindowTypes result;
            if (Enum.TryParse(windowType, out result) && Enum.IsDefined(typeof(EnumWindowTypes), result))
            {
                return result;
            }
            return EnumWindowTypes.None;
        }

        /// <summary>
        /// Clears the request, so the next launch starts from nothing.
        /// </summary>
        public void ResetLaunchWindow()
        {
            WindowType = EnumWindowTypes.None;
            ElementId = 0;
            MiscId1 = 0;
            FatherId = 0;
            // -1: no type given (a new message case asks for its own).
            MiscType = -1;
            ReadOnly = false;
            ModalFlag = false;
            CopyFlag = false;
            LaunchString = "";
            FatherTitle = "";
            MiscText = "";
        }
    }
}
