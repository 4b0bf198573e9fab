// Keys, values and steps of Direction under the names the IDES reserve service uses.
using System.Collections.Generic;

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

        /// <summary>Reads a stored direction's row again (the stand-in's store reads whole rows and follows references when read).</summary>
        public void Refresh(__nd98599f87f6c9169782301b5.AttributeCollector attributes)
        {
            if (!IsNew())
                Reload();
        }

        /// <summary>Computes the direction's calculated values; the stand-in's model gives a direction none to store.</summary>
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
