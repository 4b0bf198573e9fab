/*
 ***************************************************************************
  Project:     design
  Description: Генерированный файл класса для сущности "IDES.EXCEPTION" 
 ***************************************************************************
*/
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using ActCatalog;
using Acts;
using Collections2;
using Columns;
using Core.Holders;
using Definitions;
using Identifiers;
using Persistence;
using Quantities;
using Sessions;

namespace Exceptions 
{
    [Serializable]
	public partial class ExceptionRecord: PersistentObject
    {
		/// <summary>
		/// Used by the public constructor to bind the instance to this entity type.
		/// </summary>
		public const string SCHEMA_NAME = "IDES.EXCEPTION";

		#region Constructors

		public ExceptionRecord() : base(SCHEMA_NAME) { }
		
		protected ExceptionRecord(string DataName) : base(DataName) { }

		protected ExceptionRecord(EntityDefinition od, Partition apartment, object pkValue )
        : base(od, apartment, pkValue)
        { }

		protected ExceptionRecord(SerializationInfo info,StreamingContext context)
        : base(info, context) {}

		#endregion

		#region Атрибуты
        /// <summary>
        /// Resolved by name at type initialization. The names must equal the strings passed to
        /// ModelHolder in the getters.
        /// </summary>
        public static readonly ColumnKey ExceptionIDColumn = ColumnKeyProvider.GetColumn("ExceptionID");
        public static readonly ColumnKey EntityStringColumn = ColumnKeyProvider.GetColumn("EntityString");
        public static readonly ColumnKey SwitchOptionColumn = ColumnKeyProvider.GetColumn("SwitchOption");
        public static readonly ColumnKey ExceptionConditionsColumn = ColumnKeyProvider.GetColumn("ExceptionConditions");
		#endregion Атрибуты

		#region Свойства атрибутов

		/// <summary>
		/// IdValue resolves to Identifiers.IdValue through the using directive.
		/// </summary>
		public IdValue ExceptionID()
		{
		    return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExceptionID");
		}

		public TextValue EntityString()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityString");
		}

		public CodeValue SwitchOption()
		{
		    return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SwitchOption");
		}

		/// <summary>
		/// The raw column value is cast to DetailsDescriptor, with no conversion step.
		/// </summary>
		public DetailsDescriptor ExceptionConditions()
		{
            return (DetailsDescriptor)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExceptionConditions");
		}
		#endregion Свойства атрибутов
   
		#region Методы

		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			// Builds a query over the given definition and partition, limited to the row with key
			// pkValue.
			return new QueryResult(od, apartment).WhereKey(pkValue);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
		}

        /// <summary>
        /// Runs base initialization first, then makes the two registrations below on DetailsForms
        /// and EnumForms, in that order. The literal arguments are passed as they stand.
        /// </summary>
        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            DetailsForms.Register("IDES.SCHET_SLUCH");
            EnumForms.Register(0);
        }

		#endregion Методы
	}
}
