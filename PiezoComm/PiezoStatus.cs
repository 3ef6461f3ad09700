/*
 * Holds the status snapshot GetControlData decodes; it is filled only when the exchange returns
 * OK, and ContinuousMode is true when the device's status bit is clear.
 */
using System;
using System.Text;

namespace PiezoConfig
{
    public class PiezoStatus
    {
        public Int32 STT_Mode { get; set; }
        public Boolean ContinuousMode { get; set; }
        public Int32 PWMRange { get; set; }
        public Boolean CW { get; set; }
        public Boolean CCW { get; set; }
        public Int32 Velocity { get; set; }
        public Int32 AD0 { get; set; }
        public Int32 AD1 { get; set; }
        public Int32 Temperature { get; set; }
        public Int32 Encoder { get; set; }
        public EncoderType EncType { get; set; }
        public Boolean Overheat { get; set; }
    }
}
