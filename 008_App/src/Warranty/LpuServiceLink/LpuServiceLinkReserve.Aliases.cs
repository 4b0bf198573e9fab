// Values of LpuServiceLinkReserve under the names the IDES reserve service uses.
namespace Warranty.LpuServiceLink
{
    public partial class LpuServiceLinkReserve
    {
        public App.Services.LpuService Service
        {
            get { return LpuService; }
            set { LpuService = value; }
        }

        public Identifiers.IdValue Count => (Identifiers.IdValue)Record.GetValue("ServiceCount");

        /// <summary>The price of the reserved services.</summary>
        public Amounts.MoneyValue Sum => (Amounts.MoneyValue)Record.GetValue("ActualPrice");
    }
}
