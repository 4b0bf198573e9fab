using System;
using Definitions;
using Sessions;

namespace RENVIFEN.Server.Services.Reserve
{
    /// <summary>
    /// The attribute keys, entity views and helpers of the reserve service, under the names the
    /// service gives them: the keys name the attributes of the entities a policy, a direction and a
    /// service reach (the 008 model's names).
    /// </summary>
    public partial class ReserverService
    {
        /// <summary>The insured person (IDES.INSURED).</summary>
        private static class TableColumns
        {
            public static readonly AttributeKey LastName = new AttributeKey("LastName");
            public static readonly AttributeKey FirstName = new AttributeKey("FirstName");
            public static readonly AttributeKey MiddleName = new AttributeKey("Patronymic");
        }

        /// <summary>The contract unit of a policy (IDES.CONTRACT_SUBJECT_UNIT), as a value and by its keys.</summary>
        private class EntityRelation : App.ContractSubjects.ContractSubjectUnit
        {
            public static readonly AttributeKey Document = new AttributeKey("ContractSubject");
            public static readonly AttributeKey Programs = new AttributeKey("ContractPrograms");

            public EntityRelation()
            {
            }

            protected EntityRelation(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }
        }

        /// <summary>A contract (IDES.CONTRACT).</summary>
        private static class ServiceRelation
        {
            public static readonly AttributeKey Number = new AttributeKey("Number");
        }

        private static class ServiceKey
        {
            /// <summary>The specification (name) of the contract.</summary>
            public static readonly AttributeKey Name = new AttributeKey("Specification");
        }

        /// <summary>The settings of a contract unit.</summary>
        private static class ContractKey
        {
            /// <summary>Whether the rest of the unit's sum is checked; the model holds no such setting, so it is not.</summary>
            public static readonly AttributeKey UseSumRest = new AttributeKey("UseSumRest");
        }

        /// <summary>A warranty program (IDES.WARRANTY_PROGRAM).</summary>
        private static class LpuReference
        {
            public static readonly AttributeKey Name = new AttributeKey("Name");
        }

        /// <summary>An LPU contract (IDES.LPU_CONTRACT).</summary>
        private static class RelationRoot
        {
            public static readonly AttributeKey Lpu = new AttributeKey("Lpu");
            public static readonly AttributeKey Number = new AttributeKey("Number");
            public static readonly AttributeKey BeginDate = new AttributeKey("DateBegin");
            public static readonly AttributeKey EndDate = new AttributeKey("DateEnd");
        }

        /// <summary>An LPU (IDES.LPU), as a value and by its keys.</summary>
        private class LpuLink : App.Lpus.Lpu2
        {
            public static readonly AttributeKey Code = new AttributeKey("Code");

            public LpuLink()
            {
            }

            protected LpuLink(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }
        }

        /// <summary>A service of an LPU's price (IDES.LPU_SERVICE).</summary>
        private static class LpuPrice
        {
            /// <summary>The price the service is in.</summary>
            public static readonly AttributeKey Price = new AttributeKey("LpuPrice");
            /// <summary>The price the service is in, which an LPU contract covers.</summary>
            public static readonly AttributeKey Contract = new AttributeKey("LpuPrice");
            public static readonly AttributeKey Code = new AttributeKey("Code");
            public static readonly AttributeKey Name = new AttributeKey("Name");
        }

        /// <summary>A price of an LPU (IDES.LPU_PRICE).</summary>
        private static class PriceDate
        {
            public static readonly AttributeKey Lpu = new AttributeKey("Lpu");
        }

        /// <summary>The price (IDES.LPU_PRICE) a service's contract is read through.</summary>
        private static class ContractLink
        {
            /// <summary>The state of the price; the model holds none, so a path through it reads as none.</summary>
            public static readonly AttributeKey Status = new AttributeKey("Status");
            public static readonly AttributeKey Number = new AttributeKey("Number");
        }

        private static class StatusField
        {
            public static readonly AttributeKey Kind = new AttributeKey("Kind");
            public static readonly AttributeKey Name = new AttributeKey("Name");
        }

        private static class FlagField
        {
            public static readonly AttributeKey Code = new AttributeKey("Code");
        }

        private static class ParameterField
        {
            public static readonly AttributeKey Employee = new AttributeKey("Employee");
        }

        /// <summary>A program of a policy (IDES.POLICY_LINK_CONTRACT_PROGRAM).</summary>
        private static class ServiceClass
        {
            public static readonly AttributeKey Program = new AttributeKey("ContractProgram");
        }

        private static class ReserveSettings
        {
            /// <summary>The days a direction stays valid (IDES.Server.Configuration).</summary>
            public static int DirectionLifetime() => IDES.Server.Configuration.ServiceDirectionValidDays;
        }

        private static class ProgramRules
        {
            /// <summary>
            /// The condition that a service meets the program's conditions for the policy; a program
            /// without conditions takes every service.
            /// </summary>
            public static AttributeKey Build(object context, Policies.Policy2 policy, object conditions, object parameters, bool strict, object arguments)
            {
                if (conditions is AttributeKey condition)
                    return condition;
                string text = conditions as string;
                return string.IsNullOrWhiteSpace(text) ? GEst.Expression.Expr.Value(true) : GEst.Expression.BooleanExpression.Create(text);
            }
        }

        /// <summary>A path through attributes; a step that is an expression is evaluated on the entity reached so far.</summary>
        [Serializable]
        private sealed class Path : AttributeKey
        {
            private readonly AttributeKey[] steps;

            public Path(params AttributeKey[] steps) : base(string.Join(".", Array.ConvertAll(steps, s => s.Text)), Flatten(steps))
            {
                this.steps = steps;
            }

            private static string[] Flatten(AttributeKey[] steps)
            {
                var names = new System.Collections.Generic.List<string>();
                foreach (AttributeKey step in steps)
                    names.AddRange(step.Names);
                return names.ToArray();
            }

            public override object Evaluate(object target)
            {
                object value = target;
                foreach (AttributeKey step in steps)
                {
                    if (value == null)
                        return null;
                    value = step.GetType() == typeof(AttributeKey) ? VCLib.Entities.EntityData.ReadPath(value as VCLib.Entities.EntityData, step) : step.Evaluate(value);
                }
                return value;
            }
        }

        private static class EntityFactory
        {
            public static VCLib.Entities.EntityData Create(string dataName, bool initialize) => VCLib.Entities.EntityData.Create(dataName, initialize);
        }
    }
}
