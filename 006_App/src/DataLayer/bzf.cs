// DataLayer proxy bzf

namespace DataLayer
{
    public static partial class bzf
    {
        /// <summary>The description of the entity a control binds under; controls take their entity from the form, so nothing is kept.</summary>
        public static void e977afcd7ad841de8f766bf4de092120(object control, __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 description)
        {
        }
    }
}
