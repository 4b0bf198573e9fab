namespace ServiceListForms
{
    /// <summary>The services reserved for a direction, as a list (the designer half lays it out and binds it).</summary>
    public partial class DirectionServicesForm
    {
        private GEst.UI.DbcListView2 servicesListView;
    }
}
