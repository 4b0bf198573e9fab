// DataLayer proxy Singleton397: the designer step of the form of a service reserved for a direction.

namespace DataLayer
{
    public static partial class Singleton397
    {
        /// <summary>The form's designer step (InitializeComponent).</summary>
        public static void mbq(LinkBoxForms.LinkBoxControl form) => form.InitializeComponent();
    }
}
