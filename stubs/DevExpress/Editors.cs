// Stand-in for the DevExpress XtraEditors controls (and DevExpress.Utils / DevExpress.Data enums), on plain Windows Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
    }

    public class GroupControl : Control, System.ComponentModel.ISupportInitialize
    {
        const int CaptionHeight = 21;

        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

        public override Rectangle DisplayRectangle =>
            new Rectangle(2, CaptionHeight + 1, Math.Max(0, Width - 4), Math.Max(0, Height - CaptionHeight - 3));

        protected override void OnPaint(PaintEventArgs e)
        {
            var bar = new Rectangle(0, 0, Width - 1, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight, Width, CaptionHeight);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Text, bold, new Rectangle(6, 0, Width - 12, CaptionHeight), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => properties;

        /// <summary>
        /// EditValue here is always the text as a string. DevExpress keeps whatever object was
        /// assigned until the user edits it.
        /// </summary>
        public virtual object EditValue { get => Text; set => Text = Convert.ToString(value); }

        internal virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            CharacterCasing = properties.CharacterCasing;
            if (!Multiline) AutoSize = properties.AutoHeight;
            if (properties.Appearance.Options.UseBackColor) BackColor = properties.Appearance.BackColor;
            if (properties.Appearance.Options.UseFont && properties.Appearance.Font != null) Font = properties.Appearance.Font;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>Shared part of DateEdit and TimeEdit: EditValue holds a DateTime (or null), the box shows it formatted.</summary>
    public abstract class DateTimeEditBase : TextEdit
    {
        object value;

        internal abstract string DefaultFormat { get; }

        string Format => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? DefaultFormat : Properties.DisplayFormat.FormatString;

        public override object EditValue
        {
            get => value;
            set { this.value = value is string s && DateTime.TryParse(s, out DateTime d) ? d : value; ShowValue(); }
        }

        internal DateTime Value { get => value is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        void ShowValue() => base.Text = value is DateTime d ? d.ToString(Format) : Convert.ToString(value);

        internal override void ApplyProperties() { base.ApplyProperties(); ShowValue(); }

        protected override void OnValidated(EventArgs e)
        {
            string t = Text.Trim();
            if (t == "") value = null;
            else if (DateTime.TryParseExact(t, Format, null, DateTimeStyles.None, out DateTime d) || DateTime.TryParse(t, out d)) value = d;
            ShowValue();
            base.OnValidated(e);
        }
    }

    public class DateEdit : DateTimeEditBase
    {
        internal override string DefaultFormat => "d";
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => Value; set => Value = value; }
    }

    public class TimeEdit : DateTimeEditBase
    {
        internal override string DefaultFormat => "t";
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => Value; set => Value = value; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.Changed += (s, e) =>
            {
                string text = Text;
                Items.Clear();
                Items.AddRange(Properties.Items.ToArray());
                Text = text;
            };
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        /// <summary>
        /// A non-string item set in comes back as its string here, whereas DevExpress returns the
        /// object itself.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
    }

    /// <summary>A drop-down list of Properties.DataSource rows; EditValue is the ValueMember, Text the DisplayMember of that row.</summary>
    public class LookUpEdit : Control
    {
        readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        object value;
        bool syncing;

        public LookUpEdit()
        {
            Controls.Add(box);
            Properties.Changed += (s, e) => Fill();
            box.SelectedIndexChanged += (s, e) =>
            {
                if (!syncing && box.SelectedIndex >= 0) EditValue = Properties.GetValue(box.SelectedIndex);
            };
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => value;
            set
            {
                bool same = Equals(this.value, value);
                this.value = value;
                SelectRow();
                if (!same) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get => Properties.GetDisplayText(value);
            set { int i = Properties.FindDisplay(value); if (i >= 0) EditValue = Properties.GetValue(i); }
        }

        void Fill()
        {
            syncing = true;
            box.Items.Clear();
            for (int i = 0; i < Properties.RowCount; i++) box.Items.Add(Properties.GetDisplay(i));
            syncing = false;
            SelectRow();
        }

        void SelectRow()
        {
            syncing = true;
            box.SelectedIndex = Properties.Find(value);
            syncing = false;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) =>
            {
                if (Properties.Caption != null) Text = Properties.Caption;
                AutoCheck = !Properties.ReadOnly;
            };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }
    public enum StyleIndeterminate { Grayed, Checked, Unchecked }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is ignored here. DevExpress sets the button's Kind from it.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Count }
}
