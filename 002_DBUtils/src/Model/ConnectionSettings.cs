namespace Model;

/// <summary>
/// Connection settings read from a named connection string
/// </summary>
public class ConnectionSettings
{
    /// <summary>
    /// These are plain fields, so the parts of a connection string not set by LoadSettings stay
    /// null or false.
    /// </summary>
    public string ServerName;
    public string DatabaseName;
    public string UserName;
    public string Password;
    public bool IntegratedSecurity;
}
