/*
 * Maps a stored medical act record onto typed properties and fills in its computed fields. Plain
 * columns are read through ModelHolder from the record returned by Accessor.GetRecord, and the two
 * reference columns are converted when read and written through ValueWriter. ComputeFieldValue
 * builds MedicalRequestItems, MedicalErrors, ActSum and ItemsCount by walking the acts from
 * Core.Holders.Items.GetItems. It keeps each result in a field so that later calls reuse it
 * instead of walking the acts again. Any other field name is passed on to
 * Fallback.FillRequestTotals.
 */
using Acts;
using ActCatalog;
using App.Medical.Errors;
using Billing;
using Collections2;
using Core.Holders;
using Dates;
using Definitions;
using Expertise2;
using Flags;
using Identifiers;
using MedicalRequests2;
using Persistence;
using Quantities;
using Rules2;
using Sessions;
using Visits;

using System;
using System.Runtime.Serialization;


namespace Clinic.Medical
{
	[Serializable()]
	public partial class MedicalAct : PersistentObject
	{
		/// <summary>
		/// The public constructor binds the object to a fixed data name; the protected ones pass a
		/// caller's data name, a definition with partition and key, or serialized state straight to
		/// the base type.
		/// </summary>
		public MedicalAct() : base("RENVIFEN.MAIN_MEDICAL_ACT") 	{}

		protected MedicalAct(string DataName) : base(DataName) {}

		protected MedicalAct(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) {}
		
		protected MedicalAct(SerializationInfo info, StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Runs once for the type before its first use, resolving a column key through
		/// ColumnKeyProvider for each mapped and computed column.
		/// </summary>
		static MedicalAct()
		{
			mainMedicalActIdKey = ColumnKeyProvider.GetColumn("MainMedicalActID");
			numberKey = ColumnKeyProvider.GetColumn("Number");
			isConfirmKey = ColumnKeyProvider.GetColumn("IsConfirm");
			datePostKey = ColumnKeyProvider.GetColumn("DatePost");
			dateConfirmKey = ColumnKeyProvider.GetColumn("DateConfirm");
			dateOfPayKey = ColumnKeyProvider.GetColumn("DateOfPay");
			isArchiveKey = ColumnKeyProvider.GetColumn("IsArchive");
			expertiseDateKey = ColumnKeyProvider.GetColumn("ExpertiseDate");
			additionalNumberKey = ColumnKeyProvider.GetColumn("AdditionalNumber");
			actTypeKey = ColumnKeyProvider.GetColumn("ActType");
			medicalRequestKey = ColumnKeyProvider.GetColumn("MedicalRequest");
			expertiseTypeKey = ColumnKeyProvider.GetColumn("ExpertiseType");
			medicalActsKey = ColumnKeyProvider.GetColumn("MedicalActs");
			itemsCountKey = ColumnKeyProvider.GetColumn("ItemsCount");
			actSumKey = ColumnKeyProvider.GetColumn("ActSum");
			medicalRequestItemsKey = ColumnKeyProvider.GetColumn("MedicalRequestItems");
			medicalErrorsKey = ColumnKeyProvider.GetColumn("MedicalErrors");
		}

		/// <summary>
		/// Query building is handed to Builder with the definition, partition and key value
		/// unchanged.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object BY)
		{
			return Builder.Build(od, apartment, BY);
		}

		/// <summary>
		/// The identity query comes from resolving this object's identity as held by Context.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return Resolver.Resolve(Context.GetIdentity(this));	
		}

		/// <summary>
		/// Each column property looks the value up in the current record on every access, and the
		/// cast expects the column to hold that value type.
		/// </summary>
		public IdValue MainMedicalActId
		{
			get
			{
				return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MainMedicalActID");
			}
		}

		public TextValue Number
		{
			get
			{
				return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");
			}
		}

		public BoolValue IsConfirm
		{
			get
			{
				return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsConfirm");
			}
		}

		public DateValue DatePost
		{
			get
			{
				return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DatePost");
			}
		}
		
		public DateValue DateConfirm
		{
			get
			{
				return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateConfirm");
			}
		}
		
		public DateValue DateOfPay
		{
			get
			{
				return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateOfPay");
			}
		}

		public BoolValue IsArchive
		{
			get
			{
				return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsArchive");
			}
		}

		public DateValue ExpertiseDate
		{
			get
			{
				return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseDate");
			}
		}


		public TextValue AdditionalNumber
		{
			get
			{
				return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AdditionalNumber");
			}
		}

		public CodeValue ActType
		{
			get
			{
				return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActType");
			}
		}
		
		/// <summary>
		/// Reference columns are converted to the entity on read, while the setter writes into the
		/// existing column value object rather than replacing it.
		/// </summary>
		public MedicalRequest GetMedicalRequest()
		{
			return (MedicalRequest)Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest"));
		}

		public void SetMedicalRequest(MedicalRequest value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest"), value);
		}

		public ExpertiseType GetExpertiseType()
		{
			return (ExpertiseType)Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseType"));
		}

		public void SetExpertiseType(ExpertiseType value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseType"), value);
		}

		public EntityList MedicalActs
		{
			get
			{
				return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActs");
			}
		}

		/// <summary>
		/// Picks the computation by the field's name, read from the descriptor.
		/// </summary>
		protected override void ComputeFieldValue(FieldDescriptor c, ContextArgs args)
		{
			string cn = Reader.Read(Names.GetName(c));

			if (string.Equals(cn, "MedicalRequestItems"))
			{
				// On the first call the list converted from the descriptor is filled and kept;
				// later calls copy the kept items into the descriptor's list instead of walking
				// the acts again.
				if (medicalRequestItems == null)
				{
					medicalRequestItems = (EntityList)Converter.Convert(c);
					foreach (MedicalActs2.MedicalAct act in Core.Holders.Items.GetItems(this))
					{
						// The test reads this act's ActType, not the child's, so every child uses
						// the same branch: 0 takes primary items and any other value takes
						// secondary items.
						if (Numbers.ToInt32(CommandHolder.GetActType(this)) == 0)
						{
							foreach (MedicalRequestItem item in Groups.GetPrimaryItems(act))
								Adders.Add(medicalRequestItems, item);
						}
						else
						{
							foreach (MedicalRequestItem item in Groups.GetSecondaryItems(act))
								Adders.Add(medicalRequestItems, item);
						}
					}
				}
				else
				{
					EntityList medicalRequestItemsInLocal = (EntityList)Converter.Convert(c);
					foreach (QueryResult item in medicalRequestItems)
						Adders.Add(medicalRequestItemsInLocal, item);
				}
			}
			else if (string.Equals(cn, "MedicalErrors"))
			{
				// The errors are flattened: every error of every chosen request item across all
				// child acts goes into a single list, and that list is kept in the same way as the
				// request items.
				if (medicalErrors == null)
				{
					medicalErrors = (EntityList)Converter.Convert(c);
					foreach (MedicalActs2.MedicalAct act in Core.Holders.Items.GetItems(this))
					{
						if (Numbers.ToInt32(CommandHolder.GetActType(this)) == 0)
						{
							foreach (MedicalRequestItem item in Groups.GetPrimaryItems(act))
								foreach (MedicalError error in Nested.GetErrors(item))
									Adders.Add(medicalErrors, error);
						}
						else
						{
							foreach (MedicalRequestItem item in Groups.GetSecondaryItems(act))
								foreach (MedicalError error in Nested.GetErrors(item))
									Adders.Add(medicalErrors, error);
						}
					}
				}
				else
				{
					EntityList medicalErrorsInLocal = (EntityList)Converter.Convert(c);
					foreach (QueryResult item in medicalErrors)
						Adders.Add(medicalErrorsInLocal, item);
				}
			}
			else if (string.Equals(cn, "ActSum"))
			{
				// Zero marks the sum as not yet computed, so a true total of zero is summed again
				// on each call. For example, child totals of 100.50 and 20 store and write 120.50.
				if (actSum == decimal.Zero)
				{
					foreach (MedicalActs2.MedicalAct act in Core.Holders.Items.GetItems(this))
						actSum = actSum + Values.ToDecimal(Core.Holders.Amounts.GetTotal(act));
					ValueWriter.Write(c, actSum);
				}
				else
					ValueWriter.Write(c, actSum);
			}
			else if (string.Equals(cn, "ItemsCount"))
			{
				// A count of zero is recounted on each call. For example, type 0 with children
				// holding 3 and 4 primary items stores 7, and later calls write 7 without counting
				// again.
				if (itemsCount == 0)
				{
					foreach (MedicalActs2.MedicalAct act in Core.Holders.Items.GetItems(this))
					{
						if (Numbers.ToInt32(CommandHolder.GetActType(this)) == 0)
							itemsCount += Counts.Count(Groups.GetPrimaryItems(act));
						else
							itemsCount += Counts.Count(Groups.GetSecondaryItems(act));
					}
					ValueWriter.Write(c, itemsCount);
				}
				else
					ValueWriter.Write(c, itemsCount);
			}
			else
				Fallback.FillRequestTotals(this, c, args);
		}

	}
}
