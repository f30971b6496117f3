// Stand-in for the Syncfusion grid, written from the program's calls: the solid cell
// background that GridStyleInfo.Interior takes.
using System.Drawing;

namespace Syncfusion.Drawing
{
    /// <summary>A solid background colour for grid cells.</summary>
    public class BrushInfo
    {
        public BrushInfo(Color backColor)
        {
            BackColor = backColor;
        }

        public Color BackColor { get; }
    }
}
