// DataLayer proxy aru

namespace DataLayer
{
    public static partial class aru
    {
        /// <summary>The search of a policy that a new direction is made for.</summary>
        public static global::Ui.Direction.DirectionForm jcv() => new global::Ui.Direction.DirectionForm();
    }
}
