namespace RENVIFEN.Entities
{
    // y1: the attributes of a contract subject (IDES.CONTRACT_SUBJECT) and of a legal contract under the names
    // that the direction form's display paths use.
    public static partial class InsurancePolicy
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nd08147bbbb3e65333153552a = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Exception");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e a10bb7c97fe54681a7b459c3f4138b04 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("cAgreement");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n70a7d890e8affd05b62fec5d = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("JurContract");
    }

    public static partial class ContractModel
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n0d853ba0238f794e2ff32a84 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Contractor");
    }
}
