// Stand-in for the vendor's configuration of the data layer (the registry that binds each data
// name to its class), under the name with which the FIAS type registrar (004_Fias) calls it.
public static class IntegratedDataLayerRegistration
{
    /// <summary>Binds the data name to the class, loading the model files of the class's assembly.</summary>
    public static void RegisterType(this VirtualClinic.IntegratedDataLayer config, string dataName, System.Type type)
    {
        config.RegisterMetadata(dataName, type);
    }
}
