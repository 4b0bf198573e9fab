// Stand-in for the client's views under obfuscated namespaces that the supplementary agreement form
// binds and shows: the payment schedule (IDES.PAYMENT_SCHEDULE), an insurer (IDES.INSURANCE_COMPANY), a
// contractor (IDES.CONTRACTOR) and the name of an entity, with the descriptors of their attributes.
namespace __nae4461d4c536195de6d53c05
{
    /// <summary>A payment schedule of an agreement (IDES.PAYMENT_SCHEDULE), as a view of its entity.</summary>
    public partial class PaymentListRecord
    {
        private readonly VCLib.Entities.EntityData entity;

        private PaymentListRecord(VCLib.Entities.EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator PaymentListRecord(VCLib.Entities.EntityData entity) => entity == null ? null : new PaymentListRecord(entity);

        public static implicit operator VCLib.Entities.EntityData(PaymentListRecord schedule) => schedule?.entity;

        /// <summary>The scheduled payments.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n42be2e2503f876da63780e89 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ScheduledPayments");
        /// <summary>The date the schedule was made.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nc0cb3fe031082077bae95d3b = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("MakeDate");
    }
}

namespace __n214853680d742399bff7bbed
{
    /// <summary>An insurer (IDES.INSURANCE_COMPANY).</summary>
    public partial class acca89e87f2b416aa3f08363ed67f80b
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n083e55fe6613f669317b10de = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
    }
}

namespace __nd11cbb6546fc2b3366117888
{
    /// <summary>A contractor (IDES.CONTRACTOR).</summary>
    public partial class AddressRecord
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n6d5c2485d49a9dd1b354e697 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
    }
}

namespace __n73371b1cb23c9ca966f34be8
{
    /// <summary>The descriptors every entity a list shows has (what a row shows of a contract program: its warranty program).</summary>
    public partial class FormContext
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nbc81404478f9749870526608 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("WarrantyProgram");
    }
}

namespace __na535f75d02a70d004da02477
{
    public static partial class LexemCodes
    {
        /// <summary>The contractor of a contract unit (the supplementary agreement's program list).</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e c8af520b33b346328dcb4dd169c5f5cc = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Contractor");
    }
}

namespace GEst.UI
{
    public partial class UserListModel
    {
        /// <summary>The rows the user chose.</summary>
        public System.Collections.Generic.List<VCLib.Entities.EntityData> cb4d9326b24048a6894541042f154a59 => Items;
    }
}
