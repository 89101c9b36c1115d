// Stand-in for the GUIFramework base form: a Form that paints a header band with its Text
// across the top and a border in its padding, in the colours the designer sets.
using System.Drawing;
using System.Windows.Forms;

namespace GUIFramework
{
    public class UIDesign : Form
    {
        private const int HeaderHeight = 40;

        public Color BorderBackColor { get; set; }
        public Color HeaderBackColor { get; set; }
        public Color HeaderForeColor { get; set; }

        public UIDesign()
        {
            this.BorderBackColor = Color.DimGray;
            this.HeaderBackColor = Color.FromArgb(66, 66, 66);
            this.HeaderForeColor = Color.White;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle header = new Rectangle(0, 0, this.ClientSize.Width, HeaderHeight);
            using (SolidBrush back = new SolidBrush(this.HeaderBackColor))
                e.Graphics.FillRectangle(back, header);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle(10, 0, header.Width - 10, HeaderHeight),
                this.HeaderForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            using (Pen border = new Pen(this.BorderBackColor, System.Math.Max(1, this.Padding.Left)))
                e.Graphics.DrawRectangle(border, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
        }
    }
}
