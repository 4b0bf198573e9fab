// DataLayer proxy Singleton009

namespace DataLayer
{
    public static partial class Singleton009
    {
        /// <summary>
        /// Starts the component's batch initialization; pair it with jlj once its properties are
        /// set.
        /// </summary>
        public static void jli(System.ComponentModel.ISupportInitialize component) => component.BeginInit();
        /// <summary>
        /// Ends the batch initialization that jli began, so the component can apply the settings
        /// together.
        /// </summary>
        public static void jlj(System.ComponentModel.ISupportInitialize component) => component.EndInit();
    }
}
