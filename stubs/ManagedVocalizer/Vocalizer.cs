// Stand-in for the vocalizer speech engine's managed library (namespace ManagedVocalizer), the base
// class VEController derives from. Voices are the folders under the install path, one folder per
// language and one per voice in it. PlayText is a silent walk over the text: it raises word, sentence
// and bookmark (ESC \mrk=N\) markers at their positions in the text, one word per step, paced by the
// speech rate (100 is normal speed), on the caller's synchronization context.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace ManagedVocalizer
{
    public enum PlayState
    {
        Stopped,
        Playing,
        Paused,
    }

    public class Marker
    {
        public uint? ID { get; set; }
    }

    public delegate void MarkerEventHandler(Marker sender, uint characterPosition, uint? characterLength);

    public class VoiceModel
    {
        public string Language { get; set; }
        public string Voice { get; set; }
    }

    public class Vocalizer
    {
        // Milliseconds per word at speech rate 100 (about 160 words a minute).
        private const int WordMilliseconds = 375;
        private static readonly Regex Tokens = new Regex(@"\u001B\\mrk=(\d+)\\|[^\s\u001B]+");

        private readonly string installPath;
        private CancellationTokenSource stopSource = new CancellationTokenSource();
        private TaskCompletionSource<bool> resumeGate;
        private TaskCompletionSource<bool> pausedAck;
        private Task walk = Task.FromResult(true);

        public event MarkerEventHandler OnNewWord;
        public event MarkerEventHandler OnNewSentence;
        public event MarkerEventHandler OnNewBookmark;

        public PlayState CurrentPlayState { get; private set; }
        public ushort SpeechRate { get; private set; } = 100;
        public float Volume { get; set; } = 1f;
        public VoiceModel Voice { get; set; }

        public Vocalizer(string installPath)
        {
            this.installPath = installPath;
        }

        public IEnumerable<VoiceModel> GetVoices()
        {
            return Directory.GetDirectories(installPath).OrderBy(l => l).SelectMany(l => Directory.GetDirectories(l).OrderBy(v => v)
                .Select(v => new VoiceModel { Language = Path.GetFileName(l), Voice = Path.GetFileName(v) })).ToList();
        }

        public Task PlayText(string text)
        {
            stopSource = new CancellationTokenSource();
            CurrentPlayState = PlayState.Playing;
            return walk = Walk(text, stopSource.Token);
        }

        private async Task Walk(string text, CancellationToken stop)
        {
            bool sentenceStart = true;
            foreach (Match m in Tokens.Matches(text))
            {
                if (m.Groups[1].Success)
                {
                    OnNewBookmark?.Invoke(new Marker { ID = uint.Parse(m.Groups[1].Value) }, (uint)m.Index, (uint)m.Length);
                    continue;
                }
                if (sentenceStart)
                {
                    int end = text.IndexOfAny(new[] { '.', '!', '?' }, m.Index);
                    OnNewSentence?.Invoke(new Marker(), (uint)m.Index, (uint)((end < 0 ? text.Length : end + 1) - m.Index));
                }
                OnNewWord?.Invoke(new Marker(), (uint)m.Index, (uint)m.Length);
                sentenceStart = ".!?".IndexOf(m.Value[m.Value.Length - 1]) >= 0;
                try
                {
                    await Task.Delay(WordMilliseconds * 100 / SpeechRate, stop);
                    if (resumeGate != null)
                    {
                        pausedAck.TrySetResult(true);
                        await resumeGate.Task;
                    }
                }
                catch (TaskCanceledException)
                {
                }
                if (stop.IsCancellationRequested)
                {
                    break;
                }
            }
            CurrentPlayState = PlayState.Stopped;
        }

        /// <summary>
        /// Pauses at the end of the word being spoken. When the token is cancelled first, the walk
        /// goes on and the task is cancelled.
        /// </summary>
        public async Task Pause(CancellationToken cancelToken)
        {
            resumeGate = new TaskCompletionSource<bool>();
            pausedAck = new TaskCompletionSource<bool>();
            CurrentPlayState = PlayState.Paused;
            var cancelled = new TaskCompletionSource<bool>();
            using (cancelToken.Register(() => cancelled.TrySetResult(true)))
            {
                if (await Task.WhenAny(pausedAck.Task, walk, cancelled.Task) == cancelled.Task)
                {
                    await Resume();
                    cancelToken.ThrowIfCancellationRequested();
                }
            }
        }

        public Task Resume()
        {
            var gate = resumeGate;
            resumeGate = null;
            if (CurrentPlayState == PlayState.Paused)
            {
                CurrentPlayState = PlayState.Playing;
            }
            gate?.TrySetResult(true);
            return Task.FromResult(true);
        }

        public async Task Stop()
        {
            stopSource.Cancel();
            resumeGate?.TrySetResult(true);
            resumeGate = null;
            await walk;
        }

        public Task SetSpeechRate(ushort rate)
        {
            SpeechRate = rate;
            return Task.FromResult(true);
        }
    }
}
