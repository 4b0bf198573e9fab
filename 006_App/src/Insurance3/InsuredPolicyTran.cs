namespace Insurance3
{
    // The attributes of a policy load (IDES.INSURED_POLICY_TRAN) that the report export form binds,
    // under the names it gives them.
    public partial class InsuredPolicyTran
    {
        /// <summary>The date of the load.</summary>
        public static readonly string __nd204d03ab6b1a53a7376a19a = "MakeDate";
        /// <summary>The contractor whose file was loaded.</summary>
        public static readonly string __n522efb97ba0cffc37da996eb = "Contractor";
        /// <summary>The contract unit the file was loaded for.</summary>
        public static readonly string __n5475584a0db9c73c4bf12dcc = "ContractSubjectUnit";
        /// <summary>The name of the loaded file.</summary>
        public static readonly string b5714724a31a4082b7cff95964fa9943 = "FileName";
        /// <summary>The rows of the file, the new ones and the changed ones.</summary>
        public static readonly string b929ed6033ae4b4b9677eca1b7c87763 = "RecordsCount";
        public static readonly string f11d60da78404d15bd9ce748b2d77652 = "NewCount";
        public static readonly string __n20e6b69294b74dbe22c863cb = "UpdatedCount";
        /// <summary>The errors of the load (exported as a .csv file).</summary>
        public static readonly string __nb391901c40052be7b9dac3a8 = "ErrorContent";
        /// <summary>When the load was last worked on (the date the form applies).</summary>
        public static readonly string __n8ed99161fba790ba8733cd36 = "LastActionDateTime";
    }
}

// The load of insured persons as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm) passes it to the number generation: its key.
namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        public new System.Runtime.CompilerServices.StrongBox<System.Guid> Identifier => new System.Runtime.CompilerServices.StrongBox<System.Guid>(GUID);
    }
}
