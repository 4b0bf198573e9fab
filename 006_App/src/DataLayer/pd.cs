// DataLayer proxy pd
namespace DataLayer
{
    public static partial class pd
    {
        /// <summary>The date the picker shows.</summary>
        public static System.DateTime gmh(System.Windows.Forms.DateTimePicker picker) => picker.Value;
    }
}
