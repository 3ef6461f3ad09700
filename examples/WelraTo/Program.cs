/*
 * Example of the WelraTo controls: a click on the button steps both bars up, or
 * down while the toggle button is checked; the title shows the toggle's state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelraTo;

namespace WelraToExample
{
    class ExampleForm : Form
    {
        private DRAROTOButton Button = new DRAROTOButton { Text = "Step", Location = new Point(20, 20), Size = new Size(120, 32) };
        private DRAROTOToggleButton Toggle = new DRAROTOToggleButton { TextLabel = "Down", Location = new Point(160, 20), Size = new Size(120, 32) };
        private DRAROTOLinearProgressBar Bar = new DRAROTOLinearProgressBar { Location = new Point(20, 70), Size = new Size(260, 40), Value = 50 };
        private DRAROTOLinearProgressBarPlusMinus PlusMinusBar = new DRAROTOLinearProgressBarPlusMinus { Location = new Point(20, 125), Size = new Size(260, 40), Value = 0 };

        public ExampleForm()
        {
            ClientSize = new Size(300, 185);
            // The title starts as "off" to match the toggle's unchecked default. It changes only
            // through ValueChanged, which the toggle raises on mouse clicks, not when IsChecked is
            // set in code.
            Text = "WelraTo: toggle off";
            Controls.AddRange(new Control[] { Button, Toggle, Bar, PlusMinusBar });
            Button.Click += Step;
            Toggle.ValueChanged += (sender, e) => Text = "WelraTo: toggle " + (Toggle.IsChecked ? "on" : "off");
        }

        /// <summary>
        /// The toggle's state is read at each click, so both bars move 10 per click: down while it
        /// is checked and up otherwise.
        /// </summary>
        private void Step(object sender, EventArgs e)
        {
            if (Toggle.IsChecked)
            {
                Bar.Decrement(10);
                PlusMinusBar.Decrement(10);
            }
            else
            {
                Bar.Increment(10);
                PlusMinusBar.Increment(10);
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ExampleForm());
        }
    }
}
