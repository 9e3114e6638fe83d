// SKELETON (issue 6): replace
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TTSAPP
{
    public partial class frmUpdateDialog : Form
    {
        public bool EnglishUI { get; set; }
        public bool UserWantsUpdates { get; set; }
        public Task CheckForUpdate() { return Task.CompletedTask; }
    }
}
