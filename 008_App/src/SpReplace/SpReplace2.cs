/*
 ***************************************************************************
  Project:     design
  Description: Генерированный файл класса для сущности "IDES.SP_REPLACE" 
 ***************************************************************************
*/
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Collections2;
using Columns;
using Core.Holders;
using Definitions;
using Identifiers;
using Persistence;
using Quantities;
using Sessions;

namespace SpReplace 
{
    /// <summary>
    /// Serializable persistent entity for the "IDES.SP_REPLACE" schema, with three columns. They
    /// are exposed only through getters, with no setters and no Create or Load factories. Instances
    /// come from the constructors.
    /// </summary>
    [Serializable]
	public class SpReplace2: PersistentObject
    {
		/// <summary>
		/// Passed to the base constructor by the public parameterless constructor.
		/// </summary>
		public const string SCHEMA_NAME = "IDES.SP_REPLACE";

		#region Constructors

		public SpReplace2() : base(SCHEMA_NAME) { }
		
		protected SpReplace2(string DataName) : base(DataName) { }

		protected SpReplace2(EntityDefinition od, Partition apartment, object pkValue )
        : base(od, apartment, pkValue)
        { }

		protected SpReplace2(SerializationInfo info,StreamingContext context)
        : base(info, context) {}

		#endregion

		#region Атрибуты
        /// <summary>
        /// Each key is resolved once by name. The same strings are used in the getters below, so
        /// renaming one requires renaming the other.
        /// </summary>
        public static readonly ColumnKey SpReplaceIDColumn = ColumnKeyProvider.GetColumn("SpReplaceID");
        public static readonly ColumnKey OriginalSPNameColumn = ColumnKeyProvider.GetColumn("OriginalSPName");
        public static readonly ColumnKey CurrentSPNameColumn = ColumnKeyProvider.GetColumn("CurrentSPName");
		#endregion Атрибуты

		#region Свойства атрибутов

		public IdValue SpReplaceID()
		{
		    return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SpReplaceID");
		}

		/// <summary>
		/// Cast directly from the column value to TextValue. CurrentSPName reads its own column the
		/// same way.
		/// </summary>
		public TextValue OriginalSPName()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OriginalSPName");
		}

		public TextValue CurrentSPName()
		{
		    return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CurrentSPName");
		}
		#endregion Свойства атрибутов

		#region Методы

		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			// Narrows a new query over the given definition and partition to the row with key
			// pkValue.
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
