namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class we
    {
        /// <summary>Registers the entity classes of the tables (EntityTypeRegistry) with the program's model.</summary>
        internal static void ckr(__nafee6276dd208e7b6fb413c3.ModuleStarter starter)
        {
            Ides.EntityTypes.EntityTypeRegistry.RegisterEntityTypes(new VirtualClinic.IntegratedDataLayer(Definitions.EntityModel.Current));
        }
    }
}
