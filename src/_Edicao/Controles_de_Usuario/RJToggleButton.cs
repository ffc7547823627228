using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VelveLia._Edicao.Controles_de_Usuario
{
    /// <summary>
    /// CheckBox desenhado como um interruptor deslizante: trilho e botão nas cores On* quando
    /// marcado e Off* quando não.
    /// </summary>
    public class RJToggleButton : CheckBox
    {
        private Color onBackColor = Color.MediumSlateBlue, onToggleColor = Color.WhiteSmoke;
        private Color offBackColor = Color.Gray, offToggleColor = Color.Gainsboro;

        public RJToggleButton()
        {
            MinimumSize = new Size(30, 17);
        }

        public Color OnBackColor { get => onBackColor; set { onBackColor = value; Invalidate(); } }
        public Color OnToggleColor { get => onToggleColor; set { onToggleColor = value; Invalidate(); } }
        public Color OffBackColor { get => offBackColor; set { offBackColor = value; Invalidate(); } }
        public Color OffToggleColor { get => offToggleColor; set { offToggleColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            var g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Corners outside the rounded track take the parent's background, or the control's own
            // when it has no parent.
            g.Clear(Parent?.BackColor ?? BackColor);

            // O trilho ocupa a altura mínima, centrado na área do controle.
            int h = MinimumSize.Height, w = MinimumSize.Width;
            // The track's size comes from MinimumSize, not from the control's size. With the
            // default 30x17 it is a 30-wide, 17-high pill, centered by top and left.
            int top = (Height - h) / 2, left = (Width - w) / 2;
            using (var path = new GraphicsPath())
            {
                path.AddArc(left, top, h - 1, h - 1, 90, 180);
                path.AddArc(left + w - h, top, h - 1, h - 1, 270, 180);
                path.CloseFigure();
                using (var brush = new SolidBrush(Checked ? OnBackColor : OffBackColor))
                    g.FillPath(brush, path);
            }
            int knob = h - 5;
            // With a height of 17 the knob is 12 px and inset 2 px. x is left+2 when off and
            // left+15 (30-17+2) when on.
            int x = Checked ? left + w - h + 2 : left + 2;
            using (var brush = new SolidBrush(Checked ? OnToggleColor : OffToggleColor))
                g.FillEllipse(brush, x, top + 2, knob, knob);
        }
    }
}
