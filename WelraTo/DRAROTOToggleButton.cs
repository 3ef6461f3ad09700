/*
 * A two-state button drawn by hand. Each paint fills a rounded rectangle in the colour for its
 * state (checked, unchecked or disabled), lays an optional picture over it and centres the label
 * on top. All of this is drawn in an off-screen bitmap, which is then copied onto the control in
 * one draw. A mouse click while enabled flips IsChecked and then raises ValueChanged. Mouse enter
 * and leave only set a hover flag, which makes the next paint use a larger rectangle. Every
 * appearance setter calls Invalidate, so a change shows on the next paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

namespace WelraTo
{
    public class DRAROTOToggleButton : UserControl
    {
        private Color _OnCursorColor = Color.FromArgb(255, 242, 242);
        private Color _ONColor = Color.FromArgb(255, 207, 44);
        private Color _OFFColor = Color.FromArgb(181, 107, 0);
        private Color _DisableColor = Color.FromArgb(135, 81, 0);
        /// <summary>
        /// Drawn centred at its own pixel size, over the fill and under the text; it is never
        /// scaled, and the control does not dispose it.
        /// </summary>
        public Bitmap Picture { get; set; } = null;
        private Font _TextFont = new Font("Meiryo", 10, FontStyle.Bold);
        /// <summary>
        /// Backing state for IsChecked. Assigning it directly skips the repaint that IsChecked's
        /// setter asks for, and neither path raises ValueChanged.
        /// </summary>
        public bool _IsChecked { get; set; } = false;
        /// <summary>
        /// Hover is cleared here because OnMouseLeave ignores a disabled control, so a button
        /// disabled under the cursor would otherwise come back enlarged. Being declared new, this
        /// setter runs only through a DRAROTOToggleButton reference; through Control, the base
        /// property is set directly.
        /// </summary>
        public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; if (!value) isMouseHover = false; this.Invalidate(); } }
        /// <summary>
        /// Corner radius in pixels. Each corner arc takes a square of 2 × radius, so the default 4
        /// uses 8 of the 14-pixel height of the resting shape on a 100×20 control.
        /// </summary>
        public int radius { get; set; } = 4;
        private bool isMouseHover = false;
        public bool NoMouseOverEffect { get; set; } = false;
        private string _Text = "トグルボタン";
        private Color _TextColor = Color.FromArgb(70, 70, 70);
        private Color _TextColor_OFF = Color.FromArgb(70, 70, 70);
        private Color _TextColor_Disable = Color.FromArgb(70, 70, 70);

        public event EventHandler ValueChanged;
        public DRAROTOToggleButton()
        {
            InitializeComponent();
            this.Size = new Size(100, 20);
        }
        public Color OnCursorColor { get { return _OnCursorColor; } set { _OnCursorColor = value; this.Invalidate(); } }
        public Color ONColor { get { return _ONColor; } set { _ONColor = value; this.Invalidate(); } }
        public Color OFFColor { get { return _OFFColor; } set { _OFFColor = value; this.Invalidate(); } }
        public Color DisableColor { get { return _DisableColor; } set { _DisableColor = value; this.Invalidate(); } }
        public Font TextFont { get { return _TextFont; } set { _TextFont = value; this.Invalidate(); } }
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public string TextLabel { get { return _Text; } set { _Text = value; this.Invalidate(); } }
        public Color TextColor { get { return _TextColor; } set { _TextColor = value; this.Invalidate(); } }
        public Color TextColor_OFF { get { return _TextColor_OFF; } set { _TextColor_OFF = value; this.Invalidate(); } }
        public Color TextColor_Disable { get { return _TextColor_Disable; } set { _TextColor_Disable = value; this.Invalidate(); } }
        public bool IsChecked { get { return _IsChecked; } set { _IsChecked = value; this.Invalidate(); } }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (Enabled)
            {
                isMouseHover = true;
                this.Invalidate();
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (Enabled)
            {
                isMouseHover = false;
                this.Invalidate();
            }
        }
        /// <summary>
        /// base.OnMouseClick runs first, so MouseClick handlers still see the old state;
        /// ValueChanged comes after the flip and sees the new one.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Enabled)
            {
                IsChecked = !IsChecked;
                this.Invalidate();
                if (ValueChanged != null) ValueChanged(this, new EventArgs());
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A zero Width or Height makes the Bitmap constructor throw.
            using (Bitmap pic = new Bitmap(Width, Height))
            using (Graphics g = Graphics.FromImage(pic))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // The Opaque style set at Load stops background painting, so this Clear is what
                // paints BackColor around the shape.
                g.Clear(this.BackColor);
                Color color = Color.White;
                if (Enabled)
                {
                    if (IsChecked) color = ONColor;
                    else color = OFFColor;
                }
                else
                {
                    color = DisableColor;
                }
                System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                // On a 100×20 control the resting shape spans (2,2) to (96,16); while hovered it
                // grows to (0,0)–(98,18), two pixels out on each side.
                Rectangle tR = new Rectangle(2, 2, Width - 6, Height - 6);
                if (isMouseHover && Enabled && !NoMouseOverEffect) tR = new Rectangle(0, 0, Width - 2, Height - 2);
                gp.StartFigure();
                // The outline runs clockwise from the top-left corner (arc, top edge, top-right
                // arc, right edge and so on), each arc covering 90 degrees.
                gp.AddArc(tR.Left, tR.Top, radius * 2, radius * 2, 180, 90);
                gp.AddLine(tR.Left + radius, tR.Top, tR.Right - radius, tR.Top);
                gp.AddArc(tR.Right - (radius * 2), tR.Top, radius * 2, radius * 2, 270, 90);
                gp.AddLine(tR.Right, tR.Top + radius, tR.Right, tR.Bottom - radius);
                gp.AddArc(tR.Right - (radius * 2), tR.Bottom - (radius * 2), radius * 2, radius * 2, 0, 90);
                gp.AddLine(tR.Right - radius, tR.Bottom, tR.Left + radius, tR.Bottom);
                gp.AddArc(tR.Left, tR.Bottom - (radius * 2), radius * 2, radius * 2, 90, 90);
                gp.AddLine(tR.Left, tR.Bottom - radius, tR.Left, tR.Top + radius);
                gp.CloseFigure();
                Brush b = new SolidBrush(color);
                g.FillPath(b, gp);
                b.Dispose();
                gp.Dispose();
                if (Picture != null)
                {
                    // Integer division centres it: a 16×16 picture on a 100×20 control lands at
                    // (42,2).
                    g.DrawImage(Picture, new System.Drawing.Rectangle((pic.Width / 2) - (Picture.Width / 2), (pic.Height / 2) - Picture.Height / 2, Picture.Width, Picture.Height));
                }
                // Disabled wins over checked, which wins over unchecked.
                Color tc = _TextColor_OFF;
                if (_IsChecked) tc = _TextColor;
                if (!Enabled) tc = _TextColor_Disable;
                Brush bt = new SolidBrush(tc);
                SizeF sz = g.MeasureString(_Text, _TextFont);
                // Centred by measured size and nudged one pixel down. Convert.ToInt32 rounds, so
                // with a width of 100 and text 60.4 wide, 50 − 30.2 = 19.8 draws at x 20.
                g.DrawString(_Text, _TextFont, bt, Convert.ToInt32((this.Width / 2) - (sz.Width / 2)), Convert.ToInt32((this.Height / 2) - (sz.Height / 2) + 1));
                bt.Dispose();
                e.Graphics.DrawImage(pic, 0, 0);
                g.Dispose();
                pic.Dispose();
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "DRAROTOToggleButton";
            Load += new System.EventHandler(this.DRAROTOToggleButton_Load);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// These styles take effect only once Load runs, before the control is first shown.
        /// </summary>
        void DRAROTOToggleButton_Load(object sender, EventArgs e)
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.Opaque, true);
        }
    }
}
