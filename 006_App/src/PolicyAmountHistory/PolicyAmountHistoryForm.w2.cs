namespace PolicyAmountHistory
{
    public partial class PolicyAmountHistoryForm
    {
        /// <summary>
        /// The entity this amount change belongs to (the form that opened this one, else the policy's
        /// program the change is of), as its light model: its IsNew says whether it is not stored yet.
        /// </summary>
        private new CommandContexts.CommandContext ParentEntity
        {
            get
            {
                VCLib.Entities.EntityData parent = base.ParentEntity;
                if (parent == null && CurrentObject != null)
                    parent = (CurrentObject.Record.GetValue("PolicyLinkContractProgram") as VCLib.Entities.ReferenceValue)?.Entity;
                return CommandContexts.CommandContext.For(parent);
            }
        }
    }
}
