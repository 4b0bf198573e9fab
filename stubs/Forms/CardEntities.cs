// Stand-in for the vendor's setup of a selection card (CardEntities.PatientCardSetup): an entity whose
// attributes are the card's caption, kind, primary and secondary link and its template; whether the
// user may change the template is the sign-in service's permission check (it grants the user who
// started the program).
using System.Runtime.Serialization;

namespace CardEntities
{
    public partial class PatientCardSetup : VCLib.Entities.EntityData
    {
        public static readonly Columns.ColumnKey TemplateField = new Columns.ColumnKey("Template");
        public static readonly Columns.ColumnKey CaptionField = new Columns.ColumnKey("Caption");
        public static readonly Columns.ColumnKey KindField = new Columns.ColumnKey("Kind");
        public static readonly Columns.ColumnKey PrimaryLinkField = new Columns.ColumnKey("PrimaryLink");
        public static readonly Columns.ColumnKey SecondaryLinkField = new Columns.ColumnKey("SecondaryLink");

        protected PatientCardSetup(string dataName) : base(dataName) { }

        protected PatientCardSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>The card's template.</summary>
        public VCLib.Entities.DataValue Template => Record.GetValue(TemplateField.Name);

        /// <summary>Whether the user may change the template (the sign-in stand-in grants him).</summary>
        public bool CheckTemplateAccess(bool silent) => VCLib.Client.ModuleManager.CheckPermission(VCLib.Client.ModuleManager.GetModuleKey("VCLib", "Templates"));
    }
}
