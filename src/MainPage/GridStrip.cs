namespace MainPage.GridStrip
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Renderer of the tray menu. Its items draw WhiteSmoke text, so the menu and its drop-downs
    /// are painted dark, with a lighter band under the item the pointer is on.
    /// </summary>
    class GridStripRenderer : ToolStripRenderer
    {
        static readonly Color BackColor = Color.FromArgb(0x2D, 0x2D, 0x30);
        static readonly Color SelectColor = Color.FromArgb(0x5A, 0x5A, 0x60);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush Brush = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(Brush, e.AffectedBounds);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected)
            {
                using (SolidBrush Brush = new SolidBrush(SelectColor))
                    e.Graphics.FillRectangle(Brush, new Rectangle(Point.Empty, e.Item.Size));
            }
        }

        /// <summary>
        /// The arrow of the device entry that opens the device list, drawn in the text colour.
        /// </summary>
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = Color.WhiteSmoke;
            base.OnRenderArrow(e);
        }
    }
}
