namespace Ides.Agreements
{
    public partial class Agreement2
    {
        /// <summary>The agreement's columns by name (a reference column's value is the entity it points at).</summary>
        protected VCLib.Entities.EntityColumns Attributes => new VCLib.Entities.EntityColumns(this);
    }
}
