/*
 * Draws a horizontal bar whose fill starts at the centre, growing right for a positive Value and
 * left for zero or a negative Value, with Value as a whole percentage of Maximum printed in the
 * middle. The setters cap Value at Maximum and keep Maximum at 1 or more, then call Invalidate.
 * OnPaint rebuilds the whole picture from these fields. Increment and Decrement step the value and
 * are the only members that raise ValueChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WelraTo
{
    public class DRAROTOLinearProgressBarPlusMinus:UserControl
    {
        private long _Value;
        public event EventHandler ValueChanged;
        private long _Maximum = 100;
        private Color _ProgressColor1 = Color.FromArgb(0, 227, 20);
        private Color _ProgressColor2 = Color.FromArgb(255, 207, 44);
        private Color _LineColor = Color.FromArgb(70, 70, 70);
        private string _PostFix = "%";

        public DRAROTOLinearProgressBarPlusMinus()
        {

            this.Size = new Size(130, 130);
            this.Font = new Font("Segoe UI", 20);
            this.MinimumSize = new Size(100, 15);
            this.DoubleBuffered = true;
            Value = 57;
            this.ForeColor = Color.WhiteSmoke;
        }
        public long Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Only the upper end is capped; negative values have no lower limit here.
                if (value > _Maximum) value = _Maximum;
                _Value = value;
                this.Invalidate();
            }
        }

        public long Maximum
        {
            get
            {
                return _Maximum;
            }
            set
            {
                // Kept at 1 or more so the ratios in OnPaint never divide by zero.
                if (value < 1) value = 1;
                _Maximum = value;
                this.Invalidate();

            }
        }
        public Color ProgressColor1
        {
            get
            {
                return _ProgressColor1;
            }
            set
            {
                _ProgressColor1 = value;
                this.Invalidate();
            }
        }

        public Color ProgressColor2
        {
            get
            {
                return _ProgressColor2;
            }
            set
            {
                _ProgressColor2 = value;
                this.Invalidate();
            }
        }

        public Color LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor = value;
                this.Invalidate();
            }
        }

        public string PostFix
        {
            get
            {
                return _PostFix;
            }
            set
            {
                _PostFix = value;
                this.Invalidate();
            }
        }


        public void Increment(int Val)
        {
            // Goes through the Value setter, so steps are capped at Maximum too.
            Value = _Value + Val;
            this.Invalidate();
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        public void Decrement(int Val)
        {
            _Value = _Value - Val;
            this.Invalidate();
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Bitmap bmp = new Bitmap(this.Width, this.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear(this._LineColor);

                    // Zero takes the else branch, which draws a bar of width 0, so only the
                    // background shows.
                    if (_Value > 0)
                    {
                        // The gradient covers the whole control from ProgressColor1 at the left to
                        // ProgressColor2 at the right, so a right-hand bar starts near the
                        // midpoint colour and moves toward ProgressColor2 as it grows.
                        LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle, this._ProgressColor1, this._ProgressColor2, LinearGradientMode.Horizontal);
                        // Each side can use half the inner width: at width 130 that is 124 / 2.0 =
                        // 62, so Value 50 of Maximum 100 fills 31 pixels starting at x 65.
                        Rectangle rect_progress = new Rectangle(this.Width / 2, 3, (int)(((this.Width - 6) / 2.0) * ((double)Value / this.Maximum)), this.Height - 6);
                        g.FillRectangle(lgb, rect_progress);
                        lgb.Dispose();
                    }
                    else
                    {
                        // The colours are swapped so the left-hand bar also runs from the midpoint
                        // colour out toward ProgressColor2.
                        LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle, this._ProgressColor2, this._ProgressColor1, LinearGradientMode.Horizontal);
                        // Negating Value gives the length, and the rectangle starts that far left
                        // of centre so it ends at the middle: Value -50 of 100 at width 130 gives
                        // width 31 from x 65 - 31 = 34.
                        Rectangle rect_progress = new Rectangle(this.Width / 2 - (int)(((this.Width - 6) / 2.0) * ((-1 * (double)Value / Maximum))), 3, (int)(((this.Width - 6) / 2.0) * ((-1 * (double)Value / Maximum))), this.Height - 6);
                        g.FillRectangle(lgb, rect_progress);
                        lgb.Dispose();
                    }

                    Brush TextBrush = new SolidBrush(this.ForeColor);
                    // Integer division keeps the sign and truncates toward zero, so Value -50 of
                    // Maximum 100 is shown as -50%.
                    SizeF measuredText = g.MeasureString(Convert.ToString(Convert.ToInt32(100 * _Value / _Maximum)) + PostFix, this.Font);
                    g.DrawString(Convert.ToString(Convert.ToInt32(100 * _Value / _Maximum)) + PostFix, this.Font, TextBrush, Convert.ToInt32(this.Width / 2 - measuredText.Width / 2), Convert.ToInt32(this.Height / 2 - measuredText.Height / 2));
                    TextBrush.Dispose();
                    e.Graphics.DrawImage(bmp, 0, 0);
                    g.Dispose();
                    bmp.Dispose();
                }
            }
        }
    }
}
