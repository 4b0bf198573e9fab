namespace Core.Holders
{
    public static partial class DefaultValues
    {
        /// <summary>The shared default values of new entities: the program's entity model, which gives attributes their defaults.</summary>
        public static global::Definitions.EntityModel Get() => global::Definitions.EntityModel.Current;
    }
}
