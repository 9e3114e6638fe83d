// SKELETON (issue 4): replace
using System.Collections.Generic;

namespace TTSAPP
{
    public class ReplaceObject
    {
        public string Word { get; set; }
        public string Replacement { get; set; }
    }

    public static class TextReplacementService
    {
        public static List<ReplaceObject> Replacements { get; set; } = new List<ReplaceObject>();
        public static bool RemoveParenthesis { get; set; }
        public static bool RemoveEndingNumber { get; set; }
        public static bool RemoveWebAdresses { get; set; }
        public static string Replace(string text) { return text; }
    }
}
