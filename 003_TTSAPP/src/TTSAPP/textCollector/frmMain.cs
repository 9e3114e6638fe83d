// SKELETON (issue 5): replace
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace textCollector
{
    public partial class frmMain : Form
    {
        public DateTime CopyTime;
        public Func<string, bool, Task> toSpeak;
        public void addText(string text) { }
        public void onBookmark(int bookmarkID) { }
    }
}
