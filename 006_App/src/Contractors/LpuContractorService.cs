namespace Contractors
{
    // A contractor's price of an LPU service as the warranty module makes it: a new one in a session,
    // and its service and contractor.
    public partial class LpuContractorService
    {
        public LpuContractorService(bool initialize, Sessions.Partition partition) : this()
        {
            Partition = partition;
            if (initialize)
                InitializeDefaults();
        }

        public App.Services.LpuService LpuService { get => GetLpuService(); set => SetLpuService(value); }

        public Contractors2.Contractor Contractor { get => GetContractor(); set => SetContractor(value); }
    }
}
