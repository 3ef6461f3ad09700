/*
 * Drives the configuration window and its two dialogs through their controls, found by name,
 * against the emulated driver. That driver keeps its state in static fields, so the state carries
 * from one test to the next within a run. Showing the form connects and reads from the driver, as
 * the connect assertions show. Tests then press buttons with PerformClick and compare what the
 * fields hold afterwards. The PIEZO_EEPROM and PIEZO_UNPLUGGED environment variables steer the
 * emulation.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static PiezoConfig.Tests.TestHelpers;

namespace PiezoConfig.Tests
{
    /// <summary>The main window as Program creates it, on the emulated driver.</summary>
    public class FormMainTests
    {
        private static FormMain Shown()
        {
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        private static NumericUpDown Field(Control form, string name)
        {
            return Find<NumericUpDown>(form, "numericUpDown_" + name);
        }

        private static string Text(Control form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        private static Timer StatusTimer(FormMain form)
        {
            // Reads the private timer_Status field; if that field is renamed, GetField returns
            // null and this line throws NullReferenceException.
            return (Timer)typeof(FormMain).GetField("timer_Status", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        private static void Tick(FormMain form)
        {
            // Runs one status poll synchronously through the timer's protected OnTick, instead of
            // waiting for its interval.
            Call(StatusTimer(form), "OnTick", EventArgs.Empty);
        }

        [Fact]
        public void EveryParameterStartsAtItsDefault()
        {
            using (FormMain form = new FormMain())
            {
                // The two arrays pair by index, 21 entries each, with TempThreshold checked
                // against MaximumTemperature_DEFAULT.
                decimal[] defaults =
                {
                    GlobalConst.CW_MAX_F_DEFAULT, GlobalConst.CW_MID_F_DEFAULT, GlobalConst.CW_RATIO_DEFAULT, GlobalConst.CW_PWM_F_DEFAULT,
                    GlobalConst.CCW_MAX_F_DEFAULT, GlobalConst.CCW_MID_F_DEFAULT, GlobalConst.CCW_RATIO_DEFAULT, GlobalConst.CCW_PWM_F_DEFAULT,
                    GlobalConst.AD_MIN_DEFAULT, GlobalConst.AD_MID_DEFAULT, GlobalConst.AD_MAX_DEFAULT, GlobalConst.AD_BIAS_DEFAULT,
                    GlobalConst.PULSE_WIDTH_DEFAULT, GlobalConst.PULSE_WIDTH_PWM_DEFAULT, GlobalConst.SRV_CYC_DEFAULT, GlobalConst.P_DEFAULT,
                    GlobalConst.I_DEFAULT, GlobalConst.COEFF_DEFAULT, GlobalConst.K1_DEFAULT, GlobalConst.K2_DEFAULT, GlobalConst.MaximumTemperature_DEFAULT
                };
                string[] names =
                {
                    "CWMaxFreq", "CWMiddleFreq", "CWPhaseRatio", "CWPWMFreq", "CCWMaxFreq", "CCWMiddleFreq", "CCWPhaseRatio", "CCWPWMFreq",
                    "ADMin", "ADMiddle", "ADMax", "ADBIAS", "PulseWidth", "PulseWidthPWM", "SRV_CYC", "P", "I", "COEFF", "K1", "K2", "TempThreshold"
                };
                Assert.Equal(defaults, Array.ConvertAll(names, n => Field(form, n).Value));
            }
        }

        [Fact]
        public void ConnectShowsTheSerialNumberAndTheVersions()
        {
            using (FormMain form = Shown())
            {
                Assert.Equal(GlobalConst.MessageConnectUSB, Text(form, "label_Message"));
                // The emulated driver reports version bytes 0x00 and 0x01, which the form shows as
                // 1.00.
                Assert.Equal("1.00", Text(form, "label_FirmwareVersion"));
                Assert.Equal("1.00", Text(form, "label_FPGAVersion"));

                // PerformClick does nothing on a control that cannot be selected, so the group is
                // enabled directly before its button is clicked.
                Find<GroupBox>(form, "groupBox_Serial").Enabled = true;
                // An empty first part leaves a message starting "Serial No."; the full number is
                // only checked after the second write.
                Find<TextBox>(form, "textBox_Serial1").Text = "";
                Find<TextBox>(form, "textBox_Serial2").Text = "7654321";
                Find<Button>(form, "button_WriteSerial").PerformClick();
                Assert.StartsWith("Serial No.", Text(form, "label_Message"));

                Find<TextBox>(form, "textBox_Serial1").Text = "B";
                Find<Button>(form, "button_WriteSerial").PerformClick();
                Assert.Equal("B7654321", Text(form, "label_SerialNo"));

                // Reconnecting reads the serial back from the driver, showing it was stored there
                // and not only in the label.
                Find<Button>(form, "button_Connect").PerformClick();
                Assert.Equal("B7654321", Text(form, "label_SerialNo"));
            }
        }

        [Fact]
        public void ConnectWithoutADriverSaysSo()
        {
            // Expects the stub to list no device while PIEZO_UNPLUGGED is set.
            Unplugged(() =>
            {
                using (FormMain form = Shown())
                {
                    Assert.Equal(GlobalConst.MessageFaildToConnect, Text(form, "label_Message"));
                }
            });
        }

        [Fact]
        public void WrittenParametersAreReadBackAndSaved()
        {
            string eeprom = Path.GetTempFileName();
            // Set before the form connects. The emulation writes the file only on Save, and reads
            // it only the first time its block is filled in a run.
            Environment.SetEnvironmentVariable("PIEZO_EEPROM", eeprom);
            try
            {
                using (FormMain form = Shown())
                {
                    Field(form, "CWMaxFreq").Value = 55.5m;
                    Field(form, "ADMax").Value = 54321;
                    Field(form, "TempThreshold").Value = 80;
                    Find<CheckBox>(form, "checkBox_StopAtAlarm").Checked = true;
                    Find<CheckBox>(form, "checkBox_EncoderSelect").Checked = true;
                    Find<Button>(form, "button_Write").PerformClick();
                    Find<Button>(form, "button_Save").PerformClick();

                    // Different values are entered so that Read has to overwrite each one.
                    Field(form, "CWMaxFreq").Value = 20;
                    Field(form, "ADMax").Value = 1;
                    Field(form, "TempThreshold").Value = 40;
                    Find<CheckBox>(form, "checkBox_StopAtAlarm").Checked = false;
                    Find<CheckBox>(form, "checkBox_EncoderSelect").Checked = false;
                    Find<Button>(form, "button_Read").PerformClick();

                    Assert.Equal(new[] { 55.5m, 54321m, 80m }, new[] { Field(form, "CWMaxFreq").Value, Field(form, "ADMax").Value, Field(form, "TempThreshold").Value });
                    Assert.True(Find<CheckBox>(form, "checkBox_StopAtAlarm").Checked);
                    Assert.True(Find<CheckBox>(form, "checkBox_EncoderSelect").Checked);
                    Assert.Equal(GlobalConst.MessageConnectUSB, Text(form, "label_Message"));
                    // The file holds report bytes 2 to 63, so report byte 3 is at index 1.
                    Assert.Equal(55, File.ReadAllBytes(eeprom)[3 - 2]);
                }
            }
            finally
            {
                // With the variable cleared, a later Save writes no file.
                Environment.SetEnvironmentVariable("PIEZO_EEPROM", null);
                File.Delete(eeprom);
            }
        }

        [Fact]
        public void ReadShowsValuesOutsideAFieldAtTheNearerEnd()
        {
            PiezoComm comm = new PiezoComm();
            comm.Init();
            // Written straight through PiezoComm before the form exists, with some values beyond
            // the form's ranges (CWMaxFreq 5.5 among them). The block stays in the emulated driver
            // for any test that runs after this one.
            comm.SetParameter(5.5m, 47, 95, 48.5m, 41, 47, 33, 48.5m, 1000, 4000, 60000, 4.5m, 4, 2, 0, 5, 65535, 65311, 65311,
                false, false, false, 0, true, false, false, 0, 65535, 20, false);
            using (FormMain form = Shown())
            {
                // Each out-of-range value shows at its nearer bound; for example, 5.5 lands on
                // CW_MAX_F_MIN.
                Assert.Equal(new[] { GlobalConst.CW_MAX_F_MIN, GlobalConst.CW_RATIO_MAX, GlobalConst.PULSE_WIDTH_MAX, GlobalConst.AD_BIAS_MAX, GlobalConst.MaximumTemperature_MIN },
                             new[] { Field(form, "CWMaxFreq").Value, Field(form, "CWPhaseRatio").Value, Field(form, "PulseWidth").Value, Field(form, "ADBIAS").Value, Field(form, "TempThreshold").Value });
            }
        }

        [Fact]
        public void StatusShowsWhatWasWritten()
        {
            using (FormMain form = Shown())
            {
                Find<CheckBox>(form, "checkBox_CW").Checked = true;
                Find<CheckBox>(form, "checkBox_CCW").Checked = false;
                Find<CheckBox>(form, "checkBox_ContinuousMode").Checked = false;
                Field(form, "VelocityData").Value = 123;
                Find<Button>(form, "button_Write").PerformClick();
                // The poll reads back the status that follows from what Write just stored in the
                // emulated driver; continuous mode turned off shows as "Step".
                Tick(form);

                Assert.Equal(new[] { "True", "False", "Step", "123" },
                             new[] { Text(form, "labelStatus_CW"), Text(form, "labelStatus_CCW"), Text(form, "labelStatus_ContinuousMode"), Text(form, "labelStatus_Velocity") });
            }
        }

        [Fact]
        public void LinkLossStopsTheStatusAfterTimeOutCntMaxFailedReads()
        {
            using (FormMain form = Shown())
            {
                Timer timer = StatusTimer(form);
                Assert.True(timer.Enabled);
                Unplugged(() =>
                {
                    // TimeOutCntMax − 1 failed ticks keep the timer running with a read error
                    // shown, and the next one stops it. With a limit of 3, ticks 1 and 2 leave it
                    // on and tick 3 turns it off.
                    for (int i = 1; i < GlobalConst.TimeOutCntMax; i++)
                    {
                        Tick(form);
                    }
                    Assert.True(timer.Enabled);
                    Assert.Equal("GetControlData: ReadError", Text(form, "label_Message"));
                    Tick(form);
                    Assert.False(timer.Enabled);
                    Assert.Equal(GlobalConst.MessageDisconnectUSB, Text(form, "label_Message"));
                });
                // Once the driver is back on the bus, Connect restarts the polling.
                Find<Button>(form, "button_Connect").PerformClick();
                Assert.True(timer.Enabled);
            }
        }

        [Fact]
        public void SecondControlDataIsWrittenAndReadBackAsSet()
        {
            using (FormMain form = Shown())
            {
                string[] boxes = { "checkBox_HighMode", "checkBox_EncoderMode", "checkBox_AutoPhaseMode", "checkBox_PhaseShift" };
                bool[] set = { true, false, true, false };
                for (int i = 0; i < boxes.Length; i++)
                {
                    Find<CheckBox>(form, boxes[i]).Checked = set[i];
                }
                Field(form, "MaxRev").Value = 3000;
                Field(form, "EncoderType").Value = 2;
                Field(form, "PhaseValue").Value = -500;
                // The emulation keeps the eight bytes of the second control block and returns them
                // unchanged.
                Find<Button>(form, "button_Write2nd").PerformClick();

                // The boxes are inverted and PhaseValue zeroed, so Read must restore them. MaxRev
                // and EncoderType are left as set, so their check only shows that the read keeps
                // them.
                for (int i = 0; i < boxes.Length; i++)
                {
                    Find<CheckBox>(form, boxes[i]).Checked = !set[i];
                }
                Field(form, "PhaseValue").Value = 0;
                Find<Button>(form, "button_Read2nd").PerformClick();

                Assert.Equal(set, Array.ConvertAll(boxes, b => Find<CheckBox>(form, b).Checked));
                Assert.Equal(new[] { 3000m, 2m, -500m }, new[] { Field(form, "MaxRev").Value, Field(form, "EncoderType").Value, Field(form, "PhaseValue").Value });
            }
        }

        [Fact]
        public void DriverAndPCARegistersAreWrittenAndReadFromTheDebugGroup()
        {
            using (FormMain form = Shown())
            {
                Find<GroupBox>(form, "groupBox_Debug").Enabled = true;
                // Both writes go to address 0x42, but driver and PCA registers are separate tables
                // in the emulation, so each read returns its own pair.
                Field(form, "Address").Value = 0x42;
                Field(form, "Lower").Value = 0x01;
                Field(form, "Upper").Value = 0x02;
                Find<Button>(form, "button_WriteAddress").PerformClick();
                Field(form, "Lower").Value = 0x03;
                Field(form, "Upper").Value = 0x04;
                Find<Button>(form, "button_WritePCAAddress").PerformClick();

                Find<Button>(form, "button_ReadAddress").PerformClick();
                Assert.Equal(new[] { 1m, 2m }, new[] { Field(form, "Lower").Value, Field(form, "Upper").Value });
                Find<Button>(form, "button_ReadPCAAddress").PerformClick();
                Assert.Equal(new[] { 3m, 4m }, new[] { Field(form, "Lower").Value, Field(form, "Upper").Value });
            }
        }
    }

    /// <summary>The two dialogs that FormMain shows.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Each row pairs one password with one way of confirming. "AAA" by the OK button gives OK;
        /// "BBB" by Enter, sent through the box's protected OnKeyDown, gives Yes.
        /// </summary>
        [Theory]
        [InlineData("AAA", false, DialogResult.OK)]
        [InlineData("BBB", true, DialogResult.Yes)]
        public void PasswordsGiveTheirResultByButtonOrEnter(string password, bool byEnter, DialogResult expected)
        {
            using (InputPassward f = new InputPassward())
            {
                f.Show();
                TextBox box = Find<TextBox>(f, "textBox1");
                box.Text = password;
                if (byEnter)
                {
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                }
                else
                {
                    Find<Button>(f, "buttonOK").PerformClick();
                }
                Assert.Equal(expected, f.DialogResult);
            }
        }

        [Fact]
        public void EncoderDialogShowsEncModeAndHandsItBackOnOKOnly()
        {
            using (FormSetEncoder f = new FormSetEncoder())
            {
                // EncMode false selects the internal option; the second dialog, left at its
                // default, shows the external one.
                f.EncMode = false;
                f.Show();
                Assert.True(Find<RadioButton>(f, "radioButton_EncMode_Int").Checked);
                Find<RadioButton>(f, "radioButton_EncMode_Ext").Checked = true;
                Find<Button>(f, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.True(f.EncMode);
            }
            using (FormSetEncoder f = new FormSetEncoder())
            {
                f.Show();
                Assert.True(Find<RadioButton>(f, "radioButton_EncMode_Ext").Checked);
                Find<RadioButton>(f, "radioButton_EncMode_Int").Checked = true;
                // Cancel leaves EncMode as it was, even though the internal option was picked.
                Find<Button>(f, "buttonCANCEL").PerformClick();
                Assert.Equal(DialogResult.Cancel, f.DialogResult);
                Assert.True(f.EncMode);
            }
        }
    }
}
