// SKELETON (issue 4): replace
using System.Collections.Generic;
using System.Windows.Forms;

namespace TTSAPP
{
    public static class Settings
    {
        public static List<ReplaceObject> LoadTextReplacements() { return new List<ReplaceObject>(); }
        public static void SaveTextReplacements(List<ReplaceObject> replacements) { }
        public static void LoadUISettings(List<CheckBox> checkBoxes, List<RadioButton> radioButtons, out bool userDontWantsUpdate) { userDontWantsUpdate = true; }
        public static void SaveUISettings(List<CheckBox> checkBoxes, List<RadioButton> radioButtons, bool userDontWantsUpdate) { }
        public static VoiceSettings LoadVoiceSettings() { return null; }
        public static void SaveVoiceSettings(ITTSControllerBase controller) { }
        public static string GetVEVoicePath() { return ""; }
        public static List<System.Tuple<string, string>> GetSapiTokens() { return new List<System.Tuple<string, string>>(); }
    }
}
