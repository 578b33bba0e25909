/*
 * Defines the integer enumerations passed to the editor control's COM methods. The frequency,
 * channel, bit-depth and bitrate members hold their literal amounts, such as 44100, 2, 16 and 128,
 * and those integers are what the control receives.
 */
#pragma warning disable 1591

namespace MibeLix
{
    
    public enum FormatTypeConstants
    {
        DEFAULT = 0,
    }
    
    public enum FrequencyConstants
    {
        FQ_8_KHZ = 8000,
        FQ_44_KHZ = 44100,
    }
    
    public enum ChannelsConstants
    {
        MONO = 1,
        STEREO = 2,
    }
    
    public enum PlayTypeConstants
    {
        NORMALPLAY = 0,
    }
    
    public enum RecordTypeConstants
    {
        RECORD_MIX = 0,
    }
    
    public enum BitsPerSampleConstants
    {
        BPS_3_BIT = 3,
        BPS_4_BIT = 4,
        BPS_16_BIT = 16,
    }
    
    public enum RawTypeCompressConstants
    {
        PCM = 0,
    }
    
    public enum BitrateConstants
    {
        BR_NONE = 0,
        BR_128_KBPS = 128,
    }
}
#pragma warning restore 1591
