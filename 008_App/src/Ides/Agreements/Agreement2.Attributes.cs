namespace Ides.Agreements
{
    public partial class Agreement2
    {
        /// <summary>The agreement's columns by name (the value objects of its record).</summary>
        protected VCLib.Entities.Record Attributes => Record;
    }
}
