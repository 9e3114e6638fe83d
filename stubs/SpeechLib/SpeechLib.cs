// SKELETON (issue 4): replace with the SAPI stand-in
using System.Collections;
using System.Collections.Generic;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags { SVSFDefault = 0, SVSFlagsAsync = 1, SVSFIsXML = 8 }

    public interface ISpeechBaseStream { }

    public delegate void _ISpeechVoiceEvents_BookmarkEventHandler(int StreamNumber, object StreamPosition, string Bookmark, int BookmarkId);
    public delegate void _ISpeechVoiceEvents_EndStreamEventHandler(int StreamNumber, object StreamPosition);
    public delegate void _ISpeechVoiceEvents_PhonemeEventHandler(int StreamNumber, object StreamPosition, int Duration, short NextPhoneId, SpeechVisemeFeature Feature, short CurrentPhoneId);

    public class SpObjectToken : ISpeechObjectToken
    {
        public string GetDescription(int Locale = 0) { return ""; }
        public void SetId(string Id, string CategoryID = "", bool CreateIfNotExist = false) { }
        public string GetAttribute(string AttributeName) { return ""; }
        public bool MatchesAttributes(string Attributes) { return false; }
    }

    public class SpPhoneConverter
    {
        public string IdToPhone(object IdArray) { return ""; }
    }

    public class SpVoice : ISpeechVoice, ISpeechVoiceStatus, ISpeechObjectTokens
    {
        public event _ISpeechVoiceEvents_WordEventHandler Word;
        public event _ISpeechVoiceEvents_SentenceEventHandler Sentence;
        public event _ISpeechVoiceEvents_BookmarkEventHandler Bookmark;
        public event _ISpeechVoiceEvents_EndStreamEventHandler EndStream;
        public event _ISpeechVoiceEvents_PhonemeEventHandler Phoneme;
        public ISpeechVoiceStatus Status => this;
        public int CurrentStreamNumber => 0;
        public SpObjectToken Voice { get; set; }
        public ISpeechBaseStream AudioOutputStream { get; set; }
        public int Rate { get; set; }
        public int Volume { get; set; }
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault) { return 0; }
        public void Pause() { }
        public void Resume() { }
        public int Skip(string Type, int NumItems) { return 0; }
        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "") { return this; }
        public SpObjectToken Item(int Index) { return null; }
        public IEnumerator GetEnumerator() { return new List<SpObjectToken>().GetEnumerator(); }
    }
}
