/*
 * Wraps another XPO data store so that reads pass through, serialized, while any batch of data
 * changes throws.
 */
using System;
using DevExpress.Xpo.DB;

namespace GestioneStudioDX.util
{
    class ReadOnlyDataStore : DataStoreSerialized
    {
        public ReadOnlyDataStore(IDataStore nestedProvider) : base(nestedProvider) { }
        protected override ModificationResult ProcessModifyData(params ModificationStatement[] dmlStatements)
        {
            throw new InvalidOperationException("Modifica non abilitata");
        }
    }
}
