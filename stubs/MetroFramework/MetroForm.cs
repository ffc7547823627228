// Stand-in for MetroFramework.Forms.MetroForm (the library is not served by any package
// registry): a borderless form coloured by its StyleManager, movable by its body, resizable from
// its lower right corner, with an optional header that shows Text.
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Components;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private const int GripSize = 12;
        private bool moving, resizing;
        private Point dragStart, startLocation;
        private Size startSize;
        private Color accent = Color.Black;

        public MetroForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public MetroStyleManager StyleManager { get; set; }
        public bool DisplayHeader { get; set; } = true;
        public bool Movable { get; set; } = true;
        public bool Resizable { get; set; } = true;
        /// <summary>
        /// ShadowType is stored but never drawn in this stub, while MetroFramework's MetroForm
        /// draws a shadow of the chosen kind around the window.
        /// </summary>
        public MetroFormShadowType ShadowType { get; set; }

        internal void ApplyStyle(MetroThemeStyle theme, MetroColorStyle style)
        {
            BackColor = theme == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
            ForeColor = theme == MetroThemeStyle.Dark ? Color.FromArgb(190, 190, 190) : Color.FromArgb(17, 17, 17);
            accent = Color.FromName(style.ToString());
            Invalidate();
        }

        private bool InGrip(Point p)
        {
            return Resizable && WindowState == FormWindowState.Normal
                && p.X >= ClientSize.Width - GripSize && p.Y >= ClientSize.Height - GripSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(accent))
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            if (DisplayHeader)
            {
                using (var font = new Font(Font.FontFamily, 16F))
                    TextRenderer.DrawText(e.Graphics, Text, font, new Point(20, 20), ForeColor);
            }
            if (Resizable && WindowState == FormWindowState.Normal)
            {
                using (var brush = new SolidBrush(accent))
                    for (int i = 1; i <= 3; i++)
                        e.Graphics.FillRectangle(brush, ClientSize.Width - 4 * i, ClientSize.Height - 4, 2, 2);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || WindowState != FormWindowState.Normal) return;
            dragStart = Cursor.Position;
            startLocation = Location;
            startSize = Size;
            if (InGrip(e.Location))
            {
                resizing = true;
                OnResizeBegin(System.EventArgs.Empty);
            }
            else moving = Movable;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = resizing || InGrip(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
            int dx = Cursor.Position.X - dragStart.X, dy = Cursor.Position.Y - dragStart.Y;
            if (resizing) Size = new Size(startSize.Width + dx, startSize.Height + dy);
            else if (moving) Location = new Point(startLocation.X + dx, startLocation.Y + dy);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (resizing) OnResizeEnd(System.EventArgs.Empty);
            resizing = moving = false;
        }
    }
}
