// DataLayer proxy bxu

namespace DataLayer
{
    public static partial class bxu
    {
        /// <summary>The sum movement rule a path editor form edits.</summary>
        public static App.Ides.Rules.SumMovementRule lwn(VCLib.Client.VCLibDataForm form) => (App.Ides.Rules.SumMovementRule)form.Entity;
    }
}
