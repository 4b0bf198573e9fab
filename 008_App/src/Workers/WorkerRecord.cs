/*
 * Maps a persisted worker record onto typed properties and adds two computed name columns and
 * SNILS validation. Scalar columns are read-only wrappers cast from the value that ModelHolder
 * returns for the record from Accessor.GetRecord. InsuranceCompany is unwrapped on read and
 * written through ValueWriter, while Userss is a set read straight from its column. FIO and FIO_TP
 * have keys but no properties; their values come from ComputeFieldValue, built out of the last,
 * first and father names. Validate adds format, digit and checksum errors to the base result, and
 * IsValidSnilsChecksum holds a weighted-digit checksum over three 3-digit groups and a control
 * number.
 */
using System;
using System.Runtime.Serialization;

namespace Workers {
		[Serializable()]
		public class WorkerRecord : Persistence.PersistentObject {
				/// <summary>
				/// Binds a new instance to the RENVIFEN.WORKER data name. The protected overloads
				/// forward to the base for derived types, loading and deserialization.
				/// </summary>
				public WorkerRecord() : base("RENVIFEN.WORKER") { }
				protected WorkerRecord(string DataName) : base(DataName) { }
				protected WorkerRecord(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {	}
				protected WorkerRecord(SerializationInfo info, StreamingContext context) : base(info, context) { }
				protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) { return Core.Holders.WorkerQueries.Create(definition, partition, key); }
				protected override Collections2.QueryResult CreateIdentityQuery() { return Core.Holders.WorkerKeyQueries.Create(Core.Holders.Context.GetIdentity(this)); }
				
				public static readonly Collections2.QueryResult firstNameKey = Core.Holders.ColumnKeyProvider.GetColumn("FirstName");
				public Quantities.TextValue FirstName { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FirstName"); } }
				
				public static readonly Collections2.QueryResult lastNameKey = Core.Holders.ColumnKeyProvider.GetColumn("LastName");
				public Quantities.TextValue LastName { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LastName"); } }
				
				public static readonly Collections2.QueryResult lastNameTpKey = Core.Holders.ColumnKeyProvider.GetColumn("LastName_TP");
				public Quantities.TextValue LastNameTp { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LastName_TP"); } }
				
				public static readonly Collections2.QueryResult fatherNameKey = Core.Holders.ColumnKeyProvider.GetColumn("FatherName");
				public Quantities.TextValue FatherName { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FatherName"); } }
				
				public static readonly Collections2.QueryResult clockNumberKey = Core.Holders.ColumnKeyProvider.GetColumn("ClockNumber");
				public Quantities.TextValue ClockNumber { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ClockNumber"); } }
				
				public static readonly Collections2.QueryResult isRedundantKey = Core.Holders.ColumnKeyProvider.GetColumn("IsRedundant");
				public Flags.BoolValue IsRedundant { get { return (Flags.BoolValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IsRedundant"); } }
				
				public static readonly Collections2.QueryResult uniqueIdKey = Core.Holders.ColumnKeyProvider.GetColumn("UniqueId");
				public Quantities.TextValue UniqueId { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "UniqueId"); } }
				
				public static readonly Collections2.QueryResult workerIdKey = Core.Holders.ColumnKeyProvider.GetColumn("WorkerID");
				public Identifiers.IdValue WorkerId { get { return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "WorkerID"); } }
				
				public static readonly Collections2.QueryResult categoryKey = Core.Holders.ColumnKeyProvider.GetColumn("Category");
				public Quantities.TextValue Category { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Category"); } }
				
				public static readonly Collections2.QueryResult snilsKey = Core.Holders.ColumnKeyProvider.GetColumn("Snils");
				public Quantities.TextValue Snils { get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Snils"); } }
				
				public static readonly Collections2.QueryResult insuranceCompanyKey = Core.Holders.ColumnKeyProvider.GetColumn("InsuranceCompany");
				public Insurance6.InsuranceCompany InsuranceCompany {
						get { return (Insurance6.InsuranceCompany)Core.Holders.Converter.Unwrap(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany")); }
						set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany"), value); }
				}
				
				public static readonly Collections2.QueryResult usserssKey = Core.Holders.ColumnKeyProvider.GetColumn("Userss");
				/// <summary>
				/// Unlike InsuranceCompany, this set is returned as the column value itself,
				/// without Unwrap, and has no setter.
				/// </summary>
				public Acts.UserSet Userss { get { return (Acts.UserSet)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Userss"); } }
				
				/// <summary>
				/// No property reads these two keys; the values of the FIO and FIO_TP columns are
				/// computed in ComputeFieldValue.
				/// </summary>
				public static readonly Collections2.QueryResult fioKey = Core.Holders.ColumnKeyProvider.GetColumn("FIO");
				
				public static readonly Collections2.QueryResult fioTpKey = Core.Holders.ColumnKeyProvider.GetColumn("FIO_TP");
				/// <summary>
				/// The IsRedundant flag and the default insurance company are set only while the
				/// record is new, so a loaded worker keeps its stored values. The base defaults run
				/// after them in both cases.
				/// </summary>
				protected override void InitializeDefaults() {
						if(Core.Holders.State.IsNew(this)) {
								Core.Holders.FlagWriter.SetValue(Core.Holders.WorkerFlags.GetIsRedundant(this), false);
								Core.Holders.WorkerWriter.SetInsuranceCompany(this, Core.Holders.DefaultInsurance.GetCompany());
						}
						Core.Holders.PersistentDefaults.InitializeDefaults(this);
				}
				/// <summary>
				/// Chooses by the field's name: FIO_TP and FIO are built from the name parts, and
				/// every other field is passed to Fallback.UpdateFullName with the same arguments.
				/// </summary>
				protected override void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args) {
						if(string.Equals(Core.Holders.Reader.ReadText(Core.Holders.Names.GetName(field)), "FIO_TP")) {
								// A missing last name or first name leaves the whole value null.
								// Otherwise the parts are joined as "{last} {first} {father}", and
								// an empty father name becomes "". For last name A and first name
								// B, the result is "A B " with a trailing space.
								if(Core.Holders.NullChecks.IsNull(Core.Holders.WorkerGetters.GetLastNameTp(this)) || Core.Holders.NullChecks.IsNull(Core.Holders.WorkerGetters.GetFirstName(this))) {
										Core.Holders.ValueWriter.SetValue(field, null);
								}
								else Core.Holders.ValueWriter.SetValue(field, Core.Holders.Formatter.Format("{0} {1} {2}", Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetLastNameTp(this)), Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetFirstName(this)), Core.Holders.EmptyChecks.IsEmpty(Core.Holders.WorkerGetters.GetFatherName(this)) ? "" : Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetFatherName(this))));
						} else if(string.Equals(Core.Holders.Reader.ReadText(Core.Holders.Names.GetName(field)), "FIO")) {
								// Same rule as FIO_TP, but LastName takes the place of
								// LastName_TP; FirstName and FatherName are shared by both.
								if(Core.Holders.NullChecks.IsNull(Core.Holders.WorkerGetters.GetLastName(this)) || Core.Holders.NullChecks.IsNull(Core.Holders.WorkerGetters.GetFirstName(this))) {
										Core.Holders.ValueWriter.SetValue(field, null);
								}
								else Core.Holders.ValueWriter.SetValue(field, Core.Holders.Formatter.Format("{0} {1} {2}", Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetLastName(this)), Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetFirstName(this)), Core.Holders.EmptyChecks.IsEmpty(Core.Holders.WorkerGetters.GetFatherName(this)) ? "" : Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetFatherName(this))));
						} else Core.Holders.Fallback.UpdateFullName(this, field, args);
				}
				protected override ValidationResults.ValidationResult Validate(ValidationContexts.ValidationContext context) {
						// Base validation runs first, and its result collects every SNILS error
						// added below before it is returned.
						ValidationResults.ValidationResult result = Core.Holders.ValidationBase.Validate(this, context);
						// SNILS is checked only when the value is non-empty and something is left
						// after dashes become spaces and the text is trimmed. A value made only of
						// dashes and spaces therefore passes without errors.
						if(!Core.Holders.EmptyChecks.IsEmpty(Core.Holders.WorkerGetters.GetSnils(this)) && !string.IsNullOrEmpty(Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetSnils(this)).Replace('-', ' ').Trim())) {
								string snils = Core.Holders.TextValues.ToText(Core.Holders.WorkerGetters.GetSnils(this));
								// The layout must be exactly 14 characters, with '-' at indexes 3
								// and 7 and a space at 11. Split below must then give exactly four
								// parts, which is checked before parts[index] for index 0..3 is read.
								if(snils.Length == 14 && snils[3] == '-' && snils[7] == '-' && snils[11] == ' ') {
										// For a well-formed value, splitting on both separators
										// gives four groups; for example, "123-456-789 64" gives
										// 123, 456, 789 and 64. A stray space or dash inside a
										// group adds extra parts.
										string[] parts = snils.Split(new char[] { ' ', '-' });
										int[] values = new int[4];
										bool valid = true;
										if(parts.Length != 4) {
												Core.Holders.Errors.Add(result, this, snilsKey, "Неправильный формат СНИЛСа. Введите СНИЛС в формате XXX-XXX-XXX XX.");
												valid = false;
										}
										// Stops at the first group that does not parse and adds
										// one digits error. The values array keeps the parsed
										// numbers for the checksum call.
										for(int index = 0; valid && index < 4; index++) {
												if(!Core.Holders.IntParser.TryParse(parts[index], ref values[index])) {
														Core.Holders.Errors.Add(result, this, snilsKey, "СНИЛС должен содержать только цифры в формате XXX-XXX-XXX XX");
														valid = false;
														break;
												}
										}
										// Only a fully parsed value reaches the checksum, so one
										// SNILS gets at most one format, digits or checksum error.
										if(valid && !Core.Holders.SnilsChecksum.Check(values[0], values[1], values[2], values[3])) Core.Holders.Errors.Add(result, this, snilsKey, "Неверно введен СНИЛС. Не совпадает контрольная сумма. Проверьте правильность ввода.");
								} else Core.Holders.Errors.Add(result, this, snilsKey, "Неправильный формат СНИЛСа. Введите СНИЛС в формате XXX-XXX-XXX XX.");
						}
						return result;
				}
				/// <summary>
				/// Weights the nine digits of the three groups from 9 down to 1. The sum is reduced
				/// by subtracting 101 while it is above 101, and 100 or 101 is then mapped to 0.
				/// The reduced sum must equal control.
				/// </summary>
				internal static bool IsValidSnilsChecksum(int first, int second, int third, int control) {
						// Each pair of steps takes the hundreds digit, then strips it so the next
						// division yields the tens digit; what remains is the units digit.
						int sum = first / 100 * 9;
						first -= first / 100 * 100;
						sum += first / 10 * 8;
						first -= first / 10 * 10;
						sum += first * 7;
						sum += second / 100 * 6;
						second -= second / 100 * 100;
						sum += second / 10 * 5;
						second -= second / 10 * 10;
						sum += second * 4;
						sum += third / 100 * 3;
						third -= third / 100 * 100;
						sum += third / 10 * 2;
						third -= third / 10 * 10;
						sum += third;
						// For groups 123, 456 and 789 the sum is 9+16+21+24+25+24+21+16+9 = 165,
						// and 165 - 101 = 64, so control 64 matches. A sum of exactly 101 stays
						// 101 here and is set to 0 by the next line.
						for(; sum > 101; sum -= 101) ;
						if(sum >= 100) sum = 0;
						return sum == control;
				}
		}
}
