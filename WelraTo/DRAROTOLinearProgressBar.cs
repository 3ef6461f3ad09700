/*
 * Draws a horizontal bar whose filled part is the ratio of Value to Maximum, with that ratio
 * printed as a whole percentage in the centre. The setters keep Value at or below Maximum and
 * Maximum at 1 or more, then call Invalidate. OnPaint recomputes the fill and the text from these
 * fields on every repaint. Increment and Decrement move the value by a step and are the only
 * members that raise ValueChanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WelraTo
{
    public class DRAROTOLinearProgressBar : UserControl
    {
        private long _Value;
        public event EventHandler ValueChanged;
        private long _Maximum = 100;
        private Color _ProgressColor1 = Color.FromArgb(0, 227, 20);
        private Color _ProgressColor2 = Color.FromArgb(255, 207, 44);
        private Color _LineColor = Color.FromArgb(70, 70, 70);
        private string _PostFix = "%";

        private System.ComponentModel.IContainer components = null;


        public DRAROTOLinearProgressBar()
        {
            InitializeComponent();

            this.Size = new Size(130, 130);
            this.Font = new Font("Segoe UI", 20);
            this.MinimumSize = new Size(100, 15);
            this.DoubleBuffered = true;
            // Goes through the Value setter after the _Maximum initializer has run, so the cap of
            // 100 applies and 57 is kept.
            Value = 57;
            this.ForeColor = Color.WhiteSmoke;
        }
        public long Value {
            get {
                return _Value;
            }
            set {
                // Only the upper end is capped; values below zero are stored as given. Lowering
                // Maximum later does not re-cap a Value that is already stored.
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
                // Keeping Maximum at 1 or more means the divisions by Maximum in OnPaint never
                // divide by zero.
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
                    // Clearing with LineColor paints the background, which also forms the 3-pixel
                    // border around the fill.
                    g.Clear(this._LineColor);

                    // The gradient spans the whole control rather than only the filled part, so a
                    // short bar shows just the ProgressColor1 end.
                    LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle, this._ProgressColor1, this._ProgressColor2, LinearGradientMode.Horizontal);
                    // The fill width is the inner width scaled by Value/Maximum and truncated: at
                    // width 130, Value 57 and Maximum 100, (130 - 6) * 0.57 = 70.68 gives 70
                    // pixels.
                    Rectangle rect_progress = new Rectangle(3, 3, (int)((this.Width - 6) * ((double)Value / this.Maximum)), this.Height - 6);
                    g.FillRectangle(lgb, rect_progress);
                    lgb.Dispose();
                    Brush TextBrush = new SolidBrush(this.ForeColor);
                    // 100 * _Value / _Maximum is long integer division, so the percentage is
                    // truncated: Value 33 of Maximum 200 gives 3300 / 200 = 16, shown as 16%.
                    SizeF measuredText = g.MeasureString(Convert.ToString(Convert.ToInt32(100 * _Value / _Maximum)) + PostFix, this.Font);
                    g.DrawString(Convert.ToString(Convert.ToInt32(100 * _Value / _Maximum)) + PostFix, this.Font, TextBrush, Convert.ToInt32(this.Width / 2 - measuredText.Width / 2), Convert.ToInt32(this.Height / 2 - measuredText.Height / 2));
                    TextBrush.Dispose();
                    e.Graphics.DrawImage(bmp, 0, 0);
                    g.Dispose();
                    bmp.Dispose();
                }
            }
        }
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion 
    }
}
