// SKELETON (issue 4): replace
using System;
using System.Windows.Forms;

namespace TTSAPP
{
    public class ComboBoxButton : UserControl
    {
        public event EventHandler SelectedIndexChanged;
        public TTSVoice SelectedVoice { get; set; }
        public bool DroppedDown { get; set; }
        public void AddItems(TTSVoice[] voices) { }
        public void Add(string item) { }
        public bool SelectioinIsLastItem() { return false; }
    }
}
