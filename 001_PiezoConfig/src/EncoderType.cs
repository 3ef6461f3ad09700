namespace PiezoConfig
{
    /// <summary>
    /// Encoder fitted to the driver, as GetControlData reports it. 002_PiezoConfig compiles this file too.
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
