// Stand-in for the vendor's user settings pieces (VCLib.Client, InsuranceCompanyAPI.Ext) as the
// settings form of 006_App (App/Settings/SettingsForm) uses them: the embedded user form, the
// system info of the client (design time, the current insurer), the regional API container (none
// is configured in this program), the fetch strings of a link box (the filter its rows are read
// with) and the binding of a link box to one, and the link value of an entity.
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>The form of a user's own data, embedded in the settings form.</summary>
    public partial class UserForm : VCLibDataForm
    {
        public UserForm()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Visible = true;
        }
    }

    public partial class VCLibDataForm
    {
        /// <summary>The filter the form's entity is read with ("": none).</summary>
        [DefaultValue(null)]
        public string FetchString { get; set; }

        /// <summary>Whether the form shows the detail of another form's entity.</summary>
        [DefaultValue(false)]
        public bool IsDetailForm { get; set; }

        /// <summary>The form whose entity this form works on (null: none).</summary>
        [Browsable(false)]
        public VCLibDataForm AssociatedForm { get; set; }

        /// <summary>When the form reads its entity (FetchMode).</summary>
        public GEst.UI.FetchMode FormFetchMode { get => FetchMode; set => FetchMode = value; }

        /// <summary>When the form writes its entity back (SaveBehaviour).</summary>
        public GEst.UI.SaveBehaviour FormSaveBehaviour { get => SaveBehaviour; set => SaveBehaviour = value; }

        /// <summary>Binds the control to the attribute of the form's entity whose rows it offers.</summary>
        public void EnableLookups(Control control, Columns.ColumnKey attribute)
        {
            GEst.UI.ControlUtils.SetBindableField(control, attribute == null ? null : attribute.Name);
        }

        /// <summary>Registers the bound control with the form, which loads and saves its value.</summary>
        public void BindEditTimeToControl(Control control)
        {
            RegisterControl(control);
        }
    }

    public static partial class SystemInfo
    {
        /// <summary>Whether the code runs in a designer.</summary>
        public static bool IsDesignTime => LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        /// <summary>The insurer of the signed-in user (ClientContext).</summary>
        public static EntityData CurrentInsuranceCompany => ClientContext.GetCurrentInsuranceCompany();
    }

    public static partial class RegionSysConfig
    {
        /// <summary>The regional insurance-company API container: none is configured in this program.</summary>
        public static object InsuranceCompanyApiContainer => null;
    }

    public static partial class SRedCom
    {
        /// <summary>The link value (the key) of an entity, as a link box holds it.</summary>
        public static object DbcLinkToLpu(EntityData entity) => entity == null ? null : entity.Key;
    }

    /// <summary>Binds a link box to the fetch string its rows are read with.</summary>
    public partial class DbcField
    {
        public Control Control { get; }

        public DbcField(Control control, string fetchString)
        {
            Control = control;
            if (control is GEst.UI.VCLibLinkBox linkBox)
                linkBox.FetchString = fetchString;
        }
    }
}

namespace GEst.UI
{
    public partial class VCLibLinkBox
    {
        /// <summary>The filter the box's rows are read with ("": none).</summary>
        [DefaultValue("")]
        public string FetchString { get; set; } = "";
    }
}

namespace InsuranceCompanyAPI.Ext
{
    /// <summary>The fetch strings of the regional API: the filters lists of its entities are read with.</summary>
    public static partial class InsuranceCompanyAPIExtConfig
    {
        public static FetchStringExt GetFetchStringExt() => new FetchStringExt();
    }

    public partial class FetchStringExt
    {
        /// <summary>The LPUs of an insurer.</summary>
        public FetchEntry FetchINSURER_LPU { get; } = new FetchEntry("IDES.LPU", "InsuranceCompany");
    }

    public partial class FetchEntry
    {
        public string DataName { get; }

        public string LinkAttribute { get; }

        public FetchEntry(string dataName, string linkAttribute)
        {
            DataName = dataName;
            LinkAttribute = linkAttribute;
        }

        public FetchLinks FetchDbcLinks => new FetchLinks(this);
    }

    public partial class FetchLinks
    {
        private readonly FetchEntry entry;

        public FetchLinks(FetchEntry entry)
        {
            this.entry = entry;
        }

        /// <summary>The fetch string of the rows whose link attribute holds the link value.</summary>
        public string Fetch(object link) => entry.LinkAttribute + " = " + System.Convert.ToString(link, System.Globalization.CultureInfo.InvariantCulture);
    }
}
