// Stand-in for DevExpress (DevExpress.XtraEditors.Controls and .Repository), written from
// VelnoRix's MainForm on plain Windows Forms. It is not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum PopupBorderStyles
    {
        Flat
    }

    public enum TextEditStyles
    {
        DisableTextEditor
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle
    {
        ArrowDownRight
    }

    /// <summary>
    /// An editor kind for a BarEditItem: it makes the control that edits the item's EditValue and
    /// shows a value in it. The control hands the user's changes to BarEditItem.EditorChanged.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        /// <summary>
        /// The buttons are only stored in this stub and no editor draws them, unlike DevExpress,
        /// which shows them beside the edit box.
        /// </summary>
        private readonly ItemCollection<EditorButton> buttons = new ItemCollection<EditorButton>();

        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        public ItemCollection<EditorButton> Buttons
        {
            get { return this.buttons; }
        }

        internal virtual Control CreateEditor(BarEditItem item)
        {
            return new Label();
        }

        internal virtual void ShowValue(Control editor, object value)
        {
            editor.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemColorEdit : RepositoryItem
    {
        /// <summary>
        /// In this stub the colour editor is a swatch button that opens the system colour dialog,
        /// unlike DevExpress, which drops down a colour palette.
        /// </summary>
        internal override Control CreateEditor(BarEditItem item)
        {
            Button button = new Button();
            button.FlatStyle = FlatStyle.Flat;
            button.Size = new Size(60, 22);
            button.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    if (item.EditValue is Color) dialog.Color = (Color)item.EditValue;
                    if (dialog.ShowDialog() == DialogResult.OK)
                        item.EditorChanged(dialog.Color);
                }
            };
            return button;
        }

        internal override void ShowValue(Control editor, object value)
        {
            // A button cannot show a transparent colour, so the swatch is drawn opaque.
            editor.BackColor = value is Color ? Color.FromArgb(255, (Color)value) : SystemColors.Control;
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ItemCollection<object> items = new ItemCollection<object>();

        public DefaultBoolean AllowNullInput { get; set; }
        public int DropDownRows { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }

        public ItemCollection<object> Items
        {
            get { return this.items; }
        }

        internal override Control CreateEditor(BarEditItem item)
        {
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.SelectedIndexChanged += delegate
            {
                if (combo.SelectedIndex >= 0) item.EditorChanged(combo.SelectedItem);
            };
            this.items.Changed += delegate { item.ShowValue(); };
            return combo;
        }

        internal override void ShowValue(Control editor, object value)
        {
            ComboBox combo = (ComboBox)editor;
            combo.Items.Clear();
            combo.Items.AddRange(this.items.ToArray());
            combo.SelectedIndex = combo.Items.IndexOf(value);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        private readonly EditMaskSettings mask = new EditMaskSettings();

        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; }
        public int MaxLength { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }

        public EditMaskSettings Mask
        {
            get { return this.mask; }
        }

        internal override Control CreateEditor(BarEditItem item)
        {
            NumericUpDown spin = new NumericUpDown();
            spin.Width = 60;
            // Both limits are copied as they are, so 0 and 0 pin the value at 0, unlike
            // DevExpress, where both zero means no limit. IsFloatValue, MaxLength and Mask are
            // ignored.
            spin.Maximum = this.MaxValue;
            spin.Minimum = this.MinValue;
            spin.Increment = this.Increment;
            spin.ValueChanged += delegate { item.EditorChanged(spin.Value); };
            return spin;
        }

        internal override void ShowValue(Control editor, object value)
        {
            NumericUpDown spin = (NumericUpDown)editor;
            decimal number;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, number));
        }
    }

    public class EditMaskSettings
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal override Control CreateEditor(BarEditItem item)
        {
            ProgressBar bar = new ProgressBar();
            bar.Size = new Size(150, 18);
            return bar;
        }

        internal override void ShowValue(Control editor, object value)
        {
            int percent;
            int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out percent);
            ((ProgressBar)editor).Value = Math.Max(0, Math.Min(100, percent));
        }
    }

    /// <summary>
    /// This item and RepositoryItemRadioGroup get the base Label showing the value as text in this
    /// stub, rather than the slider or radio buttons DevExpress shows.
    /// </summary>
    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
    }
}
