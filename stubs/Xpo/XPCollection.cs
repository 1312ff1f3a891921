// Stand-in for DevExpress XPO collections (XPCollection, bindable to grids and WinForms bindings): only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public sealed class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction)
        {
            Property = CriteriaOperator.OperandProperty.Parse(propertyName);
            Direction = direction;
        }

        internal CriteriaOperator Property { get; }
        internal SortingDirection Direction { get; }
    }

    /// <summary>
    /// Loads (lazily, when LoadingEnabled) the stored objects of ObjectType that fit Criteria, in Sorting order. Property changes of
    /// the items are raised as ItemChanged, but not again while a ListChanged handler runs.
    /// </summary>
    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ISupportInitialize
    {
        readonly List<object> items = new List<object>();
        Type objectType;
        Session session;
        CriteriaOperator criteria;
        bool loadingEnabled = true, loaded, initializing, notifying;
        internal XPBaseObject Owner;
        internal XPMemberInfo OwnerReference;

        public Type ObjectType { get => objectType; set { objectType = value; Invalidate(false); } }
        public Session Session { get => session; set { session = value; Invalidate(false); } }
        public CriteriaOperator Criteria { get => criteria; set { criteria = value; Invalidate(false); } }
        public bool LoadingEnabled { get => loadingEnabled; set { loadingEnabled = value; Invalidate(false); } }
        public List<SortProperty> Sorting { get; } = new List<SortProperty>();
        public event ListChangedEventHandler ListChanged;

        internal List<object> Items
        {
            get
            {
                if (!loaded && loadingEnabled && !initializing && session != null && objectType != null) Load();
                return items;
            }
        }

        void Load()
        {
            loaded = true;
            foreach (object o in items) Hook(o, false);
            IEnumerable<object> r = session.GetObjects(objectType, Owner != null).Where(o => criteria == null || criteria.Fit(o));
            foreach (SortProperty s in Enumerable.Reverse(Sorting))
            {
                var cmp = Comparer<object>.Create(CriteriaOperator.Compare);
                r = s.Direction == SortingDirection.Descending ? r.OrderByDescending(s.Property.Eval, cmp) : r.OrderBy(s.Property.Eval, cmp);
            }
            var list = r.ToList();
            items.Clear();
            items.AddRange(list);
            foreach (object o in items) Hook(o, true);
        }

        internal void Invalidate(bool quiet)
        {
            loaded = false;
            if (!quiet && !initializing) Raise(ListChangedType.Reset, -1);
        }

        public void Reload() => Invalidate(false);

        void Hook(object o, bool on)
        {
            if (!(o is INotifyPropertyChanged n)) return;
            if (on) n.PropertyChanged += ItemPropertyChanged;
            else n.PropertyChanged -= ItemPropertyChanged;
        }

        void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int i = items.IndexOf(sender);
            if (i >= 0 && !notifying) Raise(ListChangedType.ItemChanged, i);
        }

        void Raise(ListChangedType type, int index)
        {
            bool was = notifying;
            notifying = true;
            try { ListChanged?.Invoke(this, new ListChangedEventArgs(type, index)); }
            finally { notifying = was; }
        }

        /// <summary>Appends the object (an association collection first points its reference at the owner) and raises ItemAdded.</summary>
        public int Add(object newObject)
        {
            OwnerReference?.SetValue(newObject, Owner);
            var l = Items;
            int i = l.IndexOf(newObject);
            if (i >= 0) return i;
            l.Add(newObject);
            Hook(newObject, true);
            Raise(ListChangedType.ItemAdded, l.Count - 1);
            return l.Count - 1;
        }

        public int BaseAdd(object newObject) => Add(newObject);

        public object this[int index] => Items[index];
        public int Count => Items.Count;
        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        protected override void Dispose(bool disposing)
        {
            foreach (object o in items) Hook(o, false);
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() => initializing = true;

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Invalidate(false);
        }

        /// <summary>The item properties, with the "P!" ones the persistent classes add.</summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (objectType == null) return PropertyDescriptorCollection.Empty;
            return TypeDescriptor.GetProperties(objectType);
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => objectType?.Name ?? "";

        object IBindingList.AddNew()
        {
            object o = XPClassInfo.Get(objectType).CreateObject(session);
            Add(o);
            return o;
        }

        /// <summary>
        /// In this stub this only drops the item from the list. Its reference still points at the
        /// owner and the object is not deleted, so the next load brings it back. XPO clears the
        /// reference when an item leaves an association collection.
        /// </summary>
        void IList.RemoveAt(int index)
        {
            Hook(Items[index], false);
            items.RemoveAt(index);
            Raise(ListChangedType.ItemDeleted, index);
        }

        void IList.Remove(object value)
        {
            int i = Items.IndexOf(value);
            if (i >= 0) ((IList)this).RemoveAt(i);
        }

        bool IList.Contains(object value) => Items.Contains(value);
        int IList.IndexOf(object value) => Items.IndexOf(value);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        object IList.this[int index] { get => Items[index]; set => throw new NotSupportedException(); }
        void IList.Clear() => throw new NotSupportedException();
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        bool IBindingList.AllowNew => true;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => true;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        void IBindingList.RemoveSort() => throw new NotSupportedException();
        int IBindingList.Find(PropertyDescriptor property, object key) => throw new NotSupportedException();
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(IContainer container) { container.Add(this); }

        public XPCollection(Session session, Type objectType)
        {
            Session = session;
            ObjectType = objectType;
        }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T>
    {
        public XPCollection(Session session, bool loadingEnabled)
        {
            Session = session;
            ObjectType = typeof(T);
            LoadingEnabled = loadingEnabled;
        }

        /// <summary>Association side: the session's objects (stored and new) whose reference points at owner.</summary>
        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo reference) : this(session, true)
        {
            Owner = owner;
            OwnerReference = reference;
            Criteria = new CriteriaOperator.Op(System.Linq.Expressions.ExpressionType.Equal,
                new CriteriaOperator.OperandProperty(null, reference.Name), new CriteriaOperator.OperandValue(owner));
        }

        public new T this[int index] => (T)Items[index];

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => Items.Cast<T>().GetEnumerator();
    }
}
