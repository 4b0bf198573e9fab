/*
 * Presents a row of "FIAS.NORMDOC" as a persistence entity. Its identifier is a GUID, and other
 * columns hold the name, date, number, type, image identifier and a delete flag. The construction,
 * query and lookup code follows the same pattern as the other entities here, with NormDoc-specific
 * factories from ServiceLocator. Its column keys are mixed case, unlike the upper-case keys of the
 * other entities, so the accessor literals and constants must use the exact spelling shown.
 */
using System;
using Session = Sessions.Partition;

namespace FiasNormDocs
{
    [Serializable]
    public class NormDoc : Persistence.EntityBase
    {
        #region Constructors
        /// <summary>
        /// The public constructor binds "FIAS.NORMDOC". The protected overloads take an explicit
        /// name, a definition with session and key, or serialized state.
        /// </summary>
        public NormDoc() : base("FIAS.NORMDOC") { }

        protected NormDoc(string DataName) : base(DataName) { }

        protected NormDoc(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected NormDoc(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key) { return ServiceLocator.NormDocCriteriaFactory.Create(definition, session, key); }

        /// <summary>
        /// The default criteria factory receives this entity wrapped by DeferredTaskQueue.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() { return ServiceLocator.NormDocDefaultCriteriaFactory.Create(ServiceLocator.DeferredTaskQueue.Wrap(this)); }

        
        #region Attributes
        /// <summary>
        /// The key column is read as a GuidValue, unlike the integer or StatusValue identifiers of
        /// the other entities.
        /// </summary>
        public __n4aa44b49bf7ee88dfecb8e37.GuidValue NormDocId()
        {
            return (__n4aa44b49bf7ee88dfecb8e37.GuidValue)this.Record.GetValue("NormDocID");
        }

        public __n6635a5f16e5f1860186ba393.TextValue DocName()
        {
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("DocName");
        }

        public __n69ee75e1b2054b4093de1d40.DateValue DocDate()
        {
            return (__n69ee75e1b2054b4093de1d40.DateValue)this.Record.GetValue("DocDate");
        }

        public __n6635a5f16e5f1860186ba393.TextValue DocNum()
        {
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("DocNum");
        }

        public __n7ba29619150a1f8d4c2a7b7a.StatusValue DocType()
        {
            return (__n7ba29619150a1f8d4c2a7b7a.StatusValue)this.Record.GetValue("DocType");
        }

        public __n6635a5f16e5f1860186ba393.TextValue DocImgId()
        {
            // The image identifier is returned as text, not as a GuidValue, even though the
            // document's own identifier is a GUID.
            return (__n6635a5f16e5f1860186ba393.TextValue)this.Record.GetValue("DocIMGID");
        }

        public FlagValue IsDelete()
        {
            // The delete flag is only exposed by this accessor; neither static lookup in this
            // class applies it.
            return (FlagValue)this.Record.GetValue("IsDelete");
        }

        #endregion

        #region Selections

        /// <summary>
        /// A null session uses EntityFinder.Load, and any other session uses KeyedQueryFactory.Load
        /// with that session. The flag is forwarded, defaulting to true.
        /// </summary>
        public static NormDoc Load(bool flag = true, Session session = null) { return session == null ? (NormDoc)ServiceLocator.EntityFinder.Load("FIAS.NORMDOC", flag) : (NormDoc)ServiceLocator.KeyedQueryFactory.Load(session, "FIAS.NORMDOC", flag); }

        /// <summary>
        /// Without a session, EntityLocator finds the key. With a session, KeyedRecordLookup
        /// searches within it.
        /// </summary>
        public static NormDoc FindByKey(object key, Session session = null) { return session == null ? (NormDoc)ServiceLocator.EntityLocator.Find("FIAS.NORMDOC", key) : (NormDoc)ServiceLocator.KeyedRecordLookup.Find(session, "FIAS.NORMDOC", key); }
        #endregion
        #region Field Names
        /// <summary>
        /// These constants keep the accessors' mixed-case spelling, such as "NormDocID" and
        /// "DocIMGID", which differs from the property names.
        /// </summary>
        public static readonly string NormDocIdField = "NormDocID";
        public static readonly string DocNameField = "DocName";
        public static readonly string DocDateField = "DocDate";
        public static readonly string DocNumField = "DocNum";
        public static readonly string DocTypeField = "DocType";
        public static readonly string DocImgIdField = "DocIMGID";
        public static readonly string IsDeleteField = "IsDelete";

        #endregion
    }
}
