// DataLayer proxy ary

namespace DataLayer
{
    public static partial class ary
    {
        /// <summary>The form of a direction (IDES.DIRECTION).</summary>
        public static global::DirectionForms.DirectionForm jdd() => new global::DirectionForms.DirectionForm();
    }
}
