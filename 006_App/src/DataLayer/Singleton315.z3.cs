// DataLayer proxy Singleton315 (z3)
namespace DataLayer
{
    public static partial class Singleton315
    {
        /// <summary>base.OnFormLoaded() of a data form.</summary>
        public static void LoadReestrs(App.Base.DataFormBase form) => BaseCall.Invoke<App.Base.DataFormBase>(form, "OnFormLoaded");
    }
}
