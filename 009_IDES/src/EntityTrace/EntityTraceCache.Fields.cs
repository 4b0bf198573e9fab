namespace EntityTrace
{
    public partial class EntityTraceCache
    {
        /// <summary>The holder the server made last.</summary>
        public static EntityTraceCache Instance;
    }
}
