namespace Core.Holders
{
    public static partial class SchemaHolder
    {
        /// <summary>The record's entry counter: its record number.</summary>
        public static global::VCLib.Entities.DataValue GetEntry(Insurance4.InsurerPolicy policy) => policy.NZap();
    }
}
