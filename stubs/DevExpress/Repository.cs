// Stand-in for DevExpress.XtraEditors.Repository, .Mask and .Controls: the editors' Properties objects
// and the small helper types the designers create. Written from the client's callers only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";

        /// <summary>
        /// True when text can still become a full match of a RegEx mask (the empty text always can).
        /// Other mask types, and RegEx masks with groups or alternation, accept any text.
        /// </summary>
        public bool Accepts(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            return RegexPrefix.IsViablePrefix(EditMask, text);
        }

        /// <summary>True unless a RegEx mask's text is neither empty nor a whole match of the expression.</summary>
        public bool IsComplete(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
        }
    }

    /// <summary>Prefix matching for simple regular expressions: atoms ([class], \d \w \s, ., literals) with quantifiers.</summary>
    internal static class RegexPrefix
    {
        sealed class Atom { public Func<char, bool> Match; public int Min = 1, Max = 1; }

        public static bool IsViablePrefix(string pattern, string text)
        {
            var atoms = Parse(pattern);
            if (atoms == null) return true;
            var states = Closure(atoms, new HashSet<long> { 0 });
            foreach (char ch in text)
            {
                var next = new HashSet<long>();
                foreach (long s in states)
                {
                    int i = (int)(s >> 32), n = (int)(s & 0xffffffff);
                    if (i < atoms.Count && n < atoms[i].Max && atoms[i].Match(ch)) next.Add(((long)i << 32) | (long)(n + 1));
                }
                states = Closure(atoms, next);
                if (states.Count == 0) return false;
            }
            return true;
        }

        static HashSet<long> Closure(List<Atom> atoms, HashSet<long> set)
        {
            var stack = new Stack<long>(set);
            while (stack.Count > 0)
            {
                long s = stack.Pop();
                int i = (int)(s >> 32), n = (int)(s & 0xffffffff);
                if (i < atoms.Count && n >= atoms[i].Min)
                {
                    long t = (long)(i + 1) << 32;
                    if (set.Add(t)) stack.Push(t);
                }
            }
            return set;
        }

        static List<Atom> Parse(string p)
        {
            var atoms = new List<Atom>();
            int i = 0;
            while (i < p.Length)
            {
                char c = p[i];
                Atom a;
                if (c == '^' && i == 0 || c == '$' && i == p.Length - 1) { i++; continue; }
                if (c == '(' || c == ')' || c == '|') return null;
                if (c == '[')
                {
                    int end = i + 1;
                    if (end < p.Length && p[end] == '^') end++;
                    if (end < p.Length && p[end] == ']') end++;
                    while (end < p.Length && p[end] != ']') { if (p[end] == '\\') end++; end++; }
                    if (end >= p.Length) return null;
                    var rx = new Regex("^" + p.Substring(i, end - i + 1) + "$");
                    a = new Atom { Match = ch => rx.IsMatch(ch.ToString()) };
                    i = end + 1;
                }
                else if (c == '\\' && i + 1 < p.Length)
                {
                    var rx = new Regex("^" + p.Substring(i, 2) + "$");
                    a = new Atom { Match = ch => rx.IsMatch(ch.ToString()) };
                    i += 2;
                }
                else if (c == '.') { a = new Atom { Match = ch => ch != '\n' }; i++; }
                else if ("*+?{".IndexOf(c) >= 0) return null;
                else { char lit = c; a = new Atom { Match = ch => ch == lit }; i++; }
                if (i < p.Length)
                {
                    char q = p[i];
                    if (q == '?') { a.Min = 0; a.Max = 1; i++; }
                    else if (q == '*') { a.Min = 0; a.Max = int.MaxValue; i++; }
                    else if (q == '+') { a.Min = 1; a.Max = int.MaxValue; i++; }
                    else if (q == '{')
                    {
                        int close = p.IndexOf('}', i);
                        if (close < 0) return null;
                        var parts = p.Substring(i + 1, close - i - 1).Split(',');
                        int min, max;
                        if (!int.TryParse(parts[0], out min)) return null;
                        if (parts.Length == 1) max = min;
                        else if (parts[1].Trim() == "") max = int.MaxValue;
                        else if (!int.TryParse(parts[1], out max)) return null;
                        a.Min = min; a.Max = max; i = close + 1;
                    }
                }
                atoms.Add(a);
            }
            return atoms;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, Ellipsis, Delete, DropDown }
    public enum BorderStyles { Default, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, NoBorder }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Combo;
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>A column of a LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// The formatType, formatString and alignment arguments are dropped in this stub, while
        /// DevExpress keeps them in the column's FormatType, FormatString and Alignment properties.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        { FieldName = fieldName; Caption = caption; Width = width; Visible = visible; }
        /// <summary>
        /// The sortOrder argument is dropped as well, whereas the DevExpress column stores it in
        /// its SortOrder property.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    /// <summary>An option of a RadioGroup: Value is what EditValue takes, Description the caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    /// <summary>Raised after an item of a CheckedListBoxControl changed its check state.</summary>
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties) or of a grid column's in-place editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit Owner;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        protected void Changed() { Owner?.OnPropertiesChanged(); }
        /// <summary>
        /// BeginInit does nothing in this stub. Each notifying setter reaches the owner's
        /// OnPropertiesChanged at once, even between BeginInit and EndInit, and EndInit adds one
        /// more call. DevExpress holds such updates back until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Changed(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        TextEditStyles textEditStyle;
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; Changed(); } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; Changed(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; Changed(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Changed(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        object valueChecked = true, valueUnchecked = false;
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; Changed(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; Changed(); } }
        public StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = Changed; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
