namespace Core.Holders
{
    public static partial class SavingHandler
    {
        /// <summary>The shared step before a save; the base entity adds nothing to it.</summary>
        public static void OnSaving(global::VCLib.Entities.EntityData entity)
        {
        }
    }
}
