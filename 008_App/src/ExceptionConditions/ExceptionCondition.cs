/*
 ***************************************************************************
  Project:     design
  Description: Генерированный файл класса для сущности "IDES.EXCEPTION_CONDITION" 
 ***************************************************************************
*/
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Collections2;
using Columns;
using Core.Holders;
using Definitions;
using Exceptions;
using Identifiers;
using Persistence;
using Quantities;
using Sessions;

namespace ExceptionConditions 
{
    [Serializable]
	public partial class ExceptionCondition: PersistentObject
    {
		/// <summary>
		/// Passed to the base constructor by the public parameterless constructor.
		/// </summary>
		public const string SCHEMA_NAME = "IDES.EXCEPTION_CONDITION";

		#region Constructors

		public ExceptionCondition() : base(SCHEMA_NAME) { }
		
		protected ExceptionCondition(string DataName) : base(DataName) { }

		protected ExceptionCondition(EntityDefinition od, Partition apartment, object pkValue )
        : base(od, apartment, pkValue)
        { }

		protected ExceptionCondition(SerializationInfo info,StreamingContext context)
        : base(info, context) {}

		#endregion

		#region Атрибуты
        /// <summary>
        /// Resolved by name at type initialization. Each name must equal the string its getter
        /// passes to ModelHolder.
        /// </summary>
        public static readonly ColumnKey NameColumn = ColumnKeyProvider.GetColumn("Name");
        public static readonly ColumnKey ExceptionConditionIDColumn = ColumnKeyProvider.GetColumn("ExceptionConditionID");
        public static readonly ColumnKey FilterColumn = ColumnKeyProvider.GetColumn("Filter");
        public static readonly ColumnKey ExceptionColumn = ColumnKeyProvider.GetColumn("Exception");
		#endregion Атрибуты

		#region Свойства атрибутов

		public TextValue Name()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		}

		/// <summary>
		/// IdValue here resolves to Identifiers.IdValue through the using directive.
		/// </summary>
		public IdValue ExceptionConditionID()
		{
		    return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExceptionConditionID");
		}

		public TextValue Filter()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Filter");
		}

		/// <summary>
		/// The raw column value is converted by Converter.ToValue before the cast, as in the
		/// history entity.
		/// </summary>
		public ExceptionRecord Exception()
		{
			return (ExceptionRecord)Converter.ToValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"));
		}

		public void SetException(ExceptionRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value);
		}

		/// <summary>
		/// Parses the Filter text into an expression. When the Filter column is null it returns
		/// null instead of calling the parser. Filter() is called twice, so the column is read
		/// again for the parse. A parse result that is not a ColumnKey makes the cast throw.
		/// </summary>
		public ColumnKey FilterTree()
		{
			if (Filter().IsNull)
				return null;
			return (ColumnKey)ExpressionParser.Parse(Filter().Value);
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
			// Takes the key from Context.GetIdentity for this object, and the definition and
			// partition from the object itself.
			return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
		}

		#endregion Методы
    }
}
