namespace StoredProcedures
{
    /// <summary>A replacement of a stored procedure's name (IDES.SP_REPLACE) as the name resolver reads it.</summary>
    public class ProcessRequest : SpReplace.SpReplace2
    {
        public ProcessRequest()
        {
        }

        protected ProcessRequest(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>The name to replace.</summary>
        public string COLUMN => (string)OriginalSPName().Value;

        /// <summary>The name that replaces it.</summary>
        public string VALUE => (string)CurrentSPName().Value;
    }
}
