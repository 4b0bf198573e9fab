/*
 * Persistent object for the RENVIFEN.OLD_LPU_CODE definition, exposing an identifier, a code value
 * and a settable link to an Lpu2 entity, each read from the object's record by column name.
 */
namespace LegacyLpuCodes
{
	using System;
	using System.Runtime.Serialization;
	
	using App.Lpus;
	using Collections2;
	using Core.Holders;
	using Definitions;
	using Sessions;
	
	using IdValue = Identifiers.IdValue;
	using CodeValue = Identifiers2.IdValue;
				
	[Serializable()]
	public partial class OldLpuCode : Persistence.PersistentObject
	{
		#region Конструкторы
		
		/// <summary>
		/// Binds the entity to the RENVIFEN.OLD_LPU_CODE definition.
		/// </summary>
		public OldLpuCode() 
			: base( @"RENVIFEN.OLD_LPU_CODE" )
		{
		}
		
        protected OldLpuCode( string DataName ) 
			: base( DataName )
		{
		}
		
		protected OldLpuCode( EntityDefinition od, Partition apartment, object pkValue ) 
			: base( od, apartment, pkValue )
		{
		}

		protected OldLpuCode( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{ 
		}

		static OldLpuCode()
		{
			OldLpuCodeIdKey = ColumnKeyProvider.GetColumn( "OldLpuCodeID" );
			OldLpuCodeKey = ColumnKeyProvider.GetColumn( "OldLpuCode" );
			LpuKey = ColumnKeyProvider.GetColumn( "Lpu" );
		}

		#endregion

		#region Методы и свойства объекта
		
		protected override QueryResult CreateQuery( EntityDefinition f, Partition @as, object by )
		{
			return OldLpuCodeQuery.Build( f, @as, by );
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return OldLpuCodeNoSerialiseFields.Get( Context.GetIdentity( this ) );
		}


	    public IdValue OldLpuCodeId
		{
		    get
		    {
		       return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OldLpuCodeID");
	 	    }
		}
		
	    /// <summary>
	    /// Named OldLpuCodeValue because C# forbids a member with the same name as its class; it
	    /// reads the OldLpuCode column and casts it to CodeValue, which is Identifiers2.IdValue
	    /// rather than the Identifiers.IdValue used for the key.
	    /// </summary>
	    public CodeValue OldLpuCodeValue
		{
		    get
		    {
		       return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "OldLpuCode");
	 	    }
		}
		
	    public Lpu2 Lpu
		{
		    get
		    {
		       // The column holds a stored value, not an entity, so Converter.ToEntity turns it
		       // into the referenced object before the cast to Lpu2.
		       return (Lpu2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"));
	 	    }
			
		    set
		    {
		       // Writes through ValueWriter into the column value fetched from the record instead
		       // of replacing the column itself.
		       ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value);
		    }
		}
		#endregion
	}
}
