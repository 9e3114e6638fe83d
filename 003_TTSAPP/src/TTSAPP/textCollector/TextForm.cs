// SKELETON (issue 5): replace
using System.Windows.Forms;

namespace textCollector
{
    public partial class TextForm : Form
    {
    }
}
