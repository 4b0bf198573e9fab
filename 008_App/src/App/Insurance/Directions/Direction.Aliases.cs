using System.Collections.Generic;

// Keys, values and steps of Direction under the names the IDES reserve service uses.
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>Whether the direction is closed: it has the information of its execution.</summary>
        public static readonly AttributeKey CloseDate = new AttributeKey("ReserveExecuteInfo");
        /// <summary>The program of the policy that the direction uses.</summary>
        public static readonly AttributeKey ProgramLink = new AttributeKey("PolicyLinkContractProgram");

        [System.NonSerialized] private List<VCLib.Entities.EntityData> addedServices;

        public App.ContractSubjects.ContractSubjectUnit Contract
        {
            get { return ContractSubjectUnit; }
            set { ContractSubjectUnit = value; }
        }

        public Dates.DateValue ValidTo => ValidThrough;

        public Dates.DateValue CreateDate => MakeDate;

        public ContractSubjectLinks.ContractSubjectLinkLpuContract ContractLink
        {
            get { return ContractSubjectLinkLpuContract; }
            set { ContractSubjectLinkLpuContract = value; }
        }

        public global::Insurance.ContractPrograms.ContractProgram InsuranceProgram
        {
            get { return ContractProgram; }
            set { ContractProgram = value; }
        }

        /// <summary>The LPU contract of the direction's link.</summary>
        public Lpu.Contracts.LpuContract LpuContract => ContractSubjectLinkLpuContract?.LpuContract();

        /// <summary>The services reserved by the direction; those added are saved with it.</summary>
        public ServiceList Services => new ServiceList(this);

        /// <summary>Reads a stored direction's row again (the store reads whole rows and follows references when read).</summary>
        public void Refresh(__nd98599f87f6c9169782301b5.AttributeCollector attributes)
        {
            if (!IsNew())
                Reload();
        }

        /// <summary>Computes the direction's calculated values; the model gives a direction none to store.</summary>
        public void Recalculate(bool deep, bool all)
        {
        }

        protected override void ResetChanges()
        {
            base.ResetChanges();
            if (addedServices == null)
                return;
            List<VCLib.Entities.EntityData> added = addedServices;
            addedServices = null;
            foreach (VCLib.Entities.EntityData service in added)
                service.Save();
        }

        /// <summary>The services of a direction (IDES.LPU_SERVICE_LINK_RESERVE).</summary>
        public partial class ServiceList
        {
            private readonly Direction owner;

            public ServiceList(Direction owner)
            {
                this.owner = owner;
            }

            /// <summary>A new service of the direction, saved when the direction is saved.</summary>
            public VCLib.Entities.EntityData AddNew()
            {
                VCLib.Entities.EntityData service = VCLib.Entities.EntityData.Create("IDES.LPU_SERVICE_LINK_RESERVE", true);
                service.Record.GetValue("Direction").Value = owner;
                (owner.addedServices ?? (owner.addedServices = new List<VCLib.Entities.EntityData>())).Add(service);
                return service;
            }
        }
    }
}

// Keys and values of Direction under the names the 009_IDES directions step gives them.
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>The referral's key (compared as a Guid).</summary>
        public static readonly AttributeKey UidKey = new AttributeKey("DirectionID");
        /// <summary>The rest of sums the referral reserves (IDES.SUM_REST).</summary>
        public static readonly AttributeKey AmountsKey = new AttributeKey("SumRest");
        public static readonly AttributeKey BalanceKey = new AttributeKey("Summa");
        public static readonly AttributeKey ContractKey = new AttributeKey("ContractSubjectUnit");

        /// <summary>The referral's key as a Guid (text).</summary>
        public string Uid => Identifiers.IdValue.ToGuid(Key).ToString();

        /// <summary>The rest of sums the referral reserves; its common and personal sums are what a move takes from it.</summary>
        public SumRestModels.SumRest Amounts => (SumRestModels.SumRest)VCLib.Entities.EntityGraph.Reference(this, "SumRest");

        /// <summary>The sum the referral holds (Summa).</summary>
        public Amounts.MoneyValue Balance => Summa;

        /// <summary>The data name of the movements of the referral's sum.</summary>
        public string MovementEntity => "IDES.DIRECTION_SUM_HISTORY";

        /// <summary>The process that saves the referral.</summary>
        public VCLib.Common.Process GetBaseParam() => VCLib.Common.KernelProcesses.Save(this);
    }
}

// Keys and values of Direction under the names the 009_IDES reserve handler uses.
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>The closing record of the referral's reserve (IDES.RESERVE_EXECUTE_INFO).</summary>
        public static readonly AttributeKey ReserveKey = new AttributeKey("ReserveExecuteInfo");
        /// <summary>The date the referral is valid through.</summary>
        public static readonly AttributeKey DueDateKey = new AttributeKey("ValidThrough");
        /// <summary>The rest of sums the referral reserves (IDES.SUM_REST), whose four sums are the amount's parts.</summary>
        public static readonly AttributeKey AmountKey = new AttributeKey("SumRest");
        /// <summary>The column of the used sum (the save hook writes the computed value into it).</summary>
        public static readonly Columns.ColumnKey UsedSum = new Columns.ColumnKey("UsedSum");

        public static readonly Columns.ColumnKey Id = new Columns.ColumnKey("DirectionID");
        /// <summary>What a treatment case takes from the referral: its number.</summary>
        public static readonly Columns.ColumnKey Details = new Columns.ColumnKey("Number");
        /// <summary>The rest of sums whose reserved sums are the referral's tariff parts.</summary>
        public static readonly Columns.ColumnKey Tariff = new Columns.ColumnKey("SumRest");
        /// <summary>The policy of the patient.</summary>
        public static readonly Columns.ColumnKey Patient = new Columns.ColumnKey("Policy");
        /// <summary>The closing record of the referral's reserve.</summary>
        public static readonly Columns.ColumnKey EntityType = new Columns.ColumnKey("ReserveExecuteInfo");
        public static readonly Columns.ColumnKey ExpiryDate = new Columns.ColumnKey("ValidThrough");
        public static readonly AttributeKey __n5e2e143ff609a8b9704ac6e0 = new AttributeKey("ReserveExecuteInfo");
        public static readonly AttributeKey d07cbc76ccdc46179e60f3a4269bed78 = new AttributeKey("ValidThrough");

        public static readonly Columns.ColumnKey StateColumn = new Columns.ColumnKey("State");
        public static readonly Columns.ColumnKey SumColumn = new Columns.ColumnKey("Summa");
        /// <summary>The payment account of the referral (IDES.ACCOUNT).</summary>
        public static readonly Columns.ColumnKey ReferenceColumn = new Columns.ColumnKey("Account");
        public static readonly Columns.ColumnKey ExecuteInfoColumn = new Columns.ColumnKey("ReserveExecuteInfo");

        public Amounts.MoneyValue Sum => Summa;

        public ActCatalog.CodeValue State => (ActCatalog.CodeValue)Record.GetValue("State");

        /// <summary>The payment account of the referral.</summary>
        public global::Billing.Accounts.Account Reference
        {
            get { return (global::Billing.Accounts.Account)((VCLib.Entities.ReferenceValue)Record.GetValue("Account")).Entity; }
            set { Record.GetValue("Account").Value = value; }
        }

        public Warranty.ReserveExecute.ReserveExecuteInfo ExecuteInfo
        {
            get { return ReserveExecuteInfo; }
            set { ReserveExecuteInfo = value; }
        }

        [System.NonSerialized] private IDES.Entities.EntityItems orders;

        /// <summary>The history of the referral's sum (IDES.DIRECTION_SUM_HISTORY); new entries are saved with the running process.</summary>
        public IDES.Entities.EntityItems Orders => orders ?? (orders = new IDES.Entities.EntityItems(this, "IDES.DIRECTION_SUM_HISTORY", "Direction"));

        [System.NonSerialized] private VCLib.Server.ColumnList columns;

        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }

        public Warranty.ReserveExecute.ReserveExecuteInfo Reserve
        {
            get { return ReserveExecuteInfo; }
            set { ReserveExecuteInfo = value; }
        }
    }
}
