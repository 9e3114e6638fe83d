using System;
using System.Collections.Generic;
using System.Linq;

namespace TTSAPP
{
    /// <summary>
    /// The sentences of the document being read, each with its bookmark text in front, indexed by
    /// bookmark id. They are static, because the windows that speak bookmarked text (OCR window,
    /// text collector) set them while frmMain reads them through its own instance.
    /// </summary>
    public class Possitions
    {
        private static List<string> sentences = new List<string>();
        private static int lastSentence;

        /// <summary>
        /// Starts a new document: sentence i carries the bookmark with id i.
        /// </summary>
        public static void setSentences(IEnumerable<string> sentencesWithBookmarks)
        {
            sentences = sentencesWithBookmarks.ToList();
            lastSentence = 0;
        }

        public void setLastSentence(int bookmarkID)
        {
            lastSentence = bookmarkID;
        }

        /// <summary>
        /// The text from the sentence jump steps before the last one reached (0 is that sentence)
        /// to the end of the document; a jump past the first sentence starts at the first. "" when
        /// there is no document or the last sentence is not in it.
        /// </summary>
        public string getTextFromPreviousSentence(int jump)
        {
            if (lastSentence >= sentences.Count)
            {
                return "";
            }
            return string.Concat(sentences.Skip(Math.Max(0, lastSentence + jump)));
        }
    }
}
