using System;
using VCLib.Common;
using VCLib.Entities;
using IDES.Entities.Expressions;
using VCLib.Server;
using VCLib.Tools;
using IDES.Entities;

namespace IdesExport
{
    internal class IdesSaveHandler : ProcessHandlerBase
    {
        internal static readonly char[] WordSeparators;

        /// <summary>
        /// Runs for every save of a document and branches on the entity name. It does work only in
        /// the Before stage and only when the process carries no UniteSaveProcessParam. Each case
        /// adjusts the document's fields, appends history rows, reports a duplicate or cancels the
        /// save before it is written.
        /// </summary>
        public override void OnProcess(ProcessStage stage, Process process, ProcessOutput output)
        {
            // The cast runs before the stage check, so it happens at every stage, even those where
            // the method then returns at once.
            Document document = (Document)GetDocument(process);
            if (stage != ProcessStage.Before)
                return;
            if (TryGetParamValue(process, "UniteSaveProcessParam") != null)
                return;

            // The name is upper-cased so that any casing in the entity metadata matches the
            // upper-case literals below.
            string entityName = document.Entity.Name.ToUpper();
            switch (entityName)
            {
                case "IDES.CONTRACT":
                {
                    // The as-cast lets a document of another type fall through with no change.
                    Contract contract = document as Contract;
                    if (contract != null && contract.IsNew())
                        contract.ActualEndDate.Value = contract.EndDate.Value;
                    break;
                }
                case "IDES.CONTRACTOR":
                {
                    Contractor contractor = (Contractor)document;
                    // The check runs for a new contractor given a code, or for an existing one
                    // whose code was edited to a non-null value.
                    if ((contractor.IsNew() && !contractor.Code.IsNull) || (contractor.Code.HasValue && contractor.Code.IsChanged))
                    {
                        // Short codes are zero-padded to four characters before the lookup, so
                        // duplicates are compared in padded form; "12" becomes "0012", while
                        // "12345" stays as it is.
                        if (contractor.Code.Value.Length < 4)
                            contractor.Code.Value = contractor.Code.Value.PadLeft(4, '0');
                        Command command = CreateCommand("IDES.CONTRACTOR");
                        ((ExtendedCommand)command).Condition = Contractor.CodeColumn == (Expression)contractor.Code.Value;
                        command.Columns = new ColumnList();
                        command.Columns.Add(Contractor.CodeColumn);
                        // The query loads only the code column. Each row other than this
                        // contractor that has the same code adds an error to the process.
                        foreach (Contractor other in command.Execute())
                        {
                            if (!other.Equals(contractor) && other.Code.Value == contractor.Code.Value)
                                AddError(process, "");
                        }
                    }
                    break;
                }
                case "IDES.AGREEMENT":
                {
                    Ides.Agreements.Agreement2 agreement = (Ides.Agreements.Agreement2)document;
                    if (agreement.NewEndDate.IsChanged)
                    {
                        // Only the linked contract's end date is reloaded. The new end date is
                        // then copied onto the contract, but only when it differs.
                        agreement.Columns = new ColumnList(new ColumnPath(Ides.Agreements.Agreement2.ContractColumn, Contract.EndDateColumn));
                        agreement.Reload(false);
                        if (agreement.Contract.EndDate.Value != agreement.NewEndDate.Value)
                            agreement.Contract.EndDate.Value = agreement.NewEndDate.Value;
                    }
                    break;
                }
                case "IDES.DIRECTION":
                {
                    Direction direction = (Direction)document;
                    if (!direction.IsNew())
                    {
                        if (direction.Sum.IsChanged || direction.Fields[Direction.StateColumn].IsChanged)
                        {
                            // The copy, loaded with just Sum and State, supplies the values that
                            // the new order row records as the previous ones.
                            Direction original = (Direction)direction.CreateCopy();
                            original.Columns = new ColumnList(Direction.SumColumn);
                            original.Columns.Add(Direction.StateColumn);
                            original.Load();
                            Order order = (Order)direction.Orders.AddNew();
                            order.PreviousSum.Value = original.Sum.Value;
                            if (direction.Sum.IsChanged)
                                order.SumChange().Value = direction.Sum.Value - original.Sum.Value;
                            order.PreviousState = original.State;
                        }
                    }
                    // When the loaded reference has had its number or date changed to null, the
                    // whole reference is detached from the direction.
                    if (direction.Fields[Direction.ReferenceColumn].IsLoaded
                        && direction.Reference != null
                        && ((direction.Reference.Number().IsChanged && direction.Reference.Number().IsNull)
                            || (direction.Reference.Date.IsChanged && direction.Reference.Date.IsNull)))
                    {
                        direction.Reference = null;
                    }
                    break;
                }
                case "IDES.SCHET_SLUCH":
                {
                    MovementRecord record = (MovementRecord)document;
                    if (record.IsNew() || record.Sum.IsChanged || record.Fields[MovementRecord.AdditionColumn].IsChanged)
                    {
                        record.Columns = new ColumnList(new ColumnPath(MovementRecord.BillEntryColumn, BillEntry.BillColumn, Billing2.Invoice.StatusColumn));
                        record.Columns.Add(new ColumnPath(MovementRecord.SumColumn));
                        record.Reload(false);
                        // A new record keeps a previous sum of zero, so its movement change equals
                        // its full sum; a new sum of 300 gives a change of 300.
                        decimal previousSum = default(decimal);
                        Addition addition = null;
                        if (!record.IsNew())
                        {
                            MovementRecord original = (MovementRecord)record.CreateCopy();
                            original.Columns = new ColumnList(MovementRecord.SumColumn);
                            original.Columns.Add(MovementRecord.AdditionColumn);
                            original.Load();
                            previousSum = original.Sum.Value;
                            // For an existing record, the addition comes from the loaded copy, not
                            // from the edited record.
                            addition = original.Addition;
                        }
                        else
                        {
                            addition = record.Addition;
                        }
                        MovementEntity movement = (MovementEntity)record.Movements.AddNew();
                        movement.PreviousSum.Value = previousSum;
                        // The bill status comes from the path reloaded just above, which is why
                        // that reload has to come before this line.
                        movement.BillStatus.Value = record.BillEntry.Bill.Status.Value;
                        movement.SumChange.Value = record.Sum.Value - previousSum;
                        movement.Addition = addition;
                    }
                    break;
                }
                case "IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT":
                {
                    ContractSubject subject = (ContractSubject)document;
                    if (subject.IsNew() || subject.Sum.IsChanged)
                    {
                        subject.Columns = new ColumnList();
                        subject.Columns.Add(ContractSubject.SumRestColumn);
                        subject.Reload(false);
                        ContractSubject original = null;
                        if (!subject.IsNew())
                        {
                            original = (ContractSubject)subject.CreateCopy();
                            original.Columns = new ColumnList(ContractSubject.SumColumn);
                            original.Load();
                        }
                        // When the sum is cleared, SumRest is dropped unless the loaded original
                        // already had no sum. A new subject has no original, so its SumRest is
                        // dropped too.
                        if (subject.Sum.IsNull)
                        {
                            if (original == null || !original.Sum.IsNull)
                                subject.SumRest = null;
                        }
                        else if (original == null || original.Sum.IsNull)
                        {
                            subject.SumRest = (ReferenceValue)((Document)subject).Session.CreateDocument("IDES.SUM_REST", true);
                            subject.SumRest.RestType = (RestType)((Document)subject).Session.FindDocument("IDES.REST_TYPE", (object)Entity.Get("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT").Id);
                        }
                        // A sum row is appended on every qualifying save. Moving from 100 to 130
                        // gives PreviousSum 100 and Change 30. Moving from null to 80 gives Change
                        // 80 with no previous sum. Moving from 100 to null gives PreviousSum 100
                        // and leaves Change null.
                        SumRecord sumRecord = (SumRecord)subject.Sums.AddNew();
                        if (!subject.Sum.IsNull)
                            sumRecord.Change.Value = subject.Sum.Value;
                        if (original != null && !original.Sum.IsNull)
                        {
                            sumRecord.PreviousSum.Value = original.Sum.Value;
                            if (!sumRecord.Change.IsNull)
                                sumRecord.Change.Value = sumRecord.Change.Value - original.Sum.Value;
                        }
                    }
                    break;
                }
                case "IDES.SCHET_ZAP":
                {
                    BillEntry entry = (BillEntry)document;
                    // The bill status and each record's movements are reloaded on every save of an
                    // entry, before the status test below.
                    entry.Columns = new ColumnList();
                    entry.Columns.Add(new ColumnPath(BillEntry.BillColumn, Billing2.Invoice.StatusColumn));
                    entry.Columns.Add(new ColumnPath(BillEntry.RecordsColumn, MovementRecord.MovementsColumn));
                    entry.Reload(false);
                    entry.Records.Load(new ColumnList(new ColumnNameSet[] { MovementRecord.MovementsColumn }));
                    // Only a new entry is checked. If its bill's status is neither 1 nor 6, the
                    // client is sent a warning box and the save is cancelled.
                    if (entry.IsNew() && entry.Bill.Status.Value != 1 && entry.Bill.Status.Value != 6)
                    {
                        ClientMessage message = new ClientMessage();
                        message.Kind = MessageKind.Ok;
                        message.Caption = "Добавление записи.";
                        message.Icon = MessageIcon.Warning;
                        message.Text = "Добавления записи возможно только в открытый счет.";
                        output.AddClientCall(process, new ClientCall("GenerateMessageBoxOnClient", message));
                        process.Cancel = true;
                    }
                    break;
                }
                case "IDES.CONTRACT_SUBJECT":
                {
                    if (document.IsNew())
                    {
                        // A new document of this entity is cast to Contract, and its actual end
                        // date is then set from its end date.
                        Contract contract = (Contract)(object)document;
                        contract.ActualEndDate.Value = contract.EndDate.Value;
                    }
                    break;
                }
                case "IDES.INSURED":
                {
                    InsuredRecord insured = (InsuredRecord)document;
                    // Each edited name part is normalized on its own. A part made up only of
                    // spaces or hyphens becomes null.
                    if (insured.LastName.IsChanged)
                        insured.LastName.Value = ToTitleCase(insured.LastName.Value);
                    if (insured.FirstName.IsChanged)
                        insured.FirstName.Value = ToTitleCase(insured.FirstName.Value);
                    if (insured.MiddleName.IsChanged)
                        insured.MiddleName.Value = ToTitleCase(insured.MiddleName.Value);
                    break;
                }
                case "IDES.MASS_DIRECTION":
                {
                    MassDirection massDirection = (MassDirection)document;
                    massDirection.Columns = new ColumnList();
                    // The Execute flag and every direction's ExecuteInfo are reloaded before the
                    // flag is read.
                    massDirection.Columns.Add(new ColumnPath(MassDirection.DirectionsColumn, Direction.ExecuteInfoColumn));
                    massDirection.Columns.Add(MassDirection.ExecuteColumn);
                    massDirection.Reload(false);
                    if (massDirection.Execute.Value)
                    {
                        // When Execute is set, each direction without ExecuteInfo gets a new
                        // IDES.RESERVE_EXECUTE_INFO with a back link and State 0. Directions that
                        // already have one are left as they are.
                        foreach (Direction item in massDirection.Directions)
                        {
                            if (item.ExecuteInfo == null)
                            {
                                item.ExecuteInfo = (ExecuteInfo)((Document)item).Session.CreateDocument("IDES.RESERVE_EXECUTE_INFO", true);
                                item.ExecuteInfo.Direction = item;
                                item.ExecuteInfo.State.Value = 0;
                            }
                        }
                    }
                    break;
                }
                case "IDES.SCHET_SLUCH_TAX":
                {
                    TaxSchedule schedule = (TaxSchedule)document;
                    // Every save that reaches this case stamps the local time and the current
                    // user.
                    schedule.ChangeDate.Value = DateTime.Now;
                    schedule.ChangedBy = GetCurrentUser();
                    break;
                }
                case "IDES.POLICY":
                {
                    Policies.Policy2 policy = (Policies.Policy2)document;
                    // Editing the series or the number clears the policy's checked flag.
                    if (policy.Series.IsChanged || policy.GetNumber().IsChanged)
                        policy.IsChecked.Value = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Trims separators from both ends and returns null for an empty result or a null input. It
        /// capitalizes the first letter of each word, lower-cases the rest, and keeps the separator
        /// that followed each word. For example, "ivan  petrov" becomes "Ivan Petrov". A run of
        /// separators keeps only its first one, because a separator found at the current start is
        /// skipped.
        /// </summary>
        internal static string ToTitleCase(string value)
        {
            if (value != null)
            {
                value = value.Trim(WordSeparators);
                if (value.Length == 0)
                    return null;
                if (value.Length == 1)
                {
                    // A single remaining character is simply upper-cased.
                    value = value.ToUpper();
                }
                else
                {
                    int start = 0;
                    int separator = 0;
                    string result = string.Empty;
                    do
                    {
                        separator = value.IndexOfAny(WordSeparators, start);
                        if (separator != start)
                        {
                            if (separator > 0)
                            {
                                char delimiter = value[separator];
                                string first = char.ToUpper(value.Substring(start, separator - start).Trim()[0]).ToString();
                                // Incrementing start both skips the letter already capitalized and
                                // shortens the following substring by one, so the substring still
                                // ends at the separator.
                                start++;
                                result = result + first + value.Substring(start, separator - start).Trim().ToLower() + delimiter.ToString();
                            }
                            else
                            {
                                // No separator is left, so the last word runs to the end of the
                                // string. The loop then exits because separator is -1.
                                result = result + char.ToUpper(value.Substring(start++).Trim()[0]).ToString() + value.Substring(start).ToLower();
                            }
                        }
                        start = separator + 1;
                    }
                    while (separator > 0);
                    return result;
                }
            }
            return value;
        }

        static IdesSaveHandler()
        {
            // Space and hyphen both delimit words, and both are trimmed from the ends.
            WordSeparators = new char[] { ' ', '-' };
        }
    }
}
