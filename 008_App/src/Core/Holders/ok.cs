namespace Core.Holders
{
    public static partial class ok
    {
        /// <summary>A process of the name whose parameter "Argument" is the given value.</summary>
        public static global::VCLib.Common.Process c6d04d55cd7c403a86cc8a524ac4b5c8(string name, object argument) => new global::VCLib.Common.Process(name, argument);
    }
}
