/*
 * Exposes one persisted insurer-policy record, bound to the "IDES.INSURER_POLICY" definition, as
 * typed values and related entities. Attribute getters and relation getters and setters never hold
 * fields of their own: each fetches the object's record and reads or writes a column by its name
 * string. The static finders create or load instances either globally or inside a given partition.
 * LoadPolicy builds a new "IDES.POLICY" object in the same partition, links it back, and copies
 * every writable attribute whose name both definitions share. GetCustomAttribute and
 * GetRequiredAttributes tell the display layer how to color the record and which extra columns to
 * fetch.
 */
namespace Insurance4
{
	using System;

	[System.Serializable]
	public partial class InsurerPolicy : Persistence.PersistentObject
	{
		#region Конструкторы
		/// <summary>
		/// Binds the object to the "IDES.INSURER_POLICY" definition name. FindPolicy,
		/// FindPolicyByKey and the attribute walk in LoadPolicy use the same literal, so renaming
		/// it means changing all of them together.
		/// </summary>
		public InsurerPolicy() : 
				base("IDES.INSURER_POLICY")
		{
		}

		/// <summary>
		/// Lets derived types bind the same members to a different data name.
		/// </summary>
		protected InsurerPolicy(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Passes the definition, partition and primary key value to the base unchanged;
		/// CreateQuery is later handed the same kind of triple.
		/// </summary>
		protected InsurerPolicy(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; the class is marked Serializable, and restoring the state
		/// is left entirely to the base.
		/// </summary>
		protected InsurerPolicy(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Runs once, before the type is first used, and resolves each column key from its name
		/// string into a static field. GetRequiredAttributes relies on TestedUsersColumn and
		/// ErrorColumn having been filled here. Each name must match the string used by the
		/// corresponding accessor below, or the cached key and the accessor would point at
		/// different columns.
		/// </summary>
		static InsurerPolicy()
		{
			InsurerPolicyIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("InsurerPolicyID");
			ValidThroughColumn = Core.Holders.ColumnKeyProvider.GetColumn("ValidThrough");
			SnilsColumn = Core.Holders.ColumnKeyProvider.GetColumn("SNILS");
			InnColumn = Core.Holders.ColumnKeyProvider.GetColumn("INN");
			DocumentSeriesColumn = Core.Holders.ColumnKeyProvider.GetColumn("DocumentSeries");
			DocumentNumberColumn = Core.Holders.ColumnKeyProvider.GetColumn("DocumentNumber");
			DocumentDateBeginColumn = Core.Holders.ColumnKeyProvider.GetColumn("DocumentDateBegin");
			DocumentDateEndColumn = Core.Holders.ColumnKeyProvider.GetColumn("DocumentDateEnd");
			DocumentIssueNameColumn = Core.Holders.ColumnKeyProvider.GetColumn("DocumentIssueName");
			// The field named BirthPlaceColumn resolves "BirsdayPlace", the exact string that
			// BirthPlace() reads; keep the two spellings identical.
			BirthPlaceColumn = Core.Holders.ColumnKeyProvider.GetColumn("BirsdayPlace");
			PolOmsColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolOms");
			KorpColumn = Core.Holders.ColumnKeyProvider.GetColumn("KORP");
			EmploymentDateColumn = Core.Holders.ColumnKeyProvider.GetColumn("EmploymentDate");
			CehColumn = Core.Holders.ColumnKeyProvider.GetColumn("CEH");
			TabColumn = Core.Holders.ColumnKeyProvider.GetColumn("Tab");
			ErrorColumn = Core.Holders.ColumnKeyProvider.GetColumn("Error");
			NZapColumn = Core.Holders.ColumnKeyProvider.GetColumn("NZap");
			CountryTextColumn = Core.Holders.ColumnKeyProvider.GetColumn("CountryText");
			RegionTextColumn = Core.Holders.ColumnKeyProvider.GetColumn("RegionText");
			LastNameColumn = Core.Holders.ColumnKeyProvider.GetColumn("LastName");
			FirstNameColumn = Core.Holders.ColumnKeyProvider.GetColumn("FirstName");
			PatronymicColumn = Core.Holders.ColumnKeyProvider.GetColumn("Patronymic");
			BirthdayColumn = Core.Holders.ColumnKeyProvider.GetColumn("Birthday");
			PolicyIndexColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolicyIndex");
			StreetTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("StreetType");
			AddrObjectGuidColumn = Core.Holders.ColumnKeyProvider.GetColumn("AddrObjectGUID");
			DocumentTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("DocumentType");
			SexColumn = Core.Holders.ColumnKeyProvider.GetColumn("Sex");
			VidRabColumn = Core.Holders.ColumnKeyProvider.GetColumn("VidRab");
			PolicyStateColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolicyState");
			PublicOfficialColumn = Core.Holders.ColumnKeyProvider.GetColumn("PublicOfficial");
			AddressLegalColumn = Core.Holders.ColumnKeyProvider.GetColumn("AddressLegal");
			InsuredColumn = Core.Holders.ColumnKeyProvider.GetColumn("Insured");
			ContractSubjectUnitColumn = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");
			InsuredPolicyTranColumn = Core.Holders.ColumnKeyProvider.GetColumn("InsuredPolicyTran");
			TestedUsersColumn = Core.Holders.ColumnKeyProvider.GetColumn("TestedUsers");
			AcceptedUserColumn = Core.Holders.ColumnKeyProvider.GetColumn("AcceptedUser");
			ContractorColumn = Core.Holders.ColumnKeyProvider.GetColumn("Contractor");
			PolicyCategoryColumn = Core.Holders.ColumnKeyProvider.GetColumn("PolicyCategory");
			PolicyColumn = Core.Holders.ColumnKeyProvider.GetColumn("Policy");
			NationalityOksmColumn = Core.Holders.ColumnKeyProvider.GetColumn("NationalityOKSM");
		}

		/// <summary>
		/// Builds the load query for a definition, partition and key through QueryFactory rather
		/// than the base default.
		/// </summary>
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
		{
			// The arguments are forwarded unchanged; any filtering or key translation happens
			// inside QueryFactory.
			return Core.Holders.QueryFactory.Create(definition, partition, key);
		}

		/// <summary>
		/// Builds a query that selects this very object, keyed by the identity the context holds
		/// for it.
		/// </summary>
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.KeyQueryFactory.Create(Core.Holders.Context.GetIdentity(this));
		}
		#endregion

		#region Атрибуты

		/// <summary>
		/// Every attribute getter follows one pattern: get this object's record, read the named
		/// column, cast the result. A stored value of a different type fails the cast with
		/// InvalidCastException, while a null result passes through as null. These attributes have
		/// no setters here.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue PolicyId()
		{
			return (Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsurerPolicyID"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue ValidThrough()
		{
			return (Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ValidThrough"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Snils()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SNILS"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Inn()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "INN"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue DocumentSeries()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DocumentSeries"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue DocumentNumber()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DocumentNumber"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue DocumentDateBegin()
		{
			return (Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DocumentDateBegin"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue DocumentDateEnd()
		{
			return (Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DocumentDateEnd"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue DocumentIssueName()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DocumentIssueName"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue BirthPlace()
		{
			// Reads "BirsdayPlace", matching the key cached for BirthPlaceColumn in the static
			// constructor.
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "BirsdayPlace"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue PolOms()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolOms"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Korp()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "KORP"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue EmploymentDate()
		{
			return (Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EmploymentDate"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Ceh()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CEH"));
		}
		
		/// <summary>
		/// Tab and NZap are typed as Identifiers2.IdValue, while PolicyId and AddrObjectGuid use
		/// Identifiers.IdValue; casting to the wrong one fails at run time.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue Tab()
		{
			return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Tab"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Error()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Error"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue NZap()
		{
			return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NZap"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue CountryText()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CountryText"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue RegionText()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RegionText"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue LastName()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LastName"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue FirstName()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FirstName"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Patronymic()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Patronymic"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue Birthday()
		{
			return (Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Birthday"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue PolicyIndex()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolicyIndex"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue StreetType()
		{
			return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "StreetType"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue AddrObjectGuid()
		{
			return (Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddrObjectGUID"));
		}
		
		/// <summary>
		/// DocumentType, Sex, VidRab, PolicyState and PublicOfficial hold catalog codes typed
		/// ActCatalog.CodeValue rather than text.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public ActCatalog.CodeValue DocumentType()
		{
			return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DocumentType"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public ActCatalog.CodeValue Sex()
		{
			return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Sex"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public ActCatalog.CodeValue VidRab()
		{
			return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "VidRab"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public ActCatalog.CodeValue PolicyState()
		{
			return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolicyState"));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public ActCatalog.CodeValue PublicOfficial()
		{
			return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PublicOfficial"));
		}
		#endregion

		#region Отношения

		/// <summary>
		/// Relation getters pass the column value through Converter.ToObject to get the linked
		/// entity and then cast it to the expected type.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public AddressModel.AddressEntity AddressLegal()
		{
			return (AddressModel.AddressEntity)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddressLegal")));
		}
		
		/// <summary>
		/// Relation setters do not replace the column value; they fetch it and let
		/// ValueWriter.Assign write the new entity into it.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public void SetAddressLegal(AddressModel.AddressEntity value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddressLegal"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Insurance2.Insured Insured()
		{
			return (Insurance2.Insured)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Insured")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetInsured(Insurance2.Insured value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Insured"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit()
		{
			return (App.ContractSubjects.ContractSubjectUnit)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectUnit")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectUnit"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Insurance3.InsuredPolicyTran InsuredPolicyTran()
		{
			return (Insurance3.InsuredPolicyTran)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuredPolicyTran")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetInsuredPolicyTran(Insurance3.InsuredPolicyTran value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuredPolicyTran"), value);
		}

		/// <summary>
		/// TestedUsers is the one relation LoadPolicy writes besides Policy, and
		/// GetRequiredAttributes always adds its column.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Insurance5.UserRecord TestedUsers()
		{
			return (Insurance5.UserRecord)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "TestedUsers")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetTestedUsers(Insurance5.UserRecord value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "TestedUsers"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Insurance5.UserRecord AcceptedUser()
		{
			return (Insurance5.UserRecord)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AcceptedUser")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetAcceptedUser(Insurance5.UserRecord value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AcceptedUser"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Contractors2.Contractor Contractor()
		{
			return (Contractors2.Contractor)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Contractor")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetContractor(Contractors2.Contractor value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Contractor"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public App.Policies.PolicyCategory PolicyCategory()
		{
			return (App.Policies.PolicyCategory)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolicyCategory")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPolicyCategory(App.Policies.PolicyCategory value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolicyCategory"), value);
		}

		/// <summary>
		/// Policy is the link that LoadPolicy fills with the object it creates.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Policies.Policy2 Policy()
		{
			return (Policies.Policy2)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Policy")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetPolicy(Policies.Policy2 value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Policy"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Classifiers.CountryClassifier NationalityOksm()
		{
			return (Classifiers.CountryClassifier)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NationalityOKSM")));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public void SetNationalityOksm(Classifiers.CountryClassifier value)
		{
			Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NationalityOKSM"), value);
		}
		#endregion

		#region Функции

		/// <summary>
		/// Gets a new or existing instance of this definition. With no partition it goes through
		/// the global ObjectFactory; otherwise ContextFactory creates it inside that partition. The
		/// create flag, true by default, is passed on as is.
		/// </summary>
		public static InsurerPolicy FindPolicy(bool create = true, Sessions.Partition partition = null)
		{
			if (partition == null)
			{
				// A null partition selects the global factory, so callers that need the object in
				// a particular session must pass the partition.
				return (InsurerPolicy)(Core.Holders.ObjectFactory.CreateObject("IDES.INSURER_POLICY", create));
			}
			return (InsurerPolicy)(Core.Holders.ContextFactory.CreateObject(partition, "IDES.INSURER_POLICY", create));
		}

		/// <summary>
		/// Loads an instance by key, choosing between the global SessionFactory and the
		/// partition-bound ContextSessionFactory in the same way FindPolicy does.
		/// </summary>
		public static InsurerPolicy FindPolicyByKey(object key, Sessions.Partition partition = null)
		{
			if (partition == null)
			{
				return (InsurerPolicy)(Core.Holders.SessionFactory.LoadObject("IDES.INSURER_POLICY", key));
			}
			return (InsurerPolicy)(Core.Holders.ContextSessionFactory.LoadObject(partition, "IDES.INSURER_POLICY", key));
		}

		/// <summary>
		/// Sets attribute defaults first and only then sets the counter of this object's schema
		/// entry to 0. The later call wins for anything both touch.
		/// </summary>
		protected override void InitializeDefaults()
		{
			Core.Holders.AttributeDefaults.Initialize(this);
			Core.Holders.Counters.Assign(Core.Holders.SchemaHolder.GetEntry(this), 0);
		}
		#endregion

		/// <summary>
		/// Starts from the base set of required attributes and adds TestedUsersColumn for every
		/// request. ErrorColumn is added only when the request is an ExtendedAttributeRequest or a
		/// subtype of it, since the check uses "is".
		/// </summary>
		public override b99438ccb4d24f9fa9e06ee8a1abfd69.AttributeSet GetRequiredAttributes(a3169876081748a99e817335213d3c27.AttributeRequest request)
		{
			// Both columns used below come from the static constructor, so they are resolved
			// before this can run.
			b99438ccb4d24f9fa9e06ee8a1abfd69.AttributeSet attributes = Core.Holders.RequiredAttributes.GetBase(this, request);
			Core.Holders.AttributeSets.Add(attributes, TestedUsersColumn);
			if (request is Requests.ExtendedAttributeRequest)
			{
				Core.Holders.AttributeSets.Add(attributes, ErrorColumn);
			}
			return attributes;
		}

		/// <summary>
		/// For "COLOR_TYPE" the result depends on Error and on the user attached to the object.
		/// Error set and a user present gives "BLUE"; Error set and no user gives "RED"; Error
		/// empty and a user present gives "GREEN". Error empty and no user falls through to
		/// StyleDefaults, as does every other name.
		/// </summary>
		public override string GetCustomAttribute(string name, string defaultValue)
		{
			// string.Equals with two strings compares ordinally and is case-sensitive, so
			// "color_type" does not match and goes to StyleDefaults.
			if (string.Equals(name, "COLOR_TYPE"))
			{
				// IsNullOrEmpty decides between the error colors and the plain colors; the user
				// check is the same in both branches.
				if (!Core.Holders.Values.IsNullOrEmpty(this.Error()))
				{
					if (Core.Holders.UserGetters.GetUser(this) != null)
					{
						return "BLUE";
					}
					return "RED";
				}
				if (Core.Holders.UserGetters.GetUser(this) != null)
				{
					return "GREEN";
				}
			}
			// Reached for any other attribute name and for the case of no error and no user, so
			// StyleDefaults supplies the default color there.
			return Core.Holders.StyleDefaults.GetAttribute(this, name, defaultValue);
		}

		/// <summary>
		/// Creates a Policy2 object from this record and returns it. The steps are: stamp the user,
		/// create the policy in this object's partition, link it, set its index, then copy the
		/// shared attributes.
		/// </summary>
		public Policies.Policy2 LoadPolicy()
		{
			// Sets the object's user to the session's current user; the value read back on the
			// next line decides whether TestedUsers is assigned too.
			Core.Holders.UserSetters.SetUser(this, Core.Holders.UserSession.GetCurrentUser());
			if (Core.Holders.UserGetters.GetUser(this) == null)
			{
				// Runs only when the read-back user is null; it calls GetCurrentUser again instead
				// of reusing the earlier result.
				this.SetTestedUsers(Core.Holders.UserSession.GetCurrentUser());
			}
			// Uses this object's partition with create set to true, so the new policy belongs to
			// the same session as this record.
			Policies.Policy2 policy = (Policies.Policy2)Core.Holders.ContextFactory.CreateObject(Core.Holders.PartitionAccessor.GetPartition(this), "IDES.POLICY", true);
			// The link is set before the copy loop, so the new policy is already attached while
			// its values are being filled in.
			this.SetPolicy(policy);
			// Parses PolicyIndex only when it has a value and IsBlank does not reject it. A
			// missing or blank index leaves the policy's index untouched, and no parse is
			// attempted.
			if (Core.Holders.TextValues.HasValue(this.PolicyIndex()) && !Core.Holders.TextValues.IsBlank(this.PolicyIndex()))
			{
				// Parses the index text with ValueParser and writes the result into the policy's
				// index field.
				Core.Holders.ValueSetter.SetValue(Core.Holders.PolicyFields.GetIndex(policy), Core.Holders.ValueParser.Parse(this.PolicyIndex()));
			}
			// Walks every attribute of the "IDES.INSURER_POLICY" definition. Attributes named
			// "DisplayName" or "IsNew" and key attributes are skipped, so the new policy keeps its
			// own identity.
			foreach (__n088bea5a97c6f8e8554689fd.AttributeInfo attribute in Core.Holders.Sequences.AsEnumerable(Core.Holders.DefinitionAttributes.GetAttributes(Core.Holders.BufferHolder.GetDefinition("IDES.INSURER_POLICY"))))
			{
				if (!string.Equals(Core.Holders.Reader.GetName(attribute), "DisplayName") && !string.Equals(Core.Holders.Reader.GetName(attribute), "IsNew") && !Core.Holders.AttributeTraits.IsKey(attribute))
				{
					// Only data, link and list attributes qualify; attributes of any other kind
					// are never copied.
					if (Core.Holders.AttributeTraits.IsData(attribute) || Core.Holders.AttributeTraits.IsLink(attribute) || Core.Holders.AttributeTraits.IsList(attribute))
					{
						// Read-only attributes of this definition are skipped whether or not the
						// policy has an attribute with the same name.
						if (!Core.Holders.AttributeTraits.IsReadOnly(attribute))
						{
							// Searches the "IDES.POLICY" definition in full for each qualifying
							// attribute. A name with no counterpart is silently ignored. The cost
							// grows with the product of the two attribute counts.
							foreach (__n088bea5a97c6f8e8554689fd.AttributeInfo policyAttribute in Core.Holders.Sequences.AsEnumerable(Core.Holders.DefinitionAttributes.GetAttributes(Core.Holders.BufferHolder.GetDefinition("IDES.POLICY"))))
							{
								// Names are matched exactly, ordinally and case-sensitively; for
								// example "LastName" matches only "LastName".
								if (string.Equals(Core.Holders.Reader.GetName(policyAttribute), Core.Holders.Reader.GetName(attribute)))
								{
									// Both sides resolve their column keys from the same name
									// string, then the value read from this object is written into
									// the policy.
									Core.Holders.ValueAssigner.SetValue(policy, Core.Holders.ColumnKeyProvider.GetColumn(Core.Holders.Reader.GetName(policyAttribute)), Core.Holders.ValueReader.GetValue(this, Core.Holders.ColumnKeyProvider.GetColumn(Core.Holders.Reader.GetName(attribute))));
									// Stops at the first attribute with a matching name, so each
									// source attribute is copied at most once.
									break;
								}
							}
						}
					}
				}
			}
			// Returns the linked policy; this method itself calls no save.
			return policy;
		}
	}
}
