// DataLayer proxy ChangeApplier
namespace DataLayer
{
    public static partial class ChangeApplier
    {
        /// <summary>base.ApplyChanges(silent) of a data form.</summary>
        public static bool ApplyChanges(App.Base.DataFormBase form, bool silent) => BaseCall.Invoke<App.Base.DataFormBase, bool, bool>(form, "ApplyChanges", silent);
    }
}
