/*
 * Maps a persisted user record onto three reference properties, each backed by a column key from
 * ColumnKeyProvider and read or written through the record that Accessor.GetRecord returns. Reads
 * unwrap the stored column value with Converter.Unwrap before casting. Writes pass the new object
 * to ValueWriter along with that column value. New records receive a default insurance company.
 */
using System;
using System.Runtime.Serialization;

namespace Insurance5 {
		[Serializable()]
		public partial class UserRecord : DataModel.EntityBase {
				/// <summary>
				/// The parameterless constructor binds this record to the RENVIFEN.USERS data name;
				/// the protected overloads serve derived types, loading and deserialization.
				/// </summary>
				public UserRecord() : base("RENVIFEN.USERS") { }
				protected UserRecord(string DataName) : base(DataName) { }
				protected UserRecord(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {	}
				protected UserRecord(SerializationInfo info, StreamingContext context) : base(info, context) { }
				/// <summary>
				/// Loading queries come from UserQueries. The identity query comes from
				/// UserKeyQueries, using the identity that Context reports for this instance.
				/// </summary>
				protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) { return Core.Holders.UserQueries.Create(definition, partition, key); }
				protected override Collections2.QueryResult CreateIdentityQuery() { return Core.Holders.UserKeyQueries.Create(Core.Holders.Context.GetIdentity(this)); }
				
				/// <summary>
				/// The key string must match the string that the property passes to GetColumnValue,
				/// or the key and the property refer to different columns.
				/// </summary>
				public static readonly Collections2.QueryResult workerKey = Core.Holders.ColumnKeyProvider.GetColumn("Worker");
				public Workers.WorkerRecord Worker {
						get { return (Workers.WorkerRecord)Core.Holders.Converter.Unwrap(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Worker")); }
						// The setter passes the current column value object and the new record to
						// ValueWriter rather than storing the record anywhere on this instance.
						set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Worker"), value); }
				}
				
				public static readonly Collections2.QueryResult insuranceCompanyKey = Core.Holders.ColumnKeyProvider.GetColumn("InsuranceCompany");
				public Insurance6.InsuranceCompany InsuranceCompany {
						get { return (Insurance6.InsuranceCompany)Core.Holders.Converter.Unwrap(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany")); }
						set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany"), value); }
				}
				
				public static readonly Collections2.QueryResult lpuKey = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
				public App.Lpus.Lpu2 Lpu {
						get { return (App.Lpus.Lpu2)Core.Holders.Converter.Unwrap(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Lpu")); }
						set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Lpu"), value); }
				}
				/// <summary>
				/// Entity defaults are applied first. The insurance company from DefaultInsurance
				/// is then set afterwards, so it is what a new user starts with.
				/// </summary>
				protected override void InitializeDefaults() {
						Core.Holders.EntityDefaults.InitializeDefaults(this);
						Core.Holders.UserWriter.SetInsuranceCompany(this, Core.Holders.DefaultInsurance.GetCompany());
				}
		}
}
