/*
 * Copies XPO persistent objects into a target Session, following references and aggregated
 * collections recursively. Every overload ends in the three-argument Clone, which creates or finds
 * the target object, then copies plain values, references and aggregated collection items. One
 * dictionary, shared by all calls on the same helper, maps each source object to its copy, so an
 * object reached twice or through a cycle gets a single copy.
 */
using System.Collections;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata.Helpers;

namespace GestioneStudioDX.util
{
    public class CloneIXPSimpleObjectHelper {
        /// <summary>
        /// Never cleared, so a source already cloned by this helper returns its earlier copy on
        /// later calls, whatever session or flag those calls pass.
        /// </summary>
        Dictionary<object, object> clonedObjects;
        Session targetSession;

        /// <summary>
        /// Only the target session is stored; the first argument is not read.
        /// </summary>
        public CloneIXPSimpleObjectHelper(Session source, Session target) {
            this.clonedObjects = new Dictionary<object, object>();
            this.targetSession = target;
        }

        public T Clone<T>(T source) where T : IXPSimpleObject {
            return Clone<T>(source, false);
        }
        public T Clone<T>(T source, bool synchronize) where T : IXPSimpleObject {
            return (T)Clone((IXPSimpleObject)source, synchronize);
        }
        public object Clone(IXPSimpleObject source) {
            return Clone(source, false);
        }
        public object Clone(IXPSimpleObject source, bool synchronize) {
            return Clone(source, targetSession, synchronize);
        }
        public T Clone<T>(T source, Session targetSession, bool synchronize) where T : IXPSimpleObject {
            return (T)Clone((IXPSimpleObject)source, targetSession, synchronize);
        }

        public object Clone(IXPSimpleObject source, Session targetSession, bool synchronize) {
            if (source == null)
                return null;
            // Returning the recorded copy here also ends recursion when objects refer back to each
            // other.
            if (this.clonedObjects.ContainsKey(source)) {
                return this.clonedObjects[source];
            }
            XPClassInfo ci = targetSession.GetClassInfo(source.GetType());
            object target = null;

            // With synchronize, an object in the target session with the source's key is reused
            // and its fields overwritten instead of a new one being created.
            if (synchronize) {
                target = targetSession.GetObjectByKey(ci, ((ISessionProvider)source).Session.GetKeyValue(source));
            }
            if (target == null) {
                target = ci.CreateObject(targetSession);
            }
            // Recorded before the members are copied, so recursion that comes back to this source
            // finds this target.
            this.clonedObjects.Add(source, target);
            XPMemberInfo mi;
            foreach(object persistentProperty in ci.PersistentProperties) {
                mi = (XPMemberInfo)persistentProperty;
                // The key is skipped, so the target keeps its own key, either the one found or the
                // one it gets when saved.
                if (mi is ServiceField || mi.IsKey) continue;
                object value = null;
                // Without synchronize, a reference the target already holds is kept; otherwise the
                // referenced object is cloned with synchronize forced true, so a matching-key
                // object in the target session is reused rather than duplicated.
                if (mi.ReferenceType != null) {
                    object targetChild = mi.GetValue(target);
                    if (targetChild != null && !synchronize) {
                        value = targetChild;
                    } else {
                        value = Clone((IXPSimpleObject)mi.GetValue(source), targetSession, true);
                    }
                } else
                    value = mi.GetValue(source);
                mi.SetValue(target, value);
            }
            foreach (object collectionProperty in ci.CollectionProperties) {
                mi = (XPMemberInfo)collectionProperty; 
                // Only collections marked Aggregated are copied; others stay as the target already
                // has them.
                if (mi.HasAttribute(typeof(AggregatedAttribute))) {
                    XPBaseCollection targetCollection = (XPBaseCollection)mi.GetValue(target);
                    XPBaseCollection sourceCollection = (XPBaseCollection)mi.GetValue(source);
                    // Iterates a copy of the source collection, so the loop does not enumerate the
                    // live collection while items are cloned.
                    foreach (IXPSimpleObject item in new ArrayList(sourceCollection))
                        targetCollection.BaseAdd(Clone(item, targetSession, synchronize));
                }
            }
            return target;
        }
    }
}
