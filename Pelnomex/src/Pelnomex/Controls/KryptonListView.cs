using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    /// <summary>
    /// A ListView that, when OwnerDraw is set, draws headers, items and sub items with the
    /// default look. The style properties are kept for the designer but do not change drawing.
    /// </summary>
    public class KryptonListView : ListView
    {
        #region Style Properties

        public bool EnableHeaderRendering { get; set; }

        public bool EnableSorting { get; set; }

        public bool EnableVistaCheckBoxes { get; set; }

        public bool ForceLeftAlign { get; set; }

        public Color GradientStartColor { get; set; }

        public Color GradientMiddleColor { get; set; }

        public Color GradientEndColor { get; set; }

        public bool IndendFirstItem { get; set; }

        public bool PersistentColors { get; set; }

        public bool SelectEntireRowOnSubItem { get; set; }

        public bool UseStyledColors { get; set; }

        #endregion

        #region Owner Drawing

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }

        #endregion
    }
}
