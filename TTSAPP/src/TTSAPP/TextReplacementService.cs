using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TTSAPP
{
    /// <summary>
    /// One entry of the pronunciation list: Word is spoken as Replacement.
    /// </summary>
    public class ReplaceObject
    {
        public string Word { get; set; }
        public string Replacement { get; set; }
    }

    /// <summary>
    /// Prepares text for speaking: mutes what the settings ask for, then applies the pronunciation
    /// list.
    /// </summary>
    public static class TextReplacementService
    {
        public static List<ReplaceObject> Replacements { get; set; } = new List<ReplaceObject>();

        // Mute paranthesis content
        public static bool RemoveParenthesis { get; set; }

        // Mute numbers at the end of a line, such as page or footnote numbers
        public static bool RemoveEndingNumber { get; set; }

        // Mute web addresses
        public static bool RemoveWebAdresses { get; set; }

        /// <summary>
        /// Each word of the list is replaced where it stands as a whole word, in any case.
        /// </summary>
        public static string Replace(string text)
        {
            if (RemoveParenthesis)
            {
                text = Regex.Replace(text, @"\([^()]*\)", "");
            }
            if (RemoveEndingNumber)
            {
                text = Regex.Replace(text, @"[ \t]*\d+[ \t]*(?=\r?$)", "", RegexOptions.Multiline);
            }
            if (RemoveWebAdresses)
            {
                text = Regex.Replace(text, @"\b(https?://|www\.)\S+", "", RegexOptions.IgnoreCase);
            }
            foreach (var r in Replacements)
            {
                if (!string.IsNullOrEmpty(r.Word))
                {
                    text = Regex.Replace(text, @"(?<!\w)" + Regex.Escape(r.Word) + @"(?!\w)", (r.Replacement ?? "").Replace("$", "$$"), RegexOptions.IgnoreCase);
                }
            }
            return text;
        }
    }
}
