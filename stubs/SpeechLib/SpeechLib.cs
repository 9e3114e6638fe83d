// Stand-in for SAPI 5's automation library (SpeechLib: SpVoice, SpObjectToken, SpPhoneConverter),
// compiled into TTSAPP beside its own SpeechLib interfaces. Voices are the registry tokens under
// HKLM\SOFTWARE\Microsoft\Speech\Voices\Tokens (Mono keeps the registry in files). Speak is a silent
// walk over the text, one word per step paced by Rate, that reads <bookmark mark="N"/> tags and raises
// Word, Sentence, Bookmark and EndStream on the thread that created the voice.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFIsXML = 8,
    }

    public interface ISpeechBaseStream
    {
    }

    public delegate void _ISpeechVoiceEvents_BookmarkEventHandler(int StreamNumber, object StreamPosition, string Bookmark, int BookmarkId);
    public delegate void _ISpeechVoiceEvents_EndStreamEventHandler(int StreamNumber, object StreamPosition);
    public delegate void _ISpeechVoiceEvents_PhonemeEventHandler(int StreamNumber, object StreamPosition, int Duration, short NextPhoneId, SpeechVisemeFeature Feature, short CurrentPhoneId);

    public class SpObjectToken : ISpeechObjectToken
    {
        private RegistryKey key;

        internal static SpObjectToken Open(RegistryKey key)
        {
            return new SpObjectToken { key = key };
        }

        /// <summary>
        /// Id is a full key path (HKEY_LOCAL_MACHINE\... or HKEY_CURRENT_USER\...) or a token name
        /// under CategoryID's Tokens key.
        /// </summary>
        public void SetId(string Id, string CategoryID = "", bool CreateIfNotExist = false)
        {
            if (!Id.StartsWith("HKEY_", StringComparison.OrdinalIgnoreCase))
            {
                Id = CategoryID + "\\Tokens\\" + Id;
            }
            var root = Id.StartsWith("HKEY_CURRENT_USER\\", StringComparison.OrdinalIgnoreCase) ? Registry.CurrentUser : Registry.LocalMachine;
            var path = Id.Substring(Id.IndexOf('\\') + 1);
            key = CreateIfNotExist ? root.CreateSubKey(path) : root.OpenSubKey(path);
            if (key == null)
            {
                throw new ArgumentException("Token not found: " + Id);
            }
        }

        /// <summary>
        /// The value named by the locale in hex, else the key's default value.
        /// </summary>
        public string GetDescription(int Locale = 0)
        {
            return (key.GetValue(Locale.ToString("X")) ?? key.GetValue(""))?.ToString();
        }

        /// <summary>
        /// An empty string when the token has no such attribute.
        /// </summary>
        public string GetAttribute(string AttributeName)
        {
            using (var attributes = key.OpenSubKey("Attributes"))
            {
                return attributes?.GetValue(AttributeName)?.ToString() ?? string.Empty;
            }
        }

        /// <summary>
        /// Attributes is "Name" or "Name=Value" parts joined by ';'; each must be present.
        /// </summary>
        public bool MatchesAttributes(string Attributes)
        {
            using (var attributes = key.OpenSubKey("Attributes"))
            {
                return attributes != null && Attributes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).All(a =>
                {
                    var pair = a.Split('=');
                    var value = attributes.GetValue(pair[0].Trim());
                    return value != null && (pair.Length == 1 || string.Equals(value.ToString(), pair[1].Trim(), StringComparison.OrdinalIgnoreCase));
                });
            }
        }
    }

    public class SpObjectTokens : ISpeechObjectTokens
    {
        private readonly List<SpObjectToken> tokens;

        internal SpObjectTokens(List<SpObjectToken> tokens)
        {
            this.tokens = tokens;
        }

        public SpObjectToken Item(int Index)
        {
            return tokens[Index];
        }

        public IEnumerator GetEnumerator()
        {
            return tokens.GetEnumerator();
        }
    }

    public class SpPhoneConverter
    {
        /// <summary>
        /// The stand-in's phone ids are character codes, so the phone is that character.
        /// </summary>
        public string IdToPhone(int IdArray)
        {
            return ((char)IdArray).ToString();
        }
    }

    public class SpVoice : ISpeechVoice, ISpeechVoiceStatus
    {
        private const string TokensKey = "SOFTWARE\\Microsoft\\Speech\\Voices\\Tokens";
        // Milliseconds per word at rate 0; each rate step of 10 is three times faster or slower.
        private const int WordMilliseconds = 375;
        private static readonly Regex Parts = new Regex("<bookmark\\s+mark\\s*=\\s*\"([^\"]*)\"\\s*/>|<[^>]*>|[^\\s<]+");

        private readonly SynchronizationContext context;
        private List<Match> items = new List<Match>();
        private int next;
        private bool paused;
        private bool pastEnd = true;
        private ISpeechBaseStream audioOutputStream;

        public event _ISpeechVoiceEvents_WordEventHandler Word;
        public event _ISpeechVoiceEvents_SentenceEventHandler Sentence;
        public event _ISpeechVoiceEvents_BookmarkEventHandler Bookmark;
        public event _ISpeechVoiceEvents_EndStreamEventHandler EndStream;
        public event _ISpeechVoiceEvents_PhonemeEventHandler Phoneme;

        public SpVoice()
        {
            context = SynchronizationContext.Current ?? new SynchronizationContext();
            Voice = GetVoices().Cast<SpObjectToken>().FirstOrDefault();
        }

        public ISpeechVoiceStatus Status
        {
            get { return this; }
        }

        public int CurrentStreamNumber { get; private set; }

        public SpObjectToken Voice { get; set; }

        /// <summary>
        /// Setting null ends the stream being spoken, without an EndStream event.
        /// </summary>
        public ISpeechBaseStream AudioOutputStream
        {
            get { return audioOutputStream; }
            set
            {
                audioOutputStream = value;
                if (value == null)
                {
                    items = new List<Match>();
                }
            }
        }

        public int Rate { get; set; }

        public int Volume { get; set; } = 100;

        /// <summary>
        /// Always speaks asynchronously: the walk starts on the voice's thread and Speak returns the
        /// new stream number.
        /// </summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            var parts = (Flags & SpeechVoiceSpeakFlags.SVSFIsXML) != 0 ? Parts.Matches(Text) : Regex.Matches(Text, "[^\\s]+");
            var stream = ++CurrentStreamNumber;
            items = parts.Cast<Match>().ToList();
            next = 0;
            pastEnd = true;
            context.Post(_ => Walk(stream, items), null);
            return stream;
        }

        private async void Walk(int stream, List<Match> parts)
        {
            while (parts == items)
            {
                if (paused)
                {
                    await Task.Delay(50);
                    continue;
                }
                if (next >= parts.Count)
                {
                    EndStream?.Invoke(stream, 0);
                    return;
                }
                var m = parts[next++];
                if (m.Groups[1].Success)
                {
                    Bookmark?.Invoke(stream, 0, m.Groups[1].Value, int.TryParse(m.Groups[1].Value, out int id) ? id : 0);
                }
                else if (!m.Value.StartsWith("<"))
                {
                    if (pastEnd)
                    {
                        var end = parts.Skip(next - 1).FirstOrDefault(IsSentenceEnd) ?? parts.Last();
                        Sentence?.Invoke(stream, 0, m.Index, end.Index + end.Length - m.Index);
                    }
                    pastEnd = IsSentenceEnd(m);
                    Word?.Invoke(stream, 0, m.Index, m.Length);
                    await Task.Delay((int)(WordMilliseconds * Math.Pow(3, -Rate / 10.0)));
                }
            }
        }

        private static bool IsSentenceEnd(Match m)
        {
            return !m.Value.StartsWith("<") && ".!?".IndexOf(m.Value[m.Value.Length - 1]) >= 0;
        }

        public void Pause()
        {
            paused = true;
        }

        public void Resume()
        {
            paused = false;
        }

        /// <summary>
        /// Only "Sentence" is known: NumItems sentences on from the start of the current one (0
        /// restarts it, -1 goes to the one before). Returns the number of sentences skipped.
        /// </summary>
        public int Skip(string Type, int NumItems)
        {
            var starts = new List<int> { 0 };
            for (int i = 0; i < items.Count; i++)
            {
                if (IsSentenceEnd(items[i]))
                {
                    starts.Add(i + 1);
                }
            }
            int current = starts.FindLastIndex(s => s < next || s == 0);
            int target = Math.Max(0, Math.Min(starts.Count - 1, current + NumItems));
            next = starts[target];
            pastEnd = true;
            return target - current;
        }

        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            var tokens = new List<SpObjectToken>();
            using (var voices = Registry.LocalMachine.OpenSubKey(TokensKey))
            {
                foreach (var name in voices?.GetSubKeyNames() ?? new string[0])
                {
                    var token = SpObjectToken.Open(voices.OpenSubKey(name));
                    if (string.IsNullOrEmpty(RequiredAttributes) || token.MatchesAttributes(RequiredAttributes))
                    {
                        tokens.Add(token);
                    }
                }
            }
            return new SpObjectTokens(tokens);
        }
    }
}
