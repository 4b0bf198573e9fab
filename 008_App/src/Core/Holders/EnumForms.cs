namespace Core.Holders
{
    public static partial class EnumForms
    {
        /// <summary>Registers the enumeration value that the exception forms offer.</summary>
        public static void Register(int value) => Registered.Add(value);

        public static readonly System.Collections.Generic.HashSet<int> Registered = new System.Collections.Generic.HashSet<int>();
    }
}
