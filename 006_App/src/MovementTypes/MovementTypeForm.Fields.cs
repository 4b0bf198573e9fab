namespace MovementTypes
{
    // The list that the designer creates and whose field no half declared.
    public partial class MovementTypeForm
    {
        private GEst.UI.ListViewSettings movementInitiationEntitysVCLibListView;
    }
}
