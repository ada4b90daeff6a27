using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.Ralvitra
{
    /// <summary>
    /// Barra di intestazione delle aree del form principale
    /// </summary>
    public class HeaderStrip : ToolStrip
    {
        private AreaHeaderStyle _headerStyle = AreaHeaderStyle.Large;

        /// <summary>
        /// Stile dell'intestazione: Large (sfondo scuro, testo chiaro) o Small (sfondo chiaro)
        /// </summary>
        [DefaultValue(AreaHeaderStyle.Large)]
        public AreaHeaderStyle HeaderStyle
        {
            get { return _headerStyle; }
            set
            {
                _headerStyle = value;
                this.Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color colore = (_headerStyle == AreaHeaderStyle.Large) ? Color.SteelBlue : Color.Lavender;
            using (SolidBrush pennello = new SolidBrush(colore))
            {
                e.Graphics.FillRectangle(pennello, this.ClientRectangle);
            }
        }
    }
}
