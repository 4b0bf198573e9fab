// Keys of a main medical act under the names the 009_IDES medical act handlers give them.
namespace Clinic.Medical
{
    public partial class MedicalAct
    {
        /// <summary>The acts (per schet) of the main act.</summary>
        public static readonly AttributeKey ActsKey = new AttributeKey("MedicalActs");
        public static readonly AttributeKey ChildActs = ActsKey;
        /// <summary>The clinic the act is made out to.</summary>
        public static readonly AttributeKey Organization = new AttributeKey("Lpu");
    }
}
