// k4: the attribute keys under which the program-info form (ProgramInfo/ProgramInfoForm) binds its controls.
namespace Ides.Insurance
{
	public partial class ProgramInfo
	{
		public static readonly Columns.ColumnKey __ne575aa7e8ef0b7f9c345096e = warrantyProgramColumn;
		public static readonly Columns.ColumnKey __n0772346175a03aa879c59fc0 = insurancePremiumColumn;
		public static readonly Columns.ColumnKey b1cac4499f4546d7b51f56a8b3b35b48 = medicalServiceGroupColumn;
	}
}
