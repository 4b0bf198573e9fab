// DataLayer proxies: what the referral forms read of a service reserved for a direction, of the
// direction and of its contract program, LPU contract and contract unit.
using VCLib.Entities;

namespace DataLayer
{
    internal static class ReferralRead
    {
        /// <summary>The entity the reference attribute of the entity points at, or null.</summary>
        internal static EntityData Reference(EntityData entity, string attribute) =>
            entity == null ? null : EntityData.ReadPath(entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute)) as EntityData;

        internal static T View<T>(EntityData entity) where T : EntityData => entity == null ? null : entity.As<T>();
    }

    public static partial class caj
    {
        /// <summary>The direction the reserved service belongs to.</summary>
        public static EntityData mbu(EntityData reserve) => ReferralRead.Reference(reserve, "Direction");
    }

    public static partial class byz
    {
        /// <summary>The link of the contract unit with the LPU contract the direction goes under.</summary>
        public static d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002 lzb(EntityData direction) =>
            ReferralRead.View<d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002>(ReferralRead.Reference(direction, "ContractSubjectLinkLpuContract"));

        /// <summary>The link the direction was actually served under (may be unset).</summary>
        public static d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002 lzc(EntityData direction) =>
            ReferralRead.View<d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002>(ReferralRead.Reference(direction, "RealCSLpuContract"));
    }

    public static partial class bza
    {
        /// <summary>The contract program of the direction.</summary>
        public static __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b lze(EntityData direction) =>
            ReferralRead.View<__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b>(ReferralRead.Reference(direction, "ContractProgram"));
    }

    public static partial class byy
    {
        /// <summary>The policy of the insured person the direction is for.</summary>
        public static __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 lyy(EntityData direction) =>
            ReferralRead.View<__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91>(ReferralRead.Reference(direction, "Policy"));
    }

    public static partial class bzj
    {
        /// <summary>The LPU the direction sends to.</summary>
        public static __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b lzu(EntityData direction) =>
            ReferralRead.View<__ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b>(ReferralRead.Reference(direction, "Lpu"));
    }

    public static partial class bzv
    {
        /// <summary>The LPU contract of the link.</summary>
        public static EntityData mau(EntityData link) => ReferralRead.Reference(link, "LpuContract");
    }

    public static partial class bjm
    {
        /// <summary>The LPU of the LPU contract.</summary>
        public static __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b kse(EntityData lpuContract) =>
            ReferralRead.View<__ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b>(ReferralRead.Reference(lpuContract, "Lpu"));
    }

    public static partial class ala
    {
        /// <summary>The contractor of the contract unit.</summary>
        public static EntityData imt(EntityData contractUnit) => ReferralRead.Reference(contractUnit, "Contractor");
    }

    public static partial class blu
    {
        /// <summary>The warranty program of the contract program.</summary>
        public static __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4 kwu(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b program) =>
            ReferralRead.View<__n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4>(ReferralRead.Reference(program, "WarrantyProgram"));
    }

    public static partial class cac
    {
        /// <summary>The medical service group of the contract program.</summary>
        public static EntityData mbh(EntityData program) => ReferralRead.Reference(program, "MedicalServiceGroup");
    }
}
