namespace PolicyForms
{
    public partial class PolicyModule
    {
        /// <summary>The data the module's forms are printed from (the client's store).</summary>
        public static Sessions.Partition Database => Sessions.Partition.Default;
    }
}
