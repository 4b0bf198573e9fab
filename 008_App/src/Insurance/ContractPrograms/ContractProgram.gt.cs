// Keys of ContractProgram under the names the 009_IDES expertise checks use (what a load brings along).
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The warranty program that gives the program its category.</summary>
        public static readonly AttributeKey Category = new AttributeKey("WarrantyProgram");
    }
}
