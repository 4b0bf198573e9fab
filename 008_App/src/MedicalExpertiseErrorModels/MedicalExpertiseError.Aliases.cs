// An error of a medical expertise item under the names the 009_IDES expertise workers give it.
namespace MedicalExpertiseErrorModels
{
    public partial class MedicalExpertiseError
    {
        /// <summary>The item the error belongs to.</summary>
        public Billing.Expertise.Item.MedicalExpertiseItem ITEM
        {
            get { return (Billing.Expertise.Item.MedicalExpertiseItem)VCLib.Entities.EntityGraph.Reference(this, "MedicalExpertiseItem"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "MedicalExpertiseItem", value); }
        }

        public Billing.Expertise.Item.MedicalExpertiseItem Item
        {
            get { return ITEM; }
            set { ITEM = value; }
        }

        /// <summary>The expertise error found.</summary>
        public ExpertiseErrors.ExpertiseError MEE
        {
            get { return (ExpertiseErrors.ExpertiseError)VCLib.Entities.EntityGraph.Reference(this, "ExpertiseError"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "ExpertiseError", value); }
        }

        public ExpertiseErrors.ExpertiseError ErrorType
        {
            get { return MEE; }
            set { MEE = value; }
        }

        /// <summary>Whether the error is taken into the expertise (IsTaking).</summary>
        public Flags.BoolValue IsActive => IsTaking();

        public ErrorState State => new ErrorState(this);

        public sealed class ErrorState
        {
            private readonly MedicalExpertiseError owner;

            public ErrorState(MedicalExpertiseError owner)
            {
                this.owner = owner;
            }

            /// <summary>Whether the error is taken into the expertise (IsTaking).</summary>
            public bool IsLoaded
            {
                get { return owner.IsTaking().Value is bool taken && taken; }
                set { owner.IsTaking().Value = value; }
            }
        }
    }
}
