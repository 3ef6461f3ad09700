namespace PiezoConfig
{
    /// <summary>
    /// Encoder fitted to the driver, as GetControlData reports it. The program PiezoConfig compiles this file too.
    /// </summary>
    public enum EncoderType
    {
        EncoderNone,
        EncoderInternal,
        Encoder500PPR,
        Encoder1000PPR,
        Encoder2000PPR,
        Encoder3600PPR,
        Encoder5000PPR
    }
}
