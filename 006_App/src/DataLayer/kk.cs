// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class kk
    {
        /// <summary>Whether the control is hosted by a designer (its DesignMode).</summary>
        public static bool fwq(System.ComponentModel.Component component)
        {
            return component.Site != null && component.Site.DesignMode;
        }
    }
}
