/*
 * Ties one record of the data name held in fName to typed accessors, and adds static lookups for
 * that record. The constructors and both static methods pass the same name onward. The lookups
 * pick a ServiceLocator helper by whether a session is given. Each column read goes through the
 * base Record on every call.
 */
using Session = Sessions.Partition;
namespace App.Data.Files
{
    [global::System.SerializableAttribute()]
    public class FiasFile : Persistence.EntityBase
    {
        /// <summary>
        /// The public constructor and both static lookups share this data name, so changing it here
        /// moves all of them to a different mapping at once.
        /// </summary>
        const string fName = "FIAS.FIAS_FILE";

        public FiasFile()
            : base(fName)
        {
        }
        protected FiasFile(string DataName)
            : base(DataName)
        {
        }
        #region protected FiasFile(ObjectDefinition od, Session apartment, object pkValue)
        protected FiasFile(ObjectDefinition od, Session apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected FiasFile(SerializationInfo info, StreamingContext context)
        /// <summary>
        /// Hands the serialization data straight to the base constructor, because this class
        /// declares no instance fields of its own to restore.
        /// </summary>
        protected FiasFile(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        protected override QueryResult CreateQuery(
            ObjectDefinition definition, Session session, object key)
        {
            return ServiceLocator.FiasFileLoadCriteria.Create(definition, session, key);
        }
        protected override QueryResult CreateIdentityQuery()
        {
            // The identity query is built from what DeferredTaskQueue.Capture returns for this
            // instance, not from the instance itself.
            return ServiceLocator.FiasFileOwnCriteria.Create
                (ServiceLocator.DeferredTaskQueue.Capture(this));
        }
		#region public GuidValue FiasFileId
		[global::System.Runtime.CompilerServices.SpecialName]
		public GuidValue FiasFileId()
		{
			// The cast throws InvalidCastException if the stored value is not a GuidValue, so the
			// column type and this accessor must agree.
			return (GuidValue)this.Record.GetValue("FiasFileID");
		}
		#endregion
		#region public TextValue FileName
		[global::System.Runtime.CompilerServices.SpecialName]
		public TextValue FileName()
		{
			return (TextValue)this.Record.GetValue("FileName");
		}
		#endregion
		#region public DateValue DateLoad
		[global::System.Runtime.CompilerServices.SpecialName]
		public DateValue DateLoad()
		{
			return (DateValue)this.Record.GetValue("DateLoad");
		}
		#endregion
        #region public static FiasFile GetFiasFile(bool fill, Session session)
        /// <summary>
        /// With both defaults, GetFiasFile() calls EntityFinder.Find(fName, true). Passing a
        /// session switches to KeyedQueryFactory.Create with the same name and fill flag. The cast
        /// throws if the helper returns another type.
        /// </summary>
        public static FiasFile GetFiasFile(bool fill = true, Session session = null)
        {
			if (session == null)
			{
	            return (FiasFile)ServiceLocator.EntityFinder.Find(fName, fill);
			}
			else
			{
	            return (FiasFile)ServiceLocator.KeyedQueryFactory.Create(session, fName, fill);
			}
        }
        #endregion
        #region public static FiasFile GetFiasFileByKey(object pkValue, Session session)
        /// <summary>
        /// With no session, the key goes to EntityLocator.Locate; with a session, it goes to
        /// KeyedRecordLookup.Lookup. The key is passed on unchecked in both branches.
        /// </summary>
        public static FiasFile GetFiasFileByKey(object pkValue, Session session = null)
        {
			if (session == null)
			{
	            return (FiasFile)ServiceLocator.EntityLocator.Locate(fName, pkValue);
			}
			else
			{
	            return (FiasFile)ServiceLocator.KeyedRecordLookup.Lookup(session, fName, pkValue);
			}
        }
        #endregion
        #region FIAS_FILE field DefValues
        // Поле идентификатора файла. таблица: FIAS_FILE
        // идентифиатор загрузки ФИАС
        static readonly string FiasFileIdColumn = "FiasFileID";
        // Имя файла из которого была выполнена загрузка. таблица: FIAS_FILE
        // Имя файла из которого была выполнена загрузка
        static readonly string FileNameColumn = "FileName";
        // Дата загрузки
        static readonly string DateLoadColumn = "DateLoad";
        #endregion
    }
}
