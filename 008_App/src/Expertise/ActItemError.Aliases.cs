// An error of a schet act item under the names the 009_IDES schet expertise gives it.
namespace Expertise
{
    public partial class ActItemError
    {
        /// <summary>The act item the error belongs to.</summary>
        public static readonly AttributeKey ActItemPropertyID = new AttributeKey("SchetActItem");
        public static readonly AttributeKey ACT_ITEM = ActItemPropertyID;

        /// <summary>The expertise error found.</summary>
        public ExpertiseErrors.ExpertiseError TypeException
        {
            get { return (ExpertiseErrors.ExpertiseError)VCLib.Entities.EntityGraph.Reference(this, "ExpertiseError"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "ExpertiseError", value); }
        }

        /// <summary>The error itself, as the entity the schet expertise hands back to be saved.</summary>
        public ActItemError IDesObject => this;
    }
}
