/*
 * Holds one full device configuration as PiezoComm exchanges it: SetParameter(PiezoParameter)
 * sends every property except Temperature, and GetParameter(out PiezoParameter) fills every
 * property except CW, CCW and VelocityData.
 */
using System;

namespace PiezoConfig
{
    public class PiezoParameter
    {
        public Decimal CWMaxFreq { get; set; }
        public Decimal CWMiddleFreq { get; set; }
        public Int32 CWPhaseRatio { get; set; }
        public Decimal CWPWMFreq { get; set; }
        public Decimal CCWMaxFreq { get; set; }
        public Decimal CCWMiddleFreq { get; set; }
        public Int32 CCWPhaseRatio { get; set; }
        public Decimal CCWPWMFreq { get; set; }
        public Int32 ADMin { get; set; }
        public Int32 ADMiddle { get; set; }
        public Int32 ADMax { get; set; }
        public Decimal PulseWidth { get; set; }
        public Decimal PulseWidthPWM { get; set; }
        public Int32 SRV_CYC { get; set; }
        public Int32 P { get; set; }
        public Int32 I { get; set; }
        public Int32 COEFF { get; set; }
        public Int32 K1 { get; set; }
        public Int32 K2 { get; set; }
        public bool USBSPIEnable { get; set; }
        public bool EncoderEnable { get; set; }
        public bool EncoderSelect { get; set; }
        public Int32 PWMRange { get; set; }
        /// <summary>
        /// Inverted relative to the wire bit: true goes out as a clear bit 7 of byte 55.
        /// </summary>
        public bool ContinuousMode { get; set; }
        public bool CW { get; set; }
        public bool CCW { get; set; }
        public Int32 VelocityData { get; set; }
        public Int32 ADBIAS { get; set; }
        public Int32 TempThreshold { get; set; }
        public bool StopAtAlarm { get; set; }
        /// <summary>
        /// Filled by GetParameter as a signed 16-bit value; SetParameter does not send it.
        /// </summary>
        public Int32 Temperature { get; set; }
    }
}
