// SKELETON: to be filled in (issue 3)
using System.Collections.Generic;
using System.Windows.Forms;
using TeltaVio.BL.Models;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.Forms
{
    public partial class frmBookCreate : Form
    {
        public frmBookCreate() { }
        public frmBookCreate(BookLocalRemoteObject book, List<string> existingNames) { }
    }
}
