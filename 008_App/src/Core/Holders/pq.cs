namespace Core.Holders
{
    public static partial class pq
    {
        /// <summary>The next number of the named counter of the entity (GenerateNumberProcess).</summary>
        public static int edh(int entityId, string numberName) => global::NumberGeneration.NumberService.GenerateNumber(entityId, numberName);
    }
}
