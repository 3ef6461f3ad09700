/*
 * The program's main window onto the piezo driver. It connects on Load and from the Connect
 * button, shows the serial number and the versions, reads and writes the parameters and the
 * second control data, saves the parameters to EEPROM and shows the live status from a timer.
 * The Maintenance button asks for a password: PassWard enables the serial group, PassDebug the
 * debug group as well. A command that does not return OK is named in the status line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PiezoConfig
{
    /// <summary>
    /// Form that drives one piezo driver through a single PiezoComm. Every handler runs on the UI
    /// thread, including the Windows Forms timer's Tick, so commands never overlap. label_Message
    /// is the one shared status line: each failed command overwrites whatever text was there
    /// before.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Container that InitializeComponent creates and registers the status timer in; Dispose
        /// releases it with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The only connection object, created with the form and kept for its lifetime; Connect
        /// calls Init on this same instance again each time the Connect button is pressed.
        /// </summary>
        private PiezoComm Comm = new PiezoComm();
        /// <summary>
        /// Status reads in a row that did not return OK; the timer stops at GlobalConst.TimeOutCntMax.
        /// </summary>
        private int TimeOutCnt = 0;
        private System.Windows.Forms.GroupBox groupBox_Connect;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_SerialNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_FirmwareVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_FPGAVersion;
        private System.Windows.Forms.GroupBox groupBox_CW;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_CWMaxFreq;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_CWMiddleFreq;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_CWPhaseRatio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown_CWPWMFreq;
        private System.Windows.Forms.GroupBox groupBox_CCW;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown_CCWMaxFreq;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_CCWMiddleFreq;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown_CCWPhaseRatio;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown_CCWPWMFreq;
        private System.Windows.Forms.GroupBox groupBox_AD;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown_ADMin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown_ADMiddle;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown_ADMax;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDown_ADBIAS;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.GroupBox groupBox_Parameter;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDown_PulseWidth;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown_PulseWidthPWM;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numericUpDown_SRV_CYC;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDown_P;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numericUpDown_I;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDown_COEFF;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDown_K1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDown_K2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDown_TempThreshold;
        private System.Windows.Forms.GroupBox groupBox_Mode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numericUpDown_PWMRange;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown numericUpDown_VelocityData;
        private System.Windows.Forms.CheckBox checkBox_USBSPIEnable;
        private System.Windows.Forms.CheckBox checkBox_EncoderEnable;
        private System.Windows.Forms.CheckBox checkBox_EncoderSelect;
        private System.Windows.Forms.CheckBox checkBox_ContinuousMode;
        private System.Windows.Forms.CheckBox checkBox_CW;
        private System.Windows.Forms.CheckBox checkBox_CCW;
        private System.Windows.Forms.CheckBox checkBox_StopAtAlarm;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_Temperature;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label_ServoMode;
        private System.Windows.Forms.GroupBox groupBox_Status;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label labelStatus_STTMode;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelStatus_ContinuousMode;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelStatus_PWMRange;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label labelStatus_CW;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelStatus_CCW;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label labelStatus_Velocity;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label labelStatus_AD0;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label labelStatus_AD1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label labelStatus_Temperature;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label labelStatus_Overheat;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label labelStatus_Encoder;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label labelStatus_EncType;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label labelStatus_EncoderRawValue;
        private System.Windows.Forms.GroupBox groupBox_ControlData2nd;
        private System.Windows.Forms.CheckBox checkBox_HighMode;
        private System.Windows.Forms.CheckBox checkBox_EncoderMode;
        private System.Windows.Forms.CheckBox checkBox_AutoPhaseMode;
        private System.Windows.Forms.CheckBox checkBox_PhaseShift;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown numericUpDown_MaxRev;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// The designer range is 0 to 65535, and SetValue clamps the device's value into it before
        /// it is shown.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_EncoderType;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// The designer range is -32768 to 32767, so the value read back and the (int) cast on
        /// write both stay inside a signed 16-bit range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_PhaseValue;
        private System.Windows.Forms.Button button_Encoder;
        private System.Windows.Forms.Button button_Read2nd;
        private System.Windows.Forms.Button button_Write2nd;
        private System.Windows.Forms.Button button_Maintenance;
        /// <summary>
        /// The designer starts this group disabled; only button_Maintenance_Click enables it, and
        /// nothing in this form disables it again.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Serial;
        /// <summary>
        /// MaxLength 1 matches the length check in button_WriteSerial_Click, so typing cannot
        /// exceed it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Serial1;
        private System.Windows.Forms.TextBox textBox_Serial2;
        private System.Windows.Forms.Button button_WriteSerial;
        private System.Windows.Forms.GroupBox groupBox_Debug;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// Hexadecimal display with range 0 to 255, so the (byte) casts in the debug handlers never
        /// lose bits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Address;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown numericUpDown_Lower;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown numericUpDown_Upper;
        private System.Windows.Forms.Button button_WriteAddress;
        private System.Windows.Forms.Button button_ReadAddress;
        private System.Windows.Forms.Button button_WritePCAAddress;
        private System.Windows.Forms.Button button_ReadPCAAddress;
        private System.Windows.Forms.Label label_Message;
        /// <summary>
        /// Ticks every 50 ms once started. Connect starts it only after a successful connect and
        /// serial read, and stops it again on reconnect; timer_Status_Tick stops it after too many
        /// failures.
        /// </summary>
        private System.Windows.Forms.Timer timer_Status;

        /// <summary>
        /// Only builds the controls; the first connection attempt happens in FormMain_Load, after
        /// construction.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        #region 接続
        /// <summary>
        /// Connects while the window loads, so a driver that is already attached is read without
        /// pressing Connect.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            Connect();
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            Connect();
        }

        /// <summary>
        /// Stopping the timer first means that if Init or the serial read fails, the early return
        /// leaves polling off, and no status reads run on a connection that did not come up. Only
        /// those two steps can abort. The parameter and control-data reads that follow report their
        /// own failures through CommandOK without stopping the connect.
        /// </summary>
        private void Connect()
        {
            timer_Status.Stop();
            if (Comm.Init() != PiezoComm.PiezoCommRet.OK)
            {
                label_Message.Text = GlobalConst.MessageFaildToConnect;
                return;
            }
            if (ReadSerialParameter() != PiezoComm.PiezoCommRet.OK)
            {
                label_Message.Text = GlobalConst.MessageFailedGetSerial;
                return;
            }
            // The connected message set below replaces any failure text that these two reads leave
            // in the status line.
            ReadParameter();
            ReadControlData_2nd();
            label_Message.Text = GlobalConst.MessageConnectUSB;
            // Clears failures counted on a previous connection, so the new one gets the full
            // GlobalConst.TimeOutCntMax allowance.
            TimeOutCnt = 0;
            timer_Status.Start();
        }

        /// <summary>
        /// Returns the command result unchanged, so both Connect and button_WriteSerial_Click can
        /// decide from it. The labels change only on OK; on failure they keep their previous text.
        /// </summary>
        private PiezoComm.PiezoCommRet ReadSerialParameter()
        {
            string Serial_1;
            int Serial_2_1, Serial_2_2, Serial_3_1, Serial_3_2, Serial_3_3, Serial_3_4, Serial_3_5;
            string FVersion;
            string FPGAVersion;
            byte FPGAID;
            byte PCAID;
            PiezoComm.PiezoCommRet ret = Comm.GetSerialParameter(out Serial_1, out Serial_2_1, out Serial_2_2, out Serial_3_1, out Serial_3_2, out Serial_3_3, out Serial_3_4, out Serial_3_5, out FVersion, out FPGAVersion, out FPGAID, out PCAID);
            if (ret == PiezoComm.PiezoCommRet.OK)
            {
                // Serial_1 is a string, so each int after it is appended as text rather than
                // added. For example, "A" with digits 1, 2, 3, 4, 5, 6, 7 shows "A1234567".
                label_SerialNo.Text = Serial_1 + Serial_2_1 + Serial_2_2 + Serial_3_1 + Serial_3_2 + Serial_3_3 + Serial_3_4 + Serial_3_5;
                label_FirmwareVersion.Text = FVersion;
                label_FPGAVersion.Text = FPGAVersion;
            }
            return ret;
        }

        /// <summary>
        /// Shows the command's name and result in the status line unless it is OK.
        /// </summary>
        private bool CommandOK(string name, PiezoComm.PiezoCommRet ret)
        {
            if (ret != PiezoComm.PiezoCommRet.OK)
            {
                label_Message.Text = name + ": " + ret;
                return false;
            }
            return true;
        }
        #endregion

        #region パラメータ
        /// <summary>
        /// Reloads every parameter field from the driver, discarding edits that have not been
        /// written.
        /// </summary>
        private void button_Read_Click(object sender, EventArgs e)
        {
            ReadParameter();
        }

        /// <summary>
        /// On a failed GetParameter the method returns before touching any field, so the form keeps
        /// its previous values. Every numeric value goes through SetValue, because setting
        /// NumericUpDown.Value outside Minimum..Maximum throws. Temperature and ServoMode are only
        /// shown in labels and are not part of what button_Write_Click sends.
        /// </summary>
        private void ReadParameter()
        {
            PiezoParameter p;
            if (!CommandOK("GetParameter", Comm.GetParameter(out p)))
            {
                return;
            }
            SetValue(numericUpDown_CWMaxFreq, p.CWMaxFreq);
            SetValue(numericUpDown_CWMiddleFreq, p.CWMiddleFreq);
            SetValue(numericUpDown_CWPhaseRatio, p.CWPhaseRatio);
            SetValue(numericUpDown_CWPWMFreq, p.CWPWMFreq);
            SetValue(numericUpDown_CCWMaxFreq, p.CCWMaxFreq);
            SetValue(numericUpDown_CCWMiddleFreq, p.CCWMiddleFreq);
            SetValue(numericUpDown_CCWPhaseRatio, p.CCWPhaseRatio);
            SetValue(numericUpDown_CCWPWMFreq, p.CCWPWMFreq);
            SetValue(numericUpDown_ADMin, p.ADMin);
            SetValue(numericUpDown_ADMiddle, p.ADMiddle);
            SetValue(numericUpDown_ADMax, p.ADMax);
            SetValue(numericUpDown_ADBIAS, p.ADBIAS);
            SetValue(numericUpDown_PulseWidth, p.PulseWidth);
            SetValue(numericUpDown_PulseWidthPWM, p.PulseWidthPWM);
            SetValue(numericUpDown_SRV_CYC, p.SRV_CYC);
            SetValue(numericUpDown_P, p.P);
            SetValue(numericUpDown_I, p.I);
            SetValue(numericUpDown_COEFF, p.COEFF);
            SetValue(numericUpDown_K1, p.K1);
            SetValue(numericUpDown_K2, p.K2);
            SetValue(numericUpDown_TempThreshold, p.TempThreshold);
            SetValue(numericUpDown_PWMRange, p.PWMRange);
            checkBox_USBSPIEnable.Checked = p.USBSPIEnable;
            checkBox_EncoderEnable.Checked = p.EncoderEnable;
            checkBox_EncoderSelect.Checked = p.EncoderSelect;
            checkBox_ContinuousMode.Checked = p.ContinuousMode;
            checkBox_StopAtAlarm.Checked = p.StopAtAlarm;
            label_Temperature.Text = p.Temperature.ToString();
            label_ServoMode.Text = p.ServoMode.ToString();
        }

        /// <summary>
        /// A value outside the field's range is shown at the nearer end of it.
        /// </summary>
        private void SetValue(NumericUpDown field, decimal value)
        {
            field.Value = Math.Max(field.Minimum, Math.Min(field.Maximum, value));
        }

        /// <summary>
        /// The argument order must match SetParameter's parameter list. It is not the screen order:
        /// ADBIAS and TempThreshold come after VelocityData, away from their groups. Frequency and
        /// pulse-width fields go as decimal, and the rest are cast to int. checkBox_CW,
        /// checkBox_CCW and numericUpDown_VelocityData are sent here but are not filled by
        /// ReadParameter, so they carry whatever the user last set.
        /// </summary>
        private void button_Write_Click(object sender, EventArgs e)
        {
            CommandOK("SetParameter", Comm.SetParameter(numericUpDown_CWMaxFreq.Value,
                                                        numericUpDown_CWMiddleFreq.Value,
                                                        (int)numericUpDown_CWPhaseRatio.Value,
                                                        numericUpDown_CWPWMFreq.Value,
                                                        numericUpDown_CCWMaxFreq.Value,
                                                        numericUpDown_CCWMiddleFreq.Value,
                                                        (int)numericUpDown_CCWPhaseRatio.Value,
                                                        numericUpDown_CCWPWMFreq.Value,
                                                        (int)numericUpDown_ADMin.Value,
                                                        (int)numericUpDown_ADMiddle.Value,
                                                        (int)numericUpDown_ADMax.Value,
                                                        numericUpDown_PulseWidth.Value,
                                                        numericUpDown_PulseWidthPWM.Value,
                                                        (int)numericUpDown_SRV_CYC.Value,
                                                        (int)numericUpDown_P.Value,
                                                        (int)numericUpDown_I.Value,
                                                        (int)numericUpDown_COEFF.Value,
                                                        (int)numericUpDown_K1.Value,
                                                        (int)numericUpDown_K2.Value,
                                                        checkBox_USBSPIEnable.Checked,
                                                        checkBox_EncoderEnable.Checked,
                                                        checkBox_EncoderSelect.Checked,
                                                        (int)numericUpDown_PWMRange.Value,
                                                        checkBox_ContinuousMode.Checked,
                                                        checkBox_CW.Checked,
                                                        checkBox_CCW.Checked,
                                                        (int)numericUpDown_VelocityData.Value,
                                                        (int)numericUpDown_ADBIAS.Value,
                                                        (int)numericUpDown_TempThreshold.Value,
                                                        checkBox_StopAtAlarm.Checked));
        }

        /// <summary>
        /// WriteEEPROM takes no values from the form, so field edits that were never sent by Write
        /// are not part of it.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            CommandOK("WriteEEPROM", Comm.WriteEEPROM());
        }
        #endregion

        #region ステータス
        /// <summary>
        /// Each failed read increments TimeOutCnt, and one successful read resets it to zero. For
        /// example, with a limit of 3, failures on three ticks in a row stop the timer, but a
        /// success on the second tick starts the count again. On the stopping tick, the disconnect
        /// message replaces the "GetControlData: ..." text that CommandOK wrote. After that, only
        /// Connect restarts polling.
        /// </summary>
        private void timer_Status_Tick(object sender, EventArgs e)
        {
            PiezoStatus s;
            if (!CommandOK("GetControlData", Comm.GetControlData(out s)))
            {
                TimeOutCnt++;
                if (TimeOutCnt >= GlobalConst.TimeOutCntMax)
                {
                    timer_Status.Stop();
                    label_Message.Text = GlobalConst.MessageDisconnectUSB;
                }
                return;
            }
            TimeOutCnt = 0;
            labelStatus_STTMode.Text = s.STT_Mode.ToString();
            // Shows the flag as a word rather than True or False.
            labelStatus_ContinuousMode.Text = s.ContinuousMode ? "Continuous" : "Step";
            labelStatus_PWMRange.Text = s.PWMRange.ToString();
            labelStatus_CW.Text = s.CW.ToString();
            labelStatus_CCW.Text = s.CCW.ToString();
            labelStatus_Velocity.Text = s.Velocity.ToString();
            labelStatus_AD0.Text = s.AD0.ToString();
            labelStatus_AD1.Text = s.AD1.ToString();
            labelStatus_Temperature.Text = s.Temperature.ToString();
            labelStatus_Overheat.Text = s.Overheat.ToString();
            labelStatus_Encoder.Text = s.Encoder.ToString();
            labelStatus_EncType.Text = s.EncType.ToString();
            labelStatus_EncoderRawValue.Text = s.EncoderRawValue.ToString();
        }
        #endregion

        #region 制御データ2
        /// <summary>
        /// Reloads the second control data fields, discarding unsent edits.
        /// </summary>
        private void button_Read2nd_Click(object sender, EventArgs e)
        {
            ReadControlData_2nd();
        }

        /// <summary>
        /// On failure no checkbox or field changes. The three ints are clamped by SetValue into the
        /// designer ranges: 0 to 65535 for MaxRev and EncoderType, and -32768 to 32767 for
        /// PhaseValue.
        /// </summary>
        private void ReadControlData_2nd()
        {
            bool High_Mode, EncoderMode, AutoPhaseMode, PhaseShift;
            int Max_Rev, ENCODER_TYPE, PHASE_VALUE;
            if (!CommandOK("GetControlData_2nd", Comm.GetControlData_2nd(out High_Mode, out EncoderMode, out AutoPhaseMode, out PhaseShift, out Max_Rev, out ENCODER_TYPE, out PHASE_VALUE)))
            {
                return;
            }
            checkBox_HighMode.Checked = High_Mode;
            checkBox_EncoderMode.Checked = EncoderMode;
            checkBox_AutoPhaseMode.Checked = AutoPhaseMode;
            checkBox_PhaseShift.Checked = PhaseShift;
            SetValue(numericUpDown_MaxRev, Max_Rev);
            SetValue(numericUpDown_EncoderType, ENCODER_TYPE);
            SetValue(numericUpDown_PhaseValue, PHASE_VALUE);
        }

        /// <summary>
        /// Sends the current checkbox and field values; nothing is read back to confirm them.
        /// </summary>
        private void button_Write2nd_Click(object sender, EventArgs e)
        {
            WriteControlData_2nd();
        }

        /// <summary>
        /// Shared by the Write button and the Encoder dialog, so both always send all seven values
        /// from the current fields, not only the one that changed.
        /// </summary>
        private void WriteControlData_2nd()
        {
            // SetControlData_2nd takes the phase mode in the opposite sense to the AutoPhaseMode
            // that GetControlData_2nd returns.
            CommandOK("SetControlData_2nd", Comm.SetControlData_2nd(checkBox_HighMode.Checked,
                                                                    checkBox_EncoderMode.Checked,
                                                                    !checkBox_AutoPhaseMode.Checked,
                                                                    checkBox_PhaseShift.Checked,
                                                                    (int)numericUpDown_MaxRev.Value,
                                                                    (int)numericUpDown_EncoderType.Value,
                                                                    (int)numericUpDown_PhaseValue.Value));
        }

        /// <summary>
        /// The dialog starts from the current EncoderMode checkbox. Only on OK is its choice copied
        /// back and written straight to the driver; any other result leaves both the checkbox and
        /// the driver unchanged. The using block disposes the dialog after it closes.
        /// </summary>
        private void button_Encoder_Click(object sender, EventArgs e)
        {
            using (FormSetEncoder f = new FormSetEncoder())
            {
                f.EncMode = checkBox_EncoderMode.Checked;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    checkBox_EncoderMode.Checked = f.EncMode;
                    WriteControlData_2nd();
                }
            }
        }
        #endregion

        #region メンテナンス
        /// <summary>
        /// The dialog result picks the access level: OK enables the serial group only, and Yes
        /// satisfies both tests, enabling the serial and debug groups. Any other result enables
        /// nothing. Once enabled, a group stays enabled for the rest of the session.
        /// </summary>
        private void button_Maintenance_Click(object sender, EventArgs e)
        {
            using (InputPassward f = new InputPassward())
            {
                DialogResult result = f.ShowDialog(this);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    groupBox_Serial.Enabled = true;
                }
                if (result == DialogResult.Yes)
                {
                    groupBox_Debug.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Only the lengths are checked: one character and seven characters; an empty box fails.
        /// The second box is split into seven one-character strings, so "1234567" becomes "1"
        /// through "7". After a successful write, the serial is read back so the labels in the
        /// Driver group show the stored value.
        /// </summary>
        private void button_WriteSerial_Click(object sender, EventArgs e)
        {
            string s1 = textBox_Serial1.Text;
            string s2 = textBox_Serial2.Text;
            if (s1.Length != 1 || s2.Length != 7)
            {
                label_Message.Text = "Serial No.: enter a letter and seven digits.";
                return;
            }
            if (CommandOK("SetSerialParameter", Comm.SetSerialParameter(s1, s2.Substring(0, 1), s2.Substring(1, 1), s2.Substring(2, 1), s2.Substring(3, 1), s2.Substring(4, 1), s2.Substring(5, 1), s2.Substring(6, 1))))
            {
                CommandOK("GetSerialParameter", ReadSerialParameter());
            }
        }

        /// <summary>
        /// A two-step write: SetAdress selects the address, then SetAdressContents sends the lower
        /// and upper bytes. If selecting fails, CommandOK returns false and no contents are sent.
        /// </summary>
        private void button_WriteAddress_Click(object sender, EventArgs e)
        {
            if (CommandOK("SetAdress", Comm.SetAdress((byte)numericUpDown_Address.Value)))
            {
                CommandOK("SetAdressContents", Comm.SetAdressContents((byte)numericUpDown_Lower.Value, (byte)numericUpDown_Upper.Value));
            }
        }

        /// <summary>
        /// &amp;&amp; short-circuits, so GetAddressContents runs only after the address is
        /// selected. The fields change only when both commands return OK. The out parameters come
        /// back upper first and then lower; each one goes to its matching field.
        /// </summary>
        private void button_ReadAddress_Click(object sender, EventArgs e)
        {
            byte upper, lower;
            if (CommandOK("SetAdress", Comm.SetAdress((byte)numericUpDown_Address.Value))
                && CommandOK("GetAddressContents", Comm.GetAddressContents(out upper, out lower)))
            {
                numericUpDown_Lower.Value = lower;
                numericUpDown_Upper.Value = upper;
            }
        }

        /// <summary>
        /// Same two-step sequence as button_WriteAddress_Click, using the PCA commands.
        /// </summary>
        private void button_WritePCAAddress_Click(object sender, EventArgs e)
        {
            if (CommandOK("SetPCAAdress", Comm.SetPCAAdress((byte)numericUpDown_Address.Value)))
            {
                CommandOK("SetPCAAdressContents", Comm.SetPCAAdressContents((byte)numericUpDown_Lower.Value, (byte)numericUpDown_Upper.Value));
            }
        }

        /// <summary>
        /// Same order and short-circuit as button_ReadAddress_Click, using the PCA commands; the
        /// fields change only when both commands succeed.
        /// </summary>
        private void button_ReadPCAAddress_Click(object sender, EventArgs e)
        {
            byte upper, lower;
            if (CommandOK("SetPCAAdress", Comm.SetPCAAdress((byte)numericUpDown_Address.Value))
                && CommandOK("GetPCAAddressContents", Comm.GetPCAAddressContents(out upper, out lower)))
            {
                numericUpDown_Lower.Value = lower;
                numericUpDown_Upper.Value = upper;
            }
        }
        #endregion

        /// <summary>
        /// Disposing components releases the status timer that InitializeComponent registered in
        /// it, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Must run before any handler, since every handler uses these fields. It takes the numeric
        /// ranges and default values from GlobalConst. It sets the status timer's interval but does
        /// not start it, and it leaves the serial and debug groups disabled. It also wires the Load
        /// event that makes the first connection attempt.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_Connect = new System.Windows.Forms.GroupBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_SerialNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_FirmwareVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_FPGAVersion = new System.Windows.Forms.Label();
            this.groupBox_CW = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_CWMaxFreq = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_CWMiddleFreq = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_CWPhaseRatio = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_CWPWMFreq = new System.Windows.Forms.NumericUpDown();
            this.groupBox_CCW = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown_CCWMaxFreq = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_CCWMiddleFreq = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown_CCWPhaseRatio = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown_CCWPWMFreq = new System.Windows.Forms.NumericUpDown();
            this.groupBox_AD = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown_ADMin = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_ADMiddle = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown_ADMax = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown_ADBIAS = new System.Windows.Forms.NumericUpDown();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.groupBox_Parameter = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown_PulseWidth = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDown_PulseWidthPWM = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDown_SRV_CYC = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown_P = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown_I = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown_COEFF = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDown_K1 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDown_K2 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDown_TempThreshold = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Mode = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDown_PWMRange = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.numericUpDown_VelocityData = new System.Windows.Forms.NumericUpDown();
            this.checkBox_USBSPIEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_EncoderEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_EncoderSelect = new System.Windows.Forms.CheckBox();
            this.checkBox_ContinuousMode = new System.Windows.Forms.CheckBox();
            this.checkBox_CW = new System.Windows.Forms.CheckBox();
            this.checkBox_CCW = new System.Windows.Forms.CheckBox();
            this.checkBox_StopAtAlarm = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label_Temperature = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label_ServoMode = new System.Windows.Forms.Label();
            this.groupBox_Status = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.labelStatus_STTMode = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelStatus_ContinuousMode = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labelStatus_PWMRange = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelStatus_CW = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.labelStatus_CCW = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.labelStatus_Velocity = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labelStatus_AD0 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.labelStatus_AD1 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.labelStatus_Temperature = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.labelStatus_Overheat = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labelStatus_Encoder = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelStatus_EncType = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.labelStatus_EncoderRawValue = new System.Windows.Forms.Label();
            this.groupBox_ControlData2nd = new System.Windows.Forms.GroupBox();
            this.checkBox_HighMode = new System.Windows.Forms.CheckBox();
            this.checkBox_EncoderMode = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPhaseMode = new System.Windows.Forms.CheckBox();
            this.checkBox_PhaseShift = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDown_MaxRev = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.numericUpDown_EncoderType = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.numericUpDown_PhaseValue = new System.Windows.Forms.NumericUpDown();
            this.button_Encoder = new System.Windows.Forms.Button();
            this.button_Read2nd = new System.Windows.Forms.Button();
            this.button_Write2nd = new System.Windows.Forms.Button();
            this.button_Maintenance = new System.Windows.Forms.Button();
            this.groupBox_Serial = new System.Windows.Forms.GroupBox();
            this.textBox_Serial1 = new System.Windows.Forms.TextBox();
            this.textBox_Serial2 = new System.Windows.Forms.TextBox();
            this.button_WriteSerial = new System.Windows.Forms.Button();
            this.groupBox_Debug = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown_Address = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.numericUpDown_Lower = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.numericUpDown_Upper = new System.Windows.Forms.NumericUpDown();
            this.button_WriteAddress = new System.Windows.Forms.Button();
            this.button_ReadAddress = new System.Windows.Forms.Button();
            this.button_WritePCAAddress = new System.Windows.Forms.Button();
            this.button_ReadPCAAddress = new System.Windows.Forms.Button();
            this.label_Message = new System.Windows.Forms.Label();
            this.timer_Status = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Connect.SuspendLayout();
            this.groupBox_CW.SuspendLayout();
            this.groupBox_CCW.SuspendLayout();
            this.groupBox_AD.SuspendLayout();
            this.groupBox_Parameter.SuspendLayout();
            this.groupBox_Mode.SuspendLayout();
            this.groupBox_Status.SuspendLayout();
            this.groupBox_ControlData2nd.SuspendLayout();
            this.groupBox_Serial.SuspendLayout();
            this.groupBox_Debug.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Connect
            // 
            this.groupBox_Connect.Controls.Add(this.button_Connect);
            this.groupBox_Connect.Controls.Add(this.label1);
            this.groupBox_Connect.Controls.Add(this.label_SerialNo);
            this.groupBox_Connect.Controls.Add(this.label2);
            this.groupBox_Connect.Controls.Add(this.label_FirmwareVersion);
            this.groupBox_Connect.Controls.Add(this.label3);
            this.groupBox_Connect.Controls.Add(this.label_FPGAVersion);
            this.groupBox_Connect.Location = new System.Drawing.Point(12, 6);
            this.groupBox_Connect.Name = "groupBox_Connect";
            this.groupBox_Connect.Size = new System.Drawing.Size(978, 48);
            this.groupBox_Connect.TabIndex = 0;
            this.groupBox_Connect.TabStop = false;
            this.groupBox_Connect.Text = "Driver";
            // 
            // groupBox_CW
            // 
            this.groupBox_CW.Controls.Add(this.label4);
            this.groupBox_CW.Controls.Add(this.numericUpDown_CWMaxFreq);
            this.groupBox_CW.Controls.Add(this.label5);
            this.groupBox_CW.Controls.Add(this.numericUpDown_CWMiddleFreq);
            this.groupBox_CW.Controls.Add(this.label6);
            this.groupBox_CW.Controls.Add(this.numericUpDown_CWPhaseRatio);
            this.groupBox_CW.Controls.Add(this.label7);
            this.groupBox_CW.Controls.Add(this.numericUpDown_CWPWMFreq);
            this.groupBox_CW.Location = new System.Drawing.Point(12, 60);
            this.groupBox_CW.Name = "groupBox_CW";
            this.groupBox_CW.Size = new System.Drawing.Size(240, 130);
            this.groupBox_CW.TabIndex = 1;
            this.groupBox_CW.TabStop = false;
            this.groupBox_CW.Text = "CW";
            // 
            // groupBox_CCW
            // 
            this.groupBox_CCW.Controls.Add(this.label8);
            this.groupBox_CCW.Controls.Add(this.numericUpDown_CCWMaxFreq);
            this.groupBox_CCW.Controls.Add(this.label9);
            this.groupBox_CCW.Controls.Add(this.numericUpDown_CCWMiddleFreq);
            this.groupBox_CCW.Controls.Add(this.label10);
            this.groupBox_CCW.Controls.Add(this.numericUpDown_CCWPhaseRatio);
            this.groupBox_CCW.Controls.Add(this.label11);
            this.groupBox_CCW.Controls.Add(this.numericUpDown_CCWPWMFreq);
            this.groupBox_CCW.Location = new System.Drawing.Point(12, 196);
            this.groupBox_CCW.Name = "groupBox_CCW";
            this.groupBox_CCW.Size = new System.Drawing.Size(240, 130);
            this.groupBox_CCW.TabIndex = 2;
            this.groupBox_CCW.TabStop = false;
            this.groupBox_CCW.Text = "CCW";
            // 
            // groupBox_AD
            // 
            this.groupBox_AD.Controls.Add(this.label12);
            this.groupBox_AD.Controls.Add(this.numericUpDown_ADMin);
            this.groupBox_AD.Controls.Add(this.label13);
            this.groupBox_AD.Controls.Add(this.numericUpDown_ADMiddle);
            this.groupBox_AD.Controls.Add(this.label14);
            this.groupBox_AD.Controls.Add(this.numericUpDown_ADMax);
            this.groupBox_AD.Controls.Add(this.label15);
            this.groupBox_AD.Controls.Add(this.numericUpDown_ADBIAS);
            this.groupBox_AD.Location = new System.Drawing.Point(12, 332);
            this.groupBox_AD.Name = "groupBox_AD";
            this.groupBox_AD.Size = new System.Drawing.Size(240, 130);
            this.groupBox_AD.TabIndex = 3;
            this.groupBox_AD.TabStop = false;
            this.groupBox_AD.Text = "AD";
            // 
            // groupBox_Parameter
            // 
            this.groupBox_Parameter.Controls.Add(this.label16);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_PulseWidth);
            this.groupBox_Parameter.Controls.Add(this.label17);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_PulseWidthPWM);
            this.groupBox_Parameter.Controls.Add(this.label18);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_SRV_CYC);
            this.groupBox_Parameter.Controls.Add(this.label19);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_P);
            this.groupBox_Parameter.Controls.Add(this.label20);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_I);
            this.groupBox_Parameter.Controls.Add(this.label21);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_COEFF);
            this.groupBox_Parameter.Controls.Add(this.label22);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_K1);
            this.groupBox_Parameter.Controls.Add(this.label23);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_K2);
            this.groupBox_Parameter.Controls.Add(this.label24);
            this.groupBox_Parameter.Controls.Add(this.numericUpDown_TempThreshold);
            this.groupBox_Parameter.Location = new System.Drawing.Point(258, 60);
            this.groupBox_Parameter.Name = "groupBox_Parameter";
            this.groupBox_Parameter.Size = new System.Drawing.Size(240, 262);
            this.groupBox_Parameter.TabIndex = 7;
            this.groupBox_Parameter.TabStop = false;
            this.groupBox_Parameter.Text = "Parameter";
            // 
            // groupBox_Mode
            // 
            this.groupBox_Mode.Controls.Add(this.label25);
            this.groupBox_Mode.Controls.Add(this.numericUpDown_PWMRange);
            this.groupBox_Mode.Controls.Add(this.label26);
            this.groupBox_Mode.Controls.Add(this.numericUpDown_VelocityData);
            this.groupBox_Mode.Controls.Add(this.checkBox_USBSPIEnable);
            this.groupBox_Mode.Controls.Add(this.checkBox_EncoderEnable);
            this.groupBox_Mode.Controls.Add(this.checkBox_EncoderSelect);
            this.groupBox_Mode.Controls.Add(this.checkBox_ContinuousMode);
            this.groupBox_Mode.Controls.Add(this.checkBox_CW);
            this.groupBox_Mode.Controls.Add(this.checkBox_CCW);
            this.groupBox_Mode.Controls.Add(this.checkBox_StopAtAlarm);
            this.groupBox_Mode.Controls.Add(this.label27);
            this.groupBox_Mode.Controls.Add(this.label_Temperature);
            this.groupBox_Mode.Controls.Add(this.label28);
            this.groupBox_Mode.Controls.Add(this.label_ServoMode);
            this.groupBox_Mode.Location = new System.Drawing.Point(258, 328);
            this.groupBox_Mode.Name = "groupBox_Mode";
            this.groupBox_Mode.Size = new System.Drawing.Size(240, 232);
            this.groupBox_Mode.TabIndex = 8;
            this.groupBox_Mode.TabStop = false;
            this.groupBox_Mode.Text = "Mode";
            // 
            // groupBox_Status
            // 
            this.groupBox_Status.Controls.Add(this.label29);
            this.groupBox_Status.Controls.Add(this.labelStatus_STTMode);
            this.groupBox_Status.Controls.Add(this.label30);
            this.groupBox_Status.Controls.Add(this.labelStatus_ContinuousMode);
            this.groupBox_Status.Controls.Add(this.label31);
            this.groupBox_Status.Controls.Add(this.labelStatus_PWMRange);
            this.groupBox_Status.Controls.Add(this.label32);
            this.groupBox_Status.Controls.Add(this.labelStatus_CW);
            this.groupBox_Status.Controls.Add(this.label33);
            this.groupBox_Status.Controls.Add(this.labelStatus_CCW);
            this.groupBox_Status.Controls.Add(this.label34);
            this.groupBox_Status.Controls.Add(this.labelStatus_Velocity);
            this.groupBox_Status.Controls.Add(this.label35);
            this.groupBox_Status.Controls.Add(this.labelStatus_AD0);
            this.groupBox_Status.Controls.Add(this.label36);
            this.groupBox_Status.Controls.Add(this.labelStatus_AD1);
            this.groupBox_Status.Controls.Add(this.label37);
            this.groupBox_Status.Controls.Add(this.labelStatus_Temperature);
            this.groupBox_Status.Controls.Add(this.label38);
            this.groupBox_Status.Controls.Add(this.labelStatus_Overheat);
            this.groupBox_Status.Controls.Add(this.label39);
            this.groupBox_Status.Controls.Add(this.labelStatus_Encoder);
            this.groupBox_Status.Controls.Add(this.label40);
            this.groupBox_Status.Controls.Add(this.labelStatus_EncType);
            this.groupBox_Status.Controls.Add(this.label41);
            this.groupBox_Status.Controls.Add(this.labelStatus_EncoderRawValue);
            this.groupBox_Status.Location = new System.Drawing.Point(504, 60);
            this.groupBox_Status.Name = "groupBox_Status";
            this.groupBox_Status.Size = new System.Drawing.Size(240, 364);
            this.groupBox_Status.TabIndex = 9;
            this.groupBox_Status.TabStop = false;
            this.groupBox_Status.Text = "Status";
            // 
            // groupBox_ControlData2nd
            // 
            this.groupBox_ControlData2nd.Controls.Add(this.checkBox_HighMode);
            this.groupBox_ControlData2nd.Controls.Add(this.checkBox_EncoderMode);
            this.groupBox_ControlData2nd.Controls.Add(this.checkBox_AutoPhaseMode);
            this.groupBox_ControlData2nd.Controls.Add(this.checkBox_PhaseShift);
            this.groupBox_ControlData2nd.Controls.Add(this.label42);
            this.groupBox_ControlData2nd.Controls.Add(this.numericUpDown_MaxRev);
            this.groupBox_ControlData2nd.Controls.Add(this.label43);
            this.groupBox_ControlData2nd.Controls.Add(this.numericUpDown_EncoderType);
            this.groupBox_ControlData2nd.Controls.Add(this.label44);
            this.groupBox_ControlData2nd.Controls.Add(this.numericUpDown_PhaseValue);
            this.groupBox_ControlData2nd.Controls.Add(this.button_Encoder);
            this.groupBox_ControlData2nd.Controls.Add(this.button_Read2nd);
            this.groupBox_ControlData2nd.Controls.Add(this.button_Write2nd);
            this.groupBox_ControlData2nd.Location = new System.Drawing.Point(750, 60);
            this.groupBox_ControlData2nd.Name = "groupBox_ControlData2nd";
            this.groupBox_ControlData2nd.Size = new System.Drawing.Size(240, 185);
            this.groupBox_ControlData2nd.TabIndex = 10;
            this.groupBox_ControlData2nd.TabStop = false;
            this.groupBox_ControlData2nd.Text = "Control data 2";
            // 
            // groupBox_Serial
            // 
            this.groupBox_Serial.Controls.Add(this.textBox_Serial1);
            this.groupBox_Serial.Controls.Add(this.textBox_Serial2);
            this.groupBox_Serial.Controls.Add(this.button_WriteSerial);
            this.groupBox_Serial.Enabled = false;
            this.groupBox_Serial.Location = new System.Drawing.Point(750, 285);
            this.groupBox_Serial.Name = "groupBox_Serial";
            this.groupBox_Serial.Size = new System.Drawing.Size(240, 52);
            this.groupBox_Serial.TabIndex = 12;
            this.groupBox_Serial.TabStop = false;
            this.groupBox_Serial.Text = "Serial No.";
            // 
            // groupBox_Debug
            // 
            this.groupBox_Debug.Controls.Add(this.label45);
            this.groupBox_Debug.Controls.Add(this.numericUpDown_Address);
            this.groupBox_Debug.Controls.Add(this.label46);
            this.groupBox_Debug.Controls.Add(this.numericUpDown_Lower);
            this.groupBox_Debug.Controls.Add(this.label47);
            this.groupBox_Debug.Controls.Add(this.numericUpDown_Upper);
            this.groupBox_Debug.Controls.Add(this.button_WriteAddress);
            this.groupBox_Debug.Controls.Add(this.button_ReadAddress);
            this.groupBox_Debug.Controls.Add(this.button_WritePCAAddress);
            this.groupBox_Debug.Controls.Add(this.button_ReadPCAAddress);
            this.groupBox_Debug.Enabled = false;
            this.groupBox_Debug.Location = new System.Drawing.Point(750, 343);
            this.groupBox_Debug.Name = "groupBox_Debug";
            this.groupBox_Debug.Size = new System.Drawing.Size(240, 160);
            this.groupBox_Debug.TabIndex = 13;
            this.groupBox_Debug.TabStop = false;
            this.groupBox_Debug.Text = "Debug";
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(10, 15);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(90, 25);
            this.button_Connect.TabIndex = 0;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Serial No.";
            // 
            // label_SerialNo
            // 
            this.label_SerialNo.AutoSize = true;
            this.label_SerialNo.Location = new System.Drawing.Point(190, 22);
            this.label_SerialNo.Name = "label_SerialNo";
            this.label_SerialNo.TabIndex = 2;
            this.label_SerialNo.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 22);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Firmware";
            // 
            // label_FirmwareVersion
            // 
            this.label_FirmwareVersion.AutoSize = true;
            this.label_FirmwareVersion.Location = new System.Drawing.Point(380, 22);
            this.label_FirmwareVersion.Name = "label_FirmwareVersion";
            this.label_FirmwareVersion.TabIndex = 4;
            this.label_FirmwareVersion.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(460, 22);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "FPGA";
            // 
            // label_FPGAVersion
            // 
            this.label_FPGAVersion.AutoSize = true;
            this.label_FPGAVersion.Location = new System.Drawing.Point(500, 22);
            this.label_FPGAVersion.Name = "label_FPGAVersion";
            this.label_FPGAVersion.TabIndex = 6;
            this.label_FPGAVersion.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 23);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Max freq [kHz]";
            // 
            // numericUpDown_CWMaxFreq
            // 
            this.numericUpDown_CWMaxFreq.DecimalPlaces = 1;
            this.numericUpDown_CWMaxFreq.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown_CWMaxFreq.Maximum = GlobalConst.CW_MAX_F_MAX;
            this.numericUpDown_CWMaxFreq.Minimum = GlobalConst.CW_MAX_F_MIN;
            this.numericUpDown_CWMaxFreq.Name = "numericUpDown_CWMaxFreq";
            this.numericUpDown_CWMaxFreq.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CWMaxFreq.TabIndex = 1;
            this.numericUpDown_CWMaxFreq.Value = GlobalConst.CW_MAX_F_DEFAULT;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 49);
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            this.label5.Text = "Middle freq [kHz]";
            // 
            // numericUpDown_CWMiddleFreq
            // 
            this.numericUpDown_CWMiddleFreq.DecimalPlaces = 1;
            this.numericUpDown_CWMiddleFreq.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown_CWMiddleFreq.Maximum = GlobalConst.CW_MID_F_MAX;
            this.numericUpDown_CWMiddleFreq.Minimum = GlobalConst.CW_MID_F_MIN;
            this.numericUpDown_CWMiddleFreq.Name = "numericUpDown_CWMiddleFreq";
            this.numericUpDown_CWMiddleFreq.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CWMiddleFreq.TabIndex = 3;
            this.numericUpDown_CWMiddleFreq.Value = GlobalConst.CW_MID_F_DEFAULT;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 75);
            this.label6.Name = "label6";
            this.label6.TabIndex = 4;
            this.label6.Text = "Phase ratio";
            // 
            // numericUpDown_CWPhaseRatio
            // 
            this.numericUpDown_CWPhaseRatio.Location = new System.Drawing.Point(140, 72);
            this.numericUpDown_CWPhaseRatio.Maximum = GlobalConst.CW_RATIO_MAX;
            this.numericUpDown_CWPhaseRatio.Minimum = GlobalConst.CW_RATIO_MIN;
            this.numericUpDown_CWPhaseRatio.Name = "numericUpDown_CWPhaseRatio";
            this.numericUpDown_CWPhaseRatio.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CWPhaseRatio.TabIndex = 5;
            this.numericUpDown_CWPhaseRatio.Value = GlobalConst.CW_RATIO_DEFAULT;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 101);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "PWM freq [kHz]";
            // 
            // numericUpDown_CWPWMFreq
            // 
            this.numericUpDown_CWPWMFreq.DecimalPlaces = 1;
            this.numericUpDown_CWPWMFreq.Location = new System.Drawing.Point(140, 98);
            this.numericUpDown_CWPWMFreq.Maximum = GlobalConst.CW_PWM_F_MAX;
            this.numericUpDown_CWPWMFreq.Minimum = GlobalConst.CW_PWM_F_MIN;
            this.numericUpDown_CWPWMFreq.Name = "numericUpDown_CWPWMFreq";
            this.numericUpDown_CWPWMFreq.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CWPWMFreq.TabIndex = 7;
            this.numericUpDown_CWPWMFreq.Value = GlobalConst.CW_PWM_F_DEFAULT;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 23);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Max freq [kHz]";
            // 
            // numericUpDown_CCWMaxFreq
            // 
            this.numericUpDown_CCWMaxFreq.DecimalPlaces = 1;
            this.numericUpDown_CCWMaxFreq.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown_CCWMaxFreq.Maximum = GlobalConst.CCW_MAX_F_MAX;
            this.numericUpDown_CCWMaxFreq.Minimum = GlobalConst.CCW_MAX_F_MIN;
            this.numericUpDown_CCWMaxFreq.Name = "numericUpDown_CCWMaxFreq";
            this.numericUpDown_CCWMaxFreq.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CCWMaxFreq.TabIndex = 1;
            this.numericUpDown_CCWMaxFreq.Value = GlobalConst.CCW_MAX_F_DEFAULT;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 49);
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            this.label9.Text = "Middle freq [kHz]";
            // 
            // numericUpDown_CCWMiddleFreq
            // 
            this.numericUpDown_CCWMiddleFreq.DecimalPlaces = 1;
            this.numericUpDown_CCWMiddleFreq.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown_CCWMiddleFreq.Maximum = GlobalConst.CCW_MID_F_MAX;
            this.numericUpDown_CCWMiddleFreq.Minimum = GlobalConst.CCW_MID_F_MIN;
            this.numericUpDown_CCWMiddleFreq.Name = "numericUpDown_CCWMiddleFreq";
            this.numericUpDown_CCWMiddleFreq.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CCWMiddleFreq.TabIndex = 3;
            this.numericUpDown_CCWMiddleFreq.Value = GlobalConst.CCW_MID_F_DEFAULT;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 75);
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            this.label10.Text = "Phase ratio";
            // 
            // numericUpDown_CCWPhaseRatio
            // 
            this.numericUpDown_CCWPhaseRatio.Location = new System.Drawing.Point(140, 72);
            this.numericUpDown_CCWPhaseRatio.Maximum = GlobalConst.CCW_RATIO_MAX;
            this.numericUpDown_CCWPhaseRatio.Minimum = GlobalConst.CCW_RATIO_MIN;
            this.numericUpDown_CCWPhaseRatio.Name = "numericUpDown_CCWPhaseRatio";
            this.numericUpDown_CCWPhaseRatio.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CCWPhaseRatio.TabIndex = 5;
            this.numericUpDown_CCWPhaseRatio.Value = GlobalConst.CCW_RATIO_DEFAULT;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 101);
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            this.label11.Text = "PWM freq [kHz]";
            // 
            // numericUpDown_CCWPWMFreq
            // 
            this.numericUpDown_CCWPWMFreq.DecimalPlaces = 1;
            this.numericUpDown_CCWPWMFreq.Location = new System.Drawing.Point(140, 98);
            this.numericUpDown_CCWPWMFreq.Maximum = GlobalConst.CCW_PWM_F_MAX;
            this.numericUpDown_CCWPWMFreq.Minimum = GlobalConst.CCW_PWM_F_MIN;
            this.numericUpDown_CCWPWMFreq.Name = "numericUpDown_CCWPWMFreq";
            this.numericUpDown_CCWPWMFreq.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_CCWPWMFreq.TabIndex = 7;
            this.numericUpDown_CCWPWMFreq.Value = GlobalConst.CCW_PWM_F_DEFAULT;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 23);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "AD min";
            // 
            // numericUpDown_ADMin
            // 
            this.numericUpDown_ADMin.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown_ADMin.Maximum = GlobalConst.AD_MIN_MAX;
            this.numericUpDown_ADMin.Minimum = GlobalConst.AD_MIN_MIN;
            this.numericUpDown_ADMin.Name = "numericUpDown_ADMin";
            this.numericUpDown_ADMin.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_ADMin.TabIndex = 1;
            this.numericUpDown_ADMin.Value = GlobalConst.AD_MIN_DEFAULT;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 49);
            this.label13.Name = "label13";
            this.label13.TabIndex = 2;
            this.label13.Text = "AD middle";
            // 
            // numericUpDown_ADMiddle
            // 
            this.numericUpDown_ADMiddle.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown_ADMiddle.Maximum = GlobalConst.AD_MID_MAX;
            this.numericUpDown_ADMiddle.Minimum = GlobalConst.AD_MID_MIN;
            this.numericUpDown_ADMiddle.Name = "numericUpDown_ADMiddle";
            this.numericUpDown_ADMiddle.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_ADMiddle.TabIndex = 3;
            this.numericUpDown_ADMiddle.Value = GlobalConst.AD_MID_DEFAULT;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 75);
            this.label14.Name = "label14";
            this.label14.TabIndex = 4;
            this.label14.Text = "AD max";
            // 
            // numericUpDown_ADMax
            // 
            this.numericUpDown_ADMax.Location = new System.Drawing.Point(140, 72);
            this.numericUpDown_ADMax.Maximum = GlobalConst.AD_MAX_MAX;
            this.numericUpDown_ADMax.Minimum = GlobalConst.AD_MAX_MIN;
            this.numericUpDown_ADMax.Name = "numericUpDown_ADMax";
            this.numericUpDown_ADMax.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_ADMax.TabIndex = 5;
            this.numericUpDown_ADMax.Value = GlobalConst.AD_MAX_DEFAULT;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 101);
            this.label15.Name = "label15";
            this.label15.TabIndex = 6;
            this.label15.Text = "AD bias";
            // 
            // numericUpDown_ADBIAS
            // 
            this.numericUpDown_ADBIAS.Location = new System.Drawing.Point(140, 98);
            this.numericUpDown_ADBIAS.Maximum = GlobalConst.AD_BIAS_MAX;
            this.numericUpDown_ADBIAS.Minimum = GlobalConst.AD_BIAS_MIN;
            this.numericUpDown_ADBIAS.Name = "numericUpDown_ADBIAS";
            this.numericUpDown_ADBIAS.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_ADBIAS.TabIndex = 7;
            this.numericUpDown_ADBIAS.Value = GlobalConst.AD_BIAS_DEFAULT;
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(12, 470);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(76, 30);
            this.button_Read.TabIndex = 4;
            this.button_Read.Text = "Read";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(94, 470);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(76, 30);
            this.button_Write.TabIndex = 5;
            this.button_Write.Text = "Write";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(176, 470);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(76, 30);
            this.button_Save.TabIndex = 6;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 23);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Pulse width [us]";
            // 
            // numericUpDown_PulseWidth
            // 
            this.numericUpDown_PulseWidth.DecimalPlaces = 1;
            this.numericUpDown_PulseWidth.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown_PulseWidth.Maximum = GlobalConst.PULSE_WIDTH_MAX;
            this.numericUpDown_PulseWidth.Minimum = GlobalConst.PULSE_WIDTH_MIN;
            this.numericUpDown_PulseWidth.Name = "numericUpDown_PulseWidth";
            this.numericUpDown_PulseWidth.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_PulseWidth.TabIndex = 1;
            this.numericUpDown_PulseWidth.Value = GlobalConst.PULSE_WIDTH_DEFAULT;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 49);
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "PWM pulse width [us]";
            // 
            // numericUpDown_PulseWidthPWM
            // 
            this.numericUpDown_PulseWidthPWM.DecimalPlaces = 1;
            this.numericUpDown_PulseWidthPWM.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown_PulseWidthPWM.Maximum = GlobalConst.PULSE_WIDTH_PWM_MAX;
            this.numericUpDown_PulseWidthPWM.Minimum = GlobalConst.PULSE_WIDTH_PWM_MIN;
            this.numericUpDown_PulseWidthPWM.Name = "numericUpDown_PulseWidthPWM";
            this.numericUpDown_PulseWidthPWM.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_PulseWidthPWM.TabIndex = 3;
            this.numericUpDown_PulseWidthPWM.Value = GlobalConst.PULSE_WIDTH_PWM_DEFAULT;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 75);
            this.label18.Name = "label18";
            this.label18.TabIndex = 4;
            this.label18.Text = "SRV_CYC";
            // 
            // numericUpDown_SRV_CYC
            // 
            this.numericUpDown_SRV_CYC.DecimalPlaces = 1;
            this.numericUpDown_SRV_CYC.Location = new System.Drawing.Point(140, 72);
            this.numericUpDown_SRV_CYC.Maximum = GlobalConst.SRV_CYC_MAX;
            this.numericUpDown_SRV_CYC.Minimum = GlobalConst.SRV_CYC_MIN;
            this.numericUpDown_SRV_CYC.Name = "numericUpDown_SRV_CYC";
            this.numericUpDown_SRV_CYC.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_SRV_CYC.TabIndex = 5;
            this.numericUpDown_SRV_CYC.Value = GlobalConst.SRV_CYC_DEFAULT;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 101);
            this.label19.Name = "label19";
            this.label19.TabIndex = 6;
            this.label19.Text = "P";
            // 
            // numericUpDown_P
            // 
            this.numericUpDown_P.Location = new System.Drawing.Point(140, 98);
            this.numericUpDown_P.Maximum = GlobalConst.P_MAX;
            this.numericUpDown_P.Minimum = GlobalConst.P_MIN;
            this.numericUpDown_P.Name = "numericUpDown_P";
            this.numericUpDown_P.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_P.TabIndex = 7;
            this.numericUpDown_P.Value = GlobalConst.P_DEFAULT;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 127);
            this.label20.Name = "label20";
            this.label20.TabIndex = 8;
            this.label20.Text = "I";
            // 
            // numericUpDown_I
            // 
            this.numericUpDown_I.Location = new System.Drawing.Point(140, 124);
            this.numericUpDown_I.Maximum = GlobalConst.I_MAX;
            this.numericUpDown_I.Minimum = GlobalConst.I_MIN;
            this.numericUpDown_I.Name = "numericUpDown_I";
            this.numericUpDown_I.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_I.TabIndex = 9;
            this.numericUpDown_I.Value = GlobalConst.I_DEFAULT;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 153);
            this.label21.Name = "label21";
            this.label21.TabIndex = 10;
            this.label21.Text = "COEFF";
            // 
            // numericUpDown_COEFF
            // 
            this.numericUpDown_COEFF.Location = new System.Drawing.Point(140, 150);
            this.numericUpDown_COEFF.Maximum = GlobalConst.COEFF_MAX;
            this.numericUpDown_COEFF.Minimum = GlobalConst.COEFF_MIN;
            this.numericUpDown_COEFF.Name = "numericUpDown_COEFF";
            this.numericUpDown_COEFF.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_COEFF.TabIndex = 11;
            this.numericUpDown_COEFF.Value = GlobalConst.COEFF_DEFAULT;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 179);
            this.label22.Name = "label22";
            this.label22.TabIndex = 12;
            this.label22.Text = "K1";
            // 
            // numericUpDown_K1
            // 
            this.numericUpDown_K1.Location = new System.Drawing.Point(140, 176);
            this.numericUpDown_K1.Maximum = GlobalConst.K1_MAX;
            this.numericUpDown_K1.Minimum = GlobalConst.K1_MIN;
            this.numericUpDown_K1.Name = "numericUpDown_K1";
            this.numericUpDown_K1.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_K1.TabIndex = 13;
            this.numericUpDown_K1.Value = GlobalConst.K1_DEFAULT;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 205);
            this.label23.Name = "label23";
            this.label23.TabIndex = 14;
            this.label23.Text = "K2";
            // 
            // numericUpDown_K2
            // 
            this.numericUpDown_K2.Location = new System.Drawing.Point(140, 202);
            this.numericUpDown_K2.Maximum = GlobalConst.K2_MAX;
            this.numericUpDown_K2.Minimum = GlobalConst.K2_MIN;
            this.numericUpDown_K2.Name = "numericUpDown_K2";
            this.numericUpDown_K2.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_K2.TabIndex = 15;
            this.numericUpDown_K2.Value = GlobalConst.K2_DEFAULT;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 231);
            this.label24.Name = "label24";
            this.label24.TabIndex = 16;
            this.label24.Text = "Temp threshold";
            // 
            // numericUpDown_TempThreshold
            // 
            this.numericUpDown_TempThreshold.Location = new System.Drawing.Point(140, 228);
            this.numericUpDown_TempThreshold.Maximum = GlobalConst.MaximumTemperature_MAX;
            this.numericUpDown_TempThreshold.Minimum = GlobalConst.MaximumTemperature_MIN;
            this.numericUpDown_TempThreshold.Name = "numericUpDown_TempThreshold";
            this.numericUpDown_TempThreshold.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_TempThreshold.TabIndex = 17;
            this.numericUpDown_TempThreshold.Value = GlobalConst.MaximumTemperature_DEFAULT;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 23);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "PWM range";
            // 
            // numericUpDown_PWMRange
            // 
            this.numericUpDown_PWMRange.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown_PWMRange.Maximum = 7;
            this.numericUpDown_PWMRange.Minimum = 0;
            this.numericUpDown_PWMRange.Name = "numericUpDown_PWMRange";
            this.numericUpDown_PWMRange.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_PWMRange.TabIndex = 1;
            this.numericUpDown_PWMRange.Value = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 49);
            this.label26.Name = "label26";
            this.label26.TabIndex = 2;
            this.label26.Text = "Velocity";
            // 
            // numericUpDown_VelocityData
            // 
            this.numericUpDown_VelocityData.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown_VelocityData.Maximum = 255;
            this.numericUpDown_VelocityData.Minimum = 0;
            this.numericUpDown_VelocityData.Name = "numericUpDown_VelocityData";
            this.numericUpDown_VelocityData.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_VelocityData.TabIndex = 3;
            this.numericUpDown_VelocityData.Value = 0;
            // 
            // checkBox_USBSPIEnable
            // 
            this.checkBox_USBSPIEnable.AutoSize = true;
            this.checkBox_USBSPIEnable.Location = new System.Drawing.Point(10, 72);
            this.checkBox_USBSPIEnable.Name = "checkBox_USBSPIEnable";
            this.checkBox_USBSPIEnable.TabIndex = 4;
            this.checkBox_USBSPIEnable.Text = "USB/SPI enable";
            this.checkBox_USBSPIEnable.UseVisualStyleBackColor = true;
            // 
            // checkBox_EncoderEnable
            // 
            this.checkBox_EncoderEnable.AutoSize = true;
            this.checkBox_EncoderEnable.Location = new System.Drawing.Point(130, 72);
            this.checkBox_EncoderEnable.Name = "checkBox_EncoderEnable";
            this.checkBox_EncoderEnable.TabIndex = 5;
            this.checkBox_EncoderEnable.Text = "Encoder enable";
            this.checkBox_EncoderEnable.UseVisualStyleBackColor = true;
            // 
            // checkBox_EncoderSelect
            // 
            this.checkBox_EncoderSelect.AutoSize = true;
            this.checkBox_EncoderSelect.Location = new System.Drawing.Point(10, 98);
            this.checkBox_EncoderSelect.Name = "checkBox_EncoderSelect";
            this.checkBox_EncoderSelect.TabIndex = 6;
            this.checkBox_EncoderSelect.Text = "Encoder select";
            this.checkBox_EncoderSelect.UseVisualStyleBackColor = true;
            // 
            // checkBox_ContinuousMode
            // 
            this.checkBox_ContinuousMode.AutoSize = true;
            this.checkBox_ContinuousMode.Location = new System.Drawing.Point(130, 98);
            this.checkBox_ContinuousMode.Name = "checkBox_ContinuousMode";
            this.checkBox_ContinuousMode.TabIndex = 7;
            this.checkBox_ContinuousMode.Text = "Continuous";
            this.checkBox_ContinuousMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_CW
            // 
            this.checkBox_CW.AutoSize = true;
            this.checkBox_CW.Location = new System.Drawing.Point(10, 124);
            this.checkBox_CW.Name = "checkBox_CW";
            this.checkBox_CW.TabIndex = 8;
            this.checkBox_CW.Text = "CW";
            this.checkBox_CW.UseVisualStyleBackColor = true;
            // 
            // checkBox_CCW
            // 
            this.checkBox_CCW.AutoSize = true;
            this.checkBox_CCW.Location = new System.Drawing.Point(130, 124);
            this.checkBox_CCW.Name = "checkBox_CCW";
            this.checkBox_CCW.TabIndex = 9;
            this.checkBox_CCW.Text = "CCW";
            this.checkBox_CCW.UseVisualStyleBackColor = true;
            // 
            // checkBox_StopAtAlarm
            // 
            this.checkBox_StopAtAlarm.AutoSize = true;
            this.checkBox_StopAtAlarm.Location = new System.Drawing.Point(10, 150);
            this.checkBox_StopAtAlarm.Name = "checkBox_StopAtAlarm";
            this.checkBox_StopAtAlarm.TabIndex = 10;
            this.checkBox_StopAtAlarm.Text = "Stop at alarm";
            this.checkBox_StopAtAlarm.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 179);
            this.label27.Name = "label27";
            this.label27.TabIndex = 11;
            this.label27.Text = "Temperature";
            // 
            // label_Temperature
            // 
            this.label_Temperature.AutoSize = true;
            this.label_Temperature.Location = new System.Drawing.Point(140, 179);
            this.label_Temperature.Name = "label_Temperature";
            this.label_Temperature.TabIndex = 12;
            this.label_Temperature.Text = "-";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 205);
            this.label28.Name = "label28";
            this.label28.TabIndex = 13;
            this.label28.Text = "Servo mode";
            // 
            // label_ServoMode
            // 
            this.label_ServoMode.AutoSize = true;
            this.label_ServoMode.Location = new System.Drawing.Point(140, 205);
            this.label_ServoMode.Name = "label_ServoMode";
            this.label_ServoMode.TabIndex = 14;
            this.label_ServoMode.Text = "-";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 23);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "STT mode";
            // 
            // labelStatus_STTMode
            // 
            this.labelStatus_STTMode.AutoSize = true;
            this.labelStatus_STTMode.Location = new System.Drawing.Point(140, 23);
            this.labelStatus_STTMode.Name = "labelStatus_STTMode";
            this.labelStatus_STTMode.TabIndex = 1;
            this.labelStatus_STTMode.Text = "-";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 49);
            this.label30.Name = "label30";
            this.label30.TabIndex = 2;
            this.label30.Text = "Mode";
            // 
            // labelStatus_ContinuousMode
            // 
            this.labelStatus_ContinuousMode.AutoSize = true;
            this.labelStatus_ContinuousMode.Location = new System.Drawing.Point(140, 49);
            this.labelStatus_ContinuousMode.Name = "labelStatus_ContinuousMode";
            this.labelStatus_ContinuousMode.TabIndex = 3;
            this.labelStatus_ContinuousMode.Text = "-";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 75);
            this.label31.Name = "label31";
            this.label31.TabIndex = 4;
            this.label31.Text = "PWM range";
            // 
            // labelStatus_PWMRange
            // 
            this.labelStatus_PWMRange.AutoSize = true;
            this.labelStatus_PWMRange.Location = new System.Drawing.Point(140, 75);
            this.labelStatus_PWMRange.Name = "labelStatus_PWMRange";
            this.labelStatus_PWMRange.TabIndex = 5;
            this.labelStatus_PWMRange.Text = "-";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 101);
            this.label32.Name = "label32";
            this.label32.TabIndex = 6;
            this.label32.Text = "CW";
            // 
            // labelStatus_CW
            // 
            this.labelStatus_CW.AutoSize = true;
            this.labelStatus_CW.Location = new System.Drawing.Point(140, 101);
            this.labelStatus_CW.Name = "labelStatus_CW";
            this.labelStatus_CW.TabIndex = 7;
            this.labelStatus_CW.Text = "-";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 127);
            this.label33.Name = "label33";
            this.label33.TabIndex = 8;
            this.label33.Text = "CCW";
            // 
            // labelStatus_CCW
            // 
            this.labelStatus_CCW.AutoSize = true;
            this.labelStatus_CCW.Location = new System.Drawing.Point(140, 127);
            this.labelStatus_CCW.Name = "labelStatus_CCW";
            this.labelStatus_CCW.TabIndex = 9;
            this.labelStatus_CCW.Text = "-";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 153);
            this.label34.Name = "label34";
            this.label34.TabIndex = 10;
            this.label34.Text = "Velocity";
            // 
            // labelStatus_Velocity
            // 
            this.labelStatus_Velocity.AutoSize = true;
            this.labelStatus_Velocity.Location = new System.Drawing.Point(140, 153);
            this.labelStatus_Velocity.Name = "labelStatus_Velocity";
            this.labelStatus_Velocity.TabIndex = 11;
            this.labelStatus_Velocity.Text = "-";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 179);
            this.label35.Name = "label35";
            this.label35.TabIndex = 12;
            this.label35.Text = "AD0";
            // 
            // labelStatus_AD0
            // 
            this.labelStatus_AD0.AutoSize = true;
            this.labelStatus_AD0.Location = new System.Drawing.Point(140, 179);
            this.labelStatus_AD0.Name = "labelStatus_AD0";
            this.labelStatus_AD0.TabIndex = 13;
            this.labelStatus_AD0.Text = "-";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 205);
            this.label36.Name = "label36";
            this.label36.TabIndex = 14;
            this.label36.Text = "AD1";
            // 
            // labelStatus_AD1
            // 
            this.labelStatus_AD1.AutoSize = true;
            this.labelStatus_AD1.Location = new System.Drawing.Point(140, 205);
            this.labelStatus_AD1.Name = "labelStatus_AD1";
            this.labelStatus_AD1.TabIndex = 15;
            this.labelStatus_AD1.Text = "-";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 231);
            this.label37.Name = "label37";
            this.label37.TabIndex = 16;
            this.label37.Text = "Temperature";
            // 
            // labelStatus_Temperature
            // 
            this.labelStatus_Temperature.AutoSize = true;
            this.labelStatus_Temperature.Location = new System.Drawing.Point(140, 231);
            this.labelStatus_Temperature.Name = "labelStatus_Temperature";
            this.labelStatus_Temperature.TabIndex = 17;
            this.labelStatus_Temperature.Text = "-";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 257);
            this.label38.Name = "label38";
            this.label38.TabIndex = 18;
            this.label38.Text = "Overheat";
            // 
            // labelStatus_Overheat
            // 
            this.labelStatus_Overheat.AutoSize = true;
            this.labelStatus_Overheat.Location = new System.Drawing.Point(140, 257);
            this.labelStatus_Overheat.Name = "labelStatus_Overheat";
            this.labelStatus_Overheat.TabIndex = 19;
            this.labelStatus_Overheat.Text = "-";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 283);
            this.label39.Name = "label39";
            this.label39.TabIndex = 20;
            this.label39.Text = "Encoder";
            // 
            // labelStatus_Encoder
            // 
            this.labelStatus_Encoder.AutoSize = true;
            this.labelStatus_Encoder.Location = new System.Drawing.Point(140, 283);
            this.labelStatus_Encoder.Name = "labelStatus_Encoder";
            this.labelStatus_Encoder.TabIndex = 21;
            this.labelStatus_Encoder.Text = "-";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 309);
            this.label40.Name = "label40";
            this.label40.TabIndex = 22;
            this.label40.Text = "Encoder type";
            // 
            // labelStatus_EncType
            // 
            this.labelStatus_EncType.AutoSize = true;
            this.labelStatus_EncType.Location = new System.Drawing.Point(140, 309);
            this.labelStatus_EncType.Name = "labelStatus_EncType";
            this.labelStatus_EncType.TabIndex = 23;
            this.labelStatus_EncType.Text = "-";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 335);
            this.label41.Name = "label41";
            this.label41.TabIndex = 24;
            this.label41.Text = "Encoder raw value";
            // 
            // labelStatus_EncoderRawValue
            // 
            this.labelStatus_EncoderRawValue.AutoSize = true;
            this.labelStatus_EncoderRawValue.Location = new System.Drawing.Point(140, 335);
            this.labelStatus_EncoderRawValue.Name = "labelStatus_EncoderRawValue";
            this.labelStatus_EncoderRawValue.TabIndex = 25;
            this.labelStatus_EncoderRawValue.Text = "-";
            // 
            // checkBox_HighMode
            // 
            this.checkBox_HighMode.AutoSize = true;
            this.checkBox_HighMode.Location = new System.Drawing.Point(10, 20);
            this.checkBox_HighMode.Name = "checkBox_HighMode";
            this.checkBox_HighMode.TabIndex = 0;
            this.checkBox_HighMode.Text = "High mode";
            this.checkBox_HighMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_EncoderMode
            // 
            this.checkBox_EncoderMode.AutoSize = true;
            this.checkBox_EncoderMode.Location = new System.Drawing.Point(120, 20);
            this.checkBox_EncoderMode.Name = "checkBox_EncoderMode";
            this.checkBox_EncoderMode.TabIndex = 1;
            this.checkBox_EncoderMode.Text = "Encoder mode";
            this.checkBox_EncoderMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoPhaseMode
            // 
            this.checkBox_AutoPhaseMode.AutoSize = true;
            this.checkBox_AutoPhaseMode.Location = new System.Drawing.Point(10, 46);
            this.checkBox_AutoPhaseMode.Name = "checkBox_AutoPhaseMode";
            this.checkBox_AutoPhaseMode.TabIndex = 2;
            this.checkBox_AutoPhaseMode.Text = "Auto phase";
            this.checkBox_AutoPhaseMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_PhaseShift
            // 
            this.checkBox_PhaseShift.AutoSize = true;
            this.checkBox_PhaseShift.Location = new System.Drawing.Point(120, 46);
            this.checkBox_PhaseShift.Name = "checkBox_PhaseShift";
            this.checkBox_PhaseShift.TabIndex = 3;
            this.checkBox_PhaseShift.Text = "Phase shift";
            this.checkBox_PhaseShift.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 75);
            this.label42.Name = "label42";
            this.label42.TabIndex = 4;
            this.label42.Text = "Max rev";
            // 
            // numericUpDown_MaxRev
            // 
            this.numericUpDown_MaxRev.Location = new System.Drawing.Point(140, 72);
            this.numericUpDown_MaxRev.Maximum = 65535;
            this.numericUpDown_MaxRev.Minimum = 0;
            this.numericUpDown_MaxRev.Name = "numericUpDown_MaxRev";
            this.numericUpDown_MaxRev.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_MaxRev.TabIndex = 5;
            this.numericUpDown_MaxRev.Value = 0;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 101);
            this.label43.Name = "label43";
            this.label43.TabIndex = 6;
            this.label43.Text = "Encoder type";
            // 
            // numericUpDown_EncoderType
            // 
            this.numericUpDown_EncoderType.Location = new System.Drawing.Point(140, 98);
            this.numericUpDown_EncoderType.Maximum = 65535;
            this.numericUpDown_EncoderType.Minimum = 0;
            this.numericUpDown_EncoderType.Name = "numericUpDown_EncoderType";
            this.numericUpDown_EncoderType.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_EncoderType.TabIndex = 7;
            this.numericUpDown_EncoderType.Value = 0;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 127);
            this.label44.Name = "label44";
            this.label44.TabIndex = 8;
            this.label44.Text = "Phase value";
            // 
            // numericUpDown_PhaseValue
            // 
            this.numericUpDown_PhaseValue.Location = new System.Drawing.Point(140, 124);
            this.numericUpDown_PhaseValue.Maximum = 32767;
            this.numericUpDown_PhaseValue.Minimum = -32768;
            this.numericUpDown_PhaseValue.Name = "numericUpDown_PhaseValue";
            this.numericUpDown_PhaseValue.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_PhaseValue.TabIndex = 9;
            this.numericUpDown_PhaseValue.Value = 0;
            // 
            // button_Encoder
            // 
            this.button_Encoder.Location = new System.Drawing.Point(10, 150);
            this.button_Encoder.Name = "button_Encoder";
            this.button_Encoder.Size = new System.Drawing.Size(70, 25);
            this.button_Encoder.TabIndex = 10;
            this.button_Encoder.Text = "Encoder";
            this.button_Encoder.UseVisualStyleBackColor = true;
            this.button_Encoder.Click += new System.EventHandler(this.button_Encoder_Click);
            // 
            // button_Read2nd
            // 
            this.button_Read2nd.Location = new System.Drawing.Point(85, 150);
            this.button_Read2nd.Name = "button_Read2nd";
            this.button_Read2nd.Size = new System.Drawing.Size(70, 25);
            this.button_Read2nd.TabIndex = 11;
            this.button_Read2nd.Text = "Read";
            this.button_Read2nd.UseVisualStyleBackColor = true;
            this.button_Read2nd.Click += new System.EventHandler(this.button_Read2nd_Click);
            // 
            // button_Write2nd
            // 
            this.button_Write2nd.Location = new System.Drawing.Point(160, 150);
            this.button_Write2nd.Name = "button_Write2nd";
            this.button_Write2nd.Size = new System.Drawing.Size(70, 25);
            this.button_Write2nd.TabIndex = 12;
            this.button_Write2nd.Text = "Write";
            this.button_Write2nd.UseVisualStyleBackColor = true;
            this.button_Write2nd.Click += new System.EventHandler(this.button_Write2nd_Click);
            // 
            // button_Maintenance
            // 
            this.button_Maintenance.Location = new System.Drawing.Point(750, 251);
            this.button_Maintenance.Name = "button_Maintenance";
            this.button_Maintenance.Size = new System.Drawing.Size(240, 28);
            this.button_Maintenance.TabIndex = 11;
            this.button_Maintenance.Text = "Maintenance";
            this.button_Maintenance.UseVisualStyleBackColor = true;
            this.button_Maintenance.Click += new System.EventHandler(this.button_Maintenance_Click);
            // 
            // textBox_Serial1
            // 
            this.textBox_Serial1.Location = new System.Drawing.Point(10, 20);
            this.textBox_Serial1.MaxLength = 1;
            this.textBox_Serial1.Name = "textBox_Serial1";
            this.textBox_Serial1.Size = new System.Drawing.Size(30, 19);
            this.textBox_Serial1.TabIndex = 0;
            // 
            // textBox_Serial2
            // 
            this.textBox_Serial2.Location = new System.Drawing.Point(45, 20);
            this.textBox_Serial2.MaxLength = 7;
            this.textBox_Serial2.Name = "textBox_Serial2";
            this.textBox_Serial2.Size = new System.Drawing.Size(90, 19);
            this.textBox_Serial2.TabIndex = 1;
            // 
            // button_WriteSerial
            // 
            this.button_WriteSerial.Location = new System.Drawing.Point(150, 17);
            this.button_WriteSerial.Name = "button_WriteSerial";
            this.button_WriteSerial.Size = new System.Drawing.Size(80, 25);
            this.button_WriteSerial.TabIndex = 2;
            this.button_WriteSerial.Text = "Write";
            this.button_WriteSerial.UseVisualStyleBackColor = true;
            this.button_WriteSerial.Click += new System.EventHandler(this.button_WriteSerial_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 23);
            this.label45.Name = "label45";
            this.label45.TabIndex = 0;
            this.label45.Text = "Address";
            // 
            // numericUpDown_Address
            // 
            this.numericUpDown_Address.Hexadecimal = true;
            this.numericUpDown_Address.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown_Address.Maximum = 255;
            this.numericUpDown_Address.Minimum = 0;
            this.numericUpDown_Address.Name = "numericUpDown_Address";
            this.numericUpDown_Address.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_Address.TabIndex = 1;
            this.numericUpDown_Address.Value = 0;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 49);
            this.label46.Name = "label46";
            this.label46.TabIndex = 2;
            this.label46.Text = "Lower";
            // 
            // numericUpDown_Lower
            // 
            this.numericUpDown_Lower.Hexadecimal = true;
            this.numericUpDown_Lower.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown_Lower.Maximum = 255;
            this.numericUpDown_Lower.Minimum = 0;
            this.numericUpDown_Lower.Name = "numericUpDown_Lower";
            this.numericUpDown_Lower.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_Lower.TabIndex = 3;
            this.numericUpDown_Lower.Value = 0;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 75);
            this.label47.Name = "label47";
            this.label47.TabIndex = 4;
            this.label47.Text = "Upper";
            // 
            // numericUpDown_Upper
            // 
            this.numericUpDown_Upper.Hexadecimal = true;
            this.numericUpDown_Upper.Location = new System.Drawing.Point(140, 72);
            this.numericUpDown_Upper.Maximum = 255;
            this.numericUpDown_Upper.Minimum = 0;
            this.numericUpDown_Upper.Name = "numericUpDown_Upper";
            this.numericUpDown_Upper.Size = new System.Drawing.Size(85, 19);
            this.numericUpDown_Upper.TabIndex = 5;
            this.numericUpDown_Upper.Value = 0;
            // 
            // button_WriteAddress
            // 
            this.button_WriteAddress.Location = new System.Drawing.Point(10, 98);
            this.button_WriteAddress.Name = "button_WriteAddress";
            this.button_WriteAddress.Size = new System.Drawing.Size(105, 25);
            this.button_WriteAddress.TabIndex = 6;
            this.button_WriteAddress.Text = "Write";
            this.button_WriteAddress.UseVisualStyleBackColor = true;
            this.button_WriteAddress.Click += new System.EventHandler(this.button_WriteAddress_Click);
            // 
            // button_ReadAddress
            // 
            this.button_ReadAddress.Location = new System.Drawing.Point(125, 98);
            this.button_ReadAddress.Name = "button_ReadAddress";
            this.button_ReadAddress.Size = new System.Drawing.Size(105, 25);
            this.button_ReadAddress.TabIndex = 7;
            this.button_ReadAddress.Text = "Read";
            this.button_ReadAddress.UseVisualStyleBackColor = true;
            this.button_ReadAddress.Click += new System.EventHandler(this.button_ReadAddress_Click);
            // 
            // button_WritePCAAddress
            // 
            this.button_WritePCAAddress.Location = new System.Drawing.Point(10, 128);
            this.button_WritePCAAddress.Name = "button_WritePCAAddress";
            this.button_WritePCAAddress.Size = new System.Drawing.Size(105, 25);
            this.button_WritePCAAddress.TabIndex = 8;
            this.button_WritePCAAddress.Text = "PCA write";
            this.button_WritePCAAddress.UseVisualStyleBackColor = true;
            this.button_WritePCAAddress.Click += new System.EventHandler(this.button_WritePCAAddress_Click);
            // 
            // button_ReadPCAAddress
            // 
            this.button_ReadPCAAddress.Location = new System.Drawing.Point(125, 128);
            this.button_ReadPCAAddress.Name = "button_ReadPCAAddress";
            this.button_ReadPCAAddress.Size = new System.Drawing.Size(105, 25);
            this.button_ReadPCAAddress.TabIndex = 9;
            this.button_ReadPCAAddress.Text = "PCA read";
            this.button_ReadPCAAddress.UseVisualStyleBackColor = true;
            this.button_ReadPCAAddress.Click += new System.EventHandler(this.button_ReadPCAAddress_Click);
            // 
            // label_Message
            // 
            this.label_Message.AutoSize = true;
            this.label_Message.Location = new System.Drawing.Point(12, 570);
            this.label_Message.Name = "label_Message";
            this.label_Message.TabIndex = 14;
            this.label_Message.Text = "";
            // 
            // timer_Status
            // 
            this.timer_Status.Interval = 50;
            this.timer_Status.Tick += new System.EventHandler(this.timer_Status_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 594);
            this.Controls.Add(this.groupBox_Debug);
            this.Controls.Add(this.groupBox_Serial);
            this.Controls.Add(this.groupBox_ControlData2nd);
            this.Controls.Add(this.groupBox_Status);
            this.Controls.Add(this.groupBox_Mode);
            this.Controls.Add(this.groupBox_Parameter);
            this.Controls.Add(this.groupBox_AD);
            this.Controls.Add(this.groupBox_CCW);
            this.Controls.Add(this.groupBox_CW);
            this.Controls.Add(this.groupBox_Connect);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.button_Maintenance);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Write);
            this.Controls.Add(this.button_Read);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PiezoConfig";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBox_Connect.ResumeLayout(false);
            this.groupBox_Connect.PerformLayout();
            this.groupBox_CW.ResumeLayout(false);
            this.groupBox_CW.PerformLayout();
            this.groupBox_CCW.ResumeLayout(false);
            this.groupBox_CCW.PerformLayout();
            this.groupBox_AD.ResumeLayout(false);
            this.groupBox_AD.PerformLayout();
            this.groupBox_Parameter.ResumeLayout(false);
            this.groupBox_Parameter.PerformLayout();
            this.groupBox_Mode.ResumeLayout(false);
            this.groupBox_Mode.PerformLayout();
            this.groupBox_Status.ResumeLayout(false);
            this.groupBox_Status.PerformLayout();
            this.groupBox_ControlData2nd.ResumeLayout(false);
            this.groupBox_ControlData2nd.PerformLayout();
            this.groupBox_Serial.ResumeLayout(false);
            this.groupBox_Serial.PerformLayout();
            this.groupBox_Debug.ResumeLayout(false);
            this.groupBox_Debug.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
