// Stand-in for DevExpress.XtraEditors editors (BaseEdit, TextEdit, ComboBoxEdit, LookUpEdit, PopupContainerEdit,
// SpinEdit, DateEdit, CheckEdit, RadioGroup, CheckedListBoxControl), built on WinForms TextBox/CheckBox/
// RadioButton/CheckedListBox. Written from the client's callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors. EditValue is bindable (EditValueChanged); every change of EditValue, from code or
    /// from the user, is written at once to the data bindings on "EditValue" or "Text" whose source value
    /// differs, so the bound row holds it before BindingSource.EndEdit; text that only partly matches a RegEx
    /// mask is not written.
    /// </summary>
    public class BaseEdit : Control
    {
        object editValue;
        string lastText;
        bool writing;
        readonly RepositoryItem properties;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
        }

        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value); }
        }

        protected void SetEditValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            UpdateDisplay();
            EditValueChanged?.Invoke(this, e);
            WriteBindings();
        }

        /// <summary>
        /// Not raised: changes reach the bindings as they happen, and Mono's Binding would write the unchanged value
        /// back on Validating, marking the row modified.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e) { }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        /// <summary>Whether the value may be written to the bindings.</summary>
        internal virtual bool CanPost { get { return true; } }

        internal virtual void OnPropertiesChanged() { UpdateDisplay(); }

        /// <summary>Raises TextChanged when the shown text differs from the last one raised.</summary>
        protected void RaiseTextChangedIfNeeded()
        {
            string t = Text;
            if (t == lastText) return;
            lastText = t;
            OnTextChanged(EventArgs.Empty);
        }

        void WriteBindings()
        {
            if (writing || !CanPost) return;
            writing = true;
            try
            {
                foreach (Binding b in DataBindings)
                {
                    if (b.PropertyName != "EditValue" && b.PropertyName != "Text") continue;
                    BindingManagerBase bm = b.BindingManagerBase;
                    if (bm == null || bm.Count == 0 || bm.Position < 0) continue;
                    object item = bm.Current;
                    PropertyDescriptor pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(b.BindingMemberInfo.BindingField, true);
                    if (pd == null || pd.IsReadOnly) continue;
                    object mine = b.PropertyName == "Text" ? (object)Text : EditValue;
                    if (SameValue(pd.GetValue(item), mine)) continue;
                    try { b.WriteValue(); } catch (Exception) { }
                }
            }
            finally { writing = false; }
        }

        /// <summary>Equality of edit values: null, DBNull and "" are alike; numbers compare by value.</summary>
        internal static bool SameValue(object a, object b)
        {
            bool na = a == null || a is DBNull || a as string == "";
            bool nb = b == null || b is DBNull || b as string == "";
            if (na || nb) return na && nb;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        internal static IList GetList(object dataSource)
        {
            var ls = dataSource as IListSource;
            return ls != null ? ls.GetList() : dataSource as IList;
        }

        internal static object GetField(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }
    }

    /// <summary>
    /// A TextBox (<see cref="MaskBox"/>) with EditValue. What the user types in MaskBox goes through the RegEx mask:
    /// text that can no longer match is refused (the box keeps its previous text). EditValue and Text set
    /// from code are taken as they are.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        protected static readonly object Unparsed = new object();
        readonly TextBox box;
        Button dropButton;
        string accepted = "";
        bool settingBox, fromUser;

        public TextEdit()
        {
            box = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(box);
            box.TextChanged += delegate { BoxTextChanged(); };
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The inner TextBox the user types in (setting its Text is like typing: the mask applies).</summary>
        public TextBox MaskBox { get { return box; } }

        protected override Size DefaultSize { get { return new Size(100, 21); } }

        public override string Text
        {
            get { return box == null ? "" : box.Text; }
            set { SetTextFromCode(value); }
        }

        protected virtual void SetTextFromCode(string value) { EditValue = value; }

        /// <summary>Whether the user may type in the box regardless of the Properties.</summary>
        protected virtual bool TextReadOnly { get { return false; } }

        protected virtual string FormatEditValue(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Turns typed text into an edit value, or <see cref="Unparsed"/> to keep EditValue.</summary>
        protected virtual object ParseText(string text) { return text; }

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            if (!fromUser) ShowText(FormatEditValue(EditValue));
            RaiseTextChangedIfNeeded();
        }

        /// <summary>Puts text in the box without treating it as typed.</summary>
        protected void ShowText(string text)
        {
            if (box.Text != text)
            {
                settingBox = true;
                try { box.Text = text; } finally { settingBox = false; }
            }
            accepted = text;
            RaiseTextChangedIfNeeded();
        }

        void BoxTextChanged()
        {
            if (settingBox) return;
            string t = box.Text;
            if (!Properties.Mask.Accepts(t))
            {
                int caret = Math.Max(0, box.SelectionStart - (t.Length - accepted.Length));
                settingBox = true;
                try { box.Text = accepted; } finally { settingBox = false; }
                box.SelectionStart = Math.Min(caret, accepted.Length);
                return;
            }
            accepted = t;
            object v = ParseText(t);
            fromUser = true;
            try { if (v != Unparsed) SetEditValue(v); } finally { fromUser = false; }
            RaiseTextChangedIfNeeded();
        }

        internal override void OnPropertiesChanged()
        {
            if (box != null)
            {
                var p = Properties;
                box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                box.PasswordChar = p.PasswordChar;
                box.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard || TextReadOnly;
            }
            base.OnPropertiesChanged();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        /// <summary>A RegEx mask keeps the focus in the editor while its text is neither empty nor a whole match.</summary>
        protected override void OnValidating(CancelEventArgs e) { if (!CanPost) e.Cancel = true; }

        internal override bool CanPost { get { return Properties.Mask.IsComplete(Text); } }

        /// <summary>Adds the drop-down button on the right.</summary>
        protected void AddDropButton(Action onClick)
        {
            dropButton = new Button { Dock = DockStyle.Right, Width = 18, Text = "v", TabStop = false };
            dropButton.Click += delegate { if (Enabled) onClick(); };
            Controls.Add(dropButton);
        }

        /// <summary>Shows a menu of choices below the editor.</summary>
        protected void ShowMenu(IList<KeyValuePair<string, Action>> choices)
        {
            var menu = new ContextMenuStrip();
            foreach (var c in choices)
            {
                Action pick = c.Value;
                menu.Items.Add(c.Key, null, delegate { pick(); });
            }
            menu.Closed += delegate { BeginInvoke(new MethodInvoker(menu.Dispose)); };
            menu.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A TextEdit with a list of Items to pick from (SelectedIndex / EditValue).</summary>
    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit() { AddDropButton(ShowPopup); }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>Index in Properties.Items of EditValue; setting it selects that item as the user does.</summary>
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++) if (SameValue(Properties.Items[i], EditValue)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem { get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; } set { EditValue = value; } }

        public void ShowPopup()
        {
            var choices = new List<KeyValuePair<string, Action>>();
            foreach (object item in Properties.Items)
            {
                object it = item;
                choices.Add(new KeyValuePair<string, Action>(Convert.ToString(it), () => EditValue = it));
            }
            ShowMenu(choices);
        }
    }

    /// <summary>
    /// EditValue is the ValueMember of a row of Properties.DataSource; the text shows that row's DisplayMember.
    /// </summary>
    public class LookUpEdit : TextEdit
    {
        IBindingList hooked;

        public LookUpEdit() { AddDropButton(ShowPopup); }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override bool TextReadOnly { get { return true; } }

        IList Rows { get { return GetList(Properties.DataSource); } }

        int IndexOfValue(object value)
        {
            IList rows = Rows;
            if (rows == null || value == null || value is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++)
                if (SameValue(GetField(rows[i], Properties.ValueMember), value)) return i;
            return -1;
        }

        /// <summary>Index of the selected row in the data source; setting it selects that row as the user does.</summary>
        public int ItemIndex
        {
            get { return IndexOfValue(EditValue); }
            set
            {
                IList rows = Rows;
                EditValue = rows != null && value >= 0 && value < rows.Count ? GetField(rows[value], Properties.ValueMember) : null;
            }
        }

        public object GetSelectedDataRow() { int i = ItemIndex; return i < 0 ? null : Rows[i]; }

        protected override string FormatEditValue(object value)
        {
            int i = IndexOfValue(value);
            if (i < 0) return value == null || value is DBNull ? Properties.NullText ?? "" : "";
            return Convert.ToString(GetField(Rows[i], Properties.DisplayMember));
        }

        protected override object ParseText(string text) { return Unparsed; }

        /// <summary>Selects the row whose display text is <paramref name="value"/> (none for empty text).</summary>
        protected override void SetTextFromCode(string value)
        {
            IList rows = Rows;
            if (!string.IsNullOrEmpty(value) && rows != null)
                for (int i = 0; i < rows.Count; i++)
                    if (Convert.ToString(GetField(rows[i], Properties.DisplayMember)) == value) { ItemIndex = i; return; }
            EditValue = null;
        }

        internal override void OnPropertiesChanged()
        {
            var list = Rows as IBindingList;
            if (list != hooked)
            {
                if (hooked != null) hooked.ListChanged -= ListChanged;
                hooked = list;
                if (hooked != null) hooked.ListChanged += ListChanged;
            }
            base.OnPropertiesChanged();
        }

        void ListChanged(object sender, ListChangedEventArgs e) { UpdateDisplay(); }

        public void ShowPopup()
        {
            IList rows = Rows;
            var choices = new List<KeyValuePair<string, Action>>();
            if (rows != null)
                for (int i = 0; i < rows.Count; i++)
                {
                    var parts = new List<string>();
                    foreach (var c in Properties.Columns) if (c.Visible) parts.Add(Convert.ToString(GetField(rows[i], c.FieldName)));
                    if (parts.Count == 0) parts.Add(Convert.ToString(GetField(rows[i], Properties.DisplayMember)));
                    int index = i;
                    choices.Add(new KeyValuePair<string, Action>(string.Join(" | ", parts.ToArray()), () => ItemIndex = index));
                }
            ShowMenu(choices);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hooked != null) { hooked.ListChanged -= ListChanged; hooked = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>A TextEdit whose drop-down shows Properties.PopupControl in a borderless window.</summary>
    public class PopupContainerEdit : TextEdit
    {
        Form popup;
        Control oldParent;
        Point oldLocation;
        DockStyle oldDock;

        public PopupContainerEdit() { AddDropButton(() => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }); }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupContainerEdit(); }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public bool IsPopupOpen { get; private set; }

        public void ShowPopup()
        {
            PopupContainerControl pc = Properties.PopupControl;
            if (pc == null || IsPopupOpen) return;
            if (popup == null)
                popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            oldParent = pc.Parent; oldLocation = pc.Location; oldDock = pc.Dock;
            popup.ClientSize = new Size(Math.Max(pc.Width, Width), pc.Height);
            pc.Parent = popup;
            pc.Dock = DockStyle.Fill;
            pc.Visible = true;
            popup.Location = PointToScreen(new Point(0, Height));
            IsPopupOpen = true;
            Form owner = FindForm();
            if (owner != null && owner.Visible) popup.Show(owner); else popup.Show();
        }

        public void ClosePopup()
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            PopupContainerControl pc = Properties.PopupControl;
            popup.Hide();
            if (pc != null)
            {
                pc.Visible = false;
                pc.Dock = oldDock;
                pc.Parent = oldParent;
                pc.Location = oldLocation;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
            {
                try { if (IsPopupOpen) ClosePopup(); } catch (Exception) { }
                popup.Dispose();
                popup = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A number editor: EditValue is a decimal (typed text parsed, kept within MinValue..MaxValue when set).</summary>
    public class SpinEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } catch (Exception) { return 0; } }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            if (text.Trim() == "") return null;
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return Unparsed;
            var p = Properties;
            if (p.MaxValue != 0 || p.MinValue != 0) d = Math.Min(Math.Max(d, p.MinValue), p.MaxValue);
            return d;
        }
    }

    /// <summary>A date editor: EditValue is a DateTime (or null), shown as yyyy-MM-dd.</summary>
    public class DateEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override string FormatEditValue(object value)
        {
            if (value is DateTime)
            {
                var d = (DateTime)value;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return base.FormatEditValue(value);
        }

        protected override object ParseText(string text)
        {
            if (text.Trim() == "") return null;
            DateTime d;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : Unparsed;
        }
    }

    /// <summary>A CheckBox: EditValue is Properties.ValueChecked or ValueUnchecked (true/false unless set).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool setting, lastChecked;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill };
            Controls.Add(box);
            box.CheckedChanged += delegate { if (!setting) EditValue = box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; };
            SetEditValue(false);
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override Size DefaultSize { get { return new Size(75, 19); } }

        public event EventHandler CheckedChanged;

        /// <summary>Setting it is like the user clicking the box (EditValueChanged and CheckedChanged follow).</summary>
        public bool Checked
        {
            get { return box.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public override string Text { get { return base.Properties == null ? "" : Properties.Caption; } set { Properties.Caption = value; } }

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            bool c = SameValue(EditValue, Properties.ValueChecked);
            box.Text = Properties.Caption;
            if (box.Checked != c)
            {
                setting = true;
                try { box.Checked = c; } finally { setting = false; }
            }
            if (c != lastChecked)
            {
                lastChecked = c;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int selectedIndex = -1;
        bool setting;

        public RadioGroup() { Properties.Items.Changed = ItemsChanged; }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        protected override Size DefaultSize { get { return new Size(100, 96); } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The chosen item (-1 for none); setting it chooses that item as the user does.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) return;
                bool changed = value != selectedIndex;
                selectedIndex = value;
                setting = true;
                try { SetEditValue(value < 0 ? null : Properties.Items[value].Value); } finally { setting = false; }
                UpdateDisplay();
                if (changed) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (SameValue(Properties.Items[i].Value, value)) return i;
            return -1;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            if (!setting)
            {
                int i = IndexOfValue(EditValue);
                if (i != selectedIndex) { selectedIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            }
            base.OnEditValueChanged(e);
        }

        void ItemsChanged()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false };
                rb.Click += delegate { if (Enabled) SelectedIndex = index; };
                buttons.Add(rb);
                Controls.Add(rb);
            }
            if (selectedIndex < 0 || selectedIndex >= Properties.Items.Count || !SameValue(Properties.Items[selectedIndex].Value, EditValue))
                selectedIndex = IndexOfValue(EditValue);
            PerformLayout();
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (buttons.Count == 0) return;
            int w = Math.Max(1, ClientSize.Width / buttons.Count);
            for (int i = 0; i < buttons.Count; i++) buttons[i].SetBounds(i * w, 0, w, ClientSize.Height);
        }
    }

    /// <summary>
    /// A checked list filled from DataSource (DisplayMember/ValueMember). ItemCheck is raised after an item's
    /// state changed, by the user or by SetItemChecked.
    /// </summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        readonly List<object> values = new List<object>();
        readonly List<bool> states = new List<bool>();
        object dataSource;
        string displayMember = "", valueMember = "";
        bool suppress;

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                if (suppress || e.Index < 0 || e.Index >= states.Count) return;
                bool v = e.NewValue == CheckState.Checked;
                if (states[e.Index] == v) return;
                states[e.Index] = v;
                OnItemCheck(new ItemCheckEventArgs(e.Index, e.NewValue));
            };
        }

        public event ItemCheckEventHandler ItemCheck;

        public object DataSource { get { return dataSource; } set { dataSource = value; Reload(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Reload(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Reload(); } }

        public int ItemCount { get { return values.Count; } }
        public bool GetItemChecked(int index) { return states[index]; }
        public CheckState GetItemCheckState(int index) { return states[index] ? CheckState.Checked : CheckState.Unchecked; }
        public string GetItemText(int index) { return Convert.ToString(list.Items[index]); }
        public object GetItemValue(int index) { return values[index]; }

        /// <summary>Checks or unchecks an item as the user does (ItemCheck is raised when the state changes).</summary>
        public void SetItemChecked(int index, bool value)
        {
            if (states[index] == value) return;
            states[index] = value;
            suppress = true;
            try { list.SetItemChecked(index, value); } finally { suppress = false; }
            OnItemCheck(new ItemCheckEventArgs(index, value ? CheckState.Checked : CheckState.Unchecked));
        }

        public void SetItemCheckState(int index, CheckState state) { SetItemChecked(index, state == CheckState.Checked); }

        protected virtual void OnItemCheck(ItemCheckEventArgs e) { ItemCheck?.Invoke(this, e); }

        void Reload()
        {
            suppress = true;
            try
            {
                list.Items.Clear();
                values.Clear();
                states.Clear();
                IList rows = BaseEdit.GetList(dataSource);
                if (rows == null) return;
                foreach (object row in rows)
                {
                    list.Items.Add(Convert.ToString(BaseEdit.GetField(row, displayMember)));
                    values.Add(BaseEdit.GetField(row, valueMember == "" ? displayMember : valueMember));
                    states.Add(false);
                }
            }
            finally { suppress = false; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
