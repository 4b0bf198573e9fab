namespace IDES.Server.Resolver {
/// <summary>
/// Named resolver that callers release through Dispose.
/// </summary>
public interface IResolver {
    System.String Name { get; }
    void Dispose ();
}
}
