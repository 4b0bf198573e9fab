// Stand-in for the vendor framework's expressions (GEst.Expression): a parsed filter expression
// (Lexem) and a parsed attribute path (Path, attribute names joined by dots).
using System;

namespace GEst.Expression
{
    [Serializable]
    public partial class Lexem
    {
        public string Text { get; }

        public Lexem(string text)
        {
            Text = text;
        }

        public override string ToString() => Text;
    }

    [Serializable]
    public partial class Path : Lexem
    {
        public string[] Names { get; }

        public Path(string[] names) : base(string.Join(".", names))
        {
            Names = names;
        }
    }
}
