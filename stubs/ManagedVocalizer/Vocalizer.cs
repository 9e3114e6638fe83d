// SKELETON (issue 4): replace with the speech engine stand-in
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ManagedVocalizer
{
    public enum PlayState { Stopped, Playing, Paused }

    public class Marker { public uint? ID { get; set; } }

    public delegate void MarkerEventHandler(Marker sender, uint characterPosition, uint? characterLength);

    public class VoiceModel
    {
        public string Voice { get; set; }
        public string Language { get; set; }
    }

    public class Vocalizer
    {
        public Vocalizer(string installPath) { }
        public event MarkerEventHandler OnNewBookmark;
        public event MarkerEventHandler OnNewWord;
        public event MarkerEventHandler OnNewSentence;
        public PlayState CurrentPlayState { get; private set; }
        public ushort SpeechRate { get; private set; } = 100;
        public float Volume { get; set; } = 1;
        public VoiceModel Voice { get; set; }
        public IEnumerable<VoiceModel> GetVoices() { return new List<VoiceModel>(); }
        public Task PlayText(string text) { return Task.CompletedTask; }
        public Task Stop() { return Task.CompletedTask; }
        public Task Pause(CancellationToken cancelToken) { return Task.CompletedTask; }
        public Task Resume() { return Task.CompletedTask; }
        public Task SetSpeechRate(ushort rate) { return Task.CompletedTask; }
    }
}
