/*
 * Talks to a USB HID piezo controller board. Init finds the first attached device whose vendor and
 * product IDs match GlobalConst and keeps it in TargetDevice. The command methods then build a
 * 64-byte request, with the command code in byte 0 and the payload at fixed offsets, mostly from
 * byte 2 on, and pass it to CommandPiezoComm for one write and one read. Setters pack values with
 * small private helpers, and getters unpack the reply at the same offsets with the matching
 * reverse helpers. Results come back as PiezoCommRet codes, with values in out parameters or in
 * the PiezoParameter and PiezoStatus holders. A command sent before Init has found a device
 * reaches CommandPiezoComm with TargetDevice still null and returns NotConnected.
 */
using System;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace PiezoConfig
{
    /// <summary>
    /// Owns the device handle that all commands share. Each command method allocates its own
    /// buffers, so TargetDevice is the only state kept between calls.
    /// </summary>
    public class PiezoComm
    {
        /// <summary>
        /// Result type of all public methods here: OK is zero and every failure code is negative.
        /// </summary>
        public enum PiezoCommRet
        {
            OK = 0,
            ReadError = -2,
            WriteError = -3,
            NotConnected = -4,
            OtherError = -99
        };

        /// <summary>
        /// Set only by Init. It stays null until a matching device is found, and CommandPiezoComm
        /// reports that case as NotConnected.
        /// </summary>
        private HIDInterface.HIDDevice TargetDevice;

        public PiezoComm.PiezoCommRet Init()
        {
            // Lists every HID device currently attached. The loop picks the first one whose VID
            // and PID both equal the GlobalConst values.
            HIDInterface.HIDDevice.interfaceDetails[] IDev = HIDInterface.HIDDevice.getConnectedDevices();

            for (int i = 0; i < IDev.Length; i++)
            {
                if ((IDev[i].VID == GlobalConst.VID) && (IDev[i].PID == GlobalConst.PID))
                {
                    String Path = IDev[i].devicePath;
                    // Opens the matched device by its path, and later commands all go through this
                    // object. If several matching boards are attached, only the first in
                    // enumeration order is used.
                    TargetDevice = new HIDInterface.HIDDevice(Path, false);

                    return PiezoComm.PiezoCommRet.OK;
                }
            }

            // When nothing matches, TargetDevice keeps whatever it held before, so an object from
            // an earlier successful Init stays in use.
            return PiezoComm.PiezoCommRet.NotConnected;
        }

        /// <summary>
        /// Performs one request/response exchange: it writes the request, blocks on one read, then
        /// shifts the reply down by one byte so that recvData[n] holds what the read returned at
        /// n+1. Any exception from the write, the read or the shift is caught and reported as
        /// ReadError.
        /// </summary>
        private PiezoComm.PiezoCommRet CommandPiezoComm(byte[] sendData, out byte[] recvData)
        {
            // Default for the early return: on NotConnected the caller receives the request array
            // itself, so any decoding it does reads the command byte and zeros instead of a reply.
            recvData = sendData;

            if (TargetDevice == null)
            {
                return PiezoComm.PiezoCommRet.NotConnected;
            }

            try
            {
                TargetDevice.write(sendData);
                recvData = TargetDevice.read();
                // Needs a read result of at least 65 bytes, since index 64 is read; a shorter
                // array throws IndexOutOfRangeException and ends up as ReadError. Elements from
                // index 64 up keep their read values.
                for (int i = 0; i < 64; i++)
                {
                    recvData[i] = recvData[i + 1];
                }
            }
            catch
            {
                return PiezoComm.PiezoCommRet.ReadError;
            }

            return PiezoComm.PiezoCommRet.OK;
        }

        /// <summary>
        /// Sends the EEPROM write command with no payload. The reply content is ignored and only
        /// the status is returned.
        /// </summary>
        public PiezoComm.PiezoCommRet WriteEEPROM()
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.Com_WriteEEPROM;
            recvData = new byte[64];
            // Starts as OtherError so that an exception escaping CommandPiezoComm still yields a
            // failure code; the other command methods use the same pattern.
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }
        /// <summary>
        /// Packs all settings into one request at fixed offsets that GetParameter reads back from
        /// the same positions; bytes not assigned stay zero. The two-byte helpers are called with
        /// differing output orders, so some fields go high byte first and others low byte first,
        /// and each getter mirrors that order. The conversions run outside any try block, so an
        /// exception from DecimalToBCD propagates to the caller instead of becoming a status code.
        /// </summary>
        public PiezoComm.PiezoCommRet SetParameter(decimal CWMaxFreq, decimal CWMiddleFreq, int CWPhaseRatio, decimal CWPWMFreq, decimal CCWMaxFreq, decimal CCWMiddleFreq, int CCWPhaseRatio, decimal CCWPWMFreq, int ADMin, int ADMiddle, int ADMax, decimal PulseWidth, decimal PulseWidthPWM, int SRV_CYC, int P, int I, int COEFF, int K1, int K2, bool USBSPIEnable, bool EncoderEnable, bool EncoderSelect, int PWMRange, bool ContinuousMode, bool CW, bool CCW, int VelocityData, int ADBIAS, int TempThreshold, bool StopAtAlarm)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.Com_SetParameter;

            // Frequency-like decimals keep one decimal place. For example, 12.3 puts 3 in byte 2
            // and 12 in byte 3; further decimals are dropped.
            DecimalToBCD(CWMaxFreq, out sendData[2], out sendData[3]);
            DecimalToBCD(CWMiddleFreq, out sendData[4], out sendData[5]);
            // Phase ratio goes high byte first: 1000 (0x03E8) gives byte 6 = 0x03 and byte 7 =
            // 0xE8. Only the low 16 bits of the int are sent.
            IntegerToBinary(CWPhaseRatio, out sendData[6], out sendData[7]);
            DecimalToBCD(CWPWMFreq, out sendData[8], out sendData[9]);
            DecimalToBCD(CCWMaxFreq, out sendData[12], out sendData[13]);
            DecimalToBCD(CCWMiddleFreq, out sendData[14], out sendData[15]);
            IntegerToBinary(CCWPhaseRatio, out sendData[16], out sendData[17]);
            DecimalToBCD(CCWPWMFreq, out sendData[18], out sendData[19]);

            // The A/D limits use the reverse order, low byte at the even offset and high byte at
            // the odd one. For example, ADMin 1000 gives byte 22 = 0xE8 and byte 23 = 0x03.
            IntegerToBinary(ADMin, out sendData[23], out sendData[22]);
            IntegerToBinary(ADMiddle, out sendData[25], out sendData[24]);
            IntegerToBinary(ADMax, out sendData[27], out sendData[26]);

            DecimalToBCD(PulseWidth, out sendData[32], out sendData[33]);
            DecimalToBCD(PulseWidthPWM, out sendData[34], out sendData[35]);

            // The servo cycle and the three gains after it use the same low-byte-at-even layout as
            // the A/D limits.
            IntegerToBinary(SRV_CYC, out sendData[41], out sendData[40]);

            IntegerToBinary(P, out sendData[43], out sendData[42]);
            IntegerToBinary(I, out sendData[45], out sendData[44]);
            IntegerToBinary(COEFF, out sendData[47], out sendData[46]);
            // K1 and K2 switch back to high byte first, matching how GetParameter decodes bytes 48
            // to 51.
            IntegerToBinary(K1, out sendData[48], out sendData[49]);
            IntegerToBinary(K2, out sendData[50], out sendData[51]);


            // Byte 53 collects three flags in bits 7, 6 and 5; its remaining bits stay zero.
            if (USBSPIEnable == true)
            {
                sendData[53] |= 0x80;
            }
            else
            {
            }
            if (EncoderEnable == true)
            {
                sendData[53] |= 0x40;
            }
            else
            {
            }
            if (EncoderSelect == true)
            {
                sendData[53] |= 0x20;
            }
            else
            {
            }

            // Only the low byte of PWMRange is sent, and GetParameter keeps just its lowest three
            // bits when it reads byte 52 back.
            byte[] PWMbuff = System.BitConverter.GetBytes(PWMRange);
            sendData[52] = PWMbuff[0];
            // Byte 55 carries ContinuousMode, CW and CCW in bits 7, 6 and 5. It is then OR-ed with
            // the second byte of VelocityData below.
            if (ContinuousMode == true)
            {
                sendData[55] |= 0x80;
            }
            else
            {
            }
            if (CW == true)
            {
                sendData[55] |= 0x40;
            }
            else
            {
            }
            if (CCW == true)
            {
                sendData[55] |= 0x20;
            }
            else
            {
            }
            // VelocityData is split across byte 54 (low byte) and byte 55 (next byte, merged by OR
            // with the direction flags); any higher bytes are dropped.
            byte[] VelocityBuff = System.BitConverter.GetBytes(VelocityData);
            sendData[54] = VelocityBuff[0];
            sendData[55] |= VelocityBuff[1];

            // ADBIAS goes low byte in 58 and high byte in 59.
            IntegerToBinary(ADBIAS, out sendData[59], out sendData[58]);

            // The threshold's high byte lands in byte 61 before bit 7 of that byte is set for
            // StopAtAlarm. GetParameter masks bit 7 off when it rebuilds the threshold, so only
            // values from 0 to 32767 read back unchanged.
            IntegerToBinary(TempThreshold, out sendData[61], out sendData[60]);
            if (StopAtAlarm == true)
            {
                sendData[61] |= 0x80;
            }
            else
            {
            }

            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }

        /// <summary>
        /// Sends only the first character of each string, as its ASCII code, one byte per argument;
        /// GetSerialParameter reads the same bytes back. Within each group the bytes are swapped:
        /// Serial2_1 goes to byte 5 and Serial2_2 to byte 4, and the third group follows the same
        /// pattern.
        /// </summary>
        public PiezoComm.PiezoCommRet SetSerialParameter(string Serial1, string Serial2_1, string Serial2_2, string Serial3_1, string Serial3_2, string Serial3_3, string Serial3_4, string Serial3_5)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_SetSerialParameter;
            // An empty string makes stringToBCD index past the end, and a null makes the encoder
            // throw. Either exception is caught here and returned as OtherError before anything is
            // sent.
            try
            {
                stringToBCD(Serial1, out sendData[2]);
                stringToBCD(Serial2_1, out sendData[5]);
                stringToBCD(Serial2_2, out sendData[4]);
                stringToBCD(Serial3_1, out sendData[7]);
                stringToBCD(Serial3_2, out sendData[6]);
                stringToBCD(Serial3_3, out sendData[9]);
                stringToBCD(Serial3_4, out sendData[8]);
                stringToBCD(Serial3_5, out sendData[11]);
            }
            catch
            {
                return PiezoComm.PiezoCommRet.OtherError;
            }
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }

        //2013-01-09 INFO アドレス変更のコマンド追加
        public PiezoComm.PiezoCommRet SetAdress(byte Address)
        {
            // Sends the address as a single byte at offset 2; the reply content is not examined.
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_SetAdress;
            sendData[2] = Address;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }
        /// <summary>
        /// Same single-byte layout as SetAdress; only the command code in byte 0 differs.
        /// </summary>
        public PiezoComm.PiezoCommRet SetPCAAdress(byte Address)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_SetPCAAdress;
            sendData[2] = Address;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }
        /// <summary>
        /// Writes lower at offset 2 and Upper at offset 3, the same positions GetAddressContents
        /// reads them from.
        /// </summary>
        public PiezoComm.PiezoCommRet SetAdressContents(byte lower, byte Upper)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_SetAdressContents;
            sendData[2] = lower;
            sendData[3] = Upper;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }
        /// <summary>
        /// Same layout as SetAdressContents, sent under the PCA command code.
        /// </summary>
        public PiezoComm.PiezoCommRet SetPCAAdressContents(byte lower, byte Upper)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_SetPCAAdressContents;
            sendData[2] = lower;
            sendData[3] = Upper;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }

        /// <summary>
        /// Wraps the out-parameter overload and copies the decoded values into a fresh
        /// PiezoParameter only when the exchange returns OK; on any other result p keeps its
        /// default values. CW, CCW and VelocityData are never filled, because the reply decoding
        /// does not produce them.
        /// </summary>
        public PiezoComm.PiezoCommRet GetParameter(out PiezoParameter p)
        {
            p = new PiezoParameter();

            decimal CWMaxFreq;
            decimal CWMiddleFreq;
            int CWPhaseRatio;
            decimal CWPWMFreq;
            decimal CCWMaxFreq;
            decimal CCWMiddleFreq;
            int CCWPhaseRatio;
            decimal CCWPWMFreq;
            int ADMin;
            int ADMiddle;
            int ADMax;
            decimal PulseWidth;
            decimal PulseWidthPWM;
            int SRV_CYC;
            int P;
            int I;
            int COEFF;
            int K1;
            int K2;
            bool USBSPIEnable;
            bool EncoderEnable;
            bool EncoderSelect;
            int PWMRange;
            bool ContinuousMode;
            int Temperature;
            int ADBIAS; 
            int TempThreshold;
            bool StopAtAlarm;
            bool ServoMode;

            PiezoComm.PiezoCommRet ret = GetParameter(out CWMaxFreq,
                                                            out CWMiddleFreq,
                                                            out CWPhaseRatio,
                                                            out CWPWMFreq,
                                                            out CCWMaxFreq,
                                                            out CCWMiddleFreq,
                                                            out CCWPhaseRatio,
                                                            out CCWPWMFreq,
                                                            out ADMin,
                                                            out ADMiddle,
                                                            out ADMax,
                                                            out PulseWidth,
                                                            out PulseWidthPWM,
                                                            out SRV_CYC,
                                                            out P,
                                                            out I,
                                                            out COEFF,
                                                            out K1,
                                                            out K2,
                                                            out USBSPIEnable,
                                                            out EncoderEnable,
                                                            out EncoderSelect,
                                                            out PWMRange,
                                                            out ContinuousMode,
                                                            out Temperature,
                                                            out ADBIAS,
                                                            out TempThreshold,
                                                            out StopAtAlarm,
                                                            out ServoMode
                                                            );

            if (ret == PiezoComm.PiezoCommRet.OK)
            {
                p.CWMaxFreq = CWMaxFreq;
                p.CWMiddleFreq = CWMiddleFreq;
                p.CWPhaseRatio = CWPhaseRatio;
                p.CWPWMFreq = CWPWMFreq;
                p.CCWMaxFreq = CCWMaxFreq;
                p.CCWMiddleFreq = CCWMiddleFreq;
                p.CCWPhaseRatio = CCWPhaseRatio;
                p.CCWPWMFreq = CCWPWMFreq;
                p.ADMin = ADMin;
                p.ADMiddle = ADMiddle;
                p.ADMax = ADMax;
                p.PulseWidth = PulseWidth;
                p.PulseWidthPWM = PulseWidthPWM;
                p.SRV_CYC = SRV_CYC;
                p.P = P;
                p.I = I;
                p.COEFF = COEFF;
                p.K1 = K1;
                p.K2 = K2;
                p.USBSPIEnable = USBSPIEnable;
                p.EncoderEnable = EncoderEnable;
                p.EncoderSelect = EncoderSelect;
                p.PWMRange = PWMRange;
                p.ContinuousMode = ContinuousMode;
                p.Temperature = Temperature;
                p.ADBIAS = ADBIAS;
                p.TempThreshold = TempThreshold;
                p.StopAtAlarm = StopAtAlarm;
                p.ServoMode = ServoMode;
            }

            return ret;
        }

        /// <summary>
        /// Reads the byte pair back from offsets 2 (lower) and 3 (upper). The catch covers only
        /// exceptions that escape CommandPiezoComm. Failure codes it returns still fall through to
        /// the assignments below, so on NotConnected both outputs come from the zeroed request.
        /// </summary>
        public PiezoComm.PiezoCommRet GetAddressContents(out byte upper,out byte lower)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_GetAddressContents;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
              ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
                upper = 0;
                lower = 0;
                return ret;
            }
            upper = recvData[3];
            lower = recvData[2];

                return ret;
        }
        /// <summary>
        /// Same as GetAddressContents, sent under the PCA command code.
        /// </summary>
        public PiezoComm.PiezoCommRet GetPCAAddressContents(out byte upper, out byte lower)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_GetPCAAddressContents;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
                upper = 0;
                lower = 0;
                return ret;
            }
            upper = recvData[3];
            lower = recvData[2];

            return ret;
        }
        /// <summary>
        /// Requests the stored settings and decodes the reply at the offsets SetParameter writes,
        /// using the reverse helper for each field. Decoding runs whatever the status, so a caller
        /// must check the return value before trusting the outputs; the PiezoParameter overload
        /// does this.
        /// </summary>
        public PiezoComm.PiezoCommRet GetParameter(out decimal CWMaxFreq,
                                                           out decimal CWMiddleFreq,
                                                           out int CWPhaseRatio,
                                                           out decimal CWPWMFreq,
                                                           out decimal CCWMaxFreq,
                                                           out decimal CCWMiddleFreq,
                                                           out int CCWPhaseRatio,
                                                           out decimal CCWPWMFreq,
                                                           out int ADMin,
                                                           out int ADMiddle,
                                                           out int ADMax,
                                                           out decimal PulseWidth,
                                                           out decimal PulseWidthPWM,
                                                           out int SRV_CYC,
                                                           out int P,
                                                           out int I,
                                                           out int COEFF,
                                                           out int K1,
                                                           out int K2,
                                                           out bool USBSPIEnable,
                                                           out bool EncoderEnable,
                                                           out bool EncoderSelect,
                                                           out int PWMRange,
                                                           out bool ContinuousMode,
                                                           out int Temperature,
                                                           out int ADBIAS,
                                                           out int TempThreshold,
                                                           out bool StopAtAlarm,
                                                           out bool ServoMode)
        {
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_GetParameter;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            // BCDToDecimal adds the tenths digit from the first byte to the integer part in the
            // second, so bytes 3 and 12 give 12.3.
            BCDToDecimal(out CWMaxFreq, recvData[2], recvData[3]);
            BCDToDecimal(out CWMiddleFreq, recvData[4], recvData[5]);
            // Phase ratio reads high byte first: bytes 0x03 and 0xE8 give 1000.
            BinaryToInteger(out CWPhaseRatio, recvData[6], recvData[7]);
            BCDToDecimal(out CWPWMFreq, recvData[8], recvData[9]);
            BCDToDecimal(out CCWMaxFreq, recvData[12], recvData[13]);
            BCDToDecimal(out CCWMiddleFreq, recvData[14], recvData[15]);
            BinaryToInteger(out CCWPhaseRatio, recvData[16], recvData[17]);
            BCDToDecimal(out CCWPWMFreq, recvData[18], recvData[19]);

            // The A/D limits take the high byte from the odd offset: byte 23 = 0x03 and byte 22 =
            // 0xE8 give 1000.
            BinaryToInteger(out ADMin, recvData[23], recvData[22]);
            BinaryToInteger(out ADMiddle, recvData[25], recvData[24]);
            BinaryToInteger(out ADMax, recvData[27], recvData[26]);

            BCDToDecimal(out PulseWidth, recvData[32], recvData[33]);
            BCDToDecimal(out PulseWidthPWM, recvData[34], recvData[35]);

            // Servo mode is reported when bit 3 of byte 36 is clear, not when it is set.
            if (((recvData[36] >> 3) & 1)==0x00)
            {
                ServoMode = true;
            }
            else
            {
                ServoMode = false;
            }

            BinaryToInteger(out SRV_CYC, recvData[41], recvData[40]);

            BinaryToInteger(out P, recvData[43], recvData[42]);
            BinaryToInteger(out I, recvData[45], recvData[44]);
            BinaryToInteger(out COEFF, recvData[47], recvData[46]);
            BinaryToInteger(out K1, recvData[48], recvData[49]);
            BinaryToInteger(out K2, recvData[50], recvData[51]);


            // The flags come from bits 7, 6 and 5 of byte 53, the same bits SetParameter sets.
            if (((recvData[53] >> 7) & 1) ==0x01)
            {
                USBSPIEnable = true;
            }
            else
            {
                USBSPIEnable = false;
            }
            if (((recvData[53] >> 6) & 1) ==0x01)
            {
                EncoderEnable = true;
            }
            else
            {
                EncoderEnable = false;
            }
            if (((recvData[53] >> 5) & 1) ==0x01)
            {
                EncoderSelect = true;
            }
            else
            {
                EncoderSelect = false;
            }    
            // Only bits 0 to 2 of byte 52 count, so PWMRange is 0 to 7 here even though
            // SetParameter sends the full low byte.
            PWMRange = recvData[52] & 0x07;
            if (((recvData[55] >> 7) & 1) ==0x01)
            {
                ContinuousMode = true;
            }
            else
            {
                ContinuousMode = false;
            }
            // Temperature is signed, with byte 57 as the high byte. A set top bit gives a negative
            // value; for example, 0xFF and 0xFE decode to -2.
            BinaryToSignedInteger(out Temperature, recvData[57], recvData[56]);

            BinaryToInteger(out ADBIAS, recvData[59], recvData[58]);

            // Bit 7 of byte 61 is the alarm flag. It is masked off below before the threshold's
            // high byte is used, which gives a range of 0 to 32767.
            if (((recvData[61] >> 7) & 1) ==0x01)
            {
                StopAtAlarm = true;
            }
            else
            {
                StopAtAlarm = false;
            }
            BinaryToInteger(out TempThreshold, (byte)(recvData[61] & 0x7F), recvData[60]);
            return ret;
        }

        /// <summary>
        /// Fetches the firmware block: the serial fields, the firmware and FPGA version strings and
        /// two ID bytes. Every output is first set to empty or zero, so each one is defined on
        /// every return path.
        /// </summary>
        public PiezoComm.PiezoCommRet GetSerialParameter(out string Serial_1, out int Serial_2_1, out int Serial_2_2, out int Serial_3_1, out int Serial_3_2, out int Serial_3_3, out int Serial_3_4, out int Serial_3_5, out string FVersion, out string FPGAVersion, out byte FPGAID, out byte PCAID)
        {
            Serial_1 = "";
            Serial_2_1 = 0;
            Serial_2_2 = 0;
            Serial_3_1 = 0;
            Serial_3_2 = 0;
            Serial_3_3 = 0;
            Serial_3_4 = 0;
            Serial_3_5 = 0;
            FVersion = "";
            FPGAVersion = "";
            FPGAID = 0;
            PCAID = 0;

            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_GetFirmwareParameter;
            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            if (ret == PiezoComm.PiezoCommRet.OK)
            {
                // When byte 2 is 0xFF, the serial outputs stay empty or zero; the versions and IDs
                // are still decoded.
                if (recvData[2] != 0xFF)
                {
                    Serial_1 = "";
                    // Serial_1 is the single character whose code is byte 2. The other serial
                    // fields are each parsed as one ASCII digit, with the pairs swapped as in
                    // SetSerialParameter.
                    BCDToASCII(out Serial_1, recvData[2]);
                    Serial_2_1 = 0;
                    // A byte that does not parse as a number yields 0 through ASCIIToInteget's
                    // catch.
                    ASCIIToInteget(out Serial_2_1, recvData[5]);
                    Serial_2_2 = 0;
                    ASCIIToInteget(out Serial_2_2, recvData[4]);
                    Serial_3_1 = 0;
                    ASCIIToInteget(out Serial_3_1, recvData[7]);
                    Serial_3_2 = 0;
                    ASCIIToInteget(out Serial_3_2, recvData[6]);
                    Serial_3_3 = 0;
                    ASCIIToInteget(out Serial_3_3, recvData[9]);
                    Serial_3_4 = 0;
                    ASCIIToInteget(out Serial_3_4, recvData[8]);
                    Serial_3_5 = 0;
                    ASCIIToInteget(out Serial_3_5, recvData[11]);
                }
                FVersion = "";
                // Firmware version: byte 13 is the major digit and byte 12 holds two BCD digits,
                // so 0x01 and 0x25 read as 1.25.
                BCDToASCIIforVersion(out FVersion, recvData[12], recvData[13]);
                FPGAVersion = "";
                // Only the low nibble of byte 15 is used as the FPGA major digit; the upper nibble
                // is discarded.
                byte buff = (byte)(recvData[15] & 0x0F);
                BCDToASCIIforVersion(out FPGAVersion, recvData[14], buff);
                try
                {
                    // A nibble above 9 turns into a character after '9', such as ':' for 0x0A, and
                    // that makes this parse throw.
                    Convert.ToDouble(FPGAVersion);
                }
                catch 
                {
                    //変換に失敗したらバージョンを０にする
                    FPGAVersion = "0.00";
                }

                // The FPGA and PCA IDs are the raw bytes 16 and 18.
                FPGAID = recvData[16];
                PCAID = recvData[18];
            }
            else
            {
                Serial_1 = "";
                Serial_2_1 = 0;
                Serial_2_2 = 0;
                Serial_3_1 = 0;
                Serial_3_2 = 0;
                Serial_3_3 = 0;
                Serial_3_4 = 0;
                Serial_3_5 = 0;
                FVersion = "";
                FPGAVersion = "";
                FPGAID = 0;
                PCAID = 0;
            }
            return ret;
        }

        /// <summary>
        /// Wraps the out-parameter overload and copies the decoded status into a new PiezoStatus
        /// only on OK. ServoMode and the encoder-present flag are decoded but have no property in
        /// PiezoStatus, so they are dropped.
        /// </summary>
        public PiezoComm.PiezoCommRet GetControlData(out PiezoStatus p)
        {
            p = new PiezoStatus();

            int STT_Mode;
            bool ContinuousMode;
            int PWMRange;
            bool CW;
            bool CCW;
            int Velocity;
            int AD0;
            int AD1;
            int Temperature;
            int Encoder;
            EncoderType EncType;
            bool EncoderRawValue;
            bool Overheat;
            bool ServoMode;
            bool enableEncoder;

            PiezoComm.PiezoCommRet ret = GetControlData(out STT_Mode,
                                            out ContinuousMode,
                                            out PWMRange,
                                            out CW,
                                            out CCW,
                                            out Velocity,
                                            out AD0,
                                            out AD1,
                                            out Temperature,
                                            out Encoder,
                                            out EncType,
                                            out EncoderRawValue,
                                            out Overheat,
                                            out ServoMode,
                                            out enableEncoder);

            if (ret == PiezoComm.PiezoCommRet.OK)
            {
                p.STT_Mode = STT_Mode;
                p.ContinuousMode = ContinuousMode;
                p.PWMRange = PWMRange;
                p.CW = CW;
                p.CCW = CCW;
                p.Velocity = Velocity;
                p.AD0 = AD0;
                p.AD1 = AD1;
                p.Temperature = Temperature;
                p.Encoder = Encoder;
                p.EncType = EncType;
                p.EncoderRawValue = EncoderRawValue;
                p.Overheat = Overheat;
            }

            return ret;
        }

        /// <summary>
        /// Decodes the live status reply. Fields that change only when a bit is set get their
        /// defaults first, and decoding runs even when the exchange failed.
        /// </summary>
        public PiezoComm.PiezoCommRet GetControlData(out int STT_Mode, out bool ContinuousMode, out int PWMRange, out bool CW, out bool CCW, out int Velocity, out int AD0, out int AD1, out int Temperature, out int Encoder,out EncoderType EncType,out bool EncoderRawValue,out bool Overheat,out bool ServoMode,out bool encoderEnable)
        {
            STT_Mode = 0;
            ContinuousMode = true;
            PWMRange = 0;
            CW = false;
            CCW = false;
            Velocity = 0;
            Temperature = 0;
            EncoderRawValue = false;
            encoderEnable = false;

            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_GetControlData;

            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                    ret = PiezoComm.PiezoCommRet.OtherError;
            }
            // Byte 7 packs five fields: bits 7-6 are STT_Mode, a set bit 5 means not continuous,
            // bits 4-2 are PWMRange, bit 1 is CW and bit 0 is CCW. For 0x96 this gives STT_Mode 2,
            // continuous mode, PWMRange 5, CW true and CCW false.
            STT_Mode = (recvData[7]>>6) &0x03;
            if (((recvData[7]>>5) & 0x01)==0x01)
            {
                ContinuousMode = false;
            }
            PWMRange = (recvData[7]>>2) & 0x07;
            if (((recvData[7]>>1) & 0x01)==0x01)
            {
                CW = true;
            }
            if ((recvData[7] & 0x01) == 0x01)
            {
                CCW = true;
            }
            // ｴﾝｺｰﾀﾞ有無の取得
            if (((recvData[3] >> 6) & 0x01) == 0x01)
            {
                encoderEnable = true;
            }
            // Velocity is the single byte 6, zero-extended, so it ranges from 0 to 255.
            Velocity = (int)System.BitConverter.ToUInt32(new byte[] { recvData[6], 0x00, 0x00, 0x00 }, 0);
            // The A/D readings take the high byte from the odd offset, so byte 8 = 0xE8 and byte 9
            // = 0x03 give 1000.
            BinaryToInteger(out AD0, recvData[9], recvData[8]);
            BinaryToInteger(out AD1, recvData[11], recvData[10]);
            // Bit 7 of byte 13 is the overheat flag. It is masked off before the temperature is
            // built from the remaining 15 bits, which gives 0 to 32767; unlike in GetParameter,
            // this temperature is not decoded as signed.
            if (((recvData[13]>>7) & 0x01)==0x01)
            {
                Overheat = true;
            }
            else
            {
                Overheat = false;
            }
            BinaryToInteger(out Temperature,(byte)(recvData[13] & 0x7F), recvData[12]);
            BinaryToInteger(out Encoder, recvData[15], recvData[14]);

            // The encoder type comes from byte 16. Bit 3 clear with bit 2 set means the internal
            // encoder, and a set bit 3 picks an external type from bits 1-0. Value 0 further
            // depends on bit 0 of byte 17 (500 or 5000 PPR), and anything else stays EncoderNone.
            EncType = EncoderType.EncoderNone;
            // A clear bit 3 means servo mode, the same convention as bit 3 of byte 36 in
            // GetParameter.
            if (((recvData[16] >> 3) & 0x01) == 0x00)
            {
                ServoMode = true;
            }
            else
            {
                ServoMode = false;
            }

            if (((recvData[16] >> 3) & 0x01) == 0x00 && ((recvData[16] >> 2) & 0x01) == 0x01)
            {
                EncType = EncoderType.EncoderInternal;
            }
            else
            {
                if (((recvData[16] >> 3) & 0x01) == 0x01)
                {
                    switch(recvData[16] & 0x03)
                    {
                        case 0x00:
                            if (((recvData[17] & 0x01) == 0x00))
                            {
                                EncType = EncoderType.Encoder500PPR;
                            }
                            else
                            {
                                EncType = EncoderType.Encoder5000PPR;
                            }
                            break;
                        case 0x01:
                            EncType = EncoderType.Encoder1000PPR;
                            break;
                        case 0x02:
                            EncType = EncoderType.Encoder2000PPR;
                            break;
                        case 0x03:
                            EncType = EncoderType.Encoder3600PPR;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    EncType = EncoderType.EncoderNone;
                }
            }

            // Bit 4 of byte 16 sets EncoderRawValue, independently of the encoder type.
            if (((recvData[16] >> 4) & 0x01) == 0x01)
            {
                EncoderRawValue = true;
            }

            return ret;
        }

        /// <summary>
        /// Reads the second status block: four mode flags from bits 0 to 3 of byte 2 and three
        /// 16-bit values. Decoding runs regardless of the return status.
        /// </summary>
        public PiezoComm.PiezoCommRet GetControlData_2nd(out bool High_Mode,out bool EncoderMode,out bool AutoPhaseMode,out bool PhaseShift,out int Max_Rev,out int ENCODER_TYPE,out int PHASE_VALUE)
        {
            High_Mode=false;
            EncoderMode=true;
            AutoPhaseMode=false;
            Max_Rev=0;


            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_GetControlData_2nd;

            recvData = new byte[64];
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }

            if ((recvData[2] & 0x01)==0x01)
            {
                High_Mode = true;
            }else
            {
                High_Mode =false;
            }
            if(((recvData[2]>>1)&0x01)==0x01)
            {
                EncoderMode = true;
            }else
            {
                EncoderMode = false;
            }
            // This bit is inverted: a set bit 2 means AutoPhaseMode is false.
            if( ((recvData[2] >>2)&0x01)==0x01)
            {
                AutoPhaseMode = false;
            }else
            {
                AutoPhaseMode = true;
            }
            if(((recvData[2]>>3)&0x01)==0x01)
            {
                PhaseShift = true;
            }else
            {
                PhaseShift = false;
            }
            
            // Max_Rev and ENCODER_TYPE are unsigned, 0 to 65535, with the high byte at the odd
            // offset. PHASE_VALUE is the same byte pair read as a signed 16-bit value, so 0xFF and
            // 0xFE give -2.
            BinaryToInteger(out Max_Rev, recvData[5], recvData[4]);
            BinaryToInteger(out ENCODER_TYPE, recvData[7], recvData[6]);
            BinaryToIntegerAddSign(out PHASE_VALUE, recvData[9], recvData[8]);
            return ret;
        }

        /// <summary>
        /// Works as read-modify-write. It first issues the get command for this block and returns
        /// that status if it is not OK. It then resends bytes 2 and 3 from the reply, with bits 0
        /// to 3 of byte 2 replaced by the four flags, so bits 4 to 7 and byte 3 keep the device's
        /// current values.
        /// </summary>
        public PiezoComm.PiezoCommRet SetControlData_2nd(bool High_Mode,bool EncoderMode,bool PhaseMode,bool Phaseshift,int Max_Rev,int ENCODER_TYPE,int PHASE_VALUE)
        {
            PiezoComm.PiezoCommRet ret = PiezoCommRet.OtherError;
            byte[] sendData = new byte[64];
            byte[] recvData;
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            // Uses the get command code to fetch the current flag bytes before writing.
            sendData[0] = GlobalConst.COM_GetControlData_2nd;
            recvData = new byte[64];
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            if (ret != PiezoComm.PiezoCommRet.OK)
            {
                return ret;
            }

            // The same request buffer is cleared and reused for the write.
            for (int i = 0; i < 64; i++)
            {
                sendData[i] = 0;
            }
            sendData[0] = GlobalConst.COM_SetControlData_2nd;
            sendData[2] = recvData[2];
            sendData[3] = recvData[3];
            // Each pair of branches sets bit 0 to High_Mode: the bit is cleared when the flag is
            // false, set when it is true, and left alone when it already matches. The three blocks
            // below do the same for bits 1, 2 and 3.
            if ((sendData[2] & 0x01) == 0x01)
            {
                if (High_Mode == false) { sendData[2] &= 0xFE; }
            }
            else if ((sendData[2] & 0x01) == 0x00)
            {
                if (High_Mode == true) { sendData[2] |= 0x01; }
            }
            if ((sendData[2] & 0x02) == 0x02)
            {
                if (EncoderMode == false) { sendData[2] &= 0xFD; }
            }
            else if ((sendData[2] & 0x02) == 0x00)
            {
                if (EncoderMode == true) { sendData[2] |= 0x02; }
            }

            // PhaseMode is written to bit 2 as is, while GetControlData_2nd reports the inverse of
            // that bit as AutoPhaseMode, so passing true reads back as AutoPhaseMode false.
            if ((sendData[2] & 0x04) == 0x04)
            {
                if (PhaseMode == false) { sendData[2] &= 0xFB; }
            }
            else if ((sendData[2] & 0x04) == 0x00)
            {
                if (PhaseMode == true) { sendData[2] |= 0x04; }
            }

            if ((sendData[2] & 0x08) == 0x08)
            {
                if (Phaseshift == false) { sendData[2] &= 0xF7; }
            }
            else if ((sendData[2] & 0x08) == 0x00)
            {
                if (Phaseshift == true) { sendData[2] |= 0x08; }
            }

            // These values go low byte at the even offset, matching the reads, and any bits above
            // 16 are dropped. A negative PHASE_VALUE such as -2 becomes 0xFE and 0xFF and reads
            // back as -2.
            IntegerToBinary(Max_Rev, out sendData[5], out sendData[4]);

            IntegerToBinary(ENCODER_TYPE, out sendData[7], out sendData[6]);
            IntegerToBinary(PHASE_VALUE, out sendData[9], out sendData[8]);
            
            try
            {
                ret = CommandPiezoComm(sendData, out recvData);
            }
            catch
            {
                ret = PiezoComm.PiezoCommRet.OtherError;
            }
            return ret;
        }

        /// <summary>
        /// Splits a decimal into its integer part and first decimal digit. For 12.37, ld = 12 and
        /// ud = 123 - 120 = 3, so lower = 12 and upper = 3. In the default unchecked context,
        /// integer parts above 255 keep only their low 8 bits, and values of -1 or less make the
        /// decimal-to-uint cast throw OverflowException.
        /// </summary>
        private void DecimalToBCD(decimal data, out byte upper, out byte lower)
        {
            uint ld = (uint)data;
            uint ud = ((uint)(data * 10)) - (ld * 10);
            lower = (byte)(ld);
            upper = (byte)(ud);
            return;
        }
        /// <summary>
        /// Keeps only the first character's ASCII code, and characters outside ASCII become '?'
        /// through the encoder's replacement. An empty string throws IndexOutOfRangeException, and
        /// null throws ArgumentNullException.
        /// </summary>
        private void stringToBCD(string data, out byte upper)
        {
            byte[] str2ASCII = System.Text.Encoding.ASCII.GetBytes(data);
            upper = str2ASCII[0];
             return;
        }
        /// <summary>
        /// Splits the low 16 bits of an int into a high byte (upper) and a low byte (lower),
        /// following BitConverter's byte order on a little-endian host; 1000 gives upper 0x03 and
        /// lower 0xE8.
        /// </summary>
        private void IntegerToBinary(int data, out byte upper,out byte lower)
        {
            byte[] buff=System.BitConverter.GetBytes(data);
            upper = buff[1];
            lower = buff[0];
            return;
        }
        /// <summary>
        /// Inverse of DecimalToBCD: upper is the integer part and lower the tenths digit, so upper
        /// 12 and lower 3 give 12.3. The lower byte is not limited to 0-9, so 25 would add 2.5.
        /// </summary>
        private void BCDToDecimal(out decimal data, byte lower, byte upper)
        {
            data = upper + ((decimal)lower/10);
            return;
        }
        /// <summary>
        /// Despite the parameter names, the first byte argument becomes the high byte: data = upper
        /// + lower * 256. For example, lower 0x03 and upper 0xE8 give 1000, and the result always
        /// lies from 0 to 65535.
        /// </summary>
        private void BinaryToInteger(out int data, byte lower, byte upper)
        {
            byte[] buff = new byte[4];
            buff[0] = upper;
            buff[1] = lower;
            buff[2] = 0x00;
            buff[3] = 0x00;

            try
            {
                data = (int)System.BitConverter.ToUInt32(buff, 0);
            }
            catch
            {
                data = 0;
            }
            return;
        }

        /// <summary>
        /// Same byte order as BinaryToInteger, but read as a signed 16-bit value in the range
        /// -32768 to 32767.
        /// </summary>
        private void BinaryToIntegerAddSign(out int data, byte lower, byte upper)
        {
            byte[] buff = new byte[2];
            buff[0] = upper;
            buff[1] = lower;

            data = System.BitConverter.ToInt16(buff, 0);

            return;
        }

            /// <summary>
            /// Decodes the byte as ASCII text followed by a zero byte and parses it with
            /// Convert.ToInt32; any parse failure gives 0.
            /// </summary>
            private void ASCIIToInteget(out int data, byte upper)
        {
            byte[] buff = new byte[2];
            buff[1] = 0x00;
            buff[0] = upper;
            string buff_str = System.Text.Encoding.ASCII.GetString(buff);
            try
            {
                data = Convert.ToInt32(buff_str);
            }
            catch
            {
                data = 0;
            }
            return;
        }

        /// <summary>
        /// Does a manual two's-complement decode with the same byte order as BinaryToInteger. When
        /// the high byte's top bit is set, both bytes are inverted and the result is -(value) - 1.
        /// For 0xFF and 0xFE the inversion gives 0x00 and 0x01, which is 1, so the result is -2.
        /// </summary>
        private void BinaryToSignedInteger(out int data, byte lower, byte upper)
        {
            bool negative = false;
            if ((lower >> 7) == 1)
            {
                negative = true;
                lower = (byte)(lower ^ 0xFF);
                upper = (byte)(upper ^ 0xFF);
            }
            byte[] buff = new byte[4];
            buff[0] = upper;
            buff[1] = lower;
            buff[2] = 0x00;
            buff[3] = 0x00;
            data = (int)System.BitConverter.ToUInt32(buff, 0);
            if (negative == true)
            {
                data = (data * (-1)) - 1;
            }
            return;
        }
        /// <summary>
        /// Formats a version as major.minor: upper is a single digit added to '0', and lower holds
        /// two BCD digits, so upper 1 and lower 0x25 give "1.25". Values above 9 produce characters
        /// past '9'.
        /// </summary>
        private void BCDToASCIIforVersion(out string data, byte lower, byte upper)
        {
            char[] str = new char[4];
            str[0] = (char)lower;
            str[1] = (char)(upper + 0x30);
            str[2] = (char)(((str[0] >> 4) & 0x0f) + 0x30);
            str[3] = (char)((str[0] & 0x0f) + 0x30);
            data = (str[1].ToString()) + "." + str[2] + str[3];
            return;

        }
        /// <summary>
        /// Returns the byte as a one-character string; for example, 0x41 gives "A".
        /// </summary>
        private void BCDToASCII(out string data, byte lower)
        {
            data = ((char)lower).ToString();
            return;
        }
    }

    /// <summary>
    /// Plain holder for the settings decoded by GetParameter. It mirrors the SetParameter arguments
    /// and adds Temperature and ServoMode, which only come from the reply.
    /// </summary>
    public class PiezoParameter
    {
        public decimal CWMaxFreq
        {
            get;
            set;
        }

        public decimal CWMiddleFreq
        {
            get;
            set;
        }

        public int CWPhaseRatio
        {
            get;
            set;
        }

        public decimal CWPWMFreq
        {
            get;
            set;
        }

        public decimal CCWMaxFreq
        {
            get;
            set;
        }

        public decimal CCWMiddleFreq
        {
            get;
            set;
        }

        public int CCWPhaseRatio
        {
            get;
            set;
        }

        public decimal CCWPWMFreq
        {
            get;
            set;
        }

        public int ADMin
        {
            get;
            set;
        }

        public int ADMiddle
        {
            get;
            set;
        }

        public int ADMax
        {
            get;
            set;
        }

        public decimal PulseWidth
        {
            get;
            set;
        }

        public decimal PulseWidthPWM
        {
            get;
            set;
        }

        public int SRV_CYC
        {
            get;
            set;
        }

        public int P
        {
            get;
            set;
        }

        public int I
        {
            get;
            set;
        }

        public int COEFF
        {
            get;
            set;
        }

        public int K1
        {
            get;
            set;
        }

        public int K2
        {
            get;
            set;
        }

        public bool USBSPIEnable
        {
            get;
            set;
        }

        public bool EncoderEnable
        {
            get;
            set;
        }

        public bool EncoderSelect
        {
            get;
            set;
        }

        public int PWMRange
        {
            get;
            set;
        }

        public bool ContinuousMode
        {
            get;
            set;
        }

        public bool CW
        {
            get;
            set;
        }

        public bool CCW
        {
            get;
            set;
        }

        public int VelocityData
        {
            get;
            set;
        }

        public int ADBIAS
        {
            get;
            set;
        }
        
        public int TempThreshold
        {
            get;
            set;
        }

        public bool StopAtAlarm
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from the signed temperature in bytes 56-57 of the parameter reply; SetParameter
        /// has no matching argument.
        /// </summary>
        public int Temperature
        {
            get;
            set;
        }

        public bool ServoMode
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holder for the live status decoded by GetControlData.
    /// </summary>
    public class PiezoStatus
    {
        /// <summary>
        /// Ranges from 0 to 3, taken from bits 7-6 of status byte 7.
        /// </summary>
        public int STT_Mode
        {
            get;
            set;
        }
        public bool ContinuousMode
        {
            get;
            set;
        }
        /// <summary>
        /// Ranges from 0 to 7, taken from bits 4-2 of status byte 7.
        /// </summary>
        public int PWMRange
        {
            get;
            set;
        }
        public bool CW
        {
            get;
            set;
        }
        public bool CCW
        {
            get;
            set;
        }
        /// <summary>
        /// Ranges from 0 to 255, taken from the single status byte 6.
        /// </summary>
        public int Velocity
        {
            get;
            set;
        }
        public int AD0
        {
            get;
            set;
        }
        public int AD1
        {
            get;
            set;
        }
        /// <summary>
        /// Unsigned here, from 0 to 32767, unlike the signed PiezoParameter.Temperature.
        /// </summary>
        public int Temperature
        {
            get;
            set;
        }
        public int Encoder
        {
            get;
            set;
        }
        public EncoderType EncType
        {
            get;
            set;
        }
        public bool EncoderRawValue
        {
            get;
            set;
        }
        public bool Overheat
        {
            get;
            set;
        }
    }
}
