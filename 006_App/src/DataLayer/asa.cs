// DataLayer proxy asa

namespace DataLayer
{
    public static partial class asa
    {
        /// <summary>
        /// Each call returns a fresh AccountOrderForm, never a shared instance.
        /// </summary>
        public static global::App.Forms.AccountOrder.AccountOrderForm jdh() => new global::App.Forms.AccountOrder.AccountOrderForm();
    }
}
