// Stand-in for DevExpress XPO (persistent objects and sessions): only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers
{
    public interface ISessionProvider
    {
        Session Session { get; }
    }

    public interface IXPSimpleObject : ISessionProvider
    {
    }
}

namespace DevExpress.Xpo
{
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }

    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        /// <summary>
        /// The element type is ignored in this stub, unlike XPO, where this overload records it as
        /// the element type of the association's collection.
        /// </summary>
        public AssociationAttribute(string name, Type elementType) : this(name) { }
        public string Name { get; }
    }

    public sealed class NonPersistentAttribute : Attribute { }

    public sealed class AggregatedAttribute : Attribute { }

    public sealed class IndexedAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Unique { get; set; }
    }

    [TypeDescriptionProvider(typeof(ReferenceDescriptionProvider))]
    public abstract class XPBaseObject : IXPSimpleObject, INotifyPropertyChanged
    {
        Dictionary<string, XPBaseCollection> collections;

        /// <summary>Objects built by user code register as new in the session; objects read from the store do not.</summary>
        protected XPBaseObject(Session session)
        {
            Session = session;
            if (session.loading == 0)
            {
                session.created.Add(this);
                AfterConstruction();
            }
        }

        public Session Session { get; }
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AfterConstruction() { }

        protected void SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return;
            bool quiet = Session.loading > 0;
            if (!quiet) Session.BeforeChange(this);
            (propertyValueHolder as XPBaseObject)?.Invalidate(quiet);
            propertyValueHolder = newValue;
            (newValue as XPBaseObject)?.Invalidate(quiet);
            if (!quiet) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>The objects of T whose reference with the same association name points at this object.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            if (collections == null) collections = new Dictionary<string, XPBaseCollection>();
            if (collections.TryGetValue(propertyName, out XPBaseCollection c)) return (XPCollection<T>)c;
            string name = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
            XPMemberInfo r = XPClassInfo.Get(typeof(T)).PersistentProperties
                .First(m => m.Prop.GetCustomAttribute<AssociationAttribute>()?.Name == name);
            var result = new XPCollection<T>(Session, this, r);
            collections[propertyName] = result;
            return result;
        }

        internal void RaiseReloaded() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(""));

        internal void Invalidate(bool quiet)
        {
            if (collections != null) foreach (XPBaseCollection c in collections.Values) c.Invalidate(quiet);
        }
    }

    /// <summary>Adds, for each reference property P of a persistent class, a property "P!" that reads and assigns the referenced object itself.</summary>
    sealed class ReferenceDescriptionProvider : TypeDescriptionProvider
    {
        public ReferenceDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(object))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new Descriptor(base.GetTypeDescriptor(objectType, instance));

        sealed class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent) { }
            public override PropertyDescriptorCollection GetProperties() => With(base.GetProperties());
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => With(base.GetProperties(attributes));

            static PropertyDescriptorCollection With(PropertyDescriptorCollection c)
            {
                var ps = c.Cast<PropertyDescriptor>().ToList();
                ps.AddRange(ps.Where(p => typeof(XPBaseObject).IsAssignableFrom(p.PropertyType)).Select(p => new Reference(p)).ToList());
                return new PropertyDescriptorCollection(ps.ToArray());
            }
        }

        sealed class Reference : PropertyDescriptor
        {
            readonly PropertyDescriptor p;
            public Reference(PropertyDescriptor p) : base(p.Name + "!", null) { this.p = p; }
            public override Type ComponentType => p.ComponentType;
            public override Type PropertyType => p.PropertyType;
            public override bool IsReadOnly => p.IsReadOnly;
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => p.GetValue(component);
            public override void SetValue(object component, object value) => p.SetValue(component, value);
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject(Session session) : base(session) { }
    }

    public interface IDataLayer
    {
        IDataStore ConnectionProvider { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider) { ConnectionProvider = provider; }
        public IDataStore ConnectionProvider { get; }
    }

    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }
        public static Session Session { get; set; }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, defaultAutoCreateOption));
        }

        /// <summary>Picks the store by the string's XpoProvider; only InMemoryDataStore (optionally on a Data Source file) exists here.</summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            var b = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            string provider = b.TryGetValue("XpoProvider", out object p) ? (string)p : null;
            // Any other provider throws NotSupportedException here, unlike XPO, which builds a
            // store for each provider it supports (such as SQL Server) from the same kind of
            // connection string.
            if (provider != "InMemoryDataStore")
                throw new NotSupportedException("XpoProvider '" + provider + "' is not available: only InMemoryDataStore is supported");
            return new InMemoryDataStore(b.TryGetValue("Data Source", out object f) ? (string)f : null);
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = new IDisposable[0];
            return GetConnectionProvider(connectionString, autoCreateOption);
        }
    }

    /// <summary>Keeps one object per stored row (identity map) and tracks new and changed objects.</summary>
    public class Session : Component, ISupportInitialize
    {
        IDataLayer dataLayer;
        internal int loading;
        readonly Dictionary<Type, Dictionary<object, XPBaseObject>> stored = new Dictionary<Type, Dictionary<object, XPBaseObject>>();
        internal readonly List<XPBaseObject> created = new List<XPBaseObject>();
        internal readonly Dictionary<XPBaseObject, object[]> changed = new Dictionary<XPBaseObject, object[]>();

        /// <summary>A null layer means XpoDefault.DataLayer, taken at first use.</summary>
        public Session(IDataLayer layer) { dataLayer = layer; }

        /// <summary>
        /// Both settings are stored but never read in this stub, unlike XPO, where they change
        /// which property changes mark an object as modified.
        /// </summary>
        public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }
        public bool TrackPropertiesModifications { get; set; }

        /// <summary>
        /// With neither a layer nor XpoDefault.DataLayer set, this stub throws, unlike XPO, which
        /// then creates a default data layer from XpoDefault's connection string.
        /// </summary>
        public IDataLayer DataLayer =>
            dataLayer = dataLayer ?? XpoDefault.DataLayer ?? throw new InvalidOperationException("XpoDefault.DataLayer is not set");

        internal IDataStore Store => DataLayer.ConnectionProvider;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public XPClassInfo GetClassInfo(Type classType) => XPClassInfo.Get(classType);

        public object GetKeyValue(object theObject) => GetClassInfo(theObject.GetType()).KeyProperty.GetValue(theObject);

        public object GetObjectByKey(XPClassInfo classInfo, object id)
        {
            id = Convert.ChangeType(id, classInfo.KeyProperty.Prop.PropertyType);
            if (!Map(classInfo.ClassType).TryGetValue(id, out XPBaseObject o))
            {
                Load(classInfo);
                Map(classInfo.ClassType).TryGetValue(id, out o);
            }
            return o;
        }

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(GetClassInfo(typeof(T)), id);

        /// <summary>Reads the object's stored row again; its unsaved changes are dropped.</summary>
        public void Reload(object theObject)
        {
            var o = (XPBaseObject)theObject;
            XPClassInfo ci = GetClassInfo(o.GetType());
            var table = Store.SelectData(ci.TableName);
            changed.Remove(o);
            Fill(ci, table, o, table.Rows.Cast<System.Data.DataRow>().Single(r => Equals(r[ci.KeyProperty.Name], GetKeyValue(o))));
            o.RaiseReloaded();
        }

        public IQueryable<T> Query<T>() => GetObjects(typeof(T), false).Cast<T>().AsQueryable();

        internal Dictionary<object, XPBaseObject> Map(Type t)
        {
            if (!stored.TryGetValue(t, out var m)) stored[t] = m = new Dictionary<object, XPBaseObject>();
            return m;
        }

        /// <summary>The stored objects of t, read again from the store (rows committed elsewhere appear; loaded objects are kept), plus optionally the new ones.</summary>
        internal List<XPBaseObject> GetObjects(Type t, bool withNew)
        {
            Load(GetClassInfo(t));
            var r = Map(t).Values.ToList();
            if (withNew) r.AddRange(created.Where(t.IsInstanceOfType));
            return r;
        }

        void Load(XPClassInfo ci)
        {
            var table = Store.SelectData(ci.TableName);
            if (table == null) return;
            var map = Map(ci.ClassType);
            var fresh = new List<(XPBaseObject, System.Data.DataRow)>();
            loading++;
            try
            {
                foreach (System.Data.DataRow row in table.Rows)
                {
                    object key = row[ci.KeyProperty.Name];
                    if (map.ContainsKey(key)) continue;
                    var o = (XPBaseObject)Activator.CreateInstance(ci.ClassType, this);
                    map[key] = o;
                    fresh.Add((o, row));
                }
                foreach (var (o, row) in fresh) Fill(ci, table, o, row);
            }
            finally { loading--; }
        }

        void Fill(XPClassInfo ci, System.Data.DataTable table, XPBaseObject o, System.Data.DataRow row)
        {
            loading++;
            try
            {
                foreach (XPMemberInfo m in ci.PersistentProperties)
                {
                    if (!table.Columns.Contains(m.Name)) continue;
                    object v = row[m.Name];
                    if (v is DBNull) v = null;
                    else if (m.ReferenceType != null) v = GetObjectByKey(m.ReferenceType, v);
                    m.SetValue(o, v);
                }
            }
            finally { loading--; }
        }

        internal void BeforeChange(XPBaseObject o)
        {
            if (changed.ContainsKey(o) || !Map(o.GetType()).TryGetValue(GetKeyValue(o), out var s) || s != o) return;
            changed[o] = GetClassInfo(o.GetType()).PersistentProperties.Select(m => m.GetValue(o)).ToArray();
        }
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork(IDataLayer layer) : base(layer) { }
        public UnitOfWork(IContainer container) : base(null) { container.Add(this); }

        /// <summary>Writes new and changed objects in one call to the store; a reference to a new object is stored as its generated key.</summary>
        public void CommitChanges()
        {
            var objs = created.Concat(changed.Keys).ToList();
            if (objs.Count == 0) return;
            var st = objs.ToDictionary(o => o, o => new ModificationStatement
            {
                Table = GetClassInfo(o.GetType()).TableName,
                Key = GetClassInfo(o.GetType()).KeyProperty.Name,
                Insert = created.Contains(o)
            });
            foreach (var o in objs)
                st[o].Values = GetClassInfo(o.GetType()).PersistentProperties.Select(m => (m.Name, m.StorageType, StoredValue(m, o, st))).ToArray();
            object[] ids = Store.ModifyData(objs.Select(o => st[o]).ToArray()).Identities;
            loading++;
            try
            {
                for (int i = 0; i < objs.Count; i++)
                {
                    if (ids[i] != null) GetClassInfo(objs[i].GetType()).KeyProperty.SetValue(objs[i], ids[i]);
                    Map(objs[i].GetType())[GetKeyValue(objs[i])] = objs[i];
                }
            }
            finally { loading--; }
            created.Clear();
            changed.Clear();
        }

        object StoredValue(XPMemberInfo m, XPBaseObject o, Dictionary<XPBaseObject, ModificationStatement> st)
        {
            object v = m.GetValue(o);
            if (m.IsKey) return st[o].Insert && m.AutoKey ? null : v;
            if (v == null || m.ReferenceType == null) return v;
            return st.TryGetValue((XPBaseObject)v, out var s) && s.Insert && m.ReferenceType.KeyProperty.AutoKey ? s : GetKeyValue(v);
        }

        /// <summary>Forgets unsaved new objects and puts changed ones back to their stored values.</summary>
        public void DropChanges()
        {
            created.Clear();
            loading++;
            try
            {
                foreach (var c in changed)
                {
                    var ps = GetClassInfo(c.Key.GetType()).PersistentProperties;
                    for (int i = 0; i < ps.Count; i++) ps[i].SetValue(c.Key, c.Value[i]);
                }
            }
            finally { loading--; }
            changed.Clear();
        }
    }
}
