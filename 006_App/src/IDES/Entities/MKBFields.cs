namespace IDES.Entities
{
    /// <summary>The fields of the MKB (ICD-10) classifier (IDES.MKB) that its tree reads: the parent, the code and the name.</summary>
    public static class MKBFields
    {
        public static readonly VC.Entities.EntityField Parent = new VC.Entities.EntityField("ParentID");
        public static readonly VC.Entities.EntityField Code = new VC.Entities.EntityField("MCBCode");
        public static readonly VC.Entities.EntityField Name = new VC.Entities.EntityField("Name");
    }
}
