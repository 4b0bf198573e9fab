// Stand-in for the vendor's attribute descriptors under an obfuscated namespace: an attribute of an
// entity named by its attribute name; in a binding it is that name, and a row of them makes a path.
namespace __n7e79dd081d2c2b9d0e821fd1
{
    public partial class __n2f2d3b7d1857dabadd6f225e
    {
        public string Name { get; }

        public __n2f2d3b7d1857dabadd6f225e(string name)
        {
            Name = name;
        }

        public static implicit operator string(__n2f2d3b7d1857dabadd6f225e attribute) => attribute?.Name;

        public static implicit operator Columns.ColumnKey(__n2f2d3b7d1857dabadd6f225e attribute) => attribute == null ? null : new Columns.ColumnKey(attribute.Name);

        public static implicit operator __n311cf7ddb24ca552cab15fc6.AttributeKey(__n2f2d3b7d1857dabadd6f225e attribute) => attribute == null ? null : new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name);

        /// <summary>The attribute as a path of one attribute.</summary>
        public GEst.Expression.Path ToPath() => new GEst.Expression.Path(new[] { Name });

        public override string ToString() => Name;
    }
}
