/*
 * Adapts a Vocalizer engine to the asynchronous controller interface, converting its play state,
 * rate and volume to the shared scales. GetVoices caches a map from TTSVoice keys to the engine's
 * voice models, and SelectVoice and the Voice property both use it. Speak awaits the engine's
 * PlayText and then raises OnEndStream with the spoken text. Bookmark, word and sentence markers
 * from the engine are passed on through this class's events.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using ManagedVocalizer;
using System.Threading;
using System.Threading.Tasks;
using TeltaVio;

namespace TTSAPP
{
    public class VEController : Vocalizer, IAsyncTTSController, ITTSControllerBase
    {

        #region Public events/properties

        public string Id
        {
            get
            {
                return "Nuance, BrineTro";
            }
        }

        /// <summary>
        /// Any engine state other than Playing or Paused is reported as Stopped.
        /// </summary>
        public PlayStates PlayState
        {
            get
            {
                switch (CurrentPlayState)
                {
                    case ManagedVocalizer.PlayState.Playing:
                        return PlayStates.Playing;

                    case ManagedVocalizer.PlayState.Paused:
                        return PlayStates.Paused;
                    
                    case ManagedVocalizer.PlayState.Stopped:

                    default:
                        return PlayStates.Stopped;
                }       
            }
        }

        public int SpeechRate
        {
            get
            {
                // The engine rate is centred on 100, so 130 gives 30 / 15 = 2 and 90 gives -10 / 5
                // = -2. Integer truncation makes 110 report 0.
                var tempRate = base.SpeechRate - 100;
                return (int)(tempRate / (tempRate > 0 ? 15.0 : 5.0));
            }
        }

        public int Volume
        {
            get
            {
                // An engine volume of 0.75 is reported as 75, and setting 40 stores 0.4.
                return (int) Math.Round(base.Volume * 100);
            }
            set
            {
                base.Volume = (float)(value / 100.0);
            }
        }

        public bool SkipBackwardsOnResume { get; set; }

        public TTSVoice Voice
        {
            get
            {
                // Finds the key whose model is the engine's current voice; it is null before
                // GetVoices runs or when no entry matches.
                return VoiceList?.SingleOrDefault(v => v.Value == base.Voice).Key;
            }
        }


        public event TextFragmentDelegate OnNewWord;
        public event TextFragmentDelegate OnNewSentence;
        public event BookmarkDelegate OnNewBookmark;
        public event EndStreamDelegate OnEndStream;

        #endregion

        private Dictionary<TTSVoice, VoiceModel> VoiceList { get; set; }

        /// <summary>
        /// Only three engine events are hooked here, and OnEndStream is raised from Speak instead.
        /// </summary>
        public VEController(string ve_install_path)
            : base(ve_install_path)
        {
            base.OnNewBookmark += new MarkerEventHandler(VE_NewBookmark);
            base.OnNewWord += new MarkerEventHandler(VE_NewWord);
            base.OnNewSentence += new MarkerEventHandler(VE_NewSentence);
        }

        /// <summary>
        /// Matching ignores case, and any name that is not listed gives Unknown.
        /// </summary>
        private static TTSLanguages GetLanguage(string languageValue)
        {
            languageValue = languageValue.ToLower();

            switch (languageValue)
            {
                case "american english":
                    return TTSLanguages.English;
                case "swedish":
                    return TTSLanguages.Swedish;

                case "german":
                    return TTSLanguages.German;
                case "no":
                    return TTSLanguages.Norwegian;
                case "french":
                    return TTSLanguages.French;
                case "arabic":
                    return TTSLanguages.Arabic;
                case "spanish":
                    return TTSLanguages.Spanish;

                default:
                    return TTSLanguages.Unknown;
            }
        }

        private string getVoiceNameFromRegistry(string LangValue)
        {
           
            RegistryKey RegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\BRINETRO\\Laguages\\" + LangValue);

            // Returns "??" when the subkey is missing or its value is empty.
            if (RegKey !=null)
            {
                string lang = RegKey.GetValue("LangNane").ToString();
                if (!lang.Equals(""))
                    return lang;
                else
                    return "??";
            }
            else
            {
                return "??";
            }
        
        
        }

        public IEnumerable<TTSVoice> GetVoices()
        {
            if (VoiceList == null)
            {
                VoiceList = new Dictionary<TTSVoice, VoiceModel>();
                foreach (var v in base.GetVoices())
                {

                    // Each key uses the model's Voice text as its name, this controller's Id as
                    // its provider and the model's language.
                    VoiceList.Add(new TTSVoice(string.Format("{0}", v.Voice), this.Id, v.Language), v);
                }
            }
            return VoiceList.Select(v => v.Key);
        }

        /// <summary>
        /// Builds the list on first use; an unknown voice returns false and leaves the engine voice
        /// unchanged.
        /// </summary>
        public bool SelectVoice(TTSVoice voice)
        {
            if (VoiceList == null)
            {
                GetVoices();
            }

            if (VoiceList.ContainsKey(voice))
            {
                
                base.Voice = VoiceList[voice];
                return true;
            }
            return false;
        }

        public async Task Speak(string textToSpeak)
        {
            if (CurrentPlayState != ManagedVocalizer.PlayState.Stopped)
            {
                await base.Stop();
            }
            // OnEndStream fires only after the PlayText task completes, and it carries the text,
            // not a stream number.
            await base.PlayText(textToSpeak);

            if (OnEndStream != null)
            {
                OnEndStream(textToSpeak);
            }
        }

        public async Task Stop()
        {
            await base.Stop();
        }

        public async Task Resume()
        {
            // Does nothing unless the engine is paused.
            if (this.PlayState != PlayStates.Paused)
            {
                return;
            }
            await base.Resume();
        }

        public async Task Pause(CancellationToken cancelToken)
        {
            // Does nothing unless the engine is playing; the token is passed to the engine's
            // Pause.
            if (this.PlayState != PlayStates.Playing)
            {
                return;
            }
            await base.Pause(cancelToken);
        }

        public async Task SkipForward()
        {
          
        }

        public async Task SkipBack()
        {
            
        }

        public async Task SetSpeechRate(int rate)
        {
            // Reverses the SpeechRate getter, so 2 gives 130 and -2 gives 90. The result fits
            // ushort only for rate -20 and above.
            await base.SetSpeechRate((ushort)(rate * (rate > 0 ? 15.0 : 5.0) + 100));
        }

        /// <summary>
        /// Removes only external subscribers; the engine marker handlers stay attached.
        /// </summary>
        public void ClearAllEvents()
        {
            this.OnNewWord = this.OnNewSentence = null;
            this.OnNewBookmark = null;
            this.OnEndStream = null;
        }

        public string GetBookmarkText(int bookmarkID)
        {
            // Embeds an escape-sequence marker in the text, so ID 5 becomes ESC followed by
            // \mrk=5\.
            return string.Format("\u001B\\mrk={0}\\", bookmarkID);
        }

        #region VE Events

        private void VE_NewWord(Marker sender, uint characterPosition, uint? characterLength)
        {
            if (OnNewWord != null)
            {
                // A missing length is passed on as 0.
                OnNewWord(sender, characterPosition, characterLength.HasValue ? characterLength.Value : 0);
            }
        }

        private void VE_NewSentence(Marker sender, uint characterPosition, uint? characterLength)
        {
            if (OnNewSentence != null)
            {
                OnNewSentence(sender, characterPosition, characterLength.HasValue ? characterLength.Value : 0);
            }
        }

        private void VE_NewBookmark(Marker sender, uint characterPosition, uint? characterLength)
        {
            if (OnNewBookmark != null)
            {
                // The marker's own ID is passed on unchanged, without the +1 that the SAPI
                // controller adds.
                OnNewBookmark(sender, Convert.ToInt32(sender.ID.Value));
            }
        }

        #endregion

    }
}
