// Keys and values of ContractProgram under the names the IDES reserve service uses.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The code of the program's warranty program.</summary>
        public static readonly AttributeKey Code = new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("Code"));
        /// <summary>The warranty program the program provides.</summary>
        public static readonly AttributeKey Provider = new AttributeKey("WarrantyProgram");
        public static readonly AttributeKey Title = new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("Name"));

        /// <summary>The programs linked to this one.</summary>
        public Acts.ActCollection Links => ContractPrograms;

        /// <summary>The conditions a service must meet for the program; the model holds none, so every service does.</summary>
        public object Conditions => null;

        public object Parameters => null;
    }
}

// Keys of ContractProgram under the names the 009_IDES expertise checks use (what a load brings along).
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The warranty program that gives the program its category.</summary>
        public static readonly AttributeKey Category = new AttributeKey("WarrantyProgram");
    }
}

// Keys of ContractProgram under the names the 009_IDES reserve handler uses.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The program's own key: the ids the personal-sum jobs pass under "PersonalSumPrograms" are the chosen programs'.</summary>
        public static readonly AttributeKey ContractKey = new AttributeKey("ContractProgramID");
    }
}
