/*
 * Declares contracts for a chained sound node (input, output, processing step, format) and a
 * control's enable flag.
 */
namespace Sound_Wax_Editor1
{
    public interface ISoundObj
    {
        float Output { get; }
        SoundObj Input { get; set; }
        void DoProcess();
        int Interations { get; }
        uint SampleRate { get; }
        ushort NumChannels { get; }
    }

    public interface ISoundControl
    {
        bool Enable { get; }
    }
}
