#pragma warning disable 1591

namespace MibeLix
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// With InterfaceIsIDispatch, no vtable layout is assumed. Every call is an IDispatch invoke
    /// using the DispId on its method, so the DispIds, not the declaration order, must match the
    /// control. A wrong number reaches a different member or fails.
    /// </summary>
    [GuidAttribute("77B415A5-5B61-4C8F-8E66-7F9C176F8074")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2
    {
        /// <summary>
        /// Both arguments go in only; omitting FormatType sends DEFAULT, the integer 0.
        /// </summary>
        [DispIdAttribute(1)]
        void Open([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName, [InAttribute()] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);
        
        /// <summary>
        /// New has no defaults, so both arguments are required; passing FQ_44_KHZ and STEREO sends
        /// 44100 and 2.
        /// </summary>
        [DispIdAttribute(2)]
        void New([InAttribute()] FrequencyConstants Frequency, [InAttribute()] ChannelsConstants nChannels);
        
        /// <summary>
        /// Selected is a plain bool; as with Open, a call without FormatType sends 0.
        /// </summary>
        [DispIdAttribute(3)]
        void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName, [InAttribute()] bool Selected, [InAttribute()] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);
        
        [DispIdAttribute(4)]
        void Close();
        
        /// <summary>
        /// Play and Record both default to the 0 member of their enum, so calls without arguments
        /// send 0.
        /// </summary>
        [DispIdAttribute(10)]
        void Play([InAttribute()] PlayTypeConstants PlayType = PlayTypeConstants.NORMALPLAY);
        
        [DispIdAttribute(11)]
        void Record([InAttribute()] RecordTypeConstants RecordType = RecordTypeConstants.RECORD_MIX);
        
        [DispIdAttribute(12)]
        void Stop();
        
        [DispIdAttribute(13)]
        void Pause();
        
        [DispIdAttribute(14)]
        void Continue();
        
        /// <summary>
        /// The requested count is an int, and the result comes back as an untyped System.Array, so
        /// the caller reaches elements through GetValue or by casting to the element type it
        /// expects.
        /// </summary>
        [DispIdAttribute(15)]
        System.Array GetAudioArray([InAttribute()] int nSamples);
        
        /// <summary>
        /// Array is passed by ref, so the control may hand back a different array, and the caller's
        /// variable then refers to that one.
        /// </summary>
        [DispIdAttribute(16)]
        void PutAudioArray(ref System.Array Array);
        
        /// <summary>
        /// DispIds 20 to 26 group the view calls: Zoom takes Start and End as ints, and
        /// ZoomVertical sends 100 when Procent is omitted.
        /// </summary>
        [DispIdAttribute(20)]
        void ZoomIn();
        
        [DispIdAttribute(21)]
        void ZoomOut();
        
        [DispIdAttribute(22)]
        void ZoomFull();
        
        [DispIdAttribute(23)]
        void Zoom([InAttribute()] int Start, [InAttribute()] int End);
        
        [DispIdAttribute(24)]
        void Refresh();
        
        [DispIdAttribute(25)]
        void ZoomVertical([InAttribute()] int Procent = 100);
        
        [DispIdAttribute(26)]
        void SaveWaveImage([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileBMP);
        
        [DispIdAttribute(30)]
        void Undo();
        
        [DispIdAttribute(31)]
        void Redo();
        
        [DispIdAttribute(40)]
        void Copy();
        
        [DispIdAttribute(41)]
        void Cut();
        
        [DispIdAttribute(42)]
        void Paste();
        
        [DispIdAttribute(43)]
        void PasteFromFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Mix takes both gains first, while MixFromFile puts the file name between them, so
        /// positional calls must follow each order exactly.
        /// </summary>
        [DispIdAttribute(44)]
        void Mix([InAttribute()] float AmplifySelect, [InAttribute()] float AmplifyPaste);
        
        [DispIdAttribute(45)]
        void MixFromFile([InAttribute()] float AmplifySelect, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileNamePaste, [InAttribute()] float AmplifyPaste);
        
        [DispIdAttribute(46)]
        void PasteFromClipboard();
        
        [DispIdAttribute(47)]
        void CopyToClipboard();
        
        [DispIdAttribute(48)]
        void DeleteSelect();
        
        /// <summary>
        /// A call without arguments sends 44100 and 2, the FQ_44_KHZ and STEREO values.
        /// </summary>
        [DispIdAttribute(110)]
        void ConvertSampleType([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants Channels = ChannelsConstants.STEREO);
        
        [DispIdAttribute(130)]
        void BeginOperations();
        
        [DispIdAttribute(131)]
        void EndOperations();
        
        [DispIdAttribute(500)]
        void Register([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrUser, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrPassword);
    }
    
    /// <summary>
    /// Because of CoClassAttribute, new AudioEditor2() in C# creates an AudioEditor2Class and
    /// returns it typed as this interface. The interface reuses IAudioEditor2's GUID and adds the
    /// events of _IAudioEditor2Events_Event, so one reference gives both the methods and the
    /// events.
    /// </summary>
    [CoClassAttribute(typeof(AudioEditor2Class))]
    [GuidAttribute("77B415A5-5B61-4C8F-8E66-7F9C176F8074")]
    [ComImport()]
    public interface AudioEditor2 : IAudioEditor2, _IAudioEditor2Events_Event
    {
    }
    
    [GuidAttribute("3771EC83-9F78-4A12-8A93-E75701E92CAC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2DeviceLine
    {
        /// <summary>
        /// Read and write share DispId 8, one indexed member of the control. The index is a short,
        /// and UnmanagedType.Struct on object makes the value cross as a VARIANT, so any
        /// VARIANT-compatible type can be passed in or returned.
        /// </summary>
        [DispIdAttribute(8)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object get_AdvancedValue([InAttribute()] short index);
        
        [DispIdAttribute(8)]
        void set_AdvancedValue([InAttribute()] short index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
    }
    
    [CoClassAttribute(typeof(AudioEditor2DeviceLineClass))]
    [GuidAttribute("3771EC83-9F78-4A12-8A93-E75701E92CAC")]
    [ComImport()]
    public interface AudioEditor2DeviceLine : IAudioEditor2DeviceLine
    {
    }
    
    [GuidAttribute("BF09C69E-2DCB-44FD-9194-F17C8EB43BA9")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2FileFormat
    {
        [DispIdAttribute(1)]
        bool SetFormatFromMenu();
        
        [DispIdAttribute(2)]
        void SetFormatLikeSample([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Defaults differ between methods: SetFormatPCM with no arguments sends 8000, 1 and 16,
        /// whereas SetFormatRAW with no arguments sends 0, 44100, 2 and 16.
        /// </summary>
        [DispIdAttribute(3)]
        void SetFormatPCM([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.MONO, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);
        
        [DispIdAttribute(4)]
        void SetFormatRAW([InAttribute()] RawTypeCompressConstants TypeCompress = RawTypeCompressConstants.PCM, [InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);
        
        [DispIdAttribute(5)]
        void SetFormatALAW([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.MONO);
        
        [DispIdAttribute(6)]
        void SetFormatULAW([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.MONO);
        
        [DispIdAttribute(7)]
        void SetFormatADPCM([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        [DispIdAttribute(8)]
        void SetFormatGSM([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        [DispIdAttribute(9)]
        void SetFormatVOX([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        [DispIdAttribute(10)]
        void SetFormatDSP();
        
        /// <summary>
        /// MP2 and MP3 take Frequency, then Bitrate, then nChannels, unlike the PCM and ALAW family
        /// where channels come second; calls without arguments send 44100, 128 and 2.
        /// </summary>
        [DispIdAttribute(11)]
        void SetFormatMP2([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        [DispIdAttribute(12)]
        void SetFormatMP3([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        /// <summary>
        /// The encoder-settings object crosses as an interface pointer, so it can be set up through
        /// IAudioEditor2LameEnc before it is handed over.
        /// </summary>
        [DispIdAttribute(13)]
        void SetFormatMP3Ex([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] AudioEditor2LameEnc LameFormat);
        
        /// <summary>
        /// When omitted, MinBitrate and MaxBitrate send BR_NONE, which is 0, Quality sends -1, and
        /// NominalBitrate sends 128.
        /// </summary>
        [DispIdAttribute(14)]
        void SetFormatOggVorbis([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [InAttribute()] BitrateConstants NominalBitrate = BitrateConstants.BR_128_KBPS, [InAttribute()] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [InAttribute()] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE, [InAttribute()] short Quality = -1);
        
        /// <summary>
        /// Profile is a plain int, not one of the enums.
        /// </summary>
        [DispIdAttribute(15)]
        void SetFormatWMA([InAttribute()] int Profile = 39);
        
        [DispIdAttribute(16)]
        void SetFormatG721([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        /// <summary>
        /// BPS_3_BIT and BPS_4_BIT appear in these interfaces only as the defaults of G723 and
        /// G726.
        /// </summary>
        [DispIdAttribute(17)]
        void SetFormatG723([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_3_BIT);
        
        [DispIdAttribute(18)]
        void SetFormatG726([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_4_BIT);
        
        /// <summary>
        /// All three arguments are required and follow the order of SetFormatMP2 and SetFormatMP3,
        /// so the same values can be tested here and then applied.
        /// </summary>
        [DispIdAttribute(30)]
        bool IsFormatMpegAvailable([InAttribute()] FrequencyConstants Frequency, [InAttribute()] BitrateConstants Bitrate, [InAttribute()] ChannelsConstants Channels);
        
        /// <summary>
        /// The first five arguments line up with SetFormatOggVorbis, but there is no Quality; only
        /// the minimum and maximum bitrates are optional.
        /// </summary>
        [DispIdAttribute(31)]
        bool IsFormatOggVorbisAvailable([InAttribute()] FrequencyConstants Frequency, [InAttribute()] ChannelsConstants nChannels, [InAttribute()] BitrateConstants NominalBitrate, [InAttribute()] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [InAttribute()] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE);
    }
    
    [CoClassAttribute(typeof(AudioEditor2FileFormatClass))]
    [GuidAttribute("BF09C69E-2DCB-44FD-9194-F17C8EB43BA9")]
    [ComImport()]
    public interface AudioEditor2FileFormat : IAudioEditor2FileFormat
    {
    }
    
    [GuidAttribute("140C9225-1582-4FEF-B19F-BC1BAC18E61F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2FileInfo
    {
        [DispIdAttribute(1)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GenreToString([InAttribute()] short nGenre);
    }
    
    [CoClassAttribute(typeof(AudioEditor2FileInfoClass))]
    [GuidAttribute("140C9225-1582-4FEF-B19F-BC1BAC18E61F")]
    [ComImport()]
    public interface AudioEditor2FileInfo : IAudioEditor2FileInfo
    {
    }
    
    [GuidAttribute("6570A1F0-007C-41A5-8C02-58F1C4D19F4C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2LameEnc
    {
        /// <summary>
        /// The command line crosses as one BSTR, and both preset methods send 0 when Preset is
        /// omitted.
        /// </summary>
        [DispIdAttribute(1)]
        void SetParamsFromCommandLine([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string CommandLine);
        
        [DispIdAttribute(2)]
        void SetParamsFromPreset([InAttribute()] short Preset = 0);
        
        [DispIdAttribute(3)]
        void SetParamsFromAltPreset([InAttribute()] short Preset = 0);
    }
    
    [CoClassAttribute(typeof(AudioEditor2LameEncClass))]
    [GuidAttribute("6570A1F0-007C-41A5-8C02-58F1C4D19F4C")]
    [ComImport()]
    public interface AudioEditor2LameEnc : IAudioEditor2LameEnc
    {
    }
    
    [GuidAttribute("11A745EA-34E7-4A04-A9F1-BBAA7AD00C18")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2Markers
    {
        /// <summary>
        /// Only Position, Length and Label are required; the trailing text arguments and the short
        /// locale arguments are optional and can be left off from the end.
        /// </summary>
        [DispIdAttribute(1)]
        void Insert([InAttribute()] int Position, [InAttribute()] int Length, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Label, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Note = "", [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Text = "", [InAttribute()] short Language = 0, [InAttribute()] short Country = 0, [InAttribute()] short Dialect = 0, [InAttribute()] short CodePage = 0);
        
        [DispIdAttribute(2)]
        void Delete();
    }
    
    [CoClassAttribute(typeof(AudioEditor2MarkersClass))]
    [GuidAttribute("11A745EA-34E7-4A04-A9F1-BBAA7AD00C18")]
    [ComImport()]
    public interface AudioEditor2Markers : IAudioEditor2Markers
    {
    }
    
    [GuidAttribute("7F55A40D-E4FC-4FEB-82E2-2253072D17B0")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2Position
    {
        [DispIdAttribute(1)]
        int SecToSamples([InAttribute()] int Millisec);
        
        [DispIdAttribute(2)]
        int SamplesToSec([InAttribute()] int Samples);
        
        [DispIdAttribute(3)]
        void GoToMarker([InAttribute()] int Num);
    }
    
    [CoClassAttribute(typeof(AudioEditor2PositionClass))]
    [GuidAttribute("7F55A40D-E4FC-4FEB-82E2-2253072D17B0")]
    [ComImport()]
    public interface AudioEditor2Position : IAudioEditor2Position
    {
    }
    
    [GuidAttribute("336F1D45-1933-4FEE-875C-3686CF8EF888")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAudioEditor2Scale
    {
        /// <summary>
        /// This is a setter-only member under DispId 1 that takes the font as an IFontDisp
        /// interface pointer; no getter is declared here.
        /// </summary>
        [DispIdAttribute(1)]
        void let_Font([InAttribute()] [ComAliasNameAttribute("stdole.IFontDisp")] [MarshalAsAttribute(UnmanagedType.Interface)] stdole.IFontDisp pVal);
    }
    
    [CoClassAttribute(typeof(AudioEditor2ScaleClass))]
    [GuidAttribute("336F1D45-1933-4FEE-875C-3686CF8EF888")]
    [ComImport()]
    public interface AudioEditor2Scale : IAudioEditor2Scale
    {
    }
}
#pragma warning restore 1591
