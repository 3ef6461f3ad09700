/*
 * Talks to a USB HID device matched by vendor and product ID, sending 64-byte command reports and
 * decoding the replies into parameter and status values. Init must run first: it stores the opened
 * device in TargetDevice, and every command then goes through CommandPiezoComm, which writes a
 * request, reads the reply and drops its first byte. SetParameter checks ranges and packs values
 * at fixed byte offsets behind command code 1; GetParameter sends code 2 and unpacks the same
 * offsets; GetControlData sends code 0x10 and unpacks a separate status layout; WriteEEPROM sends
 * code 3 alone. The object overloads copy results into PiezoParameter or PiezoStatus only when the
 * status is OK.
 */
using System;
using System.Text;
using HIDInterface;

namespace PiezoConfig
{
    public class PiezoComm
    {
        /// <summary>
        /// Result codes returned by the public calls; only OK is non-negative. SetParameter returns
        /// WriteError when a range check fails, before any I/O, and CommandPiezoComm reports any
        /// exception during write, read or reply handling as ReadError.
        /// </summary>
        public enum PiezoCommRet{
            OK=0
            , ReadError=-2
            , WriteError=-3
            , NotConnected=-4
            , OtherError=-99
        }

        /// <summary>
        /// Vendor and product IDs that Init compares against each connected HID device; both must
        /// match.
        /// </summary>
        private const int VID = 0x04D8;
        private const int PID = 0xEDC3;

        /// <summary>
        /// Null until Init finds a matching device, and CommandPiezoComm returns NotConnected while
        /// it is null. Each successful Init replaces it.
        /// </summary>
        private HIDDevice TargetDevice;

        /// <summary>
        /// Scans connected HID devices in the order getConnectedDevices returns them and opens the
        /// first whose VID and PID both match, returning OK; if none match, TargetDevice keeps its
        /// previous value and NotConnected is returned.
        /// </summary>
        public PiezoCommRet Init()
        {
            HIDDevice.interfaceDetails[] devs = HIDDevice.getConnectedDevices();
            for(int i=0; i<devs.Length; i++)
            {
                if(devs[i].VID != VID || devs[i].PID != PID)
                    continue;

                string devPath = devs[i].devicePath;
                TargetDevice = new HIDDevice(devPath, false);
                return PiezoCommRet.OK;
            }

            return PiezoCommRet.NotConnected;
        }

        /// <summary>
        /// recvData starts as sendData so it is assigned on every path, as an out parameter must
        /// be; on NotConnected, or if write throws, the caller therefore decodes its own request
        /// buffer, zero except for the command code.
        /// </summary>
        private PiezoCommRet CommandPiezoComm(Byte[] sendData, out Byte[] recvData)
        {
            recvData = sendData;

            if(TargetDevice == null)
                return PiezoCommRet.NotConnected;

            try
            {
                TargetDevice.write(sendData);

                recvData = TargetDevice.read();
                // Moves received bytes 1..64 down one place, dropping byte 0, so reply offsets
                // count from the byte after it. This needs a reply of at least 65 bytes; a shorter
                // one throws IndexOutOfRangeException, which is reported as ReadError. Byte 64 is
                // left in place.
                for (int i = 0; i < 64; i++)
                {
                    recvData[i] = recvData[i + 1];
                }
            }
            catch
            {
                return PiezoCommRet.ReadError;
            }

            return PiezoCommRet.OK;
        }

        /// <summary>
        /// Sends command code 3 with an all-zero payload; the reply contents are discarded and only
        /// the exchange status is returned.
        /// </summary>
        public PiezoCommRet WriteEEPROM()
        {
            Byte[] buf = new Byte[64];
            for (int i = 0; i < 64; ++i)
            {
                buf[i] = 0;
            }
            buf[0] = 3;

            Byte[] recvBuf = new Byte[64];

            PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                // CommandPiezoComm catches its own I/O exceptions, so this outer catch only turns
                // anything else that escapes into OtherError.
                ret = CommandPiezoComm(buf, out recvBuf);
            }
            catch
            {
                ret = PiezoCommRet.OtherError;
            }

            return ret;
        }

        /// <summary>
        /// ContinuousMode is negated here and negated again when GetParameter fills the object, so
        /// the wire bit (byte 55, bit 7) is set when the object's ContinuousMode is false.
        /// Temperature is not sent.
        /// </summary>
        public PiezoCommRet SetParameter(PiezoParameter p)
        {
            return SetParameter(  p.CWMaxFreq
                                , p.CWMiddleFreq
                                , p.CWPhaseRatio
                                , p.CWPWMFreq
                                , p.CCWMaxFreq
                                , p.CCWMiddleFreq
                                , p.CCWPhaseRatio
                                , p.CCWPWMFreq
                                , p.ADMin
                                , p.ADMiddle
                                , p.ADMax
                                , p.PulseWidth
                                , p.PulseWidthPWM
                                , p.SRV_CYC
                                , p.P
                                , p.I
                                , p.COEFF
                                , p.K1
                                , p.K2
                                , p.USBSPIEnable
                                , p.EncoderEnable
                                , p.EncoderSelect
                                , p.PWMRange
                                , !p.ContinuousMode
                                , p.CW
                                , p.CCW
                                , p.VelocityData
                                , p.ADBIAS
                                , p.TempThreshold
                                , p.StopAtAlarm
                                );
        }

        /// <summary>
        /// Offsets and byte orders here must match the ones GetParameter reads at the same indexes,
        /// or values will not round-trip.
        /// </summary>
        public PiezoCommRet SetParameter(  Decimal CWMaxFreq        // 35.0-55.0kHz
                                            , Decimal CWMiddleFreq  // 35.0-55.0kHz
                                            , Int32 CWPhaseRatio    // 0-90
                                            , Decimal CWPWMFreq     // 35.0-55.0kHz
                                            , Decimal CCWMaxFreq
                                            , Decimal CCWMiddleFreq
                                            , Int32 CCWPhaseRatio
                                            , Decimal CCWPWMFreq
                                            , Int32 ADMin
                                            , Int32 ADMiddle
                                            , Int32 ADMax
                                            , Decimal PulseWidth   // 0.1-4.5ms
                                            , Decimal PulseWidthPWM
                                            , Int32 SRV_CYC
                                            , Int32 P
                                            , Int32 I
                                            , Int32 COEFF
                                            , Int32 K1
                                            , Int32 K2
                                            , Boolean USBSPIEnable
                                            , Boolean EncoderEnable
                                            , Boolean EncoderSelect
                                            , Int32 PWMRange
                                            , Boolean ContinuousMode
                                            , Boolean CW
                                            , Boolean CCW
                                            , Int32 VelocityData
                                            , Int32 ADBIAS
                                            , Int32 TempThreshold
                                            , Boolean StopAtAlarm

            )
        {
            // Each CheckValue returns -1 outside its inclusive range and 0 otherwise, so any
            // failure makes the sum negative and the call returns WriteError without touching the
            // device; CWMaxFreq 56, for example, adds -1. PulseWidthPWM, SRV_CYC, PWMRange,
            // VelocityData, ADBIAS and TempThreshold are not range-checked.
            if(0 + CheckValue(CWMaxFreq, 35, 55)
                + CheckValue(CWMiddleFreq, 35, 55)
                + CheckValue(CWPWMFreq, 35, 55)
                + CheckValue(CWPhaseRatio, 0, 90)
                + CheckValue(CCWMaxFreq, 35, 55)
                + CheckValue(CCWMiddleFreq, 35, 55)
                + CheckValue(CCWPWMFreq, 35, 55)
                + CheckValue(CCWPhaseRatio, 0, 90)
                + CheckValue(ADMin, 0, 65535)
                + CheckValue(ADMiddle, 0, 65535)
                + CheckValue(ADMax, 0, 65535)
                + CheckValue(PulseWidth, 0.1m, 4.5m)
                + CheckValue(P, 0, 32767)
                + CheckValue(I, 0, 32767)
                + CheckValue(COEFF, 0, 65535)
                + CheckValue(K1, 0, 65535)
                + CheckValue(K2, 0, 65535) < 0)
                return PiezoCommRet.WriteError;

            // The request starts all zero, so offsets not written below (such as 1, 10, 11, 20, 21
            // and 28-31) go out as 0; byte 0 holds the command code.
            Byte[] buf = new Byte[64];
            for(int i=0; i<64; ++i)
            {
                buf[i] = 0;
            }
            buf[0] = 1;
            // Frequency fields take two bytes: the first gets the tenths digit, the second the
            // whole part as a plain binary byte. Example: 42.57 gives whole part 42 and tenths 5
            // (digits past tenths are truncated), so buf[2]=5 and buf[3]=42.
            DecimalToBCD(CWMaxFreq, out buf[2], out buf[3]);
            DecimalToBCD(CWMiddleFreq, out buf[4], out buf[5]);
            // Phase ratio goes high byte first: buf[6] is the high byte and buf[7] the low byte.
            IntegerToBinary(CWPhaseRatio, out buf[6], out buf[7]);
            DecimalToBCD(CWPWMFreq, out buf[8], out buf[9]);

            DecimalToBCD(CCWMaxFreq, out buf[12], out buf[13]);
            DecimalToBCD(CCWMiddleFreq, out buf[14], out buf[15]);
            IntegerToBinary(CCWPhaseRatio, out buf[16], out buf[17]);
            DecimalToBCD(CCWPWMFreq, out buf[18], out buf[19]);
            
            // AD values go low byte first, unlike the phase ratio: ADMin 1000 (0x03E8) gives
            // buf[22]=0xE8 and buf[23]=0x03. Only the low 16 bits are kept.
            IntegerToBinary(ADMin, out buf[23], out buf[22]);
            IntegerToBinary(ADMiddle, out buf[25], out buf[24]);
            IntegerToBinary(ADMax, out buf[27], out buf[26]);

            DecimalToBCD(PulseWidth, out buf[32], out buf[33]);
            DecimalToBCD(PulseWidthPWM, out buf[34], out buf[35]);

            IntegerToBinary(SRV_CYC, out buf[41], out buf[40]);
            IntegerToBinary(P, out buf[43], out buf[42]);
            IntegerToBinary(I, out buf[45], out buf[44]);
            IntegerToBinary(COEFF, out buf[47], out buf[46]);
            // K1 and K2 are high byte first, like the phase ratios.
            IntegerToBinary(K1, out buf[48], out buf[49]);
            IntegerToBinary(K2, out buf[50], out buf[51]);

            // Byte 53 packs three flags into bits 7, 6 and 5; GetParameter reads them back from
            // the same bits.
            if (USBSPIEnable)
                buf[53] |= 0x80;
            if (EncoderEnable)
                buf[53] |= 0x40;
            if (EncoderSelect)
                buf[53] |= 0x20;

            // Only the low byte of PWMRange is sent, and GetParameter keeps only its low 3 bits
            // (0-7) when reading it back.
            buf[52] = BitConverter.GetBytes(PWMRange)[0];

            // Byte 55 holds ContinuousMode (bit 7, already inverted by the object overload), CW
            // (bit 6) and CCW (bit 5).
            if (ContinuousMode)
                buf[55] |= 0x80;
            if (CW)
                buf[55] |= 0x40;
            if (CCW)
                buf[55] |=0x20;

            // VelocityData is split: the low byte goes into byte 54 and the second byte is OR-ed
            // into byte 55 alongside the flags. Values up to 0x1FFF leave bits 7-5 to the flags;
            // larger values set those bits too. Example: 300 (0x012C) gives buf[54]=0x2C and ORs
            // 0x01 into buf[55].
            buf[54] = BitConverter.GetBytes(VelocityData)[0];
            buf[55] |= BitConverter.GetBytes(VelocityData)[1];

            IntegerToBinary(ADBIAS, out buf[59], out buf[58]);
            // TempThreshold takes byte 60 (low) and byte 61 (high), then StopAtAlarm sets bit 7 of
            // byte 61, so both share that byte: 60 with StopAtAlarm gives buf[60]=60 and
            // buf[61]=0x80. ADBIAS is low byte first at 58-59.
            IntegerToBinary(TempThreshold, out buf[61], out buf[60]);
            if (StopAtAlarm)
                buf[61] |= 0x80;

            Byte[] recvBuf = new Byte[64];

            PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(buf, out recvBuf);
            }
            catch
            {
                ret = PiezoCommRet.OtherError;
            }

            return ret;
        }

        /// <summary>
        /// Properties are copied only when the exchange returns OK; otherwise p keeps the default
        /// values of a new object. CW, CCW and VelocityData are not read back and stay at their
        /// defaults.
        /// </summary>
        public PiezoCommRet GetParameter(out PiezoParameter p)
        {
            p = new PiezoParameter();

            Decimal CWMaxFreq;
            Decimal CWMiddleFreq;
            Int32 CWPhaseRatio;
            Decimal CWPWMFreq;

            Decimal CCWMaxFreq;
            Decimal CCWMiddleFreq;
            Int32 CCWPhaseRatio;
            Decimal CCWPWMFreq;

            Int32 ADMin;
            Int32 ADMiddle;
            Int32 ADMax;
            Decimal PulseWidth;
            Decimal PulseWidthPWM;

            Int32 SRV_CYC;
            Int32 P;
            Int32 I;
            Int32 COEFF;
            Int32 K1;
            Int32 K2;

            Boolean USBSPIEnable;
            Boolean EncoderEnable;
            Boolean EncoderSelect;
            Int32 PWMRange;
            Boolean ContinuousMode;

            Int32 Temperature;
            Int32 ADBIAS;
            Int32 TempThreshold;
            Boolean StopAtAlarm;

            PiezoCommRet ret = GetParameter(out CWMaxFreq, out CWMiddleFreq, out CWPhaseRatio, out CWPWMFreq
                                            , out CCWMaxFreq, out CCWMiddleFreq, out CCWPhaseRatio, out CCWPWMFreq
                                            , out ADMin, out ADMiddle, out ADMax, out PulseWidth, out PulseWidthPWM
                                            , out SRV_CYC, out P, out I, out COEFF, out K1, out K2
                                            , out USBSPIEnable, out EncoderEnable, out EncoderSelect, out PWMRange, out ContinuousMode
                                            , out Temperature, out ADBIAS, out TempThreshold, out StopAtAlarm);

            if (ret == PiezoCommRet.OK)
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
                // Undoes the inversion applied in SetParameter(PiezoParameter), so the object's
                // flag is true when the wire bit is clear.
                p.ContinuousMode = !ContinuousMode;
                p.Temperature = Temperature;
                p.ADBIAS = ADBIAS;
                p.TempThreshold = TempThreshold;
                p.StopAtAlarm = StopAtAlarm;
            }

            return ret;
        }

        /// <summary>
        /// Sends command code 2 and decodes the reply at the same offsets SetParameter writes, plus
        /// Temperature at bytes 56-57. Decoding runs even when the exchange fails, so the outputs
        /// are meaningful only when the returned status is OK.
        /// </summary>
        public PiezoCommRet GetParameter(  out Decimal CWMaxFreq        // 35.0-55.0kHz
                                            , out Decimal CWMiddleFreq  // 35.0-55.0kHz
                                            , out Int32 CWPhaseRatio    // 0-90
                                            , out Decimal CWPWMFreq     // 35.0-55.0kHz
                                            , out Decimal CCWMaxFreq
                                            , out Decimal CCWMiddleFreq
                                            , out Int32 CCWPhaseRatio
                                            , out Decimal CCWPWMFreq
                                            , out Int32 ADMin
                                            , out Int32 ADMiddle
                                            , out Int32 ADMax
                                            , out Decimal PulseWidth   // 0.1-4.5ms
                                            , out Decimal PulseWidthPWM
                                            , out Int32 SRV_CYC
                                            , out Int32 P
                                            , out Int32 I
                                            , out Int32 COEFF
                                            , out Int32 K1
                                            , out Int32 K2
                                            , out Boolean USBSPIEnable
                                            , out Boolean EncoderEnable
                                            , out Boolean EncoderSelect
                                            , out Int32 PWMRange
                                            , out Boolean ContinuousMode
                                            , out Int32 Temperature
                                            , out Int32 ADBIAS
                                            , out Int32 TempThreshold
                                            , out Boolean StopAtAlarm

            )
        {
            Byte[] buf = new Byte[64];
            for (int i = 0; i < 64; ++i)
            {
                buf[i] = 0;
            }
            buf[0] = 2;

            Byte[] recvBuf = new Byte[64];

            PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(buf, out recvBuf);
            }
            catch
            {
                ret = PiezoCommRet.OtherError;
            }

            // BCDToDecimal takes the tenths byte first: recvBuf[2]=5 and recvBuf[3]=42 give 42.5.
            BCDToDecimal(out CWMaxFreq, recvBuf[2], recvBuf[3]);
            BCDToDecimal(out CWMiddleFreq, recvBuf[4], recvBuf[5]);
            BinaryToInteger(out CWPhaseRatio, recvBuf[6], recvBuf[7]);
            BCDToDecimal(out CWPWMFreq, recvBuf[8], recvBuf[9]);

            BCDToDecimal(out CCWMaxFreq, recvBuf[12], recvBuf[13]);
            BCDToDecimal(out CCWMiddleFreq, recvBuf[14], recvBuf[15]);
            BinaryToInteger(out CCWPhaseRatio, recvBuf[16], recvBuf[17]);
            BCDToDecimal(out CCWPWMFreq, recvBuf[18], recvBuf[19]);

            BinaryToInteger(out ADMin, recvBuf[23], recvBuf[22]);
            BinaryToInteger(out ADMiddle, recvBuf[25], recvBuf[24]);
            BinaryToInteger(out ADMax, recvBuf[27], recvBuf[26]);

            BCDToDecimal(out PulseWidth, recvBuf[32], recvBuf[33]);
            BCDToDecimal(out PulseWidthPWM, recvBuf[34], recvBuf[35]);

            BinaryToInteger(out SRV_CYC, recvBuf[41], recvBuf[40]);
            BinaryToInteger(out P, recvBuf[43], recvBuf[42]);
            BinaryToInteger(out I, recvBuf[45], recvBuf[44]);
            BinaryToInteger(out COEFF, recvBuf[47], recvBuf[46]);
            BinaryToInteger(out K1, recvBuf[48], recvBuf[49]);
            BinaryToInteger(out K2, recvBuf[50], recvBuf[51]);

            // Each flag is one bit, tested after shifting it down to bit 0.
            if (((recvBuf[53] >> 7) & 0x1) == 1)
                USBSPIEnable = true;
            else
                USBSPIEnable = false;

            if (((recvBuf[53] >> 6) & 0x1) == 1)
                EncoderEnable = true;
            else
                EncoderEnable = false;

            if (((recvBuf[53] >> 5) & 0x1) == 1)
                EncoderSelect = true;
            else
                EncoderSelect = false;

            // Only bits 0-2 of byte 52 are kept, so PWMRange reads back as 0-7.
            PWMRange = recvBuf[52] & 0x07;

            if (((recvBuf[55] >> 7) & 0x1) == 1)
                ContinuousMode = true;
            else
                ContinuousMode = false;

            // Temperature is the only field decoded as signed 16-bit, with byte 57 high and byte
            // 56 low.
            BinaryToSignedInteger(out Temperature, recvBuf[57], recvBuf[56]);
            BinaryToInteger(out ADBIAS, recvBuf[59], recvBuf[58]);

            if (((recvBuf[61] >> 7) & 0x1) == 1)
                StopAtAlarm = true;
            else
                StopAtAlarm = false;

            // Bit 7 of byte 61 is the StopAtAlarm flag read above, so it is masked off, leaving a
            // 15-bit threshold (0-32767).
            BinaryToInteger(out TempThreshold, (Byte)(recvBuf[61] & 0x7F), recvBuf[60]);

            return ret;
        }

        /// <summary>
        /// Fields are copied only when the status is OK; on failure p keeps the default values of a
        /// new object.
        /// </summary>
        public PiezoCommRet GetControlData(out PiezoStatus p)
        {
            p = new PiezoStatus();

            Int32 STT_Mode;
            Boolean ContinuousMode;
            Int32 PWMRange;
            Boolean CW;
            Boolean CCW;
            Int32 Velocity;
            Int32 AD0;
            Int32 AD1;
            Int32 Temperature;
            Int32 Encoder;
            EncoderType EncType;
            Boolean Overheat;
            PiezoCommRet ret = GetControlData(out STT_Mode, out ContinuousMode, out PWMRange, out CW, out CCW, out Velocity, out AD0, out AD1, out Temperature, out Encoder, out EncType, out Overheat);
            if (ret == PiezoCommRet.OK)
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
                p.Overheat = Overheat;
            }
            return ret;
        }

        /// <summary>
        /// Sends command code 0x10 and decodes a status layout unrelated to the parameter offsets;
        /// most flags come from bit fields of byte 7.
        /// </summary>
        public PiezoCommRet GetControlData(
              out Int32 STT_Mode
            , out Boolean ContinuousMode
            , out Int32 PWMRange
            , out Boolean CW
            , out Boolean CCW
            , out Int32 Velocity
            , out Int32 AD0
            , out Int32 AD1
            , out Int32 Temperature
            , out Int32 Encoder
            , out EncoderType EncType
            , out Boolean Overheat
            
            )
        {
            // These are the results for bits that turn out clear. ContinuousMode starts true and
            // is cleared only when its bit is set, the same inverted sense as in SetParameter.
            STT_Mode = 0;
            ContinuousMode = true;
            PWMRange = 0;
            CW = false;
            CCW = false;
            Velocity = 0;
            Temperature = 0;

            Byte[] buf = new Byte[64];
            for (int i = 0; i < 64; ++i)
            {
                buf[i] = 0;
            }
            buf[0] = 0x10;

            Byte[] recvBuf = new Byte[64];

            PiezoCommRet ret = PiezoCommRet.OtherError;
            try
            {
                ret = CommandPiezoComm(buf, out recvBuf);
            }
            catch
            {
                ret = PiezoCommRet.OtherError;
            }

            // Byte 7 layout: bits 7-6 STT_Mode (0-3), bit 5 inverted ContinuousMode, bits 4-2
            // PWMRange (0-7), bit 1 CW, bit 0 CCW. Example: 0x4E gives STT_Mode 1, ContinuousMode
            // true, PWMRange 3, CW true and CCW false.
            STT_Mode = (recvBuf[7] >> 6) & 0x3;
            if (((recvBuf[7] >> 5) & 0x01) == 1)
                ContinuousMode = false;
            PWMRange = (recvBuf[7] >> 2) & 0x7;
            if (((recvBuf[7] >> 1) & 0x1) == 1)
                CW = true;
            if ((recvBuf[7] & 0x1) == 1)
                CCW = true;

            // Velocity is the single unsigned byte 6, zero-extended to 0-255.
            Velocity = (Int32)BitConverter.ToUInt32(new Byte[] { recvBuf[6], 0, 0, 0 }, 0);
            // AD0 and AD1 are unsigned 16-bit values, low byte first (bytes 8-9 and 10-11).
            BinaryToInteger(out AD0, recvBuf[9], recvBuf[8]);
            BinaryToInteger(out AD1, recvBuf[11], recvBuf[10]);

            if (((recvBuf[13] >> 7) & 0x1) == 1)
                Overheat = true;
            else
                Overheat = false;

            // Bit 7 of byte 13 is the overheat flag, so it is masked off and Temperature here is
            // an unsigned 15-bit value, unlike the signed Temperature GetParameter decodes.
            BinaryToInteger(out Temperature, (Byte)(recvBuf[13] & 0x7F), recvBuf[12]);
            BinaryToInteger(out Encoder, recvBuf[15], recvBuf[14]);

            // The initial value gives EncType a definite assignment because the switch has no
            // default case. Byte 16: bit 3 clear with bit 2 set means internal; bit 3 set picks a
            // pulse count from bits 1-0 (0x0A gives Encoder2000PPR), and since the switch covers
            // all four values it always replaces EncoderNone; anything else is none.
            EncType = EncoderType.EncoderNone;
            if (((recvBuf[16] >> 3) & 0x1) == 0 && ((recvBuf[16] >> 2) & 0x1) == 1)
                EncType = EncoderType.EncoderInternal;
            else if (((recvBuf[16] >> 3) & 0x1) == 1)
            {
                switch (recvBuf[16] & 0x03)
                {
                    case 0:
                        EncType = EncoderType.Encoder500PPR;
                        break;
                    case 1:
                        EncType = EncoderType.Encoder1000PPR;
                        break;
                    case 2:
                        EncType = EncoderType.Encoder2000PPR;
                        break;
                    case 3:
                        EncType = EncoderType.Encoder3600PPR;
                        break;
                }
            }
            else
                EncType = EncoderType.EncoderNone;

            return ret;
        }

        /// <summary>
        /// Splits a decimal into its whole part (lower) and tenths digit (upper) by truncation:
        /// 38.96 gives 38, and 389-380=9. The whole part is stored as a plain binary byte, not as
        /// packed digits. A value of -1 or below throws OverflowException at the uint cast, which
        /// SetParameter does not catch because encoding happens before its try block.
        /// </summary>
        private void DecimalToBCD(Decimal data, out Byte upper, out Byte lower)
        {
            UInt32 target = (UInt32)data;
            UInt32 remain = (UInt32)(data * 10) - (target * 10);

            lower = (Byte)target;
            upper = (Byte)remain;
        }

        /// <summary>
        /// Takes bytes 1 and 0 of BitConverter's output, which on a little-endian host are bits
        /// 15-8 and 7-0; higher bits are dropped, so 70000 (0x11170) becomes 0x1170.
        /// </summary>
        private void IntegerToBinary(Int32 data, out Byte upper, out Byte lower)
        {
            Byte[] value = BitConverter.GetBytes(data);

            upper = value[1];
            lower = value[0];
        }

        /// <summary>
        /// Inverse of DecimalToBCD: upper is the whole part and lower the tenths, so 42 and 5 give
        /// 42.5.
        /// </summary>
        private void BCDToDecimal(out Decimal data, Byte lower, Byte upper)
        {
            data = upper + (Decimal)lower / 10;
        }

        /// <summary>
        /// Builds a 16-bit unsigned value with upper as the low byte and lower as the high byte
        /// (little-endian host), so the result is always 0-65535. Example: lower 0x03 and upper
        /// 0xE8 give 1000.
        /// </summary>
        private void BinaryToInteger(out Int32 data, Byte lower, Byte upper)
        {
            Byte[] recvData = new Byte[4];
            recvData[0] = upper;
            recvData[1] = lower;
            recvData[2] = 0;
            recvData[3] = 0;

            data = (Int32)BitConverter.ToUInt32(recvData, 0);
        }

        /// <summary>
        /// Decodes a 16-bit two's complement value (lower is the high byte). When the sign bit is
        /// set it inverts both bytes, reads the magnitude m and returns -m-1: 0xFF, 0xF6 inverts to
        /// 0x00, 0x09, so 9 becomes -10.
        /// </summary>
        private void BinaryToSignedInteger(out Int32 data, Byte lower, Byte upper)
        {
            Boolean isMinus = false;
            if (lower >> 7 == 1)
            {
                isMinus = true;
                lower = (Byte)(lower ^ 0xff);
                upper = (Byte)(upper ^ 0xff);
            }

            Byte[] recvData = new Byte[4];
            recvData[0] = upper;
            recvData[1] = lower;
            recvData[2] = 0;
            recvData[3] = 0;

            data = (Int32)BitConverter.ToUInt32(recvData, 0);
            if (isMinus == true)
                data = -data - 1;
        }

        /// <summary>
        /// Inclusive range test returning -1 outside [min, max] and 0 inside, so results can be
        /// summed; the Int32 overload behaves the same way.
        /// </summary>
        private Int32 CheckValue(Decimal data, Decimal min, Decimal max)
        {
            if (data < min)
                return -1;
            if (data > max)
                return -1;

            return 0;
        }

        private Int32 CheckValue(Int32 data, Int32 min, Int32 max)
        {
            if (data < min)
                return -1;
            if (data > max)
                return -1;

            return 0;
        }
    }
}
