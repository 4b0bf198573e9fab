/*
 * Reads the record's SumRest value as a ReferenceValue and casts its Entity to SumRest.
 */
namespace Core.Holders
{
    public static partial class LinkRests
    {
        public static SumRestModels.SumRest GetRest(global::PolicyLinks.PolicyLinkContractProgram link) => (SumRestModels.SumRest)((global::VCLib.Entities.ReferenceValue)link.Record.GetValue("SumRest")).Entity;
    }
}
