using SpeechLib;
using System.Collections.Generic;
using System.Linq;

namespace TTSAPP
{
    /// <summary>
    /// Declares a delegate function to notify the player application of updates in the playing text
    /// </summary>
    /// <param name="sender">The controller that generated the event</param>
    /// <param name="characterPosition">The character position of the current fragment in the current document</param>
    /// <param name="characterLength">The number of caracters in the current fragment. If unknown or unapplicable, 0</param>
    public delegate void TextFragmentDelegate(object sender, uint characterPosition, uint characterLength);

    /// <summary>
    /// Declares a delegate function to notify the player application of updates in the playing text
    /// </summary>
    /// <param name="sender">The controller that generated the event</param>
    /// <param name="bookmarkID">The ID of the bookmark in the current document</param>
    public delegate void BookmarkDelegate(object sender, int bookmarkID);

    /// <summary>
    /// Declares a delegate function to notify the player application that the end of the current stream required to start playing has been reached
    /// </summary>
    /// <param name="sender"></param>
    public delegate void EndStreamDelegate(object sender);

    /// <summary>
    /// Delegate that will notify when the ReplacedObjects have changed
    /// </summary>
    public delegate void LstReplaceObjectsChanged();

    /// <summary>
    /// The numbers are set explicitly, so code that stores or compares them as integers keeps
    /// working if members are reordered.
    /// </summary>
    public enum PlayStates
    {
        Stopped = 0,
        Playing = 1,
        Paused = 2,
    }

    /// <summary>
    /// Unknown is -1, below every real language, and Spanish was given 7 after it. Keep each number
    /// fixed and pick new ones so they do not collide.
    /// </summary>
    public enum TTSLanguages
    {
        Swedish = 0,
        English = 1,
        German = 2,
        French = 3,
        Arabic = 4,
        Danish = 5,
        Norwegian = 6,
        Unknown = -1,
        Spanish = 7,
    }
   

    /// <summary>
    /// Declares interfaces for text controllers
    /// </summary>
    public interface ITTSControllerBase
    {
        /// <summary>
        /// Triggered when the controller starts speaking a new word. Please be aware that it can be called from a sepparate thread
        /// </summary>
        event TextFragmentDelegate OnNewWord;
        /// <summary>
        /// Triggered when the controller starts speaking a new sentence. Please be aware that it can be called from a sepparate thread
        /// </summary>
        event TextFragmentDelegate OnNewSentence;
        /// <summary>
        /// Triggered when the controller finds a bookmark. Please be aware that it can be called from a sepparate thread
        /// </summary>
        event BookmarkDelegate OnNewBookmark;
        /// <summary>
        /// Triggered when the controller finish the current document
        /// </summary>
        event EndStreamDelegate OnEndStream;

        /// <summary>
        /// The description of this TTS controller
        /// </summary>
        string Id { get; }
       
        /// <summary>
        /// Currently selected synthesis voice
        /// </summary>
        TTSVoice Voice { get; }

        /// <summary>
        /// Current play state
        /// </summary>
        PlayStates PlayState { get; }
        /// <summary>
        /// Current voice's reproduction speech rate
        /// </summary>
        int SpeechRate { get;}
        /// <summary>
        /// Current voice's reproduction volume
        /// </summary>
        int Volume { get;set;}
        /// <summary>
        /// Only declared here; how much is skipped on resume is up to each controller.
        /// </summary>
        bool SkipBackwardsOnResume { get; set; }

        /// <summary>
        /// Clears the subscribers of the events above, so a listener must subscribe again after
        /// this call.
        /// </summary>
        void ClearAllEvents();


        IEnumerable<TTSVoice> GetVoices();

        /// <summary>
        /// Returns a bool to say whether the voice was taken, not an exception, so callers should
        /// check it.
        /// </summary>
        bool SelectVoice(TTSVoice voice);

        /// <summary>
        /// Takes an id as given by OnNewBookmark and gives back the text of that bookmark.
        /// </summary>
        string GetBookmarkText(int bookmarkID);
    }

    /// <summary>
    /// Blocking form of the contract. It also declares SpeechRate with a setter, which hides the
    /// read-only SpeechRate of the base interface.
    /// </summary>
    public interface ITTSController:ITTSControllerBase
    {
        /// <summary>
        /// During playback, changes the reproduction speech rate
        /// To be sure about the synchronization with the client application, it can wait until the new word is pronounced
        /// </summary>
        int SpeechRate { get; set; }
        /// <summary>
        /// Start playing the provided text
        /// </summary>
        /// <param name="textToSpeak">Text to be played</param>
         void Speak(string textToSpeak);
        /// <summary>
        /// Pause playback and remains ready to resume from the same spot where it stopped
        /// </summary>

        void Pause();
        /// <summary>
        /// pause playback and set any pointers to the start of the text
        /// </summary>
        void Stop();
 /// <summary>
        /// Resume playback it was formerly stopped
        /// </summary>
       void Resume();
             
              /// <summary>
        /// Skip the control to the previous word from the current point if stopped or paused, stop reproduction otherwise
        /// </summary>
        void SkipBack();
               
        /// <summary>
        /// Skip the control to the next word from the current point if stopped or paused, stop reproduction otherwise
        /// </summary>
        void SkipForward();
     }

    /// <summary>
    /// Task form of the contract. The rate is changed by SetSpeechRate, since a Task cannot come
    /// back from a property setter; only Pause takes a cancellation token.
    /// </summary>
    public interface IAsyncTTSController:ITTSControllerBase
    {
        /// <summary>
        /// Changes the reproduction speech rate
        /// Depending on the synthesizer this feature can be async for sync-loose
        /// </summary>
        System.Threading.Tasks.Task SetSpeechRate(int speechRate);
        /// <summary>
        /// Start playing the provided text
        /// </summary>
        /// <param name="textToSpeak">Text to be played</param>
        System.Threading.Tasks.Task Speak(string textToSpeak);
        /// <summary>
        /// Pause playback and remains ready to resume from the same spot where it stopped
        /// </summary>

        System.Threading.Tasks.Task Pause(System.Threading.CancellationToken cancelToken);
        /// <summary>
        /// pause playback and set any pointers to the start of the text
        /// </summary>
        System.Threading.Tasks.Task Stop();
        /// <summary>
        /// Resume playback it was formerly stopped
        /// </summary>
        System.Threading.Tasks.Task Resume();

        /// <summary>
        /// Skip the control to the previous word from the current point if stopped or paused, stop reproduction otherwise
        /// </summary>
        System.Threading.Tasks.Task SkipBack();

        /// <summary>
        /// Skip the control to the next word from the current point if stopped or paused, stop reproduction otherwise
        /// </summary>
        System.Threading.Tasks.Task SkipForward();
    }
}
