// SKELETON (issue 4): replace
namespace TTSAPP
{
    public class VoiceSettings
    {
        public string ControllerId { get; set; }
        public string VoiceId { get; set; }
        public int Volume { get; set; }
        public int SpeechRate { get; set; }
    }
}
