namespace IDES.Server.Services {
/// <summary>
/// Chooses how much of a certificate chain is validated.
/// </summary>
public enum ValidationMode {
    /// <summary>
    /// Полная цепочка
    /// </summary>
    Issuer,
    /// <summary>
    /// Только конечный
    /// </summary>
    EndCertificate
}
}
