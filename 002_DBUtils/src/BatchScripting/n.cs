namespace BatchScripting
{
    /// <summary>
    /// Read-only character source by index, over which BatchScriptWriter splits its input.
    /// </summary>
    internal interface n
    {
        char this[int index] { get; }
    }
}
