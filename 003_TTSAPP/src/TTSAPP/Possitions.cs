// SKELETON (issue 4): replace
namespace TTSAPP
{
    public class Possitions
    {
        public void setLastSentence(int bookmarkID) { }
        public string getTextFromPreviousSentence(int jump) { return ""; }
    }
}
