// SKELETON (issue 5): replace
using System.Collections.Generic;
using System.Windows.Forms;

namespace TTSAPP
{
    public partial class frmReplaceWords : Form
    {
        public event LstReplaceObjectsChanged lstRepObjChanged;
        public bool EnglishUI { get; set; }
        public List<ReplaceObject> LstReplaceObjects { get; set; }
        public frmReplaceWords(frmMain owner) { }
    }
}
