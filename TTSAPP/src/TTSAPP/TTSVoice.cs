namespace TTSAPP
{
    /// <summary>
    /// A voice of one controller. Two voices are equal when their description and controller are,
    /// so a voice listed twice is one dictionary key.
    /// </summary>
    public class TTSVoice
    {
        public TTSVoice(string description, string controllerId, string language)
        {
            Id = description;
            ControllerId = controllerId;
            Language = language;
        }

        public string Id { get; private set; }
        public string ControllerId { get; private set; }
        public string Language { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as TTSVoice;
            return other != null && other.Id == Id && other.ControllerId == ControllerId;
        }

        public override int GetHashCode()
        {
            return (Id + "|" + ControllerId).GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", Id, Language);
        }
    }
}
