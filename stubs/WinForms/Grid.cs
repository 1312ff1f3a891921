// Stand-in for the DevExpress grid (GridControl, GridView, columns) on a DataGridView: only the members this program
// calls. Rows are filled from the view's computed list (find filter, then SortInfo), so handle i is the i-th row shown;
// cells show the items' current values when painted. The columns share the view's width by their designer Width, as the
// real grid's ColumnAutoWidth does. A text cell is edited in a TextEdit laid over it, as the real grid does, so
// Util.forzaUltimaModificaControllo reaches the value still being typed; a combo cell in a ComboBoxEdit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        public NewItemRowPosition NewItemRowPosition { get; set; }
        /// <summary>
        /// Nothing in this stub reads this flag and no filter row is ever drawn, whereas the real
        /// grid shows an auto filter row above the data when it is true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// Nothing in this stub reads this flag and no group panel is ever drawn, whereas the real
        /// grid shows the group panel by default when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridView : BaseView
    {
        internal List<object> Rows = new List<object>();

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>
        /// In this stub a Bottom position still puts the new-item row first, and AllowAddRows True
        /// shows one even with position None, whereas the real grid shows the new-item row only at
        /// the place NewItemRowPosition names.
        /// </summary>
        internal bool HasNewItemRow => OptionsBehavior.AllowAddRows != DefaultBoolean.False &&
            (OptionsView.NewItemRowPosition == NewItemRowPosition.Top || OptionsBehavior.AllowAddRows == DefaultBoolean.True);

        bool Shown => GridControl != null && GridControl.MainView == this;
        public int DataRowCount => Rows.Count;
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;
        public int FocusedRowHandle => Shown ? GridControl.FocusedHandle : int.MinValue;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int[] GetSelectedRows() => Shown ? GridControl.SelectedHandles() : new int[0];
        public int SelectedRowsCount => GetSelectedRows().Length;

        public void ShowFindPanel()
        {
            if (OptionsFind.AllowFindPanel && Shown) GridControl.ShowFind();
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        readonly TextBox find = new TextBox { Dock = DockStyle.Top, Visible = false };
        object source, keep;
        BaseView view;
        IBindingList hooked;
        BaseEdit editor;
        bool init, building, newRow;
        int focus = -1, edited = -1;
        List<GridColumn> cols = new List<GridColumn>();
        PropertyDescriptor[] pds = new PropertyDescriptor[0];

        public GridControl()
        {
            Controls.Add(dgv);
            Controls.Add(find);
            find.TextChanged += (s, e) => Rebuild();
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.CellValueChanged += CellChanged;
            dgv.CellBeginEdit += BeginEdit;
            // One click on a combo cell opens its list.
            dgv.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && cols[e.ColumnIndex].ColumnEdit is RepositoryItemComboBox)
                    dgv.BeginEdit(false);
            };
            dgv.KeyPress += (s, e) =>
            {
                if (!(editor?.Controls[0] is TextBox box) || char.IsControl(e.KeyChar)) return;
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = 1;
            };
            dgv.CellFormatting += (s, e) =>
            {
                if (!building && View != null && e.RowIndex >= Offset && e.RowIndex - Offset < View.Rows.Count)
                    e.Value = CellText(View.Rows[e.RowIndex - Offset], e.ColumnIndex);
            };
            dgv.CurrentCellChanged += (s, e) => { if (!building && dgv.CurrentCell != null) focus = dgv.CurrentCell.RowIndex; };
            // A double-click on a cell whose editor it opened is the editor's; on a row's indicator it focuses the row.
            dgv.MouseDoubleClick += (s, e) =>
            {
                DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
                if (hit.RowIndex < Offset || editor != null ||
                    hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader) return;
                dgv.CurrentCell = dgv[Math.Max(hit.ColumnIndex, 0), hit.RowIndex];
                OnDoubleClick(EventArgs.Empty);
                view?.RaiseDoubleClick();
            };
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get => source;
            set
            {
                if (hooked != null) hooked.ListChanged -= ListChanged;
                source = value;
                hooked = value == null ? null : ListBindingHelper.GetList(value) as IBindingList;
                if (hooked != null) hooked.ListChanged += ListChanged;
                Rebuild();
            }
        }

        public BaseView MainView
        {
            get => view;
            set
            {
                view = value;
                find.Visible = false;
                find.Text = "";
                Rebuild();
            }
        }

        public void BeginInit() => init = true;

        public void EndInit()
        {
            init = false;
            Rebuild();
        }

        GridView View => view as GridView;
        int Offset => newRow ? 1 : 0;

        internal int FocusedHandle =>
            focus < 0 || focus >= dgv.Rows.Count ? int.MinValue : newRow && focus == 0 ? int.MinValue + 1 : focus - Offset;

        internal int[] SelectedHandles()
        {
            var sel = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index - Offset).Where(h => h >= 0).ToList();
            if (sel.Count == 0 && FocusedHandle >= 0) sel.Add(FocusedHandle);
            sel.Sort();
            return sel.ToArray();
        }

        internal void ShowFind()
        {
            find.Visible = true;
            find.Focus();
        }

        void ListChanged(object sender, ListChangedEventArgs e) => Rebuild();

        string CellText(object item, int i) => pds[i] == null ? "" : Convert.ToString(pds[i].GetValue(item));

        static int Compare(object a, object b) => a is IComparable && b != null && a.GetType() == b.GetType()
            ? Comparer.Default.Compare(a, b) : string.Compare(Convert.ToString(a), Convert.ToString(b));

        void Rebuild()
        {
            if (init || building) return;
            CloseEditor();
            GridView v = View;
            // After an edit the focus follows the edited item, unless a click moved it to another row (the new-item row
            // included); the column stays.
            object current = keep != null && focus == edited ? keep : v?.GetRow(focus - Offset);
            int col = dgv.CurrentCell?.ColumnIndex ?? 0;
            bool nuova = newRow && focus == 0 && current == null;
            keep = null;
            building = true;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            if (v == null)
            {
                building = false;
                return;
            }
            IList list = source == null ? new object[0] : (IList)ListBindingHelper.GetList(source);
            PropertyDescriptorCollection props = source == null
                ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(source);
            PropertyDescriptor Prop(string f) => props.Find(f, false) ?? (f.EndsWith("!") ? props.Find(f.TrimEnd('!'), false) : null);
            cols = v.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            pds = cols.Select(c => Prop(c.FieldName)).ToArray();
            dgv.MultiSelect = v.OptionsSelection.MultiSelect;
            for (int i = 0; i < cols.Count; i++)
            {
                GridColumn c = cols[i];
                PropertyDescriptor p = pds[i];
                var combo = c.ColumnEdit as RepositoryItemComboBox;
                DataGridViewColumn dc = combo != null ? new DataGridViewComboBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                // Clicking a header never sorts the rows here, so only SortInfo orders them,
                // whereas the real grid sorts by a column when its header is clicked.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.ReadOnly = c.OptionsColumn.ReadOnly || p == null || p.IsReadOnly || combo == null &&
                    p.PropertyType != typeof(string) && !p.Converter.CanConvertFrom(typeof(string));
                if (c.Width > 0) dc.FillWeight = c.Width;
                if (combo != null)
                {
                    combo.Items.Changed -= ItemsChanged;
                    combo.Items.Changed += ItemsChanged;
                    var names = combo.Items.Select(Convert.ToString).ToList();
                    names.Insert(0, "");
                    ((DataGridViewComboBoxColumn)dc).Items.AddRange(names.ToArray());
                }
                dgv.Columns.Add(dc);
            }
            string text = find.Text;
            IEnumerable<object> rows = list.Cast<object>().Where(o => text == "" ||
                Enumerable.Range(0, cols.Count).Any(i => CellText(o, i).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0));
            IOrderedEnumerable<object> sorted = null;
            foreach (GridColumnSortInfo s in v.SortInfo)
            {
                PropertyDescriptor p = Prop(s.Column.FieldName);
                if (p == null || s.SortOrder == ColumnSortOrder.None) continue;
                var cmp = Comparer<object>.Create(Compare);
                bool desc = s.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null
                    ? desc ? rows.OrderByDescending(p.GetValue, cmp) : rows.OrderBy(p.GetValue, cmp)
                    : desc ? sorted.ThenByDescending(p.GetValue, cmp) : sorted.ThenBy(p.GetValue, cmp);
                rows = sorted;
            }
            v.Rows = rows.ToList();
            newRow = v.HasNewItemRow && hooked != null && cols.Count > 0;
            if (newRow) dgv.Rows.Add();
            foreach (object o in v.Rows)
            {
                string[] cells = Enumerable.Range(0, cols.Count).Select(i => CellText(o, i)).ToArray();
                for (int i = 0; i < cols.Count; i++)
                    if (dgv.Columns[i] is DataGridViewComboBoxColumn cc && !cc.Items.Contains(cells[i])) cc.Items.Add(cells[i]);
                dgv.Rows.Add(cells);
            }
            int at = v.Rows.IndexOf(current);
            focus = at >= 0 ? at + Offset : newRow && (nuova || v.Rows.Count == 0) ? 0 : v.Rows.Count > 0 ? Offset : -1;
            if (focus >= 0) dgv.CurrentCell = dgv[Math.Min(col, cols.Count - 1), focus];
            building = false;
        }

        void ItemsChanged(object sender, EventArgs e) => Rebuild();

        // A cell opens an editor over itself: a TextEdit, or for a combo cell a ComboBoxEdit whose list drops down and whose
        // pick is posted at once. The editor posts its value into the cell on DoValidate (Enter, leaving it, or Salva
        // through Util.forzaUltimaModificaControllo); Escape drops it. Keys typed on the table while a TextEdit opens
        // replace its text.
        void BeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = true;
            if (editor != null || building) return;
            DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
            Rectangle r = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            r.Offset(dgv.Location);
            if (cols[e.ColumnIndex].ColumnEdit is RepositoryItemComboBox combo)
            {
                var lista = new ComboBoxEdit { Bounds = r };
                lista.Properties.Items.AddRange(combo.Items);
                lista.EditValue = combo.Items.FirstOrDefault(o => Convert.ToString(o) == Convert.ToString(cell.Value));
                lista.EditValueChanged += (s, a) => lista.DoValidate();
                editor = lista;
            }
            else editor = new TextEdit { Bounds = r, EditValue = cell.FormattedValue };
            Control box = editor.Controls[0];
            editor.Validated += (s, a) => { if (s == editor) cell.Value = Convert.ToString(editor.EditValue); };
            box.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter) editor?.DoValidate();
                if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Escape) CloseEditor();
            };
            // Removed once the focus has left: removing it while it is being left would pull the focus back into the grid.
            box.Leave += (s, a) => BeginInvoke((Action)(() => { if (!IsDisposed) CloseEditor(); }));
            Controls.Add(editor);
            editor.BringToFront();
            box.Select();
            if (box is ComboBox list) list.DroppedDown = true;
        }

        // Removes the editor; the focus it holds goes back to the table.
        void CloseEditor()
        {
            BaseEdit closing = editor;
            editor = null;
            if (closing == null) return;
            if (closing.ContainsFocus) dgv.Focus();
            Controls.Remove(closing);
            closing.Dispose();
        }

        // An edited cell writes through the item's property; in the new-item row it first adds an item (AddNew).
        void CellChanged(object sender, DataGridViewCellEventArgs e)
        {
            // In this stub a value that fails to convert or to be set is dropped without a message
            // by the empty catch below, whereas the real grid reports the invalid value to the
            // user.
            if (building || e.RowIndex < 0 || pds[e.ColumnIndex] == null) return;
            PropertyDescriptor p = pds[e.ColumnIndex];
            string t = Convert.ToString(dgv[e.ColumnIndex, e.RowIndex].Value);
            building = true;
            try
            {
                object item;
                if (newRow && e.RowIndex == 0)
                {
                    if (t == "") return;
                    item = hooked.AddNew();
                }
                else item = View.Rows[e.RowIndex - Offset];
                keep = item;
                edited = e.RowIndex;
                if (cols[e.ColumnIndex].ColumnEdit is RepositoryItemComboBox combo)
                    p.SetValue(item, combo.Items.FirstOrDefault(o => Convert.ToString(o) == t));
                else p.SetValue(item, p.PropertyType == typeof(string) ? t : p.Converter.ConvertFromString(t));
            }
            catch (Exception)
            {
            }
            finally
            {
                building = false;
                if (IsHandleCreated) BeginInvoke((Action)Rebuild);
                else Rebuild();
            }
        }
    }
}
