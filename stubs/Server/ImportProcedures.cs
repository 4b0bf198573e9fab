// Stand-in for the database procedures that load the table staged by the DBF schet import (schema idb,
// filled by the DBF converter) into the program's entities: each staged row gives the entities of the
// procedure's kind, the file's fields going to the entities' attributes of the same name (FAM, N_ZAP,
// SUMV, DATE_2 ...), the schet being loaded with its LPU's code, its cases' sum and period and the file's fields of
// the schet, and each case given the service of its code in the LPU's price;
// and the procedure that adds a medical service to the dictionary.
// The contract procedure (ContractProcedures.cs) is registered here as well.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Definitions;
using VCLib.Entities;

namespace VCLib.Server
{
    public partial class StoredProcedure
    {
        static StoredProcedure()
        {
            // The converter drops and fills the staging table itself: nothing is left to prepare.
            Register("sp_PrepareLoadDBFSchet", values => { });
            // The records of a schet: a staged row of idb.DMS_SCHET is an insured's record of the schet @Schet and its case;
            // the schet is loaded (status 4), from the LPU of the user who loads it, to the insurer @InsuranceCompany (where the
            // server names none, the user's insurer). A case's service is the LPU's, as its case card and the reserve
            // service find it: the service of the case's code (LpuServiceNumber) in the LPU's actual price.
            // The schet holds what the schet creation gives an LPU's schet: the LPU's code (CODLPU); its sum (SUMMAV) and
            // period are its cases': from the first DATE_1 to the last DATE_2, the year and month of the cases' accounting
            // period (DATE_2, which the schet's acceptance gives their records as their base period); then the file's own
            // fields of the schet (NSCHET, DSCHET ...: those of the schet's attributes that no record or case holds).
            Register("sp_LoadDBFSchet", values =>
            {
                object schet = KeyOf(values["@Schet"]);
                EntityData loaded = DataStore.Current.Find(EntityDefinition.Get("IDES.SCHET"), schet);
                EntityData lpu = VCLib.SDProcessing.ProcessFactory.Context.LPU;
                List<Record> rows = Staged("DMS_SCHET").ToList();
                List<EntityData> cases = new List<EntityData>();
                foreach (Record row in rows)
                {
                    EntityData zap = Load("IDES.SCHET_ZAP", row, ("Schet", schet));
                    EntityData sluch = Load("IDES.SCHET_SLUCH", row, ("Schet", schet), ("SchetZap", zap.Key));
                    cases.Add(sluch);
                    object service = ServiceOf(lpu, sluch.Record.Get("LpuServiceNumber"));
                    if (service != null)
                    {
                        sluch.Record.Set("LpuService", service);
                        DataStore.Current.Write(sluch.Record);
                    }
                }
                DateTime? end = cases.Max(c => (DateTime?)c.Record.Get("DATE_2"));
                loaded.Record.Set("CODLPU", lpu?.Record.Get("Code"));
                loaded.Record.Set("SUMMAV", cases.Sum(c => Convert.ToDecimal(c.Record.Get("SUMV") ?? 0m)));
                loaded.Record.Set("DATBEG", cases.Min(c => (DateTime?)c.Record.Get("DATE_1")));
                loaded.Record.Set("DATEND", end);
                loaded.Record.Set("YEAR", (long?)end?.Year);
                loaded.Record.Set("MONTH", (long?)end?.Month);
                foreach (Record row in rows.Take(1))
                    foreach (var column in row.Definition.Attributes)
                    {
                        var attribute = Field(loaded.Definition, column.Name);
                        if (attribute != null && attribute != loaded.Definition.KeyAttribute && row.Get(column.Name) != null
                            && Field(EntityDefinition.Get("IDES.SCHET_ZAP"), column.Name) == null && Field(EntityDefinition.Get("IDES.SCHET_SLUCH"), column.Name) == null)
                            loaded.Record.Set(attribute.Name, Typed(row.Get(column.Name), attribute.ValueType));
                    }
                loaded.Record.Set("Status", 4);
                loaded.Record.Set("Lpu", lpu?.Key);
                loaded.Record.Set("InsuranceCompany", values["@InsuranceCompany"] == null || values["@InsuranceCompany"] == DBNull.Value
                    ? VCLib.Client.ClientContext.GetCurrentInsuranceCompany()?.Key : KeyOf(values["@InsuranceCompany"]));
                DataStore.Current.Write(loaded.Record);
            });
            // A new medical service (the dictionaries' CreateMedService): its code, name, specification and group.
            Register("sp_AddMedicalService", values =>
            {
                EntityData service = EntityData.Create("IDES.MEDICAL_SERVICE", true);
                service.Record.Set("Code", values["@Code"]);
                service.Record.Set("Name", values["@Name"]);
                service.Record.Set("Specification", values["@Specific"]);
                if (values["@Group"] != DBNull.Value)
                    service.Record.Set("MedicalServiceGroup", KeyOf(values["@Group"]));
                DataStore.Current.Write(service.Record);
            });
            Register("sp_ClearContractSubject", ClearContractSubject);
        }

        /// <summary>The key of the entity that a Guid names (IdValue.ToGuid the other way).</summary>
        private static object KeyOf(object id) => id is Guid guid ? (object)BitConverter.ToInt64(guid.ToByteArray(), 0) : id;

        /// <summary>The rows that the converter staged in the table of schema idb (none where it staged none).</summary>
        private static IEnumerable<Record> Staged(string table)
        {
            return EntityModel.Current.Find("idb." + table) == null ? new List<Record>() : Rows("idb." + table, null);
        }

        /// <summary>The key of the LPU's service of the code in the LPU's actual price (none where the LPU has no such service).</summary>
        private static object ServiceOf(EntityData lpu, object code)
        {
            object price = lpu?.Record.Get("ActualLpuPrice");
            return price == null || code == null ? null
                : DataStore.Current.Keys(EntityDefinition.Get("IDES.LPU_SERVICE"), r => Equals(r.Get("LpuPrice"), price) && Equals(r.Get("Code"), code)).FirstOrDefault();
        }

        private static EntityData Load(string dataName, Record row, params (string Column, object Value)[] links)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var column in row.Definition.Attributes)
            {
                var attribute = Field(entity.Definition, column.Name);
                object value = row.Get(column.Name);
                if (attribute != null && attribute != entity.Definition.KeyAttribute && value != null)
                    entity.Record.Set(attribute.Name, Typed(value, attribute.ValueType));
            }
            foreach (var (column, value) in links)
                entity.Record.Set(column, value);
            DataStore.Current.Write(entity.Record);
            return entity;
        }

        /// <summary>
        /// The value attribute a field of the file goes to: the one of its name; a dBASE field name holds at most
        /// ten characters, so a field of ten names the attribute whose longer name begins with them (LPUSERVICE:
        /// LpuServiceNumber).
        /// </summary>
        private static Attributes.AttributeDefinition Field(EntityDefinition entity, string name)
        {
            var values = entity.AllAttributes.Where(a => a is ScalarAttributes.ScalarAttribute || a is Attributes.EnumAttribute).ToList();
            var named = values.Where(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
            if (named.Count == 0 && name.Length == 10)
                named = values.Where(a => a.Name.StartsWith(name, StringComparison.OrdinalIgnoreCase)).ToList();
            return named.Count == 1 ? named[0] : null;
        }

        private static object Typed(object value, Type valueType)
        {
            if (valueType == typeof(Amounts.MoneyValue))
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            if (valueType == typeof(Dates.DateValue))
                return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            if (valueType == typeof(Identifiers.IdValue) || valueType == typeof(Identifiers.IntValue))
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return value is string ? value : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
