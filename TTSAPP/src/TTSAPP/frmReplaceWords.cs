/*
 * Shows the pronunciation list as a two-column list view and lets the user add, edit, remove and
 * listen to entries. Each row's Tag holds its entry, so the selected row leads straight back to
 * the object in LstReplaceObjects. Every change goes through ListChanged, which redraws the view
 * and then raises lstRepObjChanged. Loading translates the labels when EnglishUI is false, then
 * fills the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TTSAPP
{
  /// <summary>
  /// The pronunciation editor: the list of words and what they are spoken as.
  /// </summary>
  public partial class frmReplaceWords : Form
  {
    /// <summary>
    /// Raised after every change to the list, so the owner can save it.
    /// </summary>
    public event LstReplaceObjectsChanged lstRepObjChanged;
    public bool EnglishUI { get; set; }
    /// <summary>
    /// Must be set before the form loads, because FillList iterates it without a null check.
    /// </summary>
    public List<ReplaceObject> LstReplaceObjects { get; set; }
    private frmMain owner;

    public frmReplaceWords(frmMain owner)
    {
      InitializeComponent();
      this.owner = owner;
    }

    private void frmReplaceWords_Load(object sender, EventArgs e)
    {
      if (!EnglishUI)
      {
        Text = "Uttal";
        colWord.Text = "Ord";
        colReplacement.Text = "Uttalas som";
        btnAdd.Text = "Lägg till";
        btnEdit.Text = "Ändra";
        btnRemove.Text = "Ta bort";
        btnSpeak.Text = "Lyssna";
      }
      FillList();
    }

    private void FillList()
    {
      lvWords.Items.Clear();
      foreach (ReplaceObject replacement in LstReplaceObjects)
      {
        ListViewItem item = new ListViewItem(new string[] { replacement.Word, replacement.Replacement });
        // Remove and Edit act on this exact reference, so the row and the list entry stay the same
        // object.
        item.Tag = replacement;
        lvWords.Items.Add(item);
      }
    }

    private ReplaceObject SelectedReplacement
    {
      // MultiSelect is off, so there is at most one selected row; this is null when none is
      // selected.
      get { return lvWords.SelectedItems.Count > 0 ? (ReplaceObject)lvWords.SelectedItems[0].Tag : null; }
    }

    private void ListChanged()
    {
      FillList();
      if (lstRepObjChanged != null)
      {
        lstRepObjChanged();
      }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      FrmEditWord editor = new FrmEditWord(new ReplaceObject(), EnglishUI);
      if (editor.ShowDialog(this) == DialogResult.OK)
      {
        LstReplaceObjects.Add(editor.ReplaceObject);
        ListChanged();
      }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      if (SelectedReplacement == null)
      {
        return;
      }
      // A double-click on a row also runs this handler. The entry already in the list is passed to
      // the editor, so on OK nothing is added and the view is redrawn from that same object.
      FrmEditWord editor = new FrmEditWord(SelectedReplacement, EnglishUI);
      if (editor.ShowDialog(this) == DialogResult.OK)
      {
        ListChanged();
      }
    }

    private void btnRemove_Click(object sender, EventArgs e)
    {
      if (SelectedReplacement == null)
      {
        return;
      }
      LstReplaceObjects.Remove(SelectedReplacement);
      ListChanged();
    }

    private async void btnSpeak_Click(object sender, EventArgs e)
    {
      if (SelectedReplacement != null)
      {
        // Speaks the replacement text, so the user hears how the word will be pronounced rather
        // than how it is spelled.
        await owner.Speak(SelectedReplacement.Replacement, false);
      }
    }
  }
}
