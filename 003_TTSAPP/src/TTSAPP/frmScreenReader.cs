// SKELETON (issue 5): replace
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TTSAPP
{
    public partial class frmScreenReader : Form, TeltaVio.Forms.BrineTroOCR
    {
        public string SaveOCRFilesFolder { get; set; }
        public void AddListenerForm(frmMain listener) { }
        public void setFrameAndButtonSize(int size) { }
        public Task ReadScreen(bool toTextCollector) { return Task.CompletedTask; }
        public void HighlightText(int bookmarkID) { }
    }
}
