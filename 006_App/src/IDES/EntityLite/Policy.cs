using System;
using System.Collections.Generic;
using VCLib.Entities;

namespace IDES.EntityLite
{
    /// <summary>The light model of a policy (IDES.POLICY) that the policy module's commands run for.</summary>
    public partial class Policy : CommandContexts.CommandContext
    {
        public static readonly string EntityName = "IDES.POLICY";

        /// <summary>The holder (user) of the policy.</summary>
        public static readonly AttributeKey CommonFields = new AttributeKey("Users");

        /// <summary>The insured person of the policy.</summary>
        public static readonly AttributeKey InsuredField = new AttributeKey("Insured");
    }

    /// <summary>The light model of a policy's holder (IDES.USERS): the partner it works for.</summary>
    public partial class PolicyHolder : CommandContexts.CommandContext
    {
        public static readonly string EntityName = "IDES.USERS";

        public static readonly AttributeKey PolicyFields = new AttributeKey("InsuranceCompany");
    }

    /// <summary>The light model of a program of a policy (IDES.POLICY_LINK_CONTRACT_PROGRAM).</summary>
    public partial class PolicyLinkContractProgram : CommandContexts.CommandContext
    {
        public static readonly string EntityName = "IDES.POLICY_LINK_CONTRACT_PROGRAM";

        public static readonly AttributeKey ContractField = new AttributeKey("ContractProgram");

        public static readonly AttributeKey AmountHistoryField = new AttributeKey("PolicyAmountHistorys");

        public Dates.DateValue StartDate => (Dates.DateValue)Entity.Record.GetValue("EffectiveDate");

        /// <summary>The amount history of the program (light models of IDES.POLICY_AMOUNT_HISTORY).</summary>
        public LiteList<PolicyAmountHistory> AmountHistory => new LiteList<PolicyAmountHistory>(Entity, AmountHistoryField.Name);
    }

    /// <summary>The light model of an amount change of a policy's program (IDES.POLICY_AMOUNT_HISTORY).</summary>
    public partial class PolicyAmountHistory : CommandContexts.CommandContext
    {
        public static readonly string EntityName = "IDES.POLICY_AMOUNT_HISTORY";

        public static readonly AttributeKey DateField = new AttributeKey("IntroductionDate");

        public Dates.DateValue Date => (Dates.DateValue)Entity.Record.GetValue(DateField.Name);

        public DataValue Reason => Entity.Record.GetValue("Reason");
    }

    /// <summary>The light models of an entity's collection; a new one is added to the collection.</summary>
    public partial class LiteList<T> where T : CommandContexts.CommandContext, new()
    {
        private readonly EntityData owner;
        private readonly string column;

        public LiteList(EntityData owner, string column)
        {
            this.owner = owner;
            this.column = column;
        }

        public int Count => EntityGraph.Items(owner, column).Count;

        public T this[int index] => new T { Entity = EntityGraph.Items(owner, column)[index] };

        public T AddNew() => new T { Entity = EntityGraph.AddNew(owner, column) };
    }
}
