// DataLayer proxy Singleton414
using System.Reflection;
namespace DataLayer
{
    public static partial class Singleton414
    {
        /// <summary>this.InitializeComponent() of the contract details form (its designer code, private to it).</summary>
        public static void e1e631e638914e89953b62024bf792c8(ContractDetails2.ContractDetailsForm form)
        {
            typeof(ContractDetails2.ContractDetailsForm).GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(form, null);
        }
    }
}
