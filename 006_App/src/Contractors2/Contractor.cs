namespace Contractors2
{
    /// <summary>The attributes and members of a contractor that the contractor card (ContractForms.ContractorForm) binds and calls.</summary>
    public partial class Contractor
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e UGRP_ID = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Code");
        /// <summary>The organization the contractor is a subdivision of.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e UGRP_ID_DESC = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ParentID");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e PARENT_KEY = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ParentID");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e SHORT_NAME = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e CONTRACT_TYPE = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractorType");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e BID_ID = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("INN");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e BID_PRICE = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("KPP");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e PHONE = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Telephones");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e FAX = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Email");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e BIDDER = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Director");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e WIN_BIDDER_NAME = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ResponsiblePerson");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e ADDRESS_1 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("RegistrationNumber");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e STATUS = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("OGRN");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e BID_TIMES = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("OKPO");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e BID_GROUP_VS = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Type");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e ADDRESS_2 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("FreeAdress");
        /// <summary>The subdivisions.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e CONTRACTOR = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Children");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e ADDRESS_LINKS = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("AddressReal");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e SERVICE_LINKS = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("AddressLegal");

        /// <summary>The actual address.</summary>
        public AddressModel.AddressEntity FIRST_ADDRESS { get => RealAddress; set => RealAddress = value; }

        /// <summary>The legal address.</summary>
        public AddressModel.AddressEntity SECOND_ADDRESS { get => LegalAddress; set => LegalAddress = value; }

        /// <summary>The session the contractor's lookups run in.</summary>
        public VCLib.Client.LookupSession Session => new VCLib.Client.LookupSession(Partition);
    }
}

namespace Contractors2
{
    /// <summary>The attributes and members of a contractor that its address card (AddressSelection.AddressSelectForm) binds and calls.</summary>
    public partial class Contractor
    {
        public const string Line1Property = "FreeAdress";
        public const string CodeProperty = "Code";
        public const string StreetProperty = "Name";
        public const string Line2Property = "Telephones";
        public const string ReferenceProperty = "RegistrationNumber";
        /// <summary>The actual address (an address card of its own).</summary>
        public const string ContactsProperty = "AddressReal";
        /// <summary>The legal address.</summary>
        public const string ServicesProperty = "AddressLegal";

        /// <summary>The address letters come back to (the actual address).</summary>
        public AddressModel.AddressEntity ReturnAddress { get => RealAddress; set => RealAddress = value; }

        /// <summary>The address for urgent matters (the legal address).</summary>
        public AddressModel.AddressEntity EmergencyAddress { get => LegalAddress; set => LegalAddress = value; }
    }
}

// The key of a contractor (IDES.CONTRACTOR) as the contracts module reads it.
namespace Contractors2
{
    public partial class Contractor
    {
        public new Identifiers.KeyValue ID => new Identifiers.KeyValue(Key);
    }
}

// A contractor (IDES.CONTRACTOR) as the program list names it: its employees (the contractor
// info rows that point at it), its full name, the office keys the employee choice filters by (its parent),
// the organization, branch, office and region above it (its parents, one level each), and its departments
// (the program list and the sub-contract's program form).
namespace Contractors2
{
    public partial class Contractor
    {
        public static readonly Columns.ColumnKey EMPLOYEES = new Columns.ColumnKey("ContractorInfos");
        public static readonly Columns.ColumnKey FULLNAME = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey OFFICEID = new Columns.ColumnKey("ParentID");
        public static readonly Columns.ColumnKey HEADOFFICEID = new Columns.ColumnKey("ParentID");

        public Acts.EntityCollection Employees => (Acts.EntityCollection)Record.GetValue("ContractorInfos");

        public Level Organization => new Level(this);

        /// <summary>The contractor's departments (its children).</summary>
        public Acts.EntityCollection Links => (Acts.EntityCollection)Record.GetValue("Children");

        /// <summary>A contractor of the hierarchy; each level above is its parent.</summary>
        public sealed class Level
        {
            private readonly Contractor contractor;

            public Level(Contractor contractor)
            {
                this.contractor = contractor;
            }

            private Level Up => new Level((Contractor)VCLib.Entities.EntityGraph.Reference(contractor, "ParentID") ?? throw new System.InvalidOperationException("Контрагент не входит в организацию"));

            public Level Branch => Up;

            public Level Office => Up;

            public Level Region => Up;

            public System.Guid Id => Identifiers.IdValue.ToGuid(contractor.Key);
        }
    }
}

namespace Contractors2
{
    // The key of a contractor, by which the warranty module chooses the contractors of an LPU's contracts.
    public partial class Contractor
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Owner = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractorID");
    }
}

// The contractor as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm)
// reads it: its divisions (the contractors whose parent it is) and its key.
namespace Contractors2
{
    public partial class Contractor
    {
        public Acts.EntityCollection Divisions => (Acts.EntityCollection)Record.GetValue("Children");

        public new System.Runtime.CompilerServices.StrongBox<System.Guid> Identifier => new System.Runtime.CompilerServices.StrongBox<System.Guid>(GUID);
    }
}
