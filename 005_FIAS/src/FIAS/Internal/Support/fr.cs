namespace Fias.Internal.Support
{
    internal static partial class fr
    {
        /// <summary>Describes the holder.</summary>
        internal static void aaeca1756cd84e4ea217b22208b37efa(Runtime2.RecordMapBase holder, string description) => holder.Description = description;
    }
}
