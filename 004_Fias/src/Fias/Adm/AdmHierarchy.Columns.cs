namespace Fias.Adm
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class AdmHierarchy
    {
        private static readonly string kz;
        private static readonly string la;
        private static readonly string lb;
        private static readonly string lc;
        private static readonly string ld;
        private static readonly string le;
        private static readonly string lf;
        private static readonly string lg;
        private static readonly string effe7f78fe72415e9d404eb3b8a17ace;
    }
}
