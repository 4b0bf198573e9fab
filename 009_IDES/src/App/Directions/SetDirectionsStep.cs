/*
 * Handles SetDirectionsProcess by folding listed referrals into one target referral. Each
 * non-target referral gets a movement that takes its two amounts out of its balance. The summed
 * amounts go into the target's balance through one more movement, and each listed case record is
 * repointed to the target. Every change is queued as a save process on the do-process rather than
 * written here.
 */
using System.IO;
using VCLib.Common;
using Attributes;
using VCLib.Expressions;
using VCLib.Tools;
using VCLib.Entities;
using System.ServiceModel.Channels;
using IDES.Entities;

namespace App.Directions
{
    class SetDirectionsStep : ProcessHandlerBase
    {
        public override void Execute(Process process, ProcessOutput output)
        {
            if (IsEqualsTypeNames(process.GetType(), "SetDirectionsProcess"))
            {
                //Логгируем
                SetWriteToJournalParam(process, true);
                //Устанавливаем Output параметры
                SetDoParam(process, true);

                Direction outParam = GetOutputParam(process) as Direction;
                
                EntityCollection directionsByParam = GetParams(process, "SetProcessDirectionsParam") as EntityCollection;
                EntityCollection sluchsByParam = GetParams(process, "SetProcessSluchsParam") as EntityCollection;
                Process doProcess = GetParams(process, true);
                if (directionsByParam != null)
                {
                    Connection ids = new Connection();
                    foreach (Direction item in directionsByParam)
                        ids.Add(QueryValue.FromObject(BaseExpressions.ToGuid(item.Uid)));

                    // Reloads the listed referrals by Uid in one IN query, with both amounts, the
                    // balance and the contract included, so the values read below come from the
                    // store and not from the passed-in entities.
                    DataQuery query = new DataQuery("IDES.DIRECTION", new QueryCondition(Direction.UidKey, ids, CompareKind.In));
                    query.Session = SessionContext.Current;
                    query.Includes.AddPath(new AttributePath(new AttributeKey[] { Direction.AmountsKey, AmountField.FirstAmountKey }));
                    query.Includes.AddPath(new AttributePath(new AttributeKey[] { Direction.AmountsKey, AmountField.SecondAmountKey }));
                    query.Includes.Add(Direction.BalanceKey);
                    query.Includes.Add(Direction.ContractKey);
                    EntityCollection directions = query.Execute();

                    decimal total = 0;
                    foreach (Direction item in directions)
                    {
                        // When the loaded row is the target, it replaces the passed one, so the
                        // final movement uses its loaded balance and contract; the target itself
                        // is never debited.
                        if (Equals(outParam, item))
                        {
                            outParam = item;
                        }
                        else
                        {
                            DirectionMovement movement = (DirectionMovement)EntityFactory.Create(item.MovementEntity);
                            movement.BalanceBefore.Value = item.Balance.Value;
                            ClaimEntity amount = movement.Amount;
                            // Takes the referral's two amounts off the movement's starting amount.
                            // For example, with amounts 30 and 20 and a starting amount of 0, the
                            // movement carries -50 and a balance of 100 becomes 50.
                            amount.Value = amount.Value - (item.Amounts.FirstAmount.Value + item.Amounts.SecondAmount.Value);
                            movement.Contract = item.Contract;
                            ClaimEntity balance = item.Balance;
                            balance.Value = balance.Value + movement.Amount.Value;
                            // With a second referral carrying 10 and 5, total becomes 65.
                            total = total + (item.Amounts.FirstAmount.Value + item.Amounts.SecondAmount.Value);
                            CommonOperations.SendObjects(doProcess, item.GetBaseParam());
                            CommonOperations.SendObjects(doProcess, movement.GetInsertProcess());
                        }
                    }

                    // Credits the target with the total through one movement, so a balance of 200
                    // becomes 265 in the example; with no other referral listed, total stays 0.
                    DirectionMovement targetMovement = (DirectionMovement)EntityFactory.Create(outParam.MovementEntity);
                    targetMovement.BalanceBefore.Value = outParam.Balance.Value;
                    ClaimEntity targetAmount = targetMovement.Amount;
                    targetAmount.Value = targetAmount.Value + total;
                    targetMovement.Contract = outParam.Contract;
                    ClaimEntity targetBalance = outParam.Balance;
                    targetBalance.Value = targetBalance.Value + total;
                    CommonOperations.SendObjects(doProcess, outParam.GetBaseParam());
                    CommonOperations.SendObjects(doProcess, targetMovement.GetInsertProcess());
                }

                // sluchsByParam is checked for null, like the referral list.
                if (sluchsByParam != null)
                foreach (CaseRecord item in sluchsByParam)
                {
                    // Case records take the target as it stands after the referral block, which is
                    // the loaded copy when referrals were listed.
                    item.Direction = outParam;

                    Process sluchDoProcess = item.GetBaseParam();
                    sluchDoProcess.SetParam("IgnoreMovementParam", true);
                    CommonOperations.SendObjects(doProcess, sluchDoProcess);
                }
            }
        }
    }
}
