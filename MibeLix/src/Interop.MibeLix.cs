#pragma warning disable 1591

namespace MibeLix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class MibeLix.AudioEditor2Class
    /// </summary>
    [ComSourceInterfacesAttribute("MibeLix._IAudioEditor2Events\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("2C146E0F-29FE-4BA6-ABB0-E92C23BB2A24")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AudioEditor2Class : IAudioEditor2, AudioEditor2, _IAudioEditor2Events_Event
    {
        
        /// <summary>
        /// Each extern in these classes has no managed body. InternalCall with
        /// MethodCodeType.Runtime makes the runtime route the call to the COM object, and
        /// DispIdAttribute picks the native member. The file name crosses as a BSTR. FormatType
        /// falls back to DEFAULT when omitted. C# copies optional defaults into each calling site,
        /// so a changed default only reaches callers that are rebuilt.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern void Open([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName, [InAttribute()] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);
        
        /// <summary>
        /// Unlike ConvertSampleType, both arguments are required here. The enum values cross as
        /// their underlying integers, so only members of FrequencyConstants and ChannelsConstants
        /// carry names the native side defines.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        public virtual extern void New([InAttribute()] FrequencyConstants Frequency, [InAttribute()] ChannelsConstants nChannels);
        
        /// <summary>
        /// Selected is required and comes before the optional FormatType. A caller who wants a
        /// specific format must still pass Selected, or name the FormatType argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        public virtual extern void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName, [InAttribute()] bool Selected, [InAttribute()] FormatTypeConstants FormatType = FormatTypeConstants.DEFAULT);
        
        /// <summary>
        /// The member is marked neither PreserveSig nor void-returning through an HRESULT, so a
        /// failure HRESULT from the COM object reaches managed code as an exception thrown by this
        /// call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(4)]
        public virtual extern void Close();
        
        /// <summary>
        /// PlayType falls back to NORMALPLAY when omitted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(10)]
        public virtual extern void Play([InAttribute()] PlayTypeConstants PlayType = PlayTypeConstants.NORMALPLAY);
        
        /// <summary>
        /// RecordType falls back to RECORD_MIX when omitted, so a bare Record() call always asks
        /// for that mode.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(11)]
        public virtual extern void Record([InAttribute()] RecordTypeConstants RecordType = RecordTypeConstants.RECORD_MIX);
        
        /// <summary>
        /// DispIds 10 to 14 run in a row across Play, Record, Stop, Pause and Continue. The numbers
        /// must match the type library, because renumbering an attribute makes the call reach a
        /// different native member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(12)]
        public virtual extern void Stop();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(13)]
        public virtual extern void Pause();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(14)]
        public virtual extern void Continue();
        
        /// <summary>
        /// The result is the native SAFEARRAY marshaled as System.Array with no declared element
        /// type or rank. Callers must check both before they cast or index it. nSamples crosses as
        /// a 32-bit int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(15)]
        public virtual extern System.Array GetAudioArray([InAttribute()] int nSamples);
        
        /// <summary>
        /// The array is passed by reference. After the call, the caller's variable may point to a
        /// different array supplied by the COM object, so another reference held to the original
        /// array may no longer match it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(16)]
        public virtual extern void PutAudioArray(ref System.Array Array);
        
        /// <summary>
        /// ZoomIn, ZoomOut and ZoomFull take no arguments, so any zoom step or limit comes from the
        /// COM object's own state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(20)]
        public virtual extern void ZoomIn();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(21)]
        public virtual extern void ZoomOut();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(22)]
        public virtual extern void ZoomFull();
        
        /// <summary>
        /// Start and End are both required 32-bit ints. This wrapper does not check their order or
        /// range before forwarding them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(23)]
        public virtual extern void Zoom([InAttribute()] int Start, [InAttribute()] int End);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(24)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Procent falls back to 100 when omitted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(25)]
        public virtual extern void ZoomVertical([InAttribute()] int Procent = 100);
        
        /// <summary>
        /// The image path crosses as a BSTR. This wrapper does not check the path or its extension.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(26)]
        public virtual extern void SaveWaveImage([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileBMP);
        
        /// <summary>
        /// Undo and Redo take no arguments and return nothing, so a caller cannot learn from this
        /// wrapper whether a step was available.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(30)]
        public virtual extern void Undo();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(31)]
        public virtual extern void Redo();
        
        /// <summary>
        /// Copy, Cut and Paste (DispIds 40 to 42) are separate dispatch members from
        /// CopyToClipboard and PasteFromClipboard (46 and 47). At this level they are not aliases
        /// of each other.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(40)]
        public virtual extern void Copy();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(41)]
        public virtual extern void Cut();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(42)]
        public virtual extern void Paste();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(43)]
        public virtual extern void PasteFromFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Both gains cross as 32-bit floats and both are required.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(44)]
        public virtual extern void Mix([InAttribute()] float AmplifySelect, [InAttribute()] float AmplifyPaste);
        
        /// <summary>
        /// The argument order differs from Mix. The file name sits between the two gains, so
        /// calling by position with Mix's order would not compile, because a float cannot go where
        /// the string is expected.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(45)]
        public virtual extern void MixFromFile([InAttribute()] float AmplifySelect, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileNamePaste, [InAttribute()] float AmplifyPaste);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(46)]
        public virtual extern void PasteFromClipboard();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(47)]
        public virtual extern void CopyToClipboard();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(48)]
        public virtual extern void DeleteSelect();
        
        /// <summary>
        /// Both arguments are optional and fall back to FQ_44_KHZ and STEREO. New, by contrast,
        /// requires its frequency and channels.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(110)]
        public virtual extern void ConvertSampleType([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants Channels = ChannelsConstants.STEREO);
        
        /// <summary>
        /// This wrapper keeps no count of BeginOperations and EndOperations calls. Each one is
        /// forwarded on its own, and any balancing between them is left to the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(130)]
        public virtual extern void BeginOperations();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(131)]
        public virtual extern void EndOperations();
        
        /// <summary>
        /// The user and password cross as two BSTRs. The managed side stores neither one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(500)]
        public virtual extern void Register([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrUser, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// These events are extern with no backing field. Adding or removing a handler goes through
        /// the _IAudioEditor2Events_Event implementation, which the runtime ties to the source
        /// interface named in ComSourceInterfacesAttribute.
        /// </summary>
        public virtual extern event _IAudioEditor2Events_ChangeMarkerEventHandler ChangeMarker;
        
        public virtual extern event _IAudioEditor2Events_ScaleYClickEventHandler ScaleYClick;
        
        public virtual extern event _IAudioEditor2Events_ScaleXClickEventHandler ScaleXClick;
        
        public virtual extern event _IAudioEditor2Events_GainChangeEventHandler GainChange;
        
        public virtual extern event _IAudioEditor2Events_NewMarkerEventHandler NewMarker;
        
        public virtual extern event _IAudioEditor2Events_MarkerClickEventHandler MarkerClick;
        
        public virtual extern event _IAudioEditor2Events_EndOperationEventHandler EndOperation;
        
        public virtual extern event _IAudioEditor2Events_ChangePlayPositionEventHandler ChangePlayPosition;
        
        public virtual extern event _IAudioEditor2Events_EndPlayEventHandler EndPlay;
        
        public virtual extern event _IAudioEditor2Events_ChangePositionEventHandler ChangePosition;
        
        public virtual extern event _IAudioEditor2Events_BlockOperationEventHandler BlockOperation;
        
        /// <summary>
        /// Meter is one of sixteen events declared here. Each handler must match its own delegate
        /// type, and removing a handler with -= detaches it only from that event.
        /// </summary>
        public virtual extern event _IAudioEditor2Events_MeterEventHandler Meter;
        
        public virtual extern event _IAudioEditor2Events_MouseMoveEventHandler MouseMove;
        
        public virtual extern event _IAudioEditor2Events_MouseUpEventHandler MouseUp;
        
        public virtual extern event _IAudioEditor2Events_MouseDownEventHandler MouseDown;
        
        /// <summary>
        /// DblClick is the last event. Together with MouseMove, MouseUp and MouseDown, these are
        /// the only pointer-related events this class exposes.
        /// </summary>
        public virtual extern event _IAudioEditor2Events_DblClickEventHandler DblClick;
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2DeviceLineClass
    /// </summary>
    [GuidAttribute("45385FA4-4714-452E-BDA1-E791496C7420")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AudioEditor2DeviceLineClass : IAudioEditor2DeviceLine, AudioEditor2DeviceLine
    {
        
        /// <summary>
        /// get_AdvancedValue and set_AdvancedValue share DispId 8 because they are the getter and
        /// setter of one indexed property. C# cannot declare named indexed properties, so they
        /// appear as methods here. The value comes back as a VARIANT unboxed to object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(8)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object get_AdvancedValue([InAttribute()] short index);
        
        /// <summary>
        /// pVal is marshaled as a VARIANT, so the runtime type of the object the caller passes
        /// decides which VARIANT type the COM object receives for that index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(8)]
        public virtual extern void set_AdvancedValue([InAttribute()] short index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2FileFormatClass
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("CA7B11B2-937E-43AA-B5E8-2D7F084FD39E")]
    [ComImport()]
    public class AudioEditor2FileFormatClass : IAudioEditor2FileFormat, AudioEditor2FileFormat
    {
        
        /// <summary>
        /// This is the only setter in the class that returns a value. Every other format setter
        /// returns void.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern bool SetFormatFromMenu();
        
        /// <summary>
        /// The sample file name crosses as a BSTR. Which format is taken from that file is decided
        /// by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        public virtual extern void SetFormatLikeSample([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// The defaults here are FQ_8_KHZ, MONO and BPS_16_BIT. SetFormatRAW instead falls back to
        /// FQ_44_KHZ and STEREO, so omitting arguments gives different formats in the two calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        public virtual extern void SetFormatPCM([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.MONO, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);
        
        /// <summary>
        /// All four parameters are optional. To change only a later one, such as BitsPerSample, use
        /// a named argument so the earlier defaults still apply.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(4)]
        public virtual extern void SetFormatRAW([InAttribute()] RawTypeCompressConstants TypeCompress = RawTypeCompressConstants.PCM, [InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_16_BIT);
        
        /// <summary>
        /// SetFormatALAW and SetFormatULAW share the same parameters and defaults: FQ_8_KHZ and
        /// MONO.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(5)]
        public virtual extern void SetFormatALAW([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.MONO);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        public virtual extern void SetFormatULAW([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.MONO);
        
        /// <summary>
        /// Unlike the ALAW and ULAW setters, this one falls back to FQ_44_KHZ and STEREO.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(7)]
        public virtual extern void SetFormatADPCM([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        /// <summary>
        /// SetFormatGSM and SetFormatVOX accept only a frequency, defaulting to FQ_8_KHZ. Any
        /// channel count they use is fixed by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(8)]
        public virtual extern void SetFormatGSM([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(9)]
        public virtual extern void SetFormatVOX([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        /// <summary>
        /// Takes no arguments, so the resulting format depends only on the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(10)]
        public virtual extern void SetFormatDSP();
        
        /// <summary>
        /// SetFormatMP2 and SetFormatMP3 take Frequency, Bitrate and nChannels in that order. The
        /// Ogg Vorbis setter takes channels before bitrate, so positional calls cannot be copied
        /// between them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(11)]
        public virtual extern void SetFormatMP2([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(12)]
        public virtual extern void SetFormatMP3([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] BitrateConstants Bitrate = BitrateConstants.BR_128_KBPS, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO);
        
        /// <summary>
        /// The encoder crosses as an interface pointer. An AudioEditor2LameEncClass set up through
        /// its SetParamsFrom methods can be passed directly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(13)]
        public virtual extern void SetFormatMP3Ex([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] AudioEditor2LameEnc LameFormat);
        
        /// <summary>
        /// MinBitrate and MaxBitrate fall back to BR_NONE and Quality falls back to -1 when
        /// omitted. Every argument is optional, with NominalBitrate third.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(14)]
        public virtual extern void SetFormatOggVorbis([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_44_KHZ, [InAttribute()] ChannelsConstants nChannels = ChannelsConstants.STEREO, [InAttribute()] BitrateConstants NominalBitrate = BitrateConstants.BR_128_KBPS, [InAttribute()] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [InAttribute()] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE, [InAttribute()] short Quality = -1);
        
        /// <summary>
        /// Profile is a plain int rather than an enum and falls back to 39. No named constants
        /// constrain it here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(15)]
        public virtual extern void SetFormatWMA([InAttribute()] int Profile = 39);
        
        /// <summary>
        /// SetFormatG721 accepts only a frequency, defaulting to FQ_8_KHZ.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(16)]
        public virtual extern void SetFormatG721([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ);
        
        /// <summary>
        /// SetFormatG723 defaults to BPS_3_BIT, while SetFormatG726 defaults to BPS_4_BIT. Both
        /// default to FQ_8_KHZ.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(17)]
        public virtual extern void SetFormatG723([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_3_BIT);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(18)]
        public virtual extern void SetFormatG726([InAttribute()] FrequencyConstants Frequency = FrequencyConstants.FQ_8_KHZ, [InAttribute()] BitsPerSampleConstants BitsPerSample = BitsPerSampleConstants.BPS_4_BIT);
        
        /// <summary>
        /// All three arguments are required, in the same order as SetFormatMP2 and SetFormatMP3.
        /// The same values can be checked here before they are passed to either setter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(30)]
        public virtual extern bool IsFormatMpegAvailable([InAttribute()] FrequencyConstants Frequency, [InAttribute()] BitrateConstants Bitrate, [InAttribute()] ChannelsConstants Channels);
        
        /// <summary>
        /// The first three arguments are required, while the minimum and maximum bitrates fall back
        /// to BR_NONE as in SetFormatOggVorbis. There is no Quality argument to check.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(31)]
        public virtual extern bool IsFormatOggVorbisAvailable([InAttribute()] FrequencyConstants Frequency, [InAttribute()] ChannelsConstants nChannels, [InAttribute()] BitrateConstants NominalBitrate, [InAttribute()] BitrateConstants MinBitrate = BitrateConstants.BR_NONE, [InAttribute()] BitrateConstants MaxBitrate = BitrateConstants.BR_NONE);
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2FileInfoClass
    /// </summary>
    [GuidAttribute("FA3D34A2-C60D-461B-8463-C9AF9A158966")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AudioEditor2FileInfoClass : IAudioEditor2FileInfo, AudioEditor2FileInfo
    {
        
        /// <summary>
        /// The genre number crosses as a 16-bit short, and the text comes back as a BSTR marshaled
        /// to a managed string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GenreToString([InAttribute()] short nGenre);
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2LameEncClass
    /// </summary>
    [GuidAttribute("1E2C4B09-9669-4B23-9BD3-913A71EE0399")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AudioEditor2LameEncClass : IAudioEditor2LameEnc, AudioEditor2LameEnc
    {
        
        /// <summary>
        /// The command line crosses as a single BSTR. How it is split into parameters is up to the
        /// COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern void SetParamsFromCommandLine([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string CommandLine);
        
        /// <summary>
        /// SetParamsFromPreset and SetParamsFromAltPreset are separate dispatch members. Both fall
        /// back to preset 0 when omitted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        public virtual extern void SetParamsFromPreset([InAttribute()] short Preset = 0);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        public virtual extern void SetParamsFromAltPreset([InAttribute()] short Preset = 0);
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2MarkersClass
    /// </summary>
    [GuidAttribute("43337B50-9827-4050-A6DE-A6849CB57BF5")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AudioEditor2MarkersClass : IAudioEditor2Markers, AudioEditor2Markers
    {
        
        /// <summary>
        /// Position, Length and Label are required. The four shorts that follow fall back to 0, so
        /// a caller setting only CodePage should name it rather than supply every earlier optional
        /// argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern void Insert([InAttribute()] int Position, [InAttribute()] int Length, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Label, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Note = "", [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Text = "", [InAttribute()] short Language = 0, [InAttribute()] short Country = 0, [InAttribute()] short Dialect = 0, [InAttribute()] short CodePage = 0);
        
        /// <summary>
        /// Delete takes no marker argument, so which marker is removed is not chosen by this call's
        /// arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        public virtual extern void Delete();
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2PositionClass
    /// </summary>
    [GuidAttribute("B800E60F-B1CD-4C13-8645-5B0AD304C9EF")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AudioEditor2PositionClass : IAudioEditor2Position, AudioEditor2Position
    {
        
        /// <summary>
        /// Both conversions take and return 32-bit ints. Results are limited to the int range and
        /// carry no fractional part.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern int SecToSamples([InAttribute()] int Millisec);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        public virtual extern int SamplesToSec([InAttribute()] int Samples);
        
        /// <summary>
        /// Num is a 32-bit int. This wrapper does no range check against the markers that exist.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        public virtual extern void GoToMarker([InAttribute()] int Num);
    }
    
    /// <summary>
    /// Class MibeLix.AudioEditor2ScaleClass
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("44F2EAE9-0EAB-4C11-BB78-976F0FDC666C")]
    [ComImport()]
    public class AudioEditor2ScaleClass : IAudioEditor2Scale, AudioEditor2Scale
    {
        
        /// <summary>
        /// The let_ prefix marks a by-value property put rather than a set_ by-reference put. The
        /// font crosses as a stdole IFontDisp interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern void let_Font([InAttribute()] [ComAliasNameAttribute("stdole.IFontDisp")] [MarshalAsAttribute(UnmanagedType.Interface)] stdole.IFontDisp pVal);
    }
}
#pragma warning restore 1591
