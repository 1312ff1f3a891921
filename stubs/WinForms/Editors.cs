// Stand-in for DevExpress XtraEditors (forms, message box, buttons, text/date/combo editors, repository items) on
// System.Windows.Forms: only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum PopupBorderStyles { Default }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(ICollection items)
        {
            foreach (object o in items) Items.Add(o);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemColorPickEdit : RepositoryItem
    {
        public Color AutomaticColor { get; set; }
        public bool StoreColorAsInteger { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItem
    {
        public KeyShortcut CloseUpKey { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) =>
            MessageBox.Show(text, caption, buttons);
    }

    public class SimpleButton : Button
    {
        static readonly System.Windows.Forms.ToolTip tips = new System.Windows.Forms.ToolTip();

        public string ToolTip
        {
            get => tips.GetToolTip(this);
            set => tips.SetToolTip(this, value);
        }
    }

    // The inner box that takes focus and typing; its Parent is the editor.
    public class TextBoxMaskBox : TextBox
    {
    }

    // Not a ContainerControl: the focused control is the inner box, whose Parent is this editor. Mono's Binding looks
    // the member up on the item's own type, not through the list's ITypedList ("P!" members), so the editor keeps
    // Binding idle (it has no BindingContext of its own) and reads and writes the bound member itself.
    public class BaseEdit : Control
    {
        object value;
        bool typing, showing, dirty;
        BindingManagerBase manager;
        IBindingList list;
        PropertyDescriptor prop;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (s, e) => Bind();
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => value;
            set
            {
                if (value is DBNull) value = null;
                if (Equals(this.value, value)) return;
                this.value = value;
                dirty = true;
                if (!typing) ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override BindingContext BindingContext
        {
            get => null;
            set { }
        }

        object Current => manager != null && manager.Count > 0 && manager.Position >= 0 ? manager.Current : null;

        // Writes the editor's value to its bound member (text converted to the member's type); a value that does not
        // convert is dropped and the member's value shown again. An editor with no bound member raises Validated, so
        // that its owner (the grid's cell editor) posts the value.
        public void DoValidate()
        {
            dirty = false;
            object item = Current;
            if (item == null || prop == null || prop.IsReadOnly)
            {
                OnValidated(EventArgs.Empty);
                return;
            }
            object v = value;
            Type t = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            try
            {
                if (v is string s && t != typeof(string)) v = s.Trim() == "" ? null : prop.Converter.ConvertFromString(s);
                else if (v != null && !t.IsInstanceOfType(v)) v = Convert.ChangeType(v, t);
            }
            catch (Exception)
            {
                Pull(this, EventArgs.Empty);
                return;
            }
            prop.SetValue(item, v);
        }

        void Bind()
        {
            if (manager != null)
            {
                manager.CurrentChanged -= Pull;
                if (list != null) list.ListChanged -= ListChanged;
            }
            // An unbound editor (the grid's cell editor) leaves the BindingContext alone: asking a container for it makes
            // Mono create one, and the grid's table then moves its current cell to the first row.
            BindingContext context = DataBindings.Count == 0 ? null : Parent?.BindingContext;
            manager = context == null ? null : context[DataBindings[0].DataSource];
            if (manager == null) return;
            prop = manager.GetItemProperties().Find(DataBindings[0].BindingMemberInfo.BindingField, true);
            manager.CurrentChanged += Pull;
            list = ListBindingHelper.GetList(DataBindings[0].DataSource) as IBindingList;
            if (list != null) list.ListChanged += ListChanged;
            Pull(this, EventArgs.Empty);
        }

        void Pull(object sender, EventArgs e)
        {
            object item = Current;
            EditValue = item == null || prop == null ? null : prop.GetValue(item);
            dirty = false;
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!dirty) Pull(sender, e);
        }

        protected override void OnBindingContextChanged(EventArgs e) => Bind();

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Bind();
        }

        protected virtual void Display(object v) { }

        protected void ShowValue()
        {
            showing = true;
            try { Display(value); }
            finally { showing = false; }
        }

        // A value the user entered: shown as typed, written to the source on DoValidate or when focus leaves.
        protected void Input(object v)
        {
            if (showing) return;
            typing = true;
            try { EditValue = v; }
            finally { typing = false; }
            dirty = true;
        }

        protected void AddInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.Leave += (s, e) => { if (dirty) DoValidate(); };
            Controls.Add(inner);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0) Controls[0].Focus();
        }
    }

    public class TextEdit : BaseEdit
    {
        readonly TextBoxMaskBox box = new TextBoxMaskBox();

        public TextEdit()
        {
            box.TextChanged += (s, e) => Input(Parse(box.Text));
            AddInner(box);
        }

        protected virtual object Parse(string text) => text;
        protected virtual string Format(object v) => Convert.ToString(v);
        protected override void Display(object v) => box.Text = Format(v);
    }

    // EditValue is a DateTime or null; empty text is null, text that is no date leaves the value as it was.
    public class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        protected override object Parse(string text) =>
            string.IsNullOrWhiteSpace(text) ? null : DateTime.TryParse(text, out DateTime d) ? d : EditValue;

        protected override string Format(object v) => v is DateTime d ? d.ToShortDateString() : "";
    }

    // Picks one of Properties.Items (shown by ToString); EditValue is the chosen object.
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => ShowValue();
            box.SelectedIndexChanged += (s, e) => Input(box.SelectedItem);
            AddInner(box);
        }

        public new RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        protected override void Display(object v)
        {
            box.Items.Clear();
            foreach (object o in Properties.Items) box.Items.Add(o);
            if (v != null && !box.Items.Contains(v)) box.Items.Add(v);
            box.SelectedItem = v;
        }
    }
}
