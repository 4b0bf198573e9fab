/*
 * Links a set of directions to one main direction, only when the process is named
 * "SetDirectionsProcess". The directions listed in SetProcessDirectionsParam are resolved by key,
 * then loaded again through one query that includes detail statuses, tariff and patient. For each
 * direction other than the main one, its case is updated and its tariff reserves are moved out of
 * that case. The sum of those reserves is then added to the main direction's case and amount. Each
 * record changed here is saved through a subprocess added to the parent process, not to this one.
 * Last, each record in SetProcessSluchsParam is pointed at the main direction and queued for
 * saving in the same way.
 */
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Server;

namespace DirectionProcesses
{
    internal class SetDirectionsProcess : Processing.ProcessHandlerBase
    {

        public override void Execute(Process f, ProcessOutput s)
        {
            if (string.Equals(f.Name, "SetDirectionsProcess"))
            {
                f.IsComplete = true;
                f.RunOnServer = true;
                FilterField mainDirection = f["Argument"] as FilterField;
                ProcessParams setProcessDirectionsParam = f["SetProcessDirectionsParam"] as ProcessParams;
                ProcessParams setProcessSluchsParam = f["SetProcessSluchsParam"] as ProcessParams;
                // All save subprocesses below are attached to this parent, so they run as part of
                // its work.
                Process parentcontract = Core.ProcessParents.Get(f, true);
                IEnumerator<DirectionItem> enumerator;
                if (setProcessDirectionsParam != null)
                {
                    // The looked-up entities only serve as the Id list for the In filter below;
                    // the query result is what gets changed.
                    DirectionCollection directionIds = new EntityCollection();
                    enumerator = Core.Enumeration.GetEnumerator(setProcessDirectionsParam);
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            FilterField direction = (FilterField)(object)enumerator.Current;
                            directionIds.Add(VCLib.Entities.DataStore.Current.Find(Definitions.EntityDefinition.Get("IDES.DIRECTION"), direction.Key ?? (object)System.DBNull.Value));
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }

                    DirectionQuery query = new __naebf51706cd1bceaacb53499.DataQuery("IDES.DIRECTION", Core.FilterFactory.Create(FilterField.Id, directionIds, FilterOperator.In));
                    query.IsolationLevel = new __ne982b8201f2601eac5e82ce6.CommandOptions().IsolationLevel;
                    query.Includes.Add(Core.Operators.Create(new Filters.Condition[] { FilterField.Details, DirectionFields.TreatStatus }));
                    query.Includes.Add(Core.Operators.Create(new Filters.Condition[] { FilterField.Details, DirectionFields.ConsultStatus }));
                    query.Includes.Add(FilterField.Tariff);
                    query.Includes.Add(FilterField.Patient);

                    ProcessParams directions = query.Execute();

                    decimal price = 0;

                    enumerator = Core.Enumeration.GetEnumerator(directions);
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            FilterField ides = (FilterField)(object)enumerator.Current;
                            // The main direction is swapped for its queried instance, so its case,
                            // amount and details are read from the loaded data. If no queried row
                            // matches, the argument object is used unchanged.
                            if (Core.DirectionComparer.AreSame(mainDirection, ides))
                            {
                                mainDirection = ides;
                            }
                            else
                            {
                                // SUMV takes the direction's amount as it stands now, before that
                                // amount is raised below.
                                CaseRecord caseRecord = (CaseRecord)(object)Core.EntityLoader.Load(Core.DirectionMembers.GetCase(ides));
                                ((Amounts.MoneyValue)caseRecord.Record.GetValue("SUMV")).Value = Core.DirectionAmounts.GetAmount(ides).Value;

                                var remainder = (Amounts.MoneyValue)caseRecord.Record.GetValue("SUMP");
                                // The tariff's two reserves come off the case remainder. For
                                // example, CommonSumReserve 100 and PersonalSumReserve 50 take
                                // SUMP from 400 to 250.
                                remainder.Value = remainder.Value - (((Amounts.MoneyValue)Core.DirectionTariffs.Get(ides).Record.GetValue("CommonSumReserve")).Value + ((Amounts.MoneyValue)Core.DirectionTariffs.Get(ides).Record.GetValue("PersonalSumReserve")).Value);

                                caseRecord.Record.GetValue("DirectionNumber").Value = Core.DirectionData.GetDetails(ides);

                                var amount = Core.DirectionAmounts.GetAmount(ides);
                                // The amount grows by the reduced SUMP, not the original.
                                // Continuing the example, an amount of 1000 becomes 1250.
                                amount.Value = amount.Value + ((Amounts.MoneyValue)caseRecord.Record.GetValue("SUMP")).Value;

                                // The same reserve sum, 150 in the example, is collected in price
                                // so it can be moved to the main case.
                                price = price + (((Amounts.MoneyValue)Core.DirectionTariffs.Get(ides).Record.GetValue("CommonSumReserve")).Value + ((Amounts.MoneyValue)Core.DirectionTariffs.Get(ides).Record.GetValue("PersonalSumReserve")).Value);

                                // Each non-main direction is queued for saving first, then its
                                // case.
                                parentcontract.AddSubprocess(Core.SaveProcesses.Create(ides));
                                parentcontract.AddSubprocess(Core.SaveProcesses.CreateForCase(caseRecord));
                            }
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }

                    CaseRecord mainCase = (CaseRecord)(object)Core.EntityLoader.Load(Core.DirectionMembers.GetCase(mainDirection));

                    ((Amounts.MoneyValue)mainCase.Record.GetValue("SUMV")).Value = Core.DirectionAmounts.GetAmount(mainDirection).Value;

                    var app = (Amounts.MoneyValue)mainCase.Record.GetValue("SUMP");
                    // The main case's SUMP gets the reserves taken from all other directions. With
                    // one other direction reserving 150, a SUMP of 300 becomes 450. Its SUMV was
                    // taken from the amount before the amount is raised by price below.
                    app.Value = app.Value + price;

                    mainCase.Record.GetValue("DirectionNumber").Value = Core.DirectionData.GetDetails(mainDirection);

                    var cat = Core.DirectionAmounts.GetAmount(mainDirection);
                    cat.Value = cat.Value + price;

                    parentcontract.AddSubprocess(Core.SaveProcesses.Create(mainDirection));
                    parentcontract.AddSubprocess(Core.SaveProcesses.CreateForCase(mainCase));
                }

                // This loop runs whether or not directions were given. Each record gets the main
                // direction, which may be the queried instance or the original argument.
                enumerator = Core.Enumeration.GetEnumerator(setProcessSluchsParam);
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ProcessSource sluch = (ProcessSource)(object)enumerator.Current;
                        sluch.Record.GetValue("Direction").Value = mainDirection;
                        Process t = Core.SaveProcesses.Create(sluch);
                        // Each save subprocess for these records is flagged with
                        // IgnoreMovementParam.
                        t["IgnoreMovementParam"] = true;
                        parentcontract.AddSubprocess(t);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
        }
    }
}
