/*
 * Holds one skin: an id, a title, a style number, and the colours for forms, the menu bar, the
 * toolbar, the sidebar, controls and grids. It has no behaviour of its own, so callers set every
 * value and read it back when painting.
 */
using System.Drawing;


namespace QuaraZo.NetHirePro.Helpers
{
    #region Skin
    public class Skin
    {
        public long SkinId
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public int Style
        {
            get;
            set;
        }

        public Color FormBackColor
        {
            get;
            set;
        }

        public Color FormButtonColor
        {
            get;
            set;
        }

        public Color FormTabstripBackColor
        {
            get;
            set;
        }

        public Color MenubarBackColor
        {
            get;
            set;
        }

        public Color ToolbarBackColor
        {
            get;
            set;
        }

        public Color SidebarButtonColor
        {
            get;
            set;
        }

        public Color SidebarButtonForeColor
        {
            get;
            set;
        }

        public Color SidebarBackColor
        {
            get;
            set;
        }

        public Color SidebarItemForeColor
        {
            get;
            set;
        }

        public Color ControlBackColor
        {
            get;
            set;
        }

        public Color ControlButtonColor
        {
            get;
            set;
        }

        public Color GridHeaderColor
        {
            get;
            set;
        }

        public Color GridBackColor
        {
            get;
            set;
        }

        public Color GridAlternatingBackColor
        {
            get;
            set;
        }

        /// <summary>
        /// Leaves SkinId and Style at 0, Title null and every colour at Color.Empty, since
        /// default(Color) is Color.Empty. Callers must assign each colour they use.
        /// </summary>
        public Skin()
        {
            

        }
    }
    #endregion
}
