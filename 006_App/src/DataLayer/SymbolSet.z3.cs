// DataLayer proxy SymbolSet (z3)
namespace DataLayer
{
    public static partial class SymbolSet
    {
        /// <summary>base.Save() of a data form.</summary>
        public static void Save(App.Base.DataFormBase form) => BaseCall.Invoke<App.Base.DataFormBase>(form, "Save");
    }
}
