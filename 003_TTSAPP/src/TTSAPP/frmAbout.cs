// SKELETON (issue 5): replace
using System.Windows.Forms;

namespace TTSAPP
{
    public partial class frmAbout : Form
    {
    }
}
