namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class dl
    {
        /// <summary>The entries that go together as one entry of a definition.</summary>
        internal static b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 aty(b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05[] parts)
        {
            return new b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05(parts);
        }
    }
}
