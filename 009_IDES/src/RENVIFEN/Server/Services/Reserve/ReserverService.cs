/*
 * Books referrals to medical services and closes them, with every outcome, failures included,
 * returned as a Result where Code is set to 1 on each failure path. TryGetReserve checks the
 * request and loads the policy that sorts first. For a new referral it then selects the current
 * links to LPU contracts; when a referral number is given it instead looks for an open referral
 * that has no services. Both paths resolve the LPU service through getLpuService, which feeds each
 * link's rules into the attribute list it loads. A new referral is then bound to the first link
 * whose rules allow the service and to exactly one matching insurance program before it is saved.
 * CloseReserve attaches an execution record to the single open referral with the given number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using GEst.Expression;
using IDES.Server.Services.Reserve;
using ReserveLinkNamespace;
using Policies;
using VCLib.Common;

namespace RENVIFEN.Server.Services.Reserve
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    [ServiceBehavior(Namespace = "http://RENVIFEN.Server.Services/Reserve")]
    public partial class ReserverService : IReserverService
    {
        #region IReserverService Members

        /// <summary>
        /// Бронирование направления на услугу.
        /// </summary>
        /// <param name="request">Данные запроса на бронирование.</param>
        /// <returns>Результат проведения операции.</returns>
        public Result TryGetReserve(ReserveRequest request)
        {
            // Every return path fills this through Result.GetResult and wraps it with
            // Result.GetWCFResult, and the catch block does the same, so exceptions from the body
            // are reported as results rather than propagated.
            Result result;
            try
            {
                // All three codes are required. ContractNumber, LpuContract and DirectionNumber
                // are optional and only narrow the search or switch to adding a service to an
                // existing referral.
                if (String.IsNullOrEmpty(request.PolicyNumber) || String.IsNullOrEmpty(request.LpuCode) ||
                    String.IsNullOrEmpty(request.UslCode))
                {
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Не указан один из обязательных параметров: PolicyNumber, LpuCode, UslCode";
                    return Result.GetWCFResult(result);
                }

                // Формирование пути к полису.
                var policyQr = new Criteria();
                // The number alone can match several policies; the contract number, when given,
                // becomes a second condition, and the ordering below decides which match is used.
                policyQr.Add(Criteria.Equal(Policy2.Number, Expr.Value(request.PolicyNumber)));

                if (!String.IsNullOrEmpty(request.ContractNumber))
                {
                    policyQr.Add(Criteria.Equal(
                        new Path(Policy2.ContractLinkKey, EntityRelation.Document, ServiceRelation.Number),
                        Expr.Value(request.ContractNumber)));
                }

                // Получение полиса.
                var policyQuery = new DataQuery("RENVIFEN.POLICY", policyQr);

                // Квалификатор выборки полиса.
                var policyQrView = new AttributeCollector();
                // The id, the insured's names, the contract programs and documents, and the
                // UseSumRest setting are requested in this one query, so the limit check below can
                // read that setting from the policy entity.
                policyQrView.Add(Policy2.IdKey);
                // фамилию застрахованного..
                policyQrView.Add(new Path(Policy2.Insured, TableColumns.LastName));
                // .. имя..
                policyQrView.Add(new Path(Policy2.Insured, TableColumns.FirstName));
                // .. программы страхования договора..
                policyQrView.Add(new Path(Policy2.ContractLinkKey, EntityRelation.Programs, InsuranceProgram.Code));
                policyQrView.Add(new Path(Policy2.ContractLinkKey, EntityRelation.Programs, InsuranceProgram.Provider, LpuReference.Name));
                policyQrView.Add(new Path(Policy2.ContractLinkKey, EntityRelation.Programs, InsuranceProgram.Title));
                // .. договор..
                policyQrView.Add(new Path(Policy2.ContractLinkKey, EntityRelation.Document, ServiceKey.Name));
                policyQrView.Add(new Path(Policy2.ContractLinkKey, EntityRelation.Document, ServiceRelation.Number));
                // .. настройки договора.
                policyQrView.Add(new Path(Policy2.Settings, ContractKey.UseSumRest));

                // Read-uncommitted isolation, read-only mode and a load depth of 1 are set here,
                // and the same options recur on the later queries.
                policyQuery.Attributes = policyQrView;
                ((CommandOptions)policyQuery).IsolationLevel = IsolationLevel.ReadUncommitted;
                policyQuery.ReadOnly = true;
                ((CommandOptions)policyQuery).LoadDepth = 1;
                // Results are sorted by BeginDate with the true flag and only the first row is
                // used, so when several policies match, whichever sorts first wins.
                policyQuery.OrderBy(Policy2.BeginDate, true);

                EntityCollection policies;
                // The connection lease is held only for Execute; the returned collection is used
                // after the lease is released.
                using (ConnectionLease.Open())
                {
                    policies = policyQuery.Execute();
                }

                // Получаем выборку полиса.
                var policy = (Policy2)policies.FirstOrDefault();

                // A missing policy stops the request. The message names both the policy number and
                // the optional contract number.
                if (policy == null)
                {
                    // Полис не найден.
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Не найден полис с номером " + request.PolicyNumber + " в договоре " +
                        request.ContractNumber;
                    return Result.GetWCFResult(result);
                }

                // This stays null when a referral number is given. getLpuService then applies no
                // link rules, and the link-selection loop is never reached because that path
                // returns earlier.
                EntityCollection contractLinks = null;

                // Новое направление: подбираем договоры с ЛПУ.
                if (String.IsNullOrEmpty(request.DirectionNumber))
                {
                    var linkQr = new Criteria();

                    // Keeps only links where (Flags & 4) != 0. For example, Flags 6 passes (6 & 4
                    // = 4), while Flags 3 is excluded (3 & 4 = 0).
                    var flagsExpr = new BinaryExpr();
                    flagsExpr.Operator = "&";
                    flagsExpr.Left = new Path(ServiceLink.Flags);
                    flagsExpr.Right = Expr.Value(4);
                    linkQr.Add(Criteria.NotEqual(flagsExpr, Expr.Value(0), true));

                    // Договор организации:
                    linkQr.Add(Criteria.Equal(new Path(ServiceLink.Contract), Expr.Reference(policy.Contract, null)));

                    // Организация:
                    linkQr.Add(Criteria.Equal(
                        new Path(ServiceLink.LpuContractKey, RelationRoot.Lpu, LpuLink.Code),
                        Expr.Value(request.LpuCode)));

                    // Optionally narrows the search to one LPU contract number. Without it, every
                    // qualifying contract with this LPU under the organization's contract is a
                    // candidate.
                    if (!String.IsNullOrEmpty(request.LpuContract))
                    {
                        linkQr.Add(Criteria.Equal(
                            new Path(ServiceLink.LpuContractKey, RelationRoot.Number),
                            Expr.Value(request.LpuContract)));
                    }

                    // The limit check is added only when the UseSumRest setting reads exactly the
                    // string "1". Any other value, or a value that is not a string, skips it.
                    if ((policy.GetPathValue(new Path(Policy2.Settings, ContractKey.UseSumRest)) as string) == "1")
                    {
                        // Проверка остатка лимита по договору.
                        var sumRestQr = new Criteria(ProcessScope.Group);
                        // This grouped sub-criterion matches the link's remaining-sum attribute
                        // against the RENVIFEN.SUM_REST subquery and requires its Amount to be at
                        // least request.Sum. For example, a rest of 5000 accepts a Sum of 5000 but
                        // rejects 5000.01.
                        sumRestQr.Add(Criteria.Equal(ServiceLink.AttributeSumRest, Expr.Subquery("RENVIFEN.SUM_REST", null, null)));
                        sumRestQr.Add(Criteria.Compare(
                            new Path(ServiceLink.AttributeSumRest, AmountField.Amount),
                            Expr.Value(request.Sum), CompareKind.GreaterOrEqual));
                        linkQr.Add(sumRestQr);
                    }

                    // Прикрепленный договор: дата начала..
                    linkQr.Add(Criteria.Compare(
                        new Path(ServiceLink.LpuContractKey, RelationRoot.BeginDate),
                        Expr.Value(DateTime.Now.Date), CompareKind.LessOrEqual));
                    // .. и дата окончания.
                    linkQr.Add(Criteria.Compare(
                        new Path(ServiceLink.LpuContractKey, RelationRoot.EndDate),
                        Expr.Value(DateTime.Now.Date), CompareKind.GreaterOrEqual));

                    // Together with the two date conditions above, which are inclusive against
                    // today's date, an LPU contract that starts or ends today still qualifies.
                    var linkQuery = new DataQuery("RENVIFEN.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", linkQr);

                    // Loads the remaining amount, the LPU contract number and LPU, and the service
                    // permissions attribute for each candidate link.
                    var linkQrView = new AttributeCollector();
                    linkQrView.Add(new Path(ServiceLink.AttributeSumRest, AmountField.Amount));
                    linkQrView.Add(new Path(ServiceLink.LpuContractKey, RelationRoot.Number));
                    linkQrView.Add(new Path(ServiceLink.LpuContractKey, RelationRoot.Lpu));
                    linkQrView.Add(new Path(ServiceLink.AttributeServicePermissions));

                    linkQuery.Attributes = linkQrView;
                    ((CommandOptions)linkQuery).IsolationLevel = IsolationLevel.ReadUncommitted;
                    linkQuery.ReadOnly = true;

                    using (ConnectionLease.Open())
                    {
                        contractLinks = linkQuery.Execute();
                    }

                    // An empty link set ends the request, and the message names the organization
                    // of the policy's contract.
                    if (contractLinks.Count == 0)
                    {
                        result = Result.GetResult();
                        result.Code = 1;
                        result.Message = "Не найден договор с ЛПУ, договор с организацией: " +
                            policy.Contract.Organization.Name.ToString();
                        return Result.GetWCFResult(result);
                    }
                }

                // Получение услуги.
                var service = getLpuService(request, contractLinks);

                // This point is reached on both paths. For a new referral, contractLinks holds the
                // candidate links; for an existing referral, it is null.
                if (service == null)
                {
                    // Услуга не найдена.
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Не найдена услуга с кодом " + request.UslCode + " в прайсе ЛПУ " +
                        request.LpuCode;
                    return Result.GetWCFResult(result);
                }

                // Добавление услуги в существующее направление.
                if (!String.IsNullOrEmpty(request.DirectionNumber))
                {
                    // Формирование пути к направлению.
                    var directionQr = new Criteria();
                    // The referral must match the number, policy and LPU and still be open
                    // (CloseDate null). The negated ReserveLink added below further restricts it
                    // to a referral without services.
                    directionQr.Add(Criteria.Equal(Direction.NumberName, Expr.Value(request.DirectionNumber)));
                    directionQr.Add(Criteria.Equal(
                        new Path(Direction.PolicyName, Policy2.Number), Expr.Value(request.PolicyNumber)));
                    directionQr.Add(Criteria.Equal(
                        new Path(Direction.LpuName, LpuLink.Code), Expr.Value(request.LpuCode)));
                    directionQr.Add(Criteria.Equal(new Path(Direction.CloseDate), Expr.Null(null)));

                    // Направление без услуг.
                    var reserveLink = new ReserveLink("RENVIFEN.LPU_SERVICE_LINK_RESERVE", Direction.LpuServiceLinkReservesName, null);
                    reserveLink.Negated = true;
                    directionQr.Add(reserveLink);

                    var directionQuery = new DataQuery("RENVIFEN.DIRECTION", directionQr);

                    var directionQrView = new AttributeCollector();
                    directionQrView.Add(new Path(Direction.LpuServiceLinkReservesName, DirectionService.ServiceCountKey));
                    directionQrView.Add(new Path(Direction.LpuServiceLinkReservesName, DirectionService.LpuServiceKey, LpuPrice.Name));
                    directionQrView.Add(new Path(Direction.ContractSubjectLinkLpuContractName, ServiceLink.LpuContractKey, RelationRoot.Number));

                    directionQuery.Attributes = directionQrView;
                    ((CommandOptions)directionQuery).LoadDepth = 1;
                    ((CommandOptions)directionQuery).IsolationLevel = IsolationLevel.ReadUncommitted;

                    // Only the first matching referral is used, taken without an explicit
                    // ordering.
                    var openDirection = (Direction)directionQuery.Execute().FirstOrDefault();

                    if (openDirection == null)
                    {
                        result = Result.GetResult();
                        result.Code = 1;
                        result.Message = String.Concat(new string[]
                        {
                            "Не найдено открытое направление без услуг с номером ", request.DirectionNumber,
                            " по полису ", request.PolicyNumber, " в ЛПУ ", request.LpuCode
                        });
                        return Result.GetWCFResult(result);
                    }

                    // Adds one service line to the found referral, with its Sum taken from the
                    // request unchanged.
                    var addedService = (DirectionService)openDirection.Services.AddNew();
                    addedService.Service = ObjectConverter.ToReference<LpuService>(service, null);
                    addedService.Count.Value = 1;
                    addedService.Sum.Value = request.Sum;
                    // Count takes UslCount only above 1. UslCount 3 gives Count 3, while UslCount
                    // 0, 1 or -2 leave Count at 1.
                    if (request.UslCount > 1)
                    {
                        addedService.Count.Value = request.UslCount;
                    }

                    // This path returns right after saving, with DOGOVOR taken from the referral's
                    // own LPU contract; the program and link selection below apply only to new
                    // referrals.
                    openDirection.Save();

                    result = Result.GetResult();
                    result.DIRECTION = request.DirectionNumber;
                    result.DOGOVOR = openDirection.LpuContract.Number.ToString();
                    return Result.GetWCFResult(result);
                }

                // Проверяем, есть ли программы страхования, подключённые к услуге.
                if (service.Price.InsuringPrograms.Count == 0)
                {
                    // A service whose price has no insurance programs attached is refused before
                    // any link or program is chosen.
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "К услуге с кодом " + request.UslCode + " в прайсе ЛПУ " +
                        request.LpuCode + " не подключены программы страхования";
                    return Result.GetWCFResult(result);
                }

                // Выбор договора с ЛПУ, для которого разрешено оказание услуги.
                ServiceLink serviceLink = null;
                // Links are tried in query order, and the first one whose rules let
                // ExceptionRuleCache allow this service wins. The message returned by CanExecute
                // is not used.
                foreach (ServiceLink link in contractLinks)
                {
                    string message;
                    if (ExceptionRuleCache.Instance.CanExecute<LpuService>(link.Rules, service, out message))
                    {
                        serviceLink = link;
                        break;
                    }
                }

                // No permitting link means every candidate's rules refused the service, which is
                // reported as needing approval from the insurer.
                if (serviceLink == null)
                {
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Для услуги с номером " + request.UslCode +
                        " требуется согласование со страховой компанией";
                    return Result.GetWCFResult(result);
                }

                // Запись о направлении.
                var direction = (Direction)EntityFactory.Create("RENVIFEN.DIRECTION", true);
                // The new referral is tied to the policy, the policy's contract, the chosen link
                // and that link's LPU.
                direction.Policy = ObjectConverter.ToReference<Policy2>(policy, null);
                direction.Contract = ObjectConverter.ToReference<EntityRelation>(policy.Contract, null);
                // ValidTo is CreateDate plus ReserveSettings.DirectionLifetime() days, so a
                // referral created on day 10 with a lifetime of 14 is valid to day 24. CreateDate
                // is read from the freshly created entity.
                direction.ValidTo.Value = direction.CreateDate.Value.AddDays(ReserveSettings.DirectionLifetime());
                direction.Lpu = ObjectConverter.ToReference<LpuLink>(serviceLink.LpuContract().Lpu, null);
                direction.ContractLink = ObjectConverter.ToReference<ServiceLink>(serviceLink, null);
                direction.Sum.Value = request.Sum;

                // Uses the same counting rule as the existing-referral path: Count is 1 unless
                // UslCount is above 1, and the line's Sum equals the referral's Sum.
                var directionService = (DirectionService)direction.Services.AddNew();
                directionService.Service = ObjectConverter.ToReference<LpuService>(service, null);
                directionService.Count.Value = 1;
                directionService.Sum.Value = request.Sum;
                if (request.UslCount > 1)
                {
                    directionService.Count.Value = request.UslCount;
                }

                // Refresh loads the provider name and title of the program-link program plus the
                // id, and Recalculate(false, true) runs next. The program read below comes from
                // ProgramLink after these two calls.
                var directionQrFill = new AttributeCollector();
                directionQrFill.Add(new Path(Direction.ProgramLink, ServiceClass.Program, InsuranceProgram.Provider, LpuReference.Name));
                directionQrFill.Add(new Path(Direction.ProgramLink, ServiceClass.Program, InsuranceProgram.Title));
                directionQrFill.Add(Direction.Id);
                direction.Refresh(directionQrFill);
                direction.Recalculate(false, true);

                // Выбор программы страхования.
                var program = (InsuranceProgram)direction.GetPathValue(new Path(Direction.ProgramLink, ServiceClass.Program));
                object isMatch;
                // The linked program is accepted directly only when the policy's ProgramSelection
                // is 1 and the program's conditions, built by ProgramRules.Build for this policy,
                // evaluate to true for the service. A result that is not a bool counts as no
                // match.
                if (program != null && policy.ProgramSelection.Value == 1)
                {
                    isMatch = ExpressionEvaluator.Evaluate(
                        ProgramRules.Build(null, policy, program.Conditions, program.Parameters, true, null), service, null);

                    if (isMatch is bool && (bool)isMatch)
                    {
                        direction.InsuranceProgram = program;
                    }
                }

                // As a fallback, only contract programs with no Links are evaluated, using the
                // same rule. Zero matches leave InsuranceProgram null, one match is used, and more
                // than one is refused as ambiguous.
                if (direction.InsuranceProgram == null)
                {
                    // Перебираем программы договора, не привязанные к услугам, и выбираем подходящие по критериям.
                    var unlinkedPrograms = policy.Contract.Programs.Cast<InsuranceProgram>()
                        .Where(item => item.Links.Count == 0).ToList();

                    var matchedPrograms = new List<InsuranceProgram>();
                    foreach (var item in unlinkedPrograms)
                    {
                        isMatch = ExpressionEvaluator.Evaluate(
                            ProgramRules.Build(null, policy, item.Conditions, item.Parameters, true, null), service, null);

                        if (isMatch is bool && (bool)isMatch)
                        {
                            matchedPrograms.Add(item);
                        }
                    }

                    // For example, two unlinked programs that both evaluate true abort the
                    // request, while one true and one false select the true one.
                    if (matchedPrograms.Count > 1)
                    {
                        result = Result.GetResult();
                        result.Code = 1;
                        result.Message = "К услуге с кодом " + request.UslCode + " в прайсе ЛПУ " +
                            request.LpuCode + " подключено > 1 программы страхования";
                        return Result.GetWCFResult(result);
                    }

                    direction.InsuranceProgram =
                        ObjectConverter.ToReference<InsuranceProgram>(matchedPrograms.FirstOrDefault(), null);
                }

                // InsuranceProgram is null here when neither the linked program nor exactly one
                // unlinked program matched.
                if (direction.InsuranceProgram == null)
                {
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Не удалось подобрать программу страхования";
                    return Result.GetWCFResult(result);
                }

                // The number is read before Save and returned together with the number of the
                // chosen link's LPU contract.
                var directionNumber = direction.Number.ToString();
                direction.Save();

                result = Result.GetResult();
                result.DIRECTION = directionNumber;
                result.DOGOVOR = serviceLink.LpuContract().Number.ToString();
                return Result.GetWCFResult(result);
            }
            catch (Exception ex)
            {
                // Any exception is logged in full under "ReserverService" and returned with Code 1
                // and ex.Details() as the message.
                VCLib.Common.Logging.Logger.Log(String.Format("{0}", ex), "ReserverService", VCLib.Common.Logging.LogLevel.Error);
                result = Result.GetResult();
                result.Code = 1;
                result.Message = ex.Details();
                return Result.GetWCFResult(result);
            }
        }

        /// <summary>
        /// Закрытие бронирования.
        /// </summary>
        /// <returns>Результат проведения операции.</returns>
        public Result CloseReserve(CloseRequest request)
        {
            Result result;

            try
            {
                // Only DirectionNumber is needed; closing does not check the policy or the LPU.
                if (String.IsNullOrEmpty(request.DirectionNumber))
                {
                    var errResult = Result.GetResult();
                    errResult.Code = 1;
                    errResult.Message = "Не указан обязательный параметр: DirectionNumber";
                    return Result.GetWCFResult(errResult);
                }

                // Формирование пути к направлению.
                var directionQr = new Criteria();
                // A referral counts as open while its CloseDate is null.
                directionQr.Add(Criteria.Equal(Direction.NumberName, Expr.Value(request.DirectionNumber)));
                directionQr.Add(Criteria.Equal(Direction.CloseDate, Expr.Null(null)));

                var directionQuery = new DataQuery("RENVIFEN.DIRECTION", directionQr);
                ((CommandOptions)directionQuery).LoadDepth = 1;
                ((CommandOptions)directionQuery).IsolationLevel = IsolationLevel.ReadUncommitted;
                // The ordering does not change the outcome, since anything other than exactly one
                // row is rejected below.
                directionQuery.OrderBy(Direction.MakeDateName, true);

                // Получение направления.
                EntityCollection directionsList = null;
                using (ConnectionLease.Open())
                {
                    directionsList = directionQuery.Execute();
                }

                // Открытое направление с данным кодом не найдено.
                if (directionsList.Count == 0)
                {
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Открытое направление с номером " + request.DirectionNumber + " не найдено";
                    return Result.GetWCFResult(result);
                }

                // Several open referrals with the same number are refused instead of one of them
                // being closed.
                if (directionsList.Count > 1)
                {
                    result = Result.GetResult();
                    result.Code = 1;
                    result.Message = "Найдено более одного открытого направления с номером " + request.DirectionNumber;
                    return Result.GetWCFResult(result);
                }

                var direction = directionsList.Cast<Direction>().FirstOrDefault();

                // Статистика.
                var executeInfo = (ReserveExecuteInfo)direction.Factory.Create("RENVIFEN.RESERVE_EXECUTE_INFO", true);
                // Closing is recorded by attaching a new execute-info record with State 0, a fixed
                // comment and a user found by a fixed Guid; saving the referral persists it.
                executeInfo.State.Value = 0;
                executeInfo.Comment.Value = "Закрыто через сервис.";
                executeInfo.User = (UserColumns)executeInfo.Factory.Find(
                    "RENVIFEN.USERS", new Guid("c1523a41-2755-434a-b649-cbf93089a94c"));
                direction.ExecuteInfo = executeInfo;
                direction.Save();

                // Success goes through Result.Success without Result.GetWCFResult, while the error
                // paths and the catch block do wrap their results.
                result = Result.Success(Result.GetResult());
            }
            catch (Exception ex)
            {
                VCLib.Common.Logging.Logger.Log(String.Format("{0}", ex), "ReserverService", VCLib.Common.Logging.LogLevel.Error);
                result = Result.GetResult();
                result.Code = 1;
                result.Message = ex.Details();
                result = Result.GetWCFResult(result);
            }

            // This is the single exit for the success and exception paths; the validation branches
            // return earlier.
            return result;
        }

        /// <summary>
        /// Получение услуги ЛПУ.
        /// </summary>
        /// <param name="request">Данные о ЛПУ.</param>
        /// <param name="lpuContractQr">Договоры с ЛПУ.</param>
        /// <returns>Услуга ЛПУ.</returns>
        private static LpuService getLpuService(ReserveRequest request, EntityCollection lpuContractQr)
        {
            // Формирование пути к услуге.
            var serviceQr = new Criteria();
            // Код ЛПУ..
            serviceQr.Add(Criteria.Equal(
                new Path(LpuPrice.Price, PriceDate.Lpu, LpuLink.Code), Expr.Value(request.LpuCode)));

            // .. актуальный прайс ЛПУ на текущую дату..
            var actualPriceArgs = new AttributeKey[] { Expr.Value(DateTime.Now.Date) };
            // The path ends in the ActualLpuPrice function, called with today's date on the
            // price's LPU. The condition below keeps only services whose price equals the one this
            // function gives for that LPU.
            var actualPricePath = new AttributeKey[]
            {
                LpuPrice.Price,
                PriceDate.Lpu,
                Expr.Function("ActualLpuPrice", Expr.Arguments(actualPriceArgs))
            };
            serviceQr.Add(Criteria.Equal(new Path(LpuPrice.Price), new Path(actualPricePath)));

            // .. договор..
            serviceQr.Add(Criteria.NotEqual(LpuPrice.Contract, Expr.Null(null), true));
            // .. код услуги.
            serviceQr.Add(Criteria.Equal(LpuPrice.Code, Expr.Value(request.UslCode)));

            // Besides the LPU code and the current price, a service needs a non-null contract and
            // a code exactly equal to request.UslCode.
            var serviceQuery = new DataQuery("RENVIFEN.LPU_SERVICE", serviceQr);

            // Requests the name, the contract status, kind and number, and the performer's
            // employee names and contract data for the service.
            var serviceQrView = new AttributeCollector();
            serviceQrView.Add(LpuPrice.Name);
            serviceQrView.Add(new Path(LpuPrice.Contract, ContractLink.Status, StatusField.Kind, FlagField.Code));
            serviceQrView.Add(new Path(LpuPrice.Contract, ContractLink.Status, StatusField.Name));
            serviceQrView.Add(new Path(LpuPrice.Contract, ContractLink.Number));
            serviceQrView.Add(new Path(LpuService.Performer, ParameterField.Employee, TableColumns.LastName));
            serviceQrView.Add(new Path(LpuService.Performer, ParameterField.Employee, TableColumns.FirstName));
            serviceQrView.Add(new Path(LpuService.Performer, ParameterField.Employee, TableColumns.MiddleName));
            serviceQrView.Add(new Path(LpuService.Performer, LpuPrice.Contract, ContractLink.Status, StatusField.Name));
            serviceQrView.Add(new Path(LpuService.Performer, LpuPrice.Contract, ContractLink.Number));

            // Договор ЛПУ.
            if (lpuContractQr != null)
            {
                // Each candidate link's rules are passed to ExceptionRuleCache.ApplyRules with the
                // attribute list, so every link contributes, not only the one chosen later. With a
                // null collection, this step is skipped.
                foreach (ServiceLink item in lpuContractQr)
                {
                    ExceptionRuleCache.Instance.ApplyRules(item.Rules, serviceQrView);
                }
            }

            serviceQuery.Attributes = serviceQrView;
            ((CommandOptions)serviceQuery).LoadDepth = 1;
            ((CommandOptions)serviceQuery).IsolationLevel = IsolationLevel.ReadUncommitted;
            serviceQuery.ReadOnly = true;

            EntityCollection services;
            using (ConnectionLease.Open())
            {
                services = serviceQuery.Execute();
            }

            // The first row is returned without an explicit ordering. Null means no service with
            // this code in the LPU's current price, which TryGetReserve reports as not found.
            return (LpuService)services.FirstOrDefault();
        }

        #endregion
    }
}
