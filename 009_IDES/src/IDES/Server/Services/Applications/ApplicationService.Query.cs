/*
 * Closes a policy-import transaction: CloseTransaction uses the nested DirectionQuery to find the
 * one open, unclosed InsuredPolicyTran row with the given id, sets its Closed flag and saves it,
 * with the lookup and the save each in its own SessionScope. Any exception, including the one
 * thrown when no row matches, is logged and turned into a Result with Code 1 and the exception
 * message, so the method reports failure through Code rather than by throwing.
 */
using System;
using System.Data;
using Filters;
using Querying;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities.Interfaces;

namespace IDES.Server.Services.Applications
{
    public partial class ApplicationService
    {
        /// <summary>The query of the service: the entities of a data name that a request accepts (Querying.DirectionQuery).</summary>
        private sealed class DirectionQuery : Querying.DirectionQuery
        {
            /// <summary>
            /// The class has the same name as its base, so inside ApplicationService the short name
            /// DirectionQuery means this nested class.
            /// </summary>
            public DirectionQuery(string entityName) : base(entityName)
            {
            }

            public DirectionQuery(string entityName, ExpireRequest request) : base(entityName, request)
            {
            }
        }

        /// <summary>
        /// Закрытие транзакции: the open transaction of the id is marked closed, after which no more
        /// applications are loaded into it.
        /// </summary>
        public Result CloseTransaction(FinishedTransaction transaction)
        {
            try
            {
                ExpireRequest transactionRequest = new ExpireRequest();
                transactionRequest.Add(new Criterion(InsuredPolicyTran.IdField, new Value(transaction.Id)));
                // Requiring Closed = false means that closing an already closed transaction
                // matches no row and returns Code 1.
                transactionRequest.Add(new Criterion(InsuredPolicyTran.ClosedField, new Value(false)));
                transactionRequest.Add(new Criterion(InsuredPolicyTran.StatusField, new Value(TransactionOpenStatus)));

                DirectionQuery catalog = new DirectionQuery("IDES.INSURED_POLICY_TRAN", transactionRequest);
                catalog.Top = 1;
                // ReadUncommitted lets the lookup see rows that other transactions have not yet
                // committed.
                catalog.IsolationLevel = IsolationLevel.ReadUncommitted;

                ProcessParams transactions;

                using (new SessionScope())
                {
                    transactions = catalog.Execute();
                }

                if (transactions.Count == 0)
                {
                    throw new OperationException("Транзакция импорта полисов не найдена в БД.");
                }

                // The cast throws if the query returns another type, and the catch below turns
                // that into Code 1 as well.
                InsuredPolicyTran found = (InsuredPolicyTran)transactions[0];
                found.Closed.Value = true;

                using (new SessionScope())
                {
                    Session.SaveDynamicRecord(found);
                }

                return new Result();
            }
            catch (Exception ex)
            {
                Logger.Info(ex.ToString(), "ApplicationsService", LogLevel.Error);

                return new Result
                {
                    Code = 1,
                    Message = ex.Message
                };
            }
        }
    }
}
