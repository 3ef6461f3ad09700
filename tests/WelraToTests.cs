using System;
using System.Drawing;
using System.Windows.Forms;
using WelraTo;
using Xunit;
using static PiezoConfig.Tests.TestHelpers;

namespace PiezoConfig.Tests
{
    /// <summary>The WelraTo controls, hosted on a form.</summary>
    public class WelraToTests
    {
        private static T Hosted<T>(Form form, T control) where T : Control
        {
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        private static Bitmap Drawn(Control control)
        {
            Bitmap bmp = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
            return bmp;
        }

        /// <summary>The columns of row y (clear of the centred text) that are not the background colour.</summary>
        private static int[] FilledSpan(Control control, Color background)
        {
            using (Bitmap bmp = Drawn(control))
            {
                int first = -1, last = -1;
                for (int x = 0; x < bmp.Width; x++)
                {
                    if (bmp.GetPixel(x, 5).ToArgb() != background.ToArgb())
                    {
                        if (first < 0) first = x;
                        last = x;
                    }
                }
                return new[] { first, last };
            }
        }

        [Fact]
        public void ToggleButtonClickFlipsIsCheckedOnlyWhenEnabled()
        {
            using (Form form = new Form())
            {
                DRAROTOToggleButton toggle = Hosted(form, new DRAROTOToggleButton());
                Assert.True((bool)Call(toggle, "get_DoubleBuffered"));
                int changed = 0;
                toggle.ValueChanged += (s, e) => changed++;
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);

                Call(toggle, "OnMouseClick", click);
                Assert.True(toggle.IsChecked);
                Assert.Equal(1, changed);

                toggle.Enabled = false;
                Call(toggle, "OnMouseClick", click);
                Assert.True(toggle.IsChecked);
                Assert.Equal(1, changed);
            }
        }

        [Fact]
        public void ValueAndStepsAreCappedAtMaximum()
        {
            foreach (Control bar in new Control[] { new DRAROTOLinearProgressBar(), new DRAROTOLinearProgressBarPlusMinus() })
            {
                dynamic b = bar;
                int changed = 0;
                b.ValueChanged += new EventHandler((s, e) => changed++);
                b.Maximum = 0;
                Assert.Equal(1L, (long)b.Maximum);
                b.Maximum = 50;
                b.Value = 80;
                Assert.Equal(50L, (long)b.Value);
                b.Increment(7);
                Assert.Equal(50L, (long)b.Value);
                b.Decrement(60);
                Assert.Equal(-10L, (long)b.Value);
                Assert.Equal(2, changed);
                bar.Dispose();
            }
        }

        [Fact]
        public void BarsFillInProportionToValue()
        {
            using (Form form = new Form())
            {
                DRAROTOLinearProgressBar bar = Hosted(form, new DRAROTOLinearProgressBar { Size = new Size(130, 130) });
                Assert.Equal(AutoScaleMode.Font, bar.AutoScaleMode);
                bar.Value = 50;
                Assert.Equal(new[] { 3, 3 + 62 - 1 }, FilledSpan(bar, bar.LineColor));

                DRAROTOLinearProgressBarPlusMinus plusMinus = Hosted(form, new DRAROTOLinearProgressBarPlusMinus { Size = new Size(130, 130) });
                plusMinus.Value = 50;
                Assert.Equal(new[] { 65, 65 + 31 - 1 }, FilledSpan(plusMinus, plusMinus.LineColor));
                plusMinus.Value = -50;
                Assert.Equal(new[] { 34, 34 + 31 - 1 }, FilledSpan(plusMinus, plusMinus.LineColor));
            }
        }

        [Fact]
        public void ButtonFillShowsRestPressedAndDisabled()
        {
            using (Form form = new Form())
            {
                DRAROTOButton button = Hosted(form, new DRAROTOButton());
                Assert.Equal(AutoScaleMode.Font, button.AutoScaleMode);
                Func<int> fill = () => { using (Bitmap bmp = Drawn(button)) return bmp.GetPixel(8, 8).ToArgb(); };
                Assert.Equal(button.ONColor.ToArgb(), fill());

                Call(button, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(button.OnCursorColor.ToArgb(), fill());
                Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 8, 8, 0));
                Assert.Equal(button.ClickColor.ToArgb(), fill());
                Call(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 8, 8, 0));
                Call(button, "OnMouseLeave", EventArgs.Empty);

                button.Enabled = false;
                Assert.Equal(button.DisableColor.ToArgb(), fill());
                // The control itself is disabled, so the framework raises no Click for it.
                Assert.False(((Control)button).Enabled);
            }
        }
    }
}
