/*
 * Draws a rounded-rectangle button entirely in OnPaint, using colours, font, caption and an
 * optional centred picture held in fields whose property setters call Invalidate to request a
 * repaint. The mouse handlers keep two flags, hover and pressed. OnPaint reads these flags
 * together with Enabled and NoMouseOverEffect to choose the fill colour and whether the shape is
 * drawn at its larger hover size. Each paint draws into an off-screen bitmap and copies it to the
 * screen in one call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WelraTo
{
    public class DRAROTOButton : UserControl
    {
        /// <summary>
        /// The picture is drawn at its own pixel size, centred over the fill and under the caption;
        /// null draws no picture.
        /// </summary>
        public Bitmap Picture { get; set; } = null;
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                // A disabled control may get no MouseLeave, so the hover look is dropped here.
                if (value == false)
                {
                    isMouseHover = false;
                }
                Invalidate();
            }
        }
        /// <summary>
        /// Each corner arc is drawn in a square whose side is twice this value, so values above
        /// half the shape's height make the corner boxes overlap.
        /// </summary>
        public int radius { get; set; } = 4;
        /// <summary>
        /// When true, hovering neither enlarges the shape nor switches to the hover or click
        /// colour.
        /// </summary>
        public bool NoMouseOverEffect { get; set; } = false;
        public DRAROTOButton()
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(100, 20);
        }
        private Color _OnCursorColor = Color.FromArgb(255, 242, 242);
        private Color _ClickColor = Color.FromArgb(255, 226, 226);
        private Color _ONColor = Color.FromArgb(255, 207, 44);     
        private Color _DisableColor = Color.FromArgb(135, 81, 0);
        private Font _TextFont = new Font("Meiryo", 10, FontStyle.Bold);
        private string _Text = "ボタン";
        private Color _TextColor = Color.FromArgb(70,70,70);
        /// <summary>
        /// The mouse handlers set these flags and only OnPaint reads them; isMouseDown only has an
        /// effect while isMouseHover is also set.
        /// </summary>
        private bool isMouseHover = false;
        private bool isMouseDown = false;
        private System.ComponentModel.IContainer components = null;

        public Color OnCursorColor
        {
            get
            {
                return _OnCursorColor;
            }
            set
            {
                _OnCursorColor = value;
                Invalidate();
            }
        }
        public Color ClickColor
        {
            get
            {
                return _ClickColor;
            }
            set
            {
                _ClickColor = value;
                Invalidate();
            }
        }

        public Color ONColor
        {
            get
            {
                return _ONColor;
            }
            set
            {
                _ONColor = value;
                Invalidate();
            }
        }

        public Color DisableColor
        {
            get
            {
                return _DisableColor;
            }
            set
            {
                _DisableColor = value;
                Invalidate();
            }
        }

        public Font TextFont
        {
            get
            {
                return _TextFont;
            }
            set
            {
                _TextFont = value;
                Invalidate();
            }
        }

        public override string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                Invalidate();
            }
        }

        public Color TextColor
        {
            get
            {
                return _TextColor;
            }
            set
            {
                _TextColor = value;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (Enabled == true)
            {
                isMouseHover = true;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Cleared whether or not the button is enabled, so pressing and then dragging off
            // shows no pressed look when the pointer comes back.
            isMouseDown = false;
            if (Enabled == true)
            {
                isMouseHover = false;
                Invalidate();
            }

        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (Enabled == true)
            {
                Invalidate();
            }
            base.OnMouseClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Set even when the button is disabled; OnPaint ignores it then, because the click
            // colour is only chosen inside the enabled hover branch.
            isMouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            isMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            using (Bitmap bmp = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear(Color.Transparent);
                    Color color = Color.White;
                    if (Enabled == true)
                    {
                        color = _ONColor;
                    }
                    else
                    {
                        color = _DisableColor;
                    }
                    GraphicsPath path = new GraphicsPath();
                    // The resting shape is inset by 2 pixels; at the default 100x20 size it spans
                    // x 2 to 96 and y 2 to 16, while the hover rectangle spans 0 to 98 and 0 to
                    // 18, so hovering makes the button appear to grow.
                    Rectangle rectangle = new Rectangle(2, 2, Width - 6, Height - 6);
                    if (isMouseHover == true && Enabled == true && NoMouseOverEffect == false)
                    {
                        rectangle = new Rectangle(0, 0, Width - 2, Height - 2);

                        if (isMouseDown == true)
                        {
                            color = _ClickColor;
                        }
                        else
                        {
                            color = _OnCursorColor;
                        }
                    }
                    // Traces the outline clockwise from the top-left corner: each AddArc sweeps 90
                    // degrees inside a box of side radius*2, and each AddLine joins one arc's end
                    // to the next arc's start.
                    path.StartFigure();
                    path.AddArc(rectangle.Left, rectangle.Top, radius * 2, radius * 2, 180, 90);
                    path.AddLine(rectangle.Left + radius, rectangle.Top, rectangle.Right - radius, rectangle.Top);
                    path.AddArc(rectangle.Right - radius * 2, rectangle.Top, radius * 2, radius * 2, 270, 90);
                    path.AddLine(rectangle.Right, rectangle.Top + radius, rectangle.Right, rectangle.Bottom - radius);
                    path.AddArc(rectangle.Right - radius * 2, rectangle.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
                    path.AddLine(rectangle.Right - radius, rectangle.Bottom, rectangle.Left + radius, rectangle.Bottom);
                    path.AddArc(rectangle.Left, rectangle.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
                    path.AddLine(rectangle.Left, rectangle.Bottom - radius, rectangle.Left, rectangle.Top + radius);
                    path.CloseFigure();

                    Brush brush = new SolidBrush(color);
                    g.FillPath(brush, path);
                    brush.Dispose();
                    path.Dispose();

                    if (Picture != null)
                    {
                        // Centred by halving both sizes with integer division: a 16-pixel-wide
                        // picture on a 100-wide button starts at x 50 - 8 = 42.
                        g.DrawImage(Picture, Width / 2 - Picture.Width / 2, Height / 2 - Picture.Height / 2);
                    }
                    Brush TextBrush = new SolidBrush(_TextColor);
                    SizeF measuredText = g.MeasureString(_Text, _TextFont);
                    // Centred from the measured text size, with 1 pixel added to shift it down
                    // slightly; a 40-pixel-wide caption on width 100 starts at x 50 - 20 = 30.
                    g.DrawString(_Text, _TextFont, TextBrush, Convert.ToInt32(Width / 2 - measuredText.Width / 2), Convert.ToInt32(Height / 2 -measuredText.Height / 2 + 1));
                    TextBrush.Dispose();

                    // Copying the finished bitmap in a single DrawImage means the screen never
                    // shows a half-drawn button.
                    e.Graphics.DrawImage(bmp, 0, 0);
                    g.Dispose();
                    bmp.Dispose();
                }
            }
        }

        private void DRAROTOButton_Load(object sender, EventArgs e)
        {
            // Double buffering plus AllPaintingInWmPaint sends every repaint through OnPaint
            // without a separate background erase, which reduces flicker.
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // DRAROTOButton
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "DRAROTOButton";
            this.Load += new System.EventHandler(this.DRAROTOButton_Load);
            this.ResumeLayout(false);

        }
    }
}
