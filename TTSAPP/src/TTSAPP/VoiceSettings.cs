namespace TTSAPP
{
    /// <summary>
    /// The voice in use when the program closed, with its volume and speech rate.
    /// </summary>
    public class VoiceSettings
    {
        public string ControllerId { get; set; }
        public string VoiceId { get; set; }
        public int Volume { get; set; }
        public int SpeechRate { get; set; }
    }
}
