/*
 * Maps a row of the FIAS.ADDR_OBJ_DIVISION data set, which links a parent record to a child
 * record, onto an EntityBase object. Callers get instances through the static Create and GetByKey
 * methods, which use a session-bound factory when a session is given and a global one otherwise.
 * The base class calls the two query overrides, one to load rows and one to identify the object by
 * its Key.
 */
using System;
using VCLib.Expressions;
using System.Runtime.Serialization;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;

namespace Fias.AddressObjectDivisions
{
    /// <summary>
    /// Иерархия объектов в адресации
    /// </summary>
    [System.Serializable]
    public partial class AddressObjectDivision: EntityBase
    {
		public AddressObjectDivision() : base("FIAS.ADDR_OBJ_DIVISION")
		{
		}
		
		protected AddressObjectDivision(string DataName) : base(DataName)
		{
		}
		
		protected AddressObjectDivision(ObjectDefinition od, Session apartment , object pkValue) : base (od, apartment, pkValue)
		{
		}
		
		protected AddressObjectDivision(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
		{
			return AddressObjectDivisionRowsQuery.Create(definition, session, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// Identity is built only from the current Key value.
			return AddressObjectDivisionKeyQuery.Create(this.Key);
		}
		/// <summary>
        /// Идентификатор записи
        /// </summary>
        public IntValue Id
        {
            get
            {
                return (IntValue)this.Record.GetValue("ID");
            }
        }
		/// <summary>
        /// Идентификатор родительской записи 
        /// </summary>
        public IntValue ParentId
        {
            get
            {
                return (IntValue)this.Record.GetValue("PARENTID");
            }
        }
		/// <summary>
        /// Идентификатор дочерней записи
        /// </summary>
        public IntValue ChildId
        {
            get
            {
                return (IntValue)this.Record.GetValue("CHILDID");
            }
        }
		/// <summary>
		/// With no session the global factory builds the object; otherwise it is built inside the
		/// given session. A null result is returned as null, and an entity of an unrelated type
		/// makes the cast throw.
		/// </summary>
		public static AddressObjectDivision Create(bool initialize = true, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObjectDivision)EntityFinder.Create("FIAS.ADDR_OBJ_DIVISION", initialize);
			}
			return (AddressObjectDivision)KeyedQueryFactory.Create(session, "FIAS.ADDR_OBJ_DIVISION", initialize);
		}
		
		public static AddressObjectDivision GetByKey(object key, Session session = null)
		{
			if (session == null) 
			{
				return (AddressObjectDivision)EntityLocator.Get("FIAS.ADDR_OBJ_DIVISION", key);
			}
			return (AddressObjectDivision)KeyedRecordLookup.Get(session, "FIAS.ADDR_OBJ_DIVISION", key);
		}

		/// <summary>
		/// Runs once before the type is first used. These column names must match the literals in
		/// the getters, which read Record directly and never use these fields.
		/// </summary>
		static AddressObjectDivision()
		{
			idColumn = "ID";
			parentIdColumn = "PARENTID";
			childIdColumn = "CHILDID";
		}
    }
}
