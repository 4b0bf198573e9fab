/*
 * Looks up one policy record by its number and returns it as a flat result object for a service
 * call. Both public operations go to one private routine, which differs only in which extra fields
 * it fills. That routine checks the number, runs a single query with a fixed field list inside a
 * connection lease, and takes the first matching row. It then copies person, address, document and
 * contract values into a new policy object. Any exception in that path is logged and returned as
 * an error result instead of being thrown.
 */
using RENVIFEN.Server.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Timers;
using IDES.Server.Services.Policy;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Common.Logging;
using RENVIFEN.Server.Services.Policy;
using RENVIFEN.Entities;
using VCLib.Entities;
using RENVIFEN.Server.Services.ProduceRegister;
using System.Data;
using Policy2 = Policies.Policy2;

namespace RENVIFEN.Server.Services.Policy
{
    /// <summary>
    /// Sets the XML namespace the service uses for its contract in metadata and messages.
    /// </summary>
    [ServiceBehavior(Namespace = "http://RENVIFEN.Server.Services/Policy")]
    public class PolicyService : IPolicyService
    {
        /// <summary>
        /// Получить информацию о полисе по его номеру
        /// </summary>
        /// <param name="selector">Номер полиса</param>
        public Result GetPolicy(Selector selector)
        {
            // Passing false selects the full set of personal and contract fields: gender, tax id,
            // hire, dismissal and document dates, and contract begin and end dates.
            return GetPolicyInfo(selector.Number, false);
        }
        /// <summary>
        /// Получить информацию о электронном полисе по его номеру
        /// </summary>
        /// <param name="selector">Номер полиса</param>
        public Result GetLimit(Selector selector)
        {
            // Passing true selects the short set instead: issue date, the control flag and the
            // remaining balance text.
            return GetPolicyInfo(selector.Number, true);
        }

        /// <summary>
        /// Builds the result for both public operations, and the flag decides which branch fills
        /// the extra fields. Error cases return a Result with Code set to Error and a text Message,
        /// and Policy is left unset.
        /// </summary>
        private Result GetPolicyInfo(string number, bool limit)
        {
            // Exceptions thrown anywhere below, including during the database call and the field
            // mapping, are caught at the end and turned into an error Result.
            try
            {
                // A null, empty or whitespace-only number is rejected before any database work.
                if (string.IsNullOrWhiteSpace(number))
                {
                    return new Result()
                    {
                        Code = ErrorCode.Error,
                        Message = "Не указан обязательный параметр - Номер полиса"
                    };
                }

                // Selects rows from the policy table whose number column equals the given number
                // exactly.
                var query = new DataQuery("RENVIFEN.POLICY", Eq.Column(Policy2.NumberKey, number));

                ((CommandOptions)query).ISOLATION_LEVEL = System.Data.IsolationLevel.ReadUncommitted;
                ((CommandOptions)query).CommandTimeout = 1;

                // Only the listed fields are loaded. Multi-step paths follow references, such as
                // policy to address to settlement to region name, so the values read later with
                // the same paths come back in one query.
                query.Fields = new FieldList();
                query.Fields.Add(Policy2.IssueDateKey);
                query.Fields.Add(Policy2.CreatedKey);
                query.Fields.Add(AttributePath.Of(Policy2.PersonKey, Person.LastNameKey));
                query.Fields.Add(Policy2.IdKey);
                query.Fields.Add(Policy2.DismissalDateKey);
                query.Fields.Add(Policy2.NumberKey);
                query.Fields.Add(Policy2.DepartmentKey);
                query.Fields.Add(Policy2.TabKey);
                query.Fields.Add(Policy2.SeriesKey);
                query.Fields.Add(Policy2.DocumentNumberKey);
                query.Fields.Add(Policy2.IssuedByKey);
                query.Fields.Add(Policy2.HireDateKey);
                query.Fields.Add(AttributePath.Of(Policy2.PersonKey, Person.FirstNameKey));
                query.Fields.Add(AttributePath.Of(Policy2.PersonKey, Person.MiddleNameKey));
                query.Fields.Add(AttributePath.Of(Policy2.PersonKey, Person.BirthDateKey));
                query.Fields.Add(AttributePath.Of(Policy2.PersonKey, Person.TaxIdKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.CountryKey, CountryReference.NameKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.PostalCodeKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.RegionKey, RegionObject.NameKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.DistrictKey, DistrictObject.NameKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.NameKey));
                query.Fields.Add(AttributePath.Of(Policy2.TableColumnsKey, TableColumns.NameKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.FlatKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.HouseKey));
                query.Fields.Add(AttributePath.Of(Policy2.AddressKey, Address.StreetKey, HouseObject.NameKey));
                query.Fields.Add(AttributePath.Of(Policy2.ContractLinkKey, ContractKey.ControlKey));
                query.Fields.Add(AttributePath.Of(Policy2.ServicesKey, ServiceClass.AmountKey, AmountField.BalanceKey));
                query.Fields.Add(AttributePath.Of(Policy2.RelationKey, EntityRelation.TargetKey, ServiceRelation.BeginDateKey));
                query.Fields.Add(AttributePath.Of(Policy2.RelationKey, EntityRelation.TargetKey, ServiceKey.EndDateKey));
                query.Fields.Add(AttributePath.Of(Policy2.RelationKey, EntityRelation.TargetKey, ServiceRelation.CodeKey));

                // Rows are ordered by Id, so if several rows share the number, the first one in
                // this order is the one that gets used.
                query.Sort(Policy2.IdKey, true);

                EntityCollection entities;
                // The lease is held only while the select runs and is disposed as soon as the rows
                // are returned.
                using (ConnectionLease lease = ConnectionLease.Open())
                {
                    entities = DM.Select(query);
                }

                // FirstOrDefault yields null when the query returns no rows, and the check below
                // handles that case.
                var source = (Policy2)((IEnumerable<AddressElement>)entities).FirstOrDefault();

                // When nothing is found, the error message includes the number that was searched
                // for.
                if (source == null)
                {
                    return new Result()
                    {
                        Code = ErrorCode.Error,
                        Message = string.Format("По номеру {0} полис не найден", number)
                    };
                }

                // String values are trimmed through the null-conditional operator, so a null
                // source value stays null rather than throwing.
                var policy = new IDES.Server.Services.Policy.Policy();
                policy.FamilyName = source.Person.LastName?.Trim();
                policy.NAME = source.Person.FirstName?.Trim();
                policy.MiddleName = source.Person.MiddleName?.Trim();
                policy.BirthDate = Convert.ToDateTime(source.Person.BirthDate);
                policy.MedicalPolicyNumber = source.PolicyNumber?.Trim();
                policy.RegistrationFlag = source.Registration.Code?.Trim();
                policy.Department = source.Department?.Trim();
                // The "as int?" cast gives null when the stored value is missing or is not an int.
                policy.TAB = source.GetValue(Policy2.TabKey) as int?;
                // These address parts are read by the same paths that were added to the field list
                // above.
                policy.STRA = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.CountryKey, CountryReference.NameKey));
                policy.PIND = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.PostalCodeKey));
                policy.OBLS = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.RegionKey, RegionObject.NameKey));
                policy.RAIN = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.DistrictKey, DistrictObject.NameKey));
                policy.NASP = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.NameKey));
                policy.GORD = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.SettlementKey, SettlementObject.NameKey));
                policy.ULIC = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.StreetKey, HouseObject.NameKey));
                policy.DOM = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.HouseKey));
                policy.KWAR = source.GetString(AttributePath.Of(Policy2.AddressKey, Address.FlatKey));
                policy.DOKM = Convert.ToInt32(source.DocumentType);
                policy.DocumentSeries = source.Series?.Trim();
                policy.NOMD = source.DocumentNumber?.Trim();
                policy.IssuedBy = source.IssuedBy?.Trim();
                policy.ContractNumber = source.Contract.Document.Number?.Trim();
                policy.NUM_REC = source.Account.Number;

                // The short branch for GetLimit. Only these fields are added on top of the shared
                // ones.
                if (limit)
                {
                    policy.IssueDate = source.GetValue(Policy2.IssueDateKey) as DateTime?;
                    // KONTR is true unless the control value is exactly the string "1". A null
                    // value or a value that is not a string also gives true.
                    policy.KONTR = (source.GetValue(AttributePath.Of(Policy2.ContractLinkKey, ContractKey.ControlKey)) as string) != "1";

                    // Only the first service's balance is used. A missing or non-decimal balance
                    // becomes 0 through GetValueOrDefault.
                    if (source.Services.Count > 0)
                    {
                        decimal balance = (source.Services[0].GetValue(AttributePath.Of(ServiceClass.AmountKey, AmountField.BalanceKey)) as decimal?).GetValueOrDefault();

                        // A balance of 50000 or less is passed through as it is. For example,
                        // 1234.56 sets OSTAT_SUM to 1234.56 and Replacement to "1234.56". Anything
                        // larger is capped at 50000, and Replacement is set to a fixed text.
                        if (balance <= 50000)
                        {
                            policy.OSTAT_SUM = balance;
                            policy.Replacement = string.Format("{0:####.##}", balance);
                        }
                        else
                        {
                            policy.OSTAT_SUM = 50000;
                            policy.Replacement = "Остаток страховой суммы больше 5000 рублей";
                        }
                    }

                    // A dismissal date earlier than the current local time replaces the balance
                    // text set above, giving "Уволен: " plus the date in dd.MM.yyyy form. This
                    // check runs after the balance step, so the dismissal text wins.
                    if (source.DismissalDate != null && Convert.ToDateTime(source.DismissalDate) < DateTime.Now)
                    {
                        policy.Replacement = string.Format("Уволен: {0:dd.MM.yyyy}", Convert.ToDateTime(source.DismissalDate));
                    }
                }
                else
                {
                    // The full branch for GetPolicy, which fills the personal, employment and
                    // contract date fields.
                    policy.Gender = Convert.ToInt32(source.Gender);
                    policy.TaxId = source.Person.TaxId?.Trim();
                    policy.D_POST = Convert.ToDateTime(source.HireDate);
                    policy.DismissalDate = source.GetValue(Policy2.DismissalDateKey) as DateTime?;
                    policy.DocumentDate = source.GetValue(Policy2.IssueDateKey) as DateTime?;
                    policy.DATA_B_DOG = Convert.ToDateTime(source.Contract.Document.BeginDate);
                    // The contract end date is read through the relation target. If the value is
                    // missing or is not a DateTime, it becomes null.
                    policy.DATA_F_DOG = source.GetValue(AttributePath.Of(Policy2.RelationKey, EntityRelation.TargetKey, ServiceKey.EndDateKey)) as DateTime?;
                }

                // A successful result sets only Policy, and Code keeps its default value.
                return new Result()
                {
                    Policy = policy
                };
            }
            catch (Exception ex)
            {
                // The exception message is logged at Error level under the "PolicyService" source.
                // The full exception text is then returned to the caller in Message.
                Logger.Log(ExceptionHelper.ExceptionMessage(ex), "PolicyService", LogLevel.Error);

                return new Result()
                {
                    Code = ErrorCode.Error,
                    Message = ExceptionHelper.ExceptionAsString(ex)
                };
            }
        }
    }
}
