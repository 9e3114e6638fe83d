using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TTSAPP
{
    /// <summary>
    /// The user's settings, kept under HKCU\SOFTWARE\BRINETRO.
    /// </summary>
    public static class Settings
    {
        private const string BaseKey = "SOFTWARE\\BRINETRO";

        private static RegistryKey Open(string subKey)
        {
            return Registry.CurrentUser.CreateSubKey(BaseKey + "\\" + subKey);
        }

        /// <summary>
        /// Stored as one multi-string value: word, replacement, word, replacement ...
        /// </summary>
        public static List<ReplaceObject> LoadTextReplacements()
        {
            using (var key = Open("TextReplacements"))
            {
                var pairs = key.GetValue("Replacements") as string[] ?? new string[0];
                return Enumerable.Range(0, pairs.Length / 2).Select(i => new ReplaceObject { Word = pairs[2 * i], Replacement = pairs[2 * i + 1] }).ToList();
            }
        }

        public static void SaveTextReplacements(List<ReplaceObject> replacements)
        {
            using (var key = Open("TextReplacements"))
            {
                key.SetValue("Replacements", replacements.SelectMany(r => new[] { r.Word, r.Replacement ?? "" }).ToArray(), RegistryValueKind.MultiString);
            }
        }

        /// <summary>
        /// Every value is read before any is set, because the check boxes' handlers save the
        /// settings while they change. Controls with no stored value keep theirs; with nothing
        /// stored the user does not want updates.
        /// </summary>
        public static void LoadUISettings(List<CheckBox> checkBoxes, List<RadioButton> radioButtons, out bool userDontWantsUpdate)
        {
            using (var key = Open("UI"))
            {
                var stored = checkBoxes.Cast<ButtonBase>().Concat(radioButtons).ToDictionary(c => c, c => key.GetValue(c.Name) as string);
                userDontWantsUpdate = (key.GetValue("UserDontWantsUpdate") as string ?? "True") == "True";
                foreach (var c in stored.Where(s => s.Value != null))
                {
                    if (c.Key is CheckBox)
                    {
                        ((CheckBox)c.Key).Checked = c.Value == "True";
                    }
                    else
                    {
                        ((RadioButton)c.Key).Checked = c.Value == "True";
                    }
                }
            }
        }

        public static void SaveUISettings(List<CheckBox> checkBoxes, List<RadioButton> radioButtons, bool userDontWantsUpdate)
        {
            using (var key = Open("UI"))
            {
                checkBoxes.ForEach(c => key.SetValue(c.Name, c.Checked.ToString()));
                radioButtons.ForEach(r => key.SetValue(r.Name, r.Checked.ToString()));
                key.SetValue("UserDontWantsUpdate", userDontWantsUpdate.ToString());
            }
        }

        /// <summary>
        /// Null when no voice has been saved.
        /// </summary>
        public static VoiceSettings LoadVoiceSettings()
        {
            using (var key = Open("Voice"))
            {
                if (key.GetValue("ControllerId") == null)
                {
                    return null;
                }
                return new VoiceSettings
                {
                    ControllerId = (string)key.GetValue("ControllerId"),
                    VoiceId = (string)key.GetValue("VoiceId"),
                    Volume = Convert.ToInt32(key.GetValue("Volume")),
                    SpeechRate = Convert.ToInt32(key.GetValue("SpeechRate")),
                };
            }
        }

        public static void SaveVoiceSettings(ITTSControllerBase controller)
        {
            using (var key = Open("Voice"))
            {
                key.SetValue("ControllerId", controller.Id);
                key.SetValue("VoiceId", controller.Voice?.Id ?? "");
                key.SetValue("Volume", controller.Volume);
                key.SetValue("SpeechRate", controller.SpeechRate);
            }
        }

        /// <summary>
        /// The vocalizer engine's voice folder: the value VEVoicePath, else "voices" beside the
        /// program.
        /// </summary>
        public static string GetVEVoicePath()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(BaseKey))
            {
                return key?.GetValue("VEVoicePath") as string ?? Path.Combine(Application.StartupPath, "voices");
            }
        }

        /// <summary>
        /// Extra SAPI voice tokens: under SapiTokens, each value's name is a token id and its data
        /// the token's category id.
        /// </summary>
        public static List<Tuple<string, string>> GetSapiTokens()
        {
            using (var key = Open("SapiTokens"))
            {
                return key.GetValueNames().Select(n => Tuple.Create(n, key.GetValue(n).ToString())).ToList();
            }
        }
    }
}
