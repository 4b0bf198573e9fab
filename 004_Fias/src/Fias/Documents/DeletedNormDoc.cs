/*
 * Wraps a record of the data definition "FIAS.DEL_NORMDOC" as an entity whose seven columns are
 * exposed through getter-only typed properties that read from Record by column name. Instances
 * come from CreateNew or CreateFromKey, which pick the base factory with or without a session
 * depending on whether one is supplied, and the two query builders hand loading to the
 * DeletedNormDoc select and key query types.
 */
using System;
using System.Runtime.Serialization;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;


namespace Fias.Documents
{
	[Serializable]
	public class DeletedNormDoc : EntityBase
	{
		#region Constructors
		/// <summary>
		/// Binds a new instance to "FIAS.DEL_NORMDOC"; the same literal is repeated in both
		/// factories, so all three must change together.
		/// </summary>
		public DeletedNormDoc()
			: base("FIAS.DEL_NORMDOC")
		{
		}
		#region Only for inherit Entity features
		protected DeletedNormDoc(string DataName) : base(DataName)
		{
		}
		#endregion
		#region Constructor by Primary Key
		protected DeletedNormDoc(ObjectDefinition od, Session apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		#endregion
		#region Serialization & deserialization constructor
		protected DeletedNormDoc(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
		#region Query builders
		/// <summary>
		/// Passes the definition, session and key value to DeletedNormDocSelectQuery unchanged.
		/// </summary>
		protected override QueryResult CreateQuery(ObjectDefinition f, Session @as, object by)
		{
			return DeletedNormDocSelectQuery.Create(f, @as, by);
		}

		/// <summary>
		/// Builds the key query from this instance's own Key, not from a parameter.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return DeletedNormDocKeyQuery.Create(this.Key);
		}
		#endregion
		#region Properties
		public GuidValue NormDocId
		{
			// Each getter casts the stored value, so a column holding another value type throws
			// InvalidCastException here.
			get { return (GuidValue)this.Record.GetValue("NormDocID"); }
		}

		public TextValue DocName
		{
			get { return (TextValue)this.Record.GetValue("DocName"); }
		}

		public DateValue DocDate
		{
			get { return (DateValue)this.Record.GetValue("DocDate"); }
		}

		public TextValue DocNum
		{
			get { return (TextValue)this.Record.GetValue("DocNum"); }
		}

		public StatusValue DocType
		{
			get { return (StatusValue)this.Record.GetValue("DocType"); }
		}

		public StatusValue DocImgId
		{
			get { return (StatusValue)this.Record.GetValue("DocIMGID"); }
		}

		public FlagValue IsDeleted
		{
			// The property is IsDeleted but the column literal is "IsDelete", as in
			// isDeleteColumn.
			get { return (FlagValue)this.Record.GetValue("IsDelete"); }
		}
		#endregion
		#region Constructor static methods
		#region Create new instance
		public static DeletedNormDoc CreateNew(bool f = true, Session @as = null)
		{
			// A null session selects the GetNew overload without a session; otherwise the session
			// is passed first.
			if (@as == null)
			{
				return (DeletedNormDoc)GetNew("FIAS.DEL_NORMDOC", f);
			}
			else
			{
				return (DeletedNormDoc)GetNew(@as, "FIAS.DEL_NORMDOC", f);
			}
		}
		#endregion
		#region Get instance by primary key
		public static DeletedNormDoc CreateFromKey(object f, Session @as = null)
		{
			if (@as == null)
			{
				return (DeletedNormDoc)GetObject("FIAS.DEL_NORMDOC", f);
			}
			else
			{
				return (DeletedNormDoc)GetObject(@as, "FIAS.DEL_NORMDOC", f);
			}
		}
		#endregion
		#endregion
		#region Fields name constants
		/// <summary>
		/// These names repeat the literals used by the getters above, so renaming a column means
		/// editing both places.
		/// </summary>
		public static readonly SbName normDocIdColumn = New<SbName>("NormDocID");

		public static readonly SbName docNameColumn = New<SbName>("DocName");

		public static readonly SbName docDateColumn = New<SbName>("DocDate");

		public static readonly SbName docNumColumn = New<SbName>("DocNum");

		public static readonly SbName docTypeColumn = New<SbName>("DocType");

		public static readonly SbName docImgIdColumn = New<SbName>("DocIMGID");

		public static readonly SbName isDeleteColumn = New<SbName>("IsDelete");
		#endregion
	}
}
