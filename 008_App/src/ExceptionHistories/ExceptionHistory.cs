/*
 ***************************************************************************
  Project:     design
  Description: Генерированный файл класса для сущности "IDES.EXCEPTION_HISTORY" 
 ***************************************************************************
*/
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ActCatalog;
using Acts;
using ChangeKinds;
using Changesets;
using Collections2;
using Columns;
using Core.Holders;
using DataModel;
using Definitions;
using Quantities;
using Sessions;

namespace ExceptionHistories 
{
    /// <summary>
    /// Serializable entity for the "IDES.EXCEPTION_HISTORY" schema. Its columns repeat those of
    /// ExceptionRecord, plus a history id, ChangeType and Changeset. ChangeType and Changeset are
    /// read through Converter.ToValue and written through ValueWriter. The other columns are cast
    /// straight from ModelHolder.
    /// </summary>
    [Serializable]
	public class ExceptionHistory: EntityBase
    {
		/// <summary>
		/// Used by the public constructor and by Create and Load to select this entity type.
		/// </summary>
		public const string SCHEMA_NAME = "IDES.EXCEPTION_HISTORY";

		#region Constructors

		public ExceptionHistory() : base(SCHEMA_NAME) { }
		
		protected ExceptionHistory(string DataName) : base(DataName) { }

		protected ExceptionHistory(EntityDefinition od, Partition apartment, object pkValue )
        : base(od, apartment, pkValue)
        { }

		protected ExceptionHistory(SerializationInfo info,StreamingContext context)
        : base(info, context) {}

		#region Статические методы получения экземпляров

        /// <summary>
        /// A null partition routes to GetInstance_CallAppropriateVCLMethod; otherwise the
        /// partition's GetLinqInstance is used. Both receive SCHEMA_NAME and forguery, and the
        /// result is cast to ExceptionHistory.
        /// </summary>
        public static ExceptionHistory Create(bool forguery = true, Partition apartment = null)
		{
            if (apartment == null)
              return (ExceptionHistory)GetInstance_CallAppropriateVCLMethod(SCHEMA_NAME, forguery);

            return (ExceptionHistory)apartment.GetLinqInstance(SCHEMA_NAME, forguery);
        }

		/// <summary>
		/// Same routing as Create, passing lockingPkValue to the Lock methods. The cast fails if
		/// another type comes back.
		/// </summary>
		public static ExceptionHistory Load(object lockingPkValue, Partition apartment = null)
		{
            if (apartment == null)
    		    return (ExceptionHistory)LockInstance_CallAppropriateVCLMethod(SCHEMA_NAME, lockingPkValue);

            return (ExceptionHistory)apartment.LockLinqInstance(SCHEMA_NAME, lockingPkValue);
		}
		#endregion

		#endregion

		#region Атрибуты
        /// <summary>
        /// The column name here is "HistoryId". The getter below must pass the same spelling to
        /// ModelHolder for both to address one column.
        /// </summary>
        public static readonly ColumnKey HistoryIdColumn = ColumnKeyProvider.GetColumn("HistoryId");
        public static readonly ColumnKey ExceptionIDColumn = ColumnKeyProvider.GetColumn("ExceptionID");
        public static readonly ColumnKey EntityStringColumn = ColumnKeyProvider.GetColumn("EntityString");
        public static readonly ColumnKey SwitchOptionColumn = ColumnKeyProvider.GetColumn("SwitchOption");
        public static readonly ColumnKey ChangeTypeColumn = ColumnKeyProvider.GetColumn("ChangeType");
        public static readonly ColumnKey ChangesetColumn = ColumnKeyProvider.GetColumn("Changeset");
        public static readonly ColumnKey ExceptionConditionsColumn = ColumnKeyProvider.GetColumn("ExceptionConditions");
		#endregion Атрибуты

		#region Свойства атрибутов

		/// <summary>
		/// Returns Identifiers2.IdValue, while ExceptionID returns Identifiers.IdValue. Each cast
		/// is fully qualified to pick the right type.
		/// </summary>
		public Identifiers2.IdValue HistoryId()
		{
		    return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryId");
		}

		public Identifiers.IdValue ExceptionID()
		{
		    return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExceptionID");
		}

		public TextValue EntityString()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityString");
		}

		/// <summary>
		/// Cast directly to CodeValue, with no Converter step.
		/// </summary>
		public CodeValue SwitchOption()
		{
		    return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SwitchOption");
		}

		public ChangeKind ChangeType()
		{
		    return (ChangeKind)Converter.ToValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"));
		}

		/// <summary>
		/// Writes into the ChangeType column object for this record, which ChangeType() then reads
		/// back through Converter.
		/// </summary>
		public void SetChangeType(ChangeKind value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"), value);
		}

		public ChangesetValue Changeset()
		{
		    return (ChangesetValue)Converter.ToValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"));
		}

		/// <summary>
		/// Same write path as SetChangeType, applied to the Changeset column.
		/// </summary>
		public void SetChangeset(ChangesetValue value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"), value);
		}

		/// <summary>
		/// Returns the column value itself cast to DetailsDescriptor, without Converter.ToValue,
		/// unlike ChangeType and Changeset.
		/// </summary>
		public DetailsDescriptor ExceptionConditions()
		{
            return (DetailsDescriptor)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExceptionConditions");
		}
		#endregion Свойства атрибутов
   
		#region Методы

		/// <summary>
		/// Narrows a new query over the given definition and partition to the row with key pkValue.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			return new QueryResult(od, apartment).WhereKey(pkValue);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Keys the query by Context.GetIdentity for this object within its own Definition and
			// Partition.
			return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
		}

		#endregion Методы
    }
}
