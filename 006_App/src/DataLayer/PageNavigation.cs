// DataLayer proxy PageNavigation
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class PageNavigation
    {
        /// <summary>this.InitializeComponent() of the criteria lexem form (its designer code, private to it).</summary>
        public static void myt(global::Criteria.CriteriaItemLexemForm form)
        {
            typeof(global::Criteria.CriteriaItemLexemForm).GetMethod("InitializeComponent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(form, null);
        }
    }
}
