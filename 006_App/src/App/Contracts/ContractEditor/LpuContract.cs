using System;
using System.Linq;
using Definitions;
using GEst.Expression;
using VCLib.Entities;

namespace App.Contracts.ContractEditor
{
    /// <summary>
    /// An LPU contract (IDES.LPU_CONTRACT) as the contract editor names it: the keys of its attributes (the
    /// model's names: StartDate is DateBegin, EndDate DateEnd, Limit MoneyLimit, Insurer InsuranceCompany,
    /// Organization and Institution the Lpu) and the contract itself. The model has no status of a contract:
    /// its status is empty (an open contract).
    /// </summary>
    public partial class LpuContract
    {
        public static readonly ContractKey Number = new ContractKey("Number");
        public static readonly ContractKey StartDate = new ContractKey("DateBegin");
        public static readonly ContractKey EndDate = new ContractKey("DateEnd");
        public static readonly ContractKey Limit = new ContractKey("MoneyLimit");
        public static readonly ContractKey Insurer = new ContractKey("InsuranceCompany");
        public static readonly ContractKey Organization = new ContractKey("Lpu");
        public static readonly ContractKey Institution = new ContractKey("Lpu");
        // The model has no attribute for these: their boxes stay empty.
        public static readonly ContractKey ParentContract = new ContractKey("ParentContract");
        public static readonly ContractKey ContractType = new ContractKey("ContractType");
        public static readonly ContractKey Currency = new ContractKey("Currency");
        public static readonly ContractKey Note = new ContractKey("Note");
        public static readonly ContractKey PaymentType = new ContractKey("PaymentType");
        public static readonly ContractKey Advance = new ContractKey("Advance");
        public static readonly ContractKey Amount = new ContractKey("Amount");
        public static readonly ContractKey Services = new ContractKey("Services");
        public static readonly ContractKey SignDate = new ContractKey("SignDate");
        public static readonly ContractKey CloseDate = new ContractKey("CloseDate");
        public static readonly ContractKey Code = new ContractKey("Code");
        public static readonly ContractKey Description = new ContractKey("Description");
        public static readonly ContractKey TermsNumber = new ContractKey("TermsNumber");
        public static readonly ContractKey Schedule = new ContractKey("Schedule");

        private readonly EntityData entity;

        private LpuContract(EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator LpuContract(EntityData entity) => entity == null ? null : new LpuContract(entity);

        /// <summary>The contract's status (its Status attribute where the model has one; empty otherwise).</summary>
        public ContractStatus Status => new ContractStatus(entity.Definition.GetAttribute("Status") == null ? null : entity.Record.Get("Status"));

        public FieldState StartDateField { get; } = new FieldState();
        public FieldState EndDateField { get; } = new FieldState();
        public FieldState AmountField { get; } = new FieldState();
        public FieldState LimitField { get; } = new FieldState();
        public FieldState AdvanceField { get; } = new FieldState();

        /// <summary>The contract's price list and payment schedule (the model has neither).</summary>
        public object PriceList
        {
            get { return null; }
            set { }
        }

        public EntityData ScheduleInfo => null;

        /// <summary>The attributes read with the contract.</summary>
        public Attributes.AttributeSet RequiredAttributes => null;

        public bool IsLoaded { get; set; } = true;

        /// <summary>A copy of the contract with its values.</summary>
        public LpuContract Clone()
        {
            EntityData copy = EntityData.Create(entity.DataName, false);
            foreach (Attributes.AttributeDefinition attribute in entity.Definition.Attributes.Where(a => !(a is InverseReferences.InverseReferenceAttribute)))
                copy.Record.Set(attribute.Name, entity.Record.Get(attribute.Name));
            return new LpuContract(copy);
        }

        public EntityData CreateScheduleInfo() => null;

        /// <summary>Takes the values of the other contract (other than its key).</summary>
        public void CopyFrom(LpuContract other, object options)
        {
            foreach (Attributes.AttributeDefinition attribute in entity.Definition.Attributes.Where(a => !(a is InverseReferences.InverseReferenceAttribute)))
                if (attribute.Name != entity.Definition.KeyAttribute.Name)
                    entity.Record.Set(attribute.Name, other.entity.Record.Get(attribute.Name));
        }
    }

    /// <summary>The key of an attribute the editor binds a box to (the attribute's name).</summary>
    [Serializable]
    public sealed partial class ContractKey : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        public ContractKey(string name) : base(name)
        {
        }

        public static implicit operator string(ContractKey key) => key?.Name;
    }

    /// <summary>The status of a contract: empty, or its code.</summary>
    public partial class ContractStatus
    {
        private readonly object value;

        public ContractStatus(object value)
        {
            this.value = value;
        }

        public bool IsEmpty => value == null;

        public int Code => Convert.ToInt32(value);
    }

    /// <summary>Whether a field of the contract can be edited.</summary>
    public partial class FieldState
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>The keys the insurer box shows and filters by (an insurer, IDES.INSURANCE_COMPANY).</summary>
    public static partial class LexemCodes
    {
        public static readonly ContractKey Current = new ContractKey("Current");
        public static readonly ContractKey Location = new ContractKey("Address");
        public static readonly ContractKey Parent = new ContractKey("MainInsuranceCompany");
    }

    public static partial class InsurancePolicy
    {
        public static readonly ContractKey Name = new ContractKey("Name");
        public static readonly ContractKey Holder = new ContractKey("Holder");
    }

    public static partial class BaseContract
    {
        public static readonly ContractKey Date = new ContractKey("Date");
    }

    public static partial class ContractModel
    {
        public static readonly ContractKey Address = new ContractKey("Address");
    }

    public static partial class AddressRecord
    {
        public static readonly ContractKey Text = new ContractKey("Text");
    }

    /// <summary>The price lists a contract takes (the model keeps none: the default is no list).</summary>
    public static partial class PriceLists
    {
        public static readonly object Default = null;
    }

    /// <summary>The attributes of a payment schedule.</summary>
    public static partial class ScheduleAttributes
    {
        public const string Details = "Details";
    }

    /// <summary>The signed-in user's side of the insurer filter.</summary>
    public static partial class UserContext
    {
        /// <summary>The insurer of the signed-in user (IDES.USERS.InsuranceCompany), or none.</summary>
        public static EntityData CurrentOrganization => (Insurance5.UserContext.CurrentUser.Record.GetValue("InsuranceCompany") as ReferenceValue)?.Entity;
    }
}
