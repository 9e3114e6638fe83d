/*
 * Wraps a SAPI SpVoice as a speech controller with synchronous controls and locally tracked play
 * state. GetVoices builds a cached map from TTSVoice keys to voice tokens, taken from Settings and
 * from the installed voices, and SelectVoice looks a key up in that map to set the SpVoice voice.
 * Speak queues text asynchronously as SAPI XML, and the SpVoice word, sentence, bookmark and
 * end-of-stream callbacks are passed on through this class's own events. Phoneme callbacks add to
 * a private phonetic string, with a space added for each word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using SpeechLib;
using TeltaVio;

namespace TTSAPP
{
    public class SapiController : ITTSController, ITTSControllerBase
    {
        #region Public events/properties

        public event TextFragmentDelegate OnNewWord;
        public event TextFragmentDelegate OnNewSentence;
        public event BookmarkDelegate OnNewBookmark;
        public event EndStreamDelegate OnEndStream;

        /// <summary>
        /// Used as the provider field of every TTSVoice that GetVoices creates.
        /// </summary>
        public string Id
        {
            get
            {
                return "SAPI";
            }
        }

        /// <summary>
        /// Set by Speak, Stop, Pause, Resume and the end-of-stream handler, and not read from
        /// SpVoice.
        /// </summary>
        public PlayStates PlayState { get; private set; }

        /// <summary>
        /// Passed straight to SpVoice with no scaling, unlike VEController's converted rate.
        /// </summary>
        public int SpeechRate
        {
            get
            {
                return SLVoice.Rate;
            }
            set
            {
                SLVoice.Rate = value;
            }
        }

        public int Volume
        {
            get
            {
                return SLVoice.Volume;
            }
            set
            {
                SLVoice.Volume = value;
            }
        }

        public bool SkipBackwardsOnResume { get; set; }

        /// <summary>
        /// Set only when SelectVoice finds the requested key.
        /// </summary>
        public TTSVoice Voice { get; private set; }

        #endregion

        /// <summary>
        /// Null until the first GetVoices call, which builds and caches it for the life of the
        /// controller.
        /// </summary>
        private Dictionary<TTSVoice, SpObjectToken> VoiceList { get; set; }
        private SpVoice SLVoice { get; set; }
        private SpPhoneConverter SLPhoneticConverter { get; set; }
        private string Phonetic { get; set; }
        private int LastPhoneticId { get; set; }
        private int? ClosedStreamNumber { get; set; }

        /// <summary>
        /// Each handler is attached once per instance, and ClearAllEvents leaves them attached.
        /// </summary>
        public SapiController()
        {
            SLVoice = new SpVoice();
            SLPhoneticConverter = new SpPhoneConverter();
            SLVoice.Word += SpeechLib_Word;
            SLVoice.Sentence += SpeechLib_Sentence;
            SLVoice.Bookmark += SpeechLib_Bookmark;
            SLVoice.EndStream += SpeechLib_EndStream;
            SLVoice.Phoneme += SpeechLib_Phonetic;
        }

        /// <summary>
        /// Reads the "name" value under a registry subkey named after the voice's Language
        /// attribute, and returns "??" if the subkey is missing or the value is missing or empty.
        /// </summary>
        private static string GetLanguage(string languageValue)
        {
            using (RegistryKey RegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\BRINETRO\\LanguageCodes\\" + languageValue))
            if (RegKey != null)
            {
                var data = RegKey.GetValue("name");
                if (data != null)
                {
                    string lang = data.ToString();
                    if (!lang.Equals(""))
                        return lang;
                }
            }
            return "??";
        }

        public IEnumerable<TTSVoice> GetVoices()
        {
            if (VoiceList == null)
            {
                VoiceList = new Dictionary<TTSVoice, SpObjectToken>();
                List<SpObjectToken> tokens = new List<SpObjectToken>();
                // Each Settings entry becomes a token through SetId with creation allowed, and an
                // entry that throws is skipped so the others still load.
                foreach (var tokenAttributes in Settings.GetSapiTokens())
                {
                    try
                    {
                        var token = new SpObjectToken();
                        token.SetId(tokenAttributes.Item1, tokenAttributes.Item2, true);
                        tokens.Add(token);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Installed voices are added after the Settings tokens, so for equal keys the
                // Settings token is the one kept.
                foreach (SpObjectToken voice in SLVoice.GetVoices())
                {
                    tokens.Add(voice);
                }

                foreach (SpObjectToken voice in tokens)
                {
                    var language = "unknown";
                    string description = null;
                    if (voice.MatchesAttributes("Language"))
                    {
                        language = GetLanguage(voice.GetAttribute("Language"));
                    }
                    // A token whose description throws or comes back empty is left out of the
                    // list.
                    try
                    {
                        description = voice.GetDescription(49);
                    }
                    catch(Exception)
                    { }
                    
                    if(!string.IsNullOrEmpty(description))
                    {
                        // A non-blank Name replaces the description as the display name, with one
                        // fixed prefix removed.
                        if (voice.MatchesAttributes("Name"))
                        {
                            var name = voice.GetAttribute("Name");
                            if (!string.IsNullOrWhiteSpace(name))
                                description = name.Replace("Vocalizer Expressive ", string.Empty);
                        }

                        var v = new TTSVoice(description, this.Id, language);

                        // Only voices whose Name contains "RS Sven" are kept, and a duplicate key
                        // is kept only once. A voice without a Name attribute is left out.
                        if (!VoiceList.ContainsKey(v) && voice.MatchesAttributes("Name") && voice.GetAttribute("Name").Contains("RS Sven"))
                        {
                            VoiceList.Add(v, voice);
                        }
                    }
                }

            }
            // The keys are read lazily from the cached dictionary.
            return VoiceList.Select(v => v.Key);
        }

        /// <summary>
        /// Builds the list on first use; an unknown voice returns false and leaves the current
        /// voice unchanged.
        /// </summary>
        public bool SelectVoice(TTSVoice voice)
        {
            if (VoiceList == null)
            {
                GetVoices();
            }

            if (VoiceList.ContainsKey(voice))
            {
                Voice = voice;
                SLVoice.Voice = VoiceList[Voice];
                return true;
            }
            return false;
        }

        public void Speak(string textToSpeak)
        {
            // Stopping first raises OnEndStream(0) before the new text starts.
            if (PlayState != PlayStates.Stopped)
            {
                this.Stop();
            }

            try
            {
                Phonetic = string.Empty;
                // The async flag makes the call return at once, and the XML flag lets tags such as
                // those from GetBookmarkText be read as markup.
                SLVoice.Speak(textToSpeak, SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                // Lifts a pause left by an earlier Pause call so the new text is heard.
                SLVoice.Resume();
                this.PlayState = PlayStates.Playing;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and PlayState stays as it was.
                MessageBox.Show("Error in SapiController: " + ex.ToString());
            }
        }

        /// <summary>
        /// Raises OnEndStream with stream number 0 even when nothing was playing.
        /// </summary>
        public void Stop()
        {
            SLVoice.AudioOutputStream = null;
            this.PlayState = PlayStates.Stopped;
            if (OnEndStream != null)
            {
                OnEndStream(0);
            }
        }

        public void Pause()
        {
            // PlayState is set without checking the earlier state.
            SLVoice.Pause();
            this.PlayState = PlayStates.Paused;
        }

        public void Resume()
        {
            SLVoice.Resume();
            this.PlayState = PlayStates.Playing;
        }

        public void SkipBack()
        {
            // Moves back one sentence inside the current SpVoice stream.
            SLVoice.Skip("Sentence", -1);
        }

        public void SkipForward()
        {
            SLVoice.Skip("Sentence", 1);
        }

        /// <summary>
        /// Removes only external subscribers; the SpVoice callbacks stay attached.
        /// </summary>
        public void ClearAllEvents()
        {
            OnEndStream = null;
            OnNewBookmark = null;
            OnNewSentence = null;
            OnNewWord = null;
        }

        /// <summary>
        /// For ID 5 this gives &lt;bookmark mark="5"/&gt;, which SpeechLib_Bookmark later reports
        /// as 6.
        /// </summary>
        public string GetBookmarkText(int bookmarkID)
        {
            return string.Format("<bookmark mark=\"{0}\"/>", bookmarkID);
        }

        #region SAPI events

        private void SpeechLib_Word(int streamNumber, object streamPosition, int characterPosition, int length)
        {
            // The space added before each word splits the phonemes that follow into words.
            Phonetic += " ";
            if (OnNewWord != null)
            {
                OnNewWord(streamNumber, (uint)characterPosition, (uint)length);
            }
        }

        private void SpeechLib_Sentence(int streamNumber, object streamPosition, int characterPosition, int length)
        {
            if (OnNewSentence != null)
            {
                OnNewSentence(streamNumber, (uint)characterPosition, (uint)length);
            }
        }

        private void SpeechLib_Bookmark(int streamNumber, object streamPosition, string bookmark, int bookmarkId)
        {
            if (OnNewBookmark != null)
            {
                // The mark text must be numeric, as GetBookmarkText makes it, and the value passed
                // on is one higher, for example "5" is passed as 6.
                OnNewBookmark(streamNumber, Convert.ToInt32(bookmark) + 1);
            }
        }

        private void SpeechLib_EndStream(int streamNumber, object streamPosition)
        {
            // An end event for any stream other than the current one is ignored, so state is reset
            // only when the current stream ends.
            if (streamNumber == SLVoice.Status.CurrentStreamNumber)
            {
                this.PlayState = PlayStates.Stopped;
                if (OnEndStream != null)
                {
                    OnEndStream(streamNumber);
                }
            }
        }

        private void SpeechLib_Phonetic(int streamNumber, object streamPosition, int duration, short nextPhoneId, SpeechVisemeFeature feature, short currentPhoneId)
        {
            // A phone repeated in a row is added once, so ids A, A, B add the phones for A and B.
            // LastPhoneticId is not reset by Speak.
            if (currentPhoneId != LastPhoneticId)
            {
                Phonetic += SLPhoneticConverter.IdToPhone(currentPhoneId);
            }
            LastPhoneticId = currentPhoneId;
        }

        #endregion

    }
}
