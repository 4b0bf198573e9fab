// DataLayer proxy blp

namespace DataLayer
{
    public static partial class blp
    {
        /// <summary>The programs of the agreement.</summary>
        public static System.Collections.Generic.IEnumerable<VCLib.Entities.EntityData> kwk(VCLib.Entities.EntityData agreement) => agreement == null ? new VCLib.Entities.EntityData[0] : (System.Collections.Generic.IEnumerable<VCLib.Entities.EntityData>)(Acts.EntityCollection)agreement.Record.GetValue("AgreementLinkContractPrograms");
    }
}
