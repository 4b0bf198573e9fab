/*
 * Maps one persisted contract record, bound to the RENVIFEN.CONTRACT data name, onto typed
 * properties that read and write through Core.Holders helpers. Each column has a static key from
 * ColumnKeyProvider and a property that looks up the same column name on the record returned by
 * Accessor.GetRecord. Scalar columns are read-only value wrappers. The two reference columns are
 * unwrapped on read and assigned through ValueWriter. New records get their company, dates and
 * owner in InitializeDefaults.
 */
using System;
using System.Runtime.Serialization;

namespace Contracts {
		[Serializable()]
		public partial class ContractRecord : Persistence.PersistentObject {
				/// <summary>
				/// Creating a record with no arguments fixes its data name. The protected overloads
				/// pass their arguments straight to the base for derived types, loaded instances
				/// and deserialization.
				/// </summary>
				public ContractRecord() : base("RENVIFEN.CONTRACT") { }
				protected ContractRecord(string DataName) : base(DataName) { }
				protected ContractRecord(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {	}
				protected ContractRecord(SerializationInfo info, StreamingContext context) : base(info, context) { }
				/// <summary>
				/// Query building is delegated: ContractQueries builds the lookup from the
				/// definition, partition and key. The identity query is built from the identity
				/// that Context reports for this instance.
				/// </summary>
				protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) { return Core.Holders.ContractQueries.Create(definition, partition, key); }
				protected override Collections2.QueryResult CreateIdentityQuery() { return Core.Holders.ContractKeyQueries.Create(Core.Holders.Context.GetIdentity(this)); }
				
				/// <summary>
				/// The string given to GetColumn must match the string the property below passes to
				/// GetColumnValue, or the key and the property point at different columns.
				/// </summary>
				public static readonly Collections2.QueryResult contractIdKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractID");
				/// <summary>
				/// Returns the column's value object cast to IdValue, with no setter; the cast
				/// throws if the column holds a different type.
				/// </summary>
				public Identifiers.IdValue ContractId { get { return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractID"); } }
				
				public static readonly Collections2.QueryResult numberKey = Core.Holders.ColumnKeyProvider.GetColumn("Number");
				public Quantities.TextValue Number { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Number"); } }
				
				public static readonly Collections2.QueryResult issueDateKey = Core.Holders.ColumnKeyProvider.GetColumn("IssueDate");
				public Dates.DateValue IssueDate { get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IssueDate"); } }
				
				public static readonly Collections2.QueryResult validThroughKey = Core.Holders.ColumnKeyProvider.GetColumn("ValidThrough");
				public Dates.DateValue ValidThrough { get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ValidThrough"); } }
				
				public static readonly Collections2.QueryResult contractDateKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractDate");
				public Dates.DateValue ContractDate { get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractDate"); } }
				
				public static readonly Collections2.QueryResult makeDateKey = Core.Holders.ColumnKeyProvider.GetColumn("MakeDate");
				public Dates.DateValue MakeDate { get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MakeDate"); } }
				
				public static readonly Collections2.QueryResult usersKey = Core.Holders.ColumnKeyProvider.GetColumn("Users");
				public Insurance5.UserRecord Users {
						// Unlike the scalar columns, the stored value is passed through
						// Converter.Unwrap before it is cast to the related record type.
						get { return (Insurance5.UserRecord)Core.Holders.Converter.Unwrap(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users")); }
						// Assignment does not replace the column; it hands the new record to
						// ValueWriter together with the current column value object.
						set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"), value); }
				}
				
				public static readonly Collections2.QueryResult mainInsuranceCompanyKey = Core.Holders.ColumnKeyProvider.GetColumn("MainInsuranceCompany");
				public InsuranceCompanies.MainInsuranceCompany MainInsuranceCompany {
						get { return (InsuranceCompanies.MainInsuranceCompany)Core.Holders.Converter.Unwrap(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MainInsuranceCompany")); }
						set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MainInsuranceCompany"), value); }
				}
				/// <summary>
				/// Base defaults run first, so the company, dates and owner below are written after
				/// whatever the base sets.
				/// </summary>
				protected override void InitializeDefaults() {
						Core.Holders.PersistentDefaults.InitializeDefaults(this);
						Core.Holders.ContractWriter.SetMainInsuranceCompany(this, Core.Holders.MainInsuranceDefaults.GetCompany());
						// Both date fields are stamped from the local clock: the timestamp field
						// keeps the time of day, and the day field keeps only the date, at
						// midnight.
						Core.Holders.DateWriter.SetValue(Core.Holders.ContractDates.GetTimestampField(this), DateTime.Now);
						Core.Holders.DateWriter.SetValue(Core.Holders.ContractDates.GetDayField(this), DateTime.Now.Date);
						// The new record is assigned to the owner taken from the current session.
						Core.Holders.ContractOwner.Assign(this, Core.Holders.Session.GetCurrent());
				}
		}
}
