// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class CellBorder
    {
        /// <summary>this.OnChanged() of a flat label's settings (tells the drawing code of a new value).</summary>
        public static void gfp(App.Widgets.FlatLabel label)
        {
            BaseCall.Invoke<App.Widgets.FlatLabel>(label, "OnChanged");
        }
    }
}
