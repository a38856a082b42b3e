// Stand-in for MatrixControl of MatrixLib: shows its Text as lit dots of an LED dot-matrix display.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MatrixLib
{
    public class MatrixControl : Control
    {
        private Color onColor = Color.Lime;
        private Color offColor = Color.FromArgb(0, 48, 0);
        private Color bkColor = Color.Black;

        public MatrixControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color OnColor
        {
            get { return this.onColor; }
            set { this.onColor = value; this.Invalidate(); }
        }

        public Color OffColor
        {
            get { return this.offColor; }
            set { this.offColor = value; this.Invalidate(); }
        }

        public Color BkColor
        {
            get { return this.bkColor; }
            set { this.bkColor = value; this.Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        // The text is drawn into a bitmap with one pixel per dot, and every pixel becomes a lit
        // dot, right-aligned on a grid of unlit dots. About 11 dots make up the height.
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.bkColor);
            int pitch = Math.Max(2, this.Height / 11);
            int columns = this.Width / pitch;
            int rows = this.Height / pitch;
            if (columns < 1 || rows < 3)
            {
                return;
            }
            int textWidth = Math.Max(1, this.Text.Length * rows);
            bool[,] lit = new bool[textWidth, rows];
            int right = -1;
            using (Bitmap dots = new Bitmap(textWidth, rows))
            {
                using (Graphics g = Graphics.FromImage(dots))
                using (Font font = new Font(FontFamily.GenericMonospace, rows - 2, FontStyle.Bold, GraphicsUnit.Pixel))
                using (StringFormat format = new StringFormat())
                {
                    g.Clear(Color.Black);
                    g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(this.Text, font, Brushes.White, new RectangleF(0, 0, textWidth, rows), format);
                }
                for (int y = 0; y < rows; y++)
                {
                    for (int x = 0; x < textWidth; x++)
                    {
                        lit[x, y] = dots.GetPixel(x, y).G > 127;
                        if (lit[x, y] && x > right)
                        {
                            right = x;
                        }
                    }
                }
            }
            int shift = right - (columns - 2);
            using (SolidBrush on = new SolidBrush(this.onColor))
            using (SolidBrush off = new SolidBrush(this.offColor))
            {
                for (int y = 0; y < rows; y++)
                {
                    for (int x = 0; x < columns; x++)
                    {
                        int source = x + shift;
                        bool isLit = source >= 0 && source < textWidth && lit[source, y];
                        e.Graphics.FillEllipse(isLit ? on : off, x * pitch, y * pitch, pitch - 1, pitch - 1);
                    }
                }
            }
        }
    }
}
