// Stand-in for DevExpress.XtraEditors.Repository: the editors' Properties objects and the grid's in-place editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : ISupportInitialize
    {
        bool readOnly;

        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        public void BeginInit() { }
        public void EndInit() => OnChanged();

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CharacterCasing CharacterCasing { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
    }

    /// <summary>
    /// The list of a lookup. DataSource is a DataTable or any IEnumerable (read once when set); DisplayMember and
    /// ValueMember name a column or property of a row. A value matches a row by Equals, else by its string form.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember, valueMember;
        List<object> rows = new List<object>();

        /// <summary>
        /// NullText defaults to an empty string in this stub, whereas DevExpress lookup editors
        /// default it to "[EditValue is null]".
        /// </summary>
        public string NullText { get; set; } = "";
        public bool PopupSizeable { get; set; } = true;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                IEnumerable list = value is IListSource ls ? ls.GetList() : value as IEnumerable;
                rows = list == null || value is string ? new List<object>() : list.Cast<object>().ToList();
                OnChanged();
            }
        }

        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }

        internal int RowCount => rows.Count;

        internal object GetValue(int i) => Field(rows[i], valueMember);

        internal string GetDisplay(int i) => Convert.ToString(Field(rows[i], string.IsNullOrEmpty(displayMember) ? valueMember : displayMember));

        internal int Find(object value)
        {
            if (value == null || value is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++) if (Equals(GetValue(i), value)) return i;
            string s = Convert.ToString(value);
            for (int i = 0; i < rows.Count; i++) if (Convert.ToString(GetValue(i)) == s) return i;
            return -1;
        }

        internal int FindDisplay(string text)
        {
            for (int i = 0; i < rows.Count; i++) if (GetDisplay(i) == text) return i;
            return -1;
        }

        internal string GetDisplayText(object value)
        {
            int i = Find(value);
            return i < 0 ? "" : GetDisplay(i);
        }

        static object Field(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        public event EventHandler Click;

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }
}
