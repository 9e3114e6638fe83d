// SKELETON (issue 6): replace
using System.Windows.Forms;

namespace TTSAPP
{
    public partial class frmLicense : Form
    {
        public bool isLicensed() { return false; }
    }
}
