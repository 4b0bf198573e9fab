/*
 * Represents a record under IDES.MEDICAL_ACT, exposing its stored columns and links to a request,
 * user record, invoice, expertise type, main act and act sum, each read by column name from the
 * object's record. On top of this mapping, it adds IsConfirm, IsArchive and, during validation,
 * DateOfPay to the required attributes. It rejects a payment request date later than the closing
 * date. It also fills two computed lists on demand from the act's primary and secondary request
 * items, choosing or filtering them by the act's request id. Column keys are resolved once in the
 * static constructor.
 */
namespace MedicalActs2
{
	using System;
	using System.Runtime.Serialization;
	using Insurance5;
	using App.Medical.Errors;
	using Billing;
	using Persistence;
	using Billing2;
	using Core.Holders;
	using Acts;
	using ActCatalog;
	using Amounts;
	using Attributes;
	using Requests;
	using Collections2;
	using Dates;
	using Definitions;
	using Flags;
	using Quantities;
	using Rules2;
	using Sessions;
	using Validation;
	using ValidationResults;
	using Visits;

	[Serializable]
	public partial class MedicalAct : PersistentObject
	{
		public MedicalAct()
			: base("IDES.MEDICAL_ACT")
		{
		}
		
		protected MedicalAct(string DataName)
			: base(DataName)
		{
		}
		
		protected MedicalAct(EntityDefinition od, Partition apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		protected MedicalAct(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		protected override QueryResult CreateQuery(EntityDefinition f, Partition apt, object by)
		{
			return MedicalActSelectQuery.Create(f, apt, by);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			// The identity is taken from the current Context, so the query is keyed on this act
			// alone.
			return MedicalActDeleteQuery.Create(Context.GetIdentity(this));
		}

		public Identifiers.IdValue MedicalActId
		{
			get { return (Identifiers.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActID"); }
		}

		public TextValue Number
		{
			get { return (TextValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number"); }
		}

		public BoolValue IsConfirm
		{
			get { return (BoolValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsConfirm"); }
		}

		public DateValue DatePost
		{
			get { return (DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DatePost"); }
		}

		public DateValue DateConfirm
		{
			get { return (DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateConfirm"); }
		}

		public Identifiers2.IdValue ItemsCount
		{
			get { return (Identifiers2.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ItemsCount"); }
		}

		public MoneyValue ActSum
		{
			get { return (MoneyValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActSum"); }
		}

		public DateValue ExpertiseDate
		{
			get { return (DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseDate"); }
		}

		public TextValue AdditionalNumber
		{
			get { return (TextValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AdditionalNumber"); }
		}

		public DateValue DateOfPay
		{
			get { return (DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateOfPay"); }
		}

		public BoolValue IsArchive
		{
			get { return (BoolValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsArchive"); }
		}

		public CodeValue ActType
		{
			get { return (CodeValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActType"); }
		}

		public MedicalRequests2.MedicalRequest MedicalRequest
		{
			// Reference properties go through Converter.ToEntity on read and ValueWriter.Write on
			// write, unlike the scalar columns above, which are read-only casts.
			get { return (MedicalRequests2.MedicalRequest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest"), value); }
		}

		public UserRecord Users
		{
			get { return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value); }
		}

		public Invoice Schet
		{
			get { return (Invoice)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Schet")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Schet"), value); }
		}

		public Expertise2.ExpertiseType ExpertiseType
		{
			get { return (Expertise2.ExpertiseType)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseType")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseType"), value); }
		}

		public Clinic.Medical.MedicalAct MainMedicalAct
		{
			// This link is typed as Clinic.Medical.MedicalAct, not as this class, although it uses
			// the same conversion path.
			get { return (Clinic.Medical.MedicalAct)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MainMedicalAct")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MainMedicalAct"), value); }
		}

		public MedicalActSums.MedicalActSum MedicalActSum
		{
			get { return (MedicalActSums.MedicalActSum)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActSum")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActSum"), value); }
		}

		public ItemList MedicalRequestItemsMEE
		{
			// Both lists are cast straight from the record like scalars, with no entity
			// conversion.
			get { return (ItemList)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestItemsMEE"); }
		}

		public ItemList MedicalRequestItemsEKMP
		{
			get { return (ItemList)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestItemsEKMP"); }
		}

		protected override void InitializeDefaults()
		{
			// Base defaults run first, so this flag is set to false after them.
			base.InitializeDefaults();
			FlagWriter.Set(DefaultFlags.Get(this), false);
		}
				
		public override AttributeSet GetRequiredAttributes(AttributeRequest fb)
		{
			// IsConfirm and IsArchive are added for every request. DateOfPay is added only when
			// the request is a ValidationContext, so other attribute requests do not demand a
			// payment date.
			var attrs = RequiredAttributes.Collect(this, fb);
			AttributeSetEditor.Add(attrs, IsConfirmColumn);
			if (fb is ValidationContext)
				AttributeSetEditor.Add(attrs, DateOfPayColumn);
			AttributeSetEditor.Add(attrs, IsArchiveColumn);
			return attrs;
		}
		
		// Дата закрытия не может быть меньше даты направления на оплату
		protected override ValidationResult Validate(ValidationContext fb)
		{
			// Base rules run first, and the date check appends to the same result.
			var con = base.Validate(fb);
			// Both dates must be set, and only a strictly later payment request date fails. For
			// example, a request one day after closing adds the error, while the same day passes.
			if (!DateChecks.IsEmpty(ActDates.GetPaymentRequestDate(this)) && !DateChecks.IsEmpty(ActDates.GetClosingDate(this))
				&& (DateConverter.ToDate(ActDates.GetPaymentRequestDate(this)) > DateConverter.ToDate(ActDates.GetClosingDate(this))))
			{
				// The error is attached to the DateOfPay column, so it is reported against that
				// field.
				ValidationErrors.Add(con, this, DateOfPayColumn, "Дата закрытия не может быть меньше даты направления на оплату");
			}
			return con;
		}

		protected override void ComputeFieldValue(FieldDescriptor f, ContextArgs er)
		{
			// string.Equals compares ordinally and case-sensitively. Names other than the two
			// below fall through to the base implementation.
			var opName = Reader.GetName(Names.GetOperation(f));
			if (string.Equals(opName, "MedicalErrors"))
			{
				// The field is converted to the target list, and matching errors are appended to
				// it in place.
				var rq = (ItemList)Converter.ToEntity(f);
				// Primary items are scanned before secondary ones, so their errors come first in
				// the list.
				foreach (object item in Groups.GetPrimaryItems(this))
				{
					// Each group entry is cast to MedicalRequestItem, so an entry of another type
					// throws InvalidCastException.
					foreach (object error in Nested.GetErrors((MedicalRequestItem)item))
					{
						var medicalError = (MedicalError)error;
						// Only errors whose request id equals this act's request id are kept, and
						// errors tied to another request are skipped.
						if (Numbers.ToId(ErrorReferences.GetRequest(medicalError)) == Numbers.ToId(ActReferences.GetRequest(this)))
						{
							Adders.Add(rq, medicalError);
						}
					}
				}
				foreach (object item in Groups.GetSecondaryItems(this))
				{
					// The secondary group is filtered by the same request-id test as the primary
					// group.
					foreach (object error in Nested.GetErrors((MedicalRequestItem)item))
					{
						var medicalError = (MedicalError)error;
						if (Numbers.ToId(ErrorReferences.GetRequest(medicalError)) == Numbers.ToId(ActReferences.GetRequest(this)))
						{
							Adders.Add(rq, medicalError);
						}
					}
				}
			}
			else if (string.Equals(opName, "MedicalRequestItems"))
			{
				var item = (ItemList)Converter.ToEntity(f);
				// Exactly one group is copied, unfiltered: the primary items when the act's
				// request id is 0, otherwise the secondary items.
				if (Numbers.ToId(ActReferences.GetRequest(this)) == 0)
				{
					foreach (object requestItem in Groups.GetPrimaryItems(this))
					{
						Adders.Add(item, (MedicalRequestItem)requestItem);
					}
				}
				else
				{
					foreach (object requestItem in Groups.GetSecondaryItems(this))
					{
						Adders.Add(item, (MedicalRequestItem)requestItem);
					}
				}
			}
			else
				base.ComputeFieldValue(f, er);
		}

		static MedicalAct()
		{
			// Runs once before the type is first used. The last two keys name the computed fields
			// handled in ComputeFieldValue rather than stored properties.
			MedicalActIdColumn = ColumnKeyProvider.GetColumn("MedicalActID");
			NumberColumn = ColumnKeyProvider.GetColumn("Number");
			IsConfirmColumn = ColumnKeyProvider.GetColumn("IsConfirm");
			DatePostColumn = ColumnKeyProvider.GetColumn("DatePost");
			DateConfirmColumn = ColumnKeyProvider.GetColumn("DateConfirm");
			ItemsCountColumn = ColumnKeyProvider.GetColumn("ItemsCount");
			ActSumColumn = ColumnKeyProvider.GetColumn("ActSum");
			ExpertiseDateColumn = ColumnKeyProvider.GetColumn("ExpertiseDate");
			AdditionalNumberColumn = ColumnKeyProvider.GetColumn("AdditionalNumber");
			DateOfPayColumn = ColumnKeyProvider.GetColumn("DateOfPay");
			IsArchiveColumn = ColumnKeyProvider.GetColumn("IsArchive");
			ActTypeColumn = ColumnKeyProvider.GetColumn("ActType");
			MedicalRequestColumn = ColumnKeyProvider.GetColumn("MedicalRequest");
			UsersColumn = ColumnKeyProvider.GetColumn("Users");
			SchetColumn = ColumnKeyProvider.GetColumn("Schet");
			ExpertiseTypeColumn = ColumnKeyProvider.GetColumn("ExpertiseType");
			MainMedicalActColumn = ColumnKeyProvider.GetColumn("MainMedicalAct");
			MedicalActSumColumn = ColumnKeyProvider.GetColumn("MedicalActSum");
			MedicalRequestItemsMEEColumn = ColumnKeyProvider.GetColumn("MedicalRequestItemsMEE");
			MedicalRequestItemsEKMPColumn = ColumnKeyProvider.GetColumn("MedicalRequestItemsEKMP");
			MedicalRequestItemsColumn = ColumnKeyProvider.GetColumn("MedicalRequestItems");
			MedicalErrorsColumn = ColumnKeyProvider.GetColumn("MedicalErrors");
		}
	}
}
