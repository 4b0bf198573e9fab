namespace ContractProgramMovement
{
    public partial class ContractProgramMovementForm
    {
        /// <summary>The sum moved (the designer creates it; its declaration was missing).</summary>
        private GEst.UI.VCLibNumBox _available_;
    }
}
