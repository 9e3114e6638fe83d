/*
 * Keeps items and the drop-down menu's entries in step by appending to both at once, so a menu
 * entry's position matches its index in items. Each entry's click handler captures that index,
 * selectedIndex points into items, and the label shows the selected voice's language. Clicking the
 * label opens or closes the menu under the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TTSAPP
{
    /// <summary>
    /// A round button that shows the selected voice's language and drops down the list of voices
    /// (and any added text items) when clicked. Picking an item raises SelectedIndexChanged;
    /// setting SelectedVoice from code does not.
    /// </summary>
    public class ComboBoxButton : UserControl
    {
        private readonly List<object> items = new List<object>();
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly Label label = new Label();
        private int selectedIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public ComboBoxButton()
        {
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BackColor = Color.Transparent;
            label.Click += (s, e) => DroppedDown = !DroppedDown;
            Controls.Add(label);
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public TTSVoice SelectedVoice
        {
            get { return selectedIndex < 0 ? null : items[selectedIndex] as TTSVoice; }
            set
            {
                // IndexOf gives -1 for null or for a voice not in the list, so the getter then
                // returns null.
                selectedIndex = items.IndexOf(value);
                // Keeps the first two letters, upper-cased: "sv-SE" gives "SV" and a one-letter
                // "e" gives "E".
                label.Text = value == null || string.IsNullOrEmpty(value.Language) ? "" : value.Language.Substring(0, Math.Min(2, value.Language.Length)).ToUpper();
            }
        }

        public bool DroppedDown
        {
            get { return menu.Visible; }
            set
            {
                if (value)
                {
                    menu.Show(this, new Point(0, Height));
                }
                else
                {
                    menu.Close();
                }
            }
        }

        public void AddItems(TTSVoice[] voices)
        {
            foreach (var voice in voices)
            {
                Add(voice);
            }
        }

        public void Add(string item)
        {
            Add((object)item);
        }

        private void Add(object item)
        {
            // Taken before the append, so it is the item's position both in items and in the menu.
            int index = items.Count;
            items.Add(item);
            menu.Items.Add(item.ToString(), null, (s, e) =>
            {
                int before = selectedIndex;
                selectedIndex = index;
                // Handlers run while selectedIndex still points at the clicked item, so a text
                // item counts as selected during the event and is undone afterwards.
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                if (item is TTSVoice)
                {
                    SelectedVoice = (TTSVoice)item;
                }
                else
                {
                    // A text item (the web link) is not a selection that stays.
                    selectedIndex = before;
                }
            });
        }

        public bool SelectioinIsLastItem()
        {
            // Also true when there are no items, since -1 equals -1.
            return selectedIndex == items.Count - 1;
        }
    }
}
