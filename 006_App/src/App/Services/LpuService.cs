namespace App.Services
{
    // The key of an LPU service as a Guid, as the warranty module reads the chosen services.
    public partial class LpuService
    {
        public new Identifiers.KeyValue Id => new Identifiers.KeyValue(Key);
    }
}
