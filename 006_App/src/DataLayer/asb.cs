// DataLayer proxy asb

namespace DataLayer
{
    public static partial class asb
    {
        /// <summary>
        /// Each call returns a fresh ReserveExecuteInfoForm, never a shared instance.
        /// </summary>
        public static global::Ides.Directions.ReserveExecuteInfoForm jdj() => new global::Ides.Directions.ReserveExecuteInfoForm();
    }
}
