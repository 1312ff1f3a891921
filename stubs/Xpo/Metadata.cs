// Stand-in for DevExpress XPO metadata (class and member info): only the members this program calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Persistent members are the public read-write properties not marked NonPersistent; the table is named after the class.</summary>
    public class XPClassInfo
    {
        static readonly Dictionary<Type, XPClassInfo> cache = new Dictionary<Type, XPClassInfo>();

        XPClassInfo(Type t)
        {
            ClassType = t;
            var props = t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToList();
            PersistentProperties = props.Where(p => p.CanRead && p.CanWrite && !p.IsDefined(typeof(NonPersistentAttribute), true))
                .Select(p => new XPMemberInfo(p)).ToList();
            CollectionProperties = props.Where(p => typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType)).Select(p => new XPMemberInfo(p)).ToList();
            KeyProperty = PersistentProperties.First(m => m.IsKey);
        }

        internal static XPClassInfo Get(Type t)
        {
            lock (cache)
            {
                if (!cache.TryGetValue(t, out XPClassInfo ci)) cache[t] = ci = new XPClassInfo(t);
                return ci;
            }
        }

        public Type ClassType { get; }
        /// <summary>
        /// This stub always uses the class name, whereas the real metadata takes a table name given
        /// with the Persistent attribute on the class.
        /// </summary>
        internal string TableName => ClassType.Name;
        internal XPMemberInfo KeyProperty { get; }
        public IList<XPMemberInfo> PersistentProperties { get; }
        public IList<XPMemberInfo> CollectionProperties { get; }

        public object CreateObject(Session session) => Activator.CreateInstance(ClassType, session);
    }

    public class XPMemberInfo
    {
        internal readonly PropertyInfo Prop;

        internal XPMemberInfo(PropertyInfo p) { Prop = p; }

        public string Name => Prop.Name;
        public bool IsKey => HasAttribute(typeof(KeyAttribute));
        internal bool AutoKey => Prop.GetCustomAttribute<KeyAttribute>()?.AutoGenerate == true;
        /// <summary>The referenced class when the member's type is persistent, else null.</summary>
        public XPClassInfo ReferenceType => typeof(XPBaseObject).IsAssignableFrom(Prop.PropertyType) ? XPClassInfo.Get(Prop.PropertyType) : null;
        internal Type StorageType => ReferenceType?.KeyProperty.StorageType ?? Nullable.GetUnderlyingType(Prop.PropertyType) ?? Prop.PropertyType;

        public object GetValue(object theObject) => Prop.GetValue(theObject);
        public void SetValue(object theObject, object theValue) => Prop.SetValue(theObject, theValue);
        public bool HasAttribute(Type attributeType) => Prop.IsDefined(attributeType, true);
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    public abstract class ServiceField : XPMemberInfo
    {
        ServiceField() : base(null) { }
    }
}
