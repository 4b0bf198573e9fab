namespace Core.Holders
{
    public static partial class DetailsForms
    {
        /// <summary>Registers the entity (its data name) whose rows the details of exceptions show.</summary>
        public static void Register(string dataName) => Registered.Add(dataName);

        /// <summary>The data names registered for the details of exceptions.</summary>
        public static readonly System.Collections.Generic.HashSet<string> Registered = new System.Collections.Generic.HashSet<string>();
    }
}
