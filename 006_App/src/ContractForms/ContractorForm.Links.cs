namespace ContractForms
{
    public partial class ContractorForm
    {
        /// <summary>
        /// After an address is picked or cleared: the typed values go into the contractor, the
        /// controls and the address tabs show it again, and the pick/clear links follow (RefreshState).
        /// </summary>
        private void RefreshAddressLinks()
        {
            WriteValues();
            LoadValues();
            RefreshState();
        }
    }
}
