/*
 * Declares the parts of the SAPI automation library (SpeechLib) that the app uses, as embedded COM
 * interop types matched to the real type library by GUID and name. Calls are routed by DispId, so
 * the ids must agree with the library, not the member names or order. ISpeechVoice drives
 * synthesis, ISpeechVoiceStatus reports on it, and the two delegates carry sentence and word
 * progress back from the voice.
 */
namespace SpeechLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must be the library's ISpeechVoice interface ID. With TypeIdentifier, the runtime
    /// treats this declaration and any other embedding of it as one type.
    /// </summary>
    [ComImport()]
    [Guid("269316D8-57BD-11D2-9EEE-00C04F797396")]
    [TypeIdentifier()]
    public interface ISpeechVoice
    {
        [DispId(1)]
        ISpeechVoiceStatus Status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The get and set share dispatch id 2 as a property get and put.
        /// </summary>
        [DispId(2)]
        SpObjectToken Voice
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        [DispId(4)]
        ISpeechBaseStream AudioOutputStream
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            set;
        }

        /// <summary>
        /// SAPI accepts rates from -10 to 10, with 0 as normal speed.
        /// </summary>
        [DispId(5)]
        int Rate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            set;
        }
        /// <summary>
        /// SAPI volume runs from 0 to 100.
        /// </summary>
        [DispId(6)]
        int Volume
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            set;
        }
        /// <summary>
        /// The text is sent as a BSTR. The returned int is the stream number the voice assigns,
        /// which events report as StreamNumber.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Speak([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();

        /// <summary>
        /// A negative NumItems skips backwards. The result is the count actually skipped.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Skip([In][MarshalAs(UnmanagedType.BStr)] string Type, [In] int NumItems);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetVoices([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");
    }

    [ComImport()]
    [Guid("8BE47B07-57F6-11D2-9EEE-00C04F797396")]
    [TypeIdentifier()]
    public interface ISpeechVoiceStatus
    {
        /// <summary>
        /// Lets a caller match event StreamNumber values against the stream now playing.
        /// </summary>
        [DispId(1)]
        int CurrentStreamNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
    }


    /// <summary>
    /// The members take the implicit values 0, 1 and 2, so their order must match the library's
    /// enum.
    /// </summary>
    [TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechVisemeFeature")]
    public enum SpeechVisemeFeature
    {
        SVF_None,
        SVF_Stressed,
        SVF_Emphasis
    }


    /// <summary>
    /// StreamPosition arrives as a VARIANT, hence object with UnmanagedType.Struct.
    /// CharacterPosition and Length locate the sentence in the spoken text.
    /// </summary>
    [TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib._ISpeechVoiceEvents_SentenceEventHandler")]
    public delegate void _ISpeechVoiceEvents_SentenceEventHandler([In] int StreamNumber, [In][MarshalAs(UnmanagedType.Struct)] object StreamPosition, [In] int CharacterPosition, [In] int Length);


    [TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib._ISpeechVoiceEvents_WordEventHandler")]
    public delegate void _ISpeechVoiceEvents_WordEventHandler([In] int StreamNumber, [In][MarshalAs(UnmanagedType.Struct)] object StreamPosition, [In] int CharacterPosition, [In] int Length);
}
