// SKELETON (issue 4): replace
namespace TTSAPP
{
    public class TTSVoice
    {
        public TTSVoice(string description, string controllerId, string language) { Id = description; ControllerId = controllerId; Language = language; }
        public string Id { get; }
        public string ControllerId { get; }
        public string Language { get; }
    }
}
