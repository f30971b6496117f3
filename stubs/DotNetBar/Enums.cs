// Stand-in for the DevComponents DotNetBar library, written from the program's calls:
// the enumerations, with the values the program names.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }

    /// <summary>Keyboard shortcuts; each value is the key combination it names.</summary>
    public enum eShortcut
    {
        None = 0,
        Ins = Keys.Insert,
        Del = Keys.Delete,
        F1 = Keys.F1,
        AltF4 = Keys.Alt | Keys.F4,
        CtrlA = Keys.Control | Keys.A,
        CtrlC = Keys.Control | Keys.C,
        CtrlF = Keys.Control | Keys.F,
        CtrlH = Keys.Control | Keys.H,
        CtrlL = Keys.Control | Keys.L,
        CtrlN = Keys.Control | Keys.N,
        CtrlO = Keys.Control | Keys.O,
        CtrlP = Keys.Control | Keys.P,
        CtrlQ = Keys.Control | Keys.Q,
        CtrlR = Keys.Control | Keys.R,
        CtrlS = Keys.Control | Keys.S,
        CtrlV = Keys.Control | Keys.V,
        CtrlX = Keys.Control | Keys.X,
        CtrlZ = Keys.Control | Keys.Z,
        CtrlShiftR = Keys.Control | Keys.Shift | Keys.R
    }

    public enum eColorSchemePart
    {
        None, PanelBackground, PanelBackground2, PanelBorder, PanelText, LabelBackground, ItemText, LabelForeColor,
        BarBackground, BarBackground2, IntegratedPanelBackground, IntegratedPanelBackground2, NavigationPaneForeground,
        ButtonPressedText
    }

    public enum eBorderType { None, SingleLine }

    public enum eDotNetBarStyle { Office2003, Office2007, VS2005, StyleManagerControlled }

    public enum eDockSide { None, Left, Right, Top, Bottom }

    public enum eBackgroundImagePosition { Stretch, Tile, BottomRight }

    public enum eItemAlignment { Near, Far }

    public enum eGrabHandleStyle { None, Caption }
}
