using System.Collections.Generic;
using VCLib.Common;
using VCLib.Server;

namespace DirectionProcesses
{
    /// <summary>
    /// Links referrals to the main referral and moves their amounts into the matching treatment
    /// cases, then queues saves on the parent process.
    /// </summary>
    internal class SetDirectionsProcess : Processing.ProcessHandlerBase
    {

        public override void Execute(Process f, ProcessOutput s)
        {
            if (string.Equals(Core.ProcessNames.Get(f), "SetDirectionsProcess"))
            {
                Core.ProcessFlags.SetPrimaryFlag(f, true);
                Core.ProcessFlags.SetSecondaryFlag(f, true);
                FilterField mainDirection = f["Argument"] as FilterField;
                ProcessParams setProcessDirectionsParam = f["SetProcessDirectionsParam"] as ProcessParams;
                ProcessParams setProcessSluchsParam = f["SetProcessSluchsParam"] as ProcessParams;
                // All saves are queued on the parent process so they run together.
                Process parentcontract = Core.ProcessParents.Get(f, true);
                IEnumerator<DirectionItem> enumerator;
                // Without a referral list only the treatment cases are relinked, and mainDirection
                // stays as passed in.
                if (setProcessDirectionsParam != null)
                {
                    DirectionCollection directionIds = Core.DirectionCollectionFactory.Create();
                    enumerator = Core.Enumeration.GetEnumerator(setProcessDirectionsParam);
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            FilterField direction = (FilterField)(object)enumerator.Current;
                            directionIds.Add(Core.DirectionItemFactory.Create(Core.FilterFieldMembers.GetId(direction) ?? (object)System.DBNull.Value));
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }

                    // Loads the referrals with their statuses, tariff and patient, because the
                    // tariff parts are read below.
                    DirectionQuery query = Core.DirectionQueryFactory.Create("IDES.DIRECTION", Core.FilterFactory.Create(FilterField.Id, directionIds, FilterOperator.In));
                    Core.DirectionQueryMembers.SetOptions(query, Core.QueryOptionsFactory.Create());
                    Core.QueryIncludes.Get(query).Add(Core.Operators.Create(new Filters.Condition[] { FilterField.Details, DirectionFields.TreatStatus }));
                    Core.QueryIncludes.Get(query).Add(Core.Operators.Create(new Filters.Condition[] { FilterField.Details, DirectionFields.ConsultStatus }));
                    Core.QueryIncludes.Get(query).Add(FilterField.Tariff);
                    Core.QueryIncludes.Get(query).Add(FilterField.Patient);

                    ProcessParams directions = Core.QueryExecutor.Execute(query);

                    // Sum of both tariff parts over all non-main referrals; this is added to the
                    // main referral and its case.
                    decimal price = 0;

                    enumerator = Core.Enumeration.GetEnumerator(directions);
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            FilterField ides = (FilterField)(object)enumerator.Current;
                            if (Core.DirectionComparer.AreSame(mainDirection, ides))
                            {
                                // Replaces the passed reference with the loaded instance so the
                                // later updates and save apply to the loaded data.
                                mainDirection = ides;
                            }
                            else
                            {
                                CaseRecord caseRecord = (CaseRecord)(object)Core.EntityLoader.Load(Core.DirectionMembers.GetCase(ides));
                                Core.AmountWriter.SetValue(Core.CaseRecordAmounts.GetFirstAmount(caseRecord), Core.AmountReader.GetValue(Core.DirectionAmounts.GetAmount(ides)));

                                // The case's second amount loses both tariff parts of this
                                // referral. Example: 1000 less tariff 300 + 200 gives 500.
                                var remainder = Core.CaseRecordAmounts.GetSecondAmount(caseRecord);
                                Core.AmountWriter.SetValue(remainder, Core.AmountReader.GetValue(remainder) - (Core.AmountReader.GetValue(Core.TariffAmounts.GetFirstPart(Core.DirectionTariffs.Get(ides))) + Core.AmountReader.GetValue(Core.TariffAmounts.GetSecondPart(Core.DirectionTariffs.Get(ides)))));

                                Core.CaseRecordData.SetDetails(caseRecord, Core.DirectionData.GetDetails(ides));

                                var amount = Core.DirectionAmounts.GetAmount(ides);
                                // The referral amount is then raised by the reduced case amount,
                                // so the order of these steps matters.
                                Core.AmountWriter.SetValue(amount, Core.AmountReader.GetValue(amount) + Core.AmountReader.GetValue(Core.CaseRecordAmounts.GetSecondAmount(caseRecord)));

                                price = price + (Core.AmountReader.GetValue(Core.TariffAmounts.GetFirstPart(Core.DirectionTariffs.Get(ides))) + Core.AmountReader.GetValue(Core.TariffAmounts.GetSecondPart(Core.DirectionTariffs.Get(ides))));

                                Core.ProcessChildren.Add(parentcontract, Core.SaveProcesses.Create(ides));
                                Core.ProcessChildren.Add(parentcontract, Core.SaveProcesses.CreateForCase(caseRecord));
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

                    // If no loaded referral matched the main one, the case is loaded from the
                    // referral as it was passed.
                    CaseRecord mainCase = (CaseRecord)(object)Core.EntityLoader.Load(Core.DirectionMembers.GetCase(mainDirection));

                    Core.AmountWriter.SetValue(Core.CaseRecordAmounts.GetFirstAmount(mainCase), Core.AmountReader.GetValue(Core.DirectionAmounts.GetAmount(mainDirection)));

                    var app = Core.CaseRecordAmounts.GetSecondAmount(mainCase);
                    // The main case and main referral each gain the total tariff moved off the
                    // others.
                    Core.AmountWriter.SetValue(app, Core.AmountReader.GetValue(app) + price);

                    Core.CaseRecordData.SetDetails(mainCase, Core.DirectionData.GetDetails(mainDirection));

                    var cat = Core.DirectionAmounts.GetAmount(mainDirection);
                    Core.AmountWriter.SetValue(cat, Core.AmountReader.GetValue(cat) + price);

                    Core.ProcessChildren.Add(parentcontract, Core.SaveProcesses.Create(mainDirection));
                    Core.ProcessChildren.Add(parentcontract, Core.SaveProcesses.CreateForCase(mainCase));
                }

                // Runs whether or not a referral list was given; every treatment case is pointed
                // to the main referral.
                enumerator = Core.Enumeration.GetEnumerator(setProcessSluchsParam);
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ProcessSource sluch = (ProcessSource)(object)enumerator.Current;
                        Core.ProcessSourceMembers.SetDirection(sluch, mainDirection);
                        Process t = Core.SaveProcesses.Create(sluch);
                        // Saves the case with the IgnoreMovementParam flag set.
                        t["IgnoreMovementParam"] = true;
                        Core.ProcessChildren.Add(parentcontract, t);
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
