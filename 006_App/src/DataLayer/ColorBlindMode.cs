// DataLayer proxy ColorBlindMode (k2)
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        /// <summary>Adds the path (its attribute names joined by dots) to the attributes read.</summary>
        public static void gow(AttributeSet attributes, GEst.Expression.Path path)
        {
            if (!attributes.Contains(path.Text))
                attributes.Add(path.Text);
        }
    }
}
