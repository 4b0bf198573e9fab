/*
 ***************************************************************************
  Project:     design
  Description: Генерированный файл класса для сущности "IDES.EXCEPTION_CONDITION_HISTORY" 
 ***************************************************************************
*/
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ChangeKinds;
using Changesets;
using Collections2;
using Columns;
using Core.Holders;
using DataModel;
using Definitions;
using Exceptions;
using Quantities;
using Sessions;

namespace ExceptionConditionHistories 
{
    /// <summary>
    /// Serializable entity for the "IDES.EXCEPTION_CONDITION_HISTORY" schema. Each getter asks
    /// Accessor for this object's record and reads one column from it through ModelHolder. Text and
    /// id columns are cast directly. Exception, ChangeType and Changeset first go through
    /// Converter.ToValue, and their setters write through ValueWriter into the same column value
    /// object the getter reads.
    /// </summary>
    [Serializable]
	public class ExceptionConditionHistory: EntityBase
    {
		/// <summary>
		/// Passed to the base constructor by the public constructor and used by Create and Load as
		/// the key that selects this entity type.
		/// </summary>
		public const string SCHEMA_NAME = "IDES.EXCEPTION_CONDITION_HISTORY";

		#region Constructors

		public ExceptionConditionHistory() : base(SCHEMA_NAME) { }
		
		protected ExceptionConditionHistory(string DataName) : base(DataName) { }

		protected ExceptionConditionHistory(EntityDefinition od, Partition apartment, object pkValue )
        : base(od, apartment, pkValue)
        { }

		protected ExceptionConditionHistory(SerializationInfo info,StreamingContext context)
        : base(info, context) {}

		#region Статические методы получения экземпляров

        /// <summary>
        /// With no partition, the instance comes from GetInstance_CallAppropriateVCLMethod;
        /// otherwise the given partition's GetLinqInstance builds it. Both receive SCHEMA_NAME and
        /// forguery unchanged. The cast throws InvalidCastException if the returned object is not
        /// an ExceptionConditionHistory.
        /// </summary>
        public static ExceptionConditionHistory Create(bool forguery = true, Partition apartment = null)
		{
            if (apartment == null)
              return (ExceptionConditionHistory)GetInstance_CallAppropriateVCLMethod(SCHEMA_NAME, forguery);

            return (ExceptionConditionHistory)apartment.GetLinqInstance(SCHEMA_NAME, forguery);
        }

		/// <summary>
		/// Mirrors Create, but passes lockingPkValue to the Lock methods instead of forguery. A
		/// null partition again selects the static path, and the result is cast the same way.
		/// </summary>
		public static ExceptionConditionHistory Load(object lockingPkValue, Partition apartment = null)
		{
            if (apartment == null)
    		    return (ExceptionConditionHistory)LockInstance_CallAppropriateVCLMethod(SCHEMA_NAME, lockingPkValue);

            return (ExceptionConditionHistory)apartment.LockLinqInstance(SCHEMA_NAME, lockingPkValue);
		}
		#endregion

		#endregion

		#region Атрибуты
        /// <summary>
        /// Each key is resolved by name once, during type initialization. The name must match the
        /// string used in the getter for the same column, or the two refer to different columns.
        /// </summary>
        public static readonly ColumnKey HistoryIDColumn = ColumnKeyProvider.GetColumn("HistoryID");
        public static readonly ColumnKey NameColumn = ColumnKeyProvider.GetColumn("Name");
        public static readonly ColumnKey ExceptionConditionIDColumn = ColumnKeyProvider.GetColumn("ExceptionConditionID");
        public static readonly ColumnKey FilterColumn = ColumnKeyProvider.GetColumn("Filter");
        public static readonly ColumnKey ExceptionColumn = ColumnKeyProvider.GetColumn("Exception");
        public static readonly ColumnKey ChangeTypeColumn = ColumnKeyProvider.GetColumn("ChangeType");
        public static readonly ColumnKey ChangesetColumn = ColumnKeyProvider.GetColumn("Changeset");
		#endregion Атрибуты

		#region Свойства атрибутов

		/// <summary>
		/// Returns Identifiers2.IdValue, while ExceptionConditionID returns Identifiers.IdValue.
		/// The cast must name the matching namespace or it fails at run time.
		/// </summary>
		public Identifiers2.IdValue HistoryID()
		{
		    return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryID");
		}

		public TextValue Name()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		}

		public Identifiers.IdValue ExceptionConditionID()
		{
		    return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExceptionConditionID");
		}

		public TextValue Filter()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Filter");
		}

		/// <summary>
		/// Unlike the text columns, the raw column value is passed through Converter.ToValue before
		/// the cast to ExceptionRecord.
		/// </summary>
		public ExceptionRecord Exception()
		{
			return (ExceptionRecord)Converter.ToValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"));
		}

		/// <summary>
		/// Writes into the column value object fetched for this record rather than replacing it, so
		/// the next Exception() call reads the written value back through Converter.
		/// </summary>
		public void SetException(ExceptionRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value);
		}

		public ChangeKind ChangeType()
		{
		    return (ChangeKind)Converter.ToValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"));
		}

		/// <summary>
		/// Same pattern as SetException: the value lands in the ChangeType column object that
		/// ChangeType() reads.
		/// </summary>
		public void SetChangeType(ChangeKind value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"), value);
		}

		public ChangesetValue Changeset()
		{
		    return (ChangesetValue)Converter.ToValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"));
		}

		public void SetChangeset(ChangesetValue value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"), value);
		}
		#endregion Свойства атрибутов
   
		#region Методы

		/// <summary>
		/// Builds a query over the given definition and partition, narrowed to the single row whose
		/// key equals pkValue.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			return new QueryResult(od, apartment).WhereKey(pkValue);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Uses this object's own Definition and Partition, and takes the key from
			// Context.GetIdentity rather than from a column getter.
			return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
		}

		#endregion Методы
    }
}
