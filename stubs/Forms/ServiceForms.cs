// Stand-in for the vendor's form helpers (VCLib.Client, VCLib.WinForms, GEst.UI) as the services form
// of a medical service group calls them: binding a control to an attribute path, the user's edit right
// (the sign-in service: it grants the user who started the program), the select dialog of a list and
// its options, the rows a list shows and those the user removed, a copy of an entity as a new one,
// and the import of services from an Excel (.xls) file, which needs the vendor's import service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Client
{
    public static partial class ControlDescriptor
    {
        public static void InitPathDbcControl(Control control, AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(control, string.Join(".", path.Names));

        public static void InitPathLinkControl(Control control, AttributeKey path) => InitPathDbcControl(control, path);
    }

    /// <summary>The user's rights on the dictionaries (the sign-in service's permission check).</summary>
    public static partial class SecurityManager
    {
        public static bool CanEdit => ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "DictionariesClientModule"));

        /// <summary>The conditions that the rows of a select dialog must meet.</summary>
        public static GEst.Expression.DataSession CreateServiceSecurityProvider() => new GEst.Expression.DataSession();
    }

    public static partial class DialogManager
    {
        public static DictionaryItem CreateSelectObjectDialog() => new DictionaryItem { MultiSelect = true };

        /// <summary>The rows the user chose (null: cancelled).</summary>
        public static SelectedGroup ShowDialog(DictionaryItem item) => ClientApplication.SelectObjects(item, true);
    }

    public partial class DictionaryItem
    {
        public string Description { get => DisplayName; set => DisplayName = value; }

        public bool ShowRemoveButton { get; set; }

        /// <summary>The category (a list setting) the rows are coloured by.</summary>
        public string CategoryName { get; set; }

        /// <summary>The conditions the rows must meet.</summary>
        public GEst.Expression.DataSession SecurityProvider { get; set; }

        /// <summary>The rows not offered.</summary>
        public IList ExcludedObjects { get; set; }
    }

    public static partial class ListHelper
    {
        public static IList Union(IEnumerable first, IEnumerable second) => first.Cast<object>().Concat(second.Cast<object>()).Distinct().ToList();
    }

    public static partial class DataManager
    {
        /// <summary>Shows the entity (in its form).</summary>
        public static void FocusEntity(EntityData entity, EntityData context)
        {
            if (entity != null)
                ClientApplication.OpenForm(entity);
        }
    }

    public partial class VCLibDataForm
    {
        /// <summary>Whether the required attributes have values (the messages are shown beside their controls).</summary>
        public bool VerifyObligatoryFields() => ValidateData();

        /// <summary>Shows the entity's values in the controls again.</summary>
        public void RefreshBind() => LoadValues();
    }
}

namespace VCLib.WinForms
{
    public static partial class DataBinder
    {
        public static void BindDbcControl(VCLib.Client.VCLibDataForm form, Control control) => form.RegisterControl(control);

        public static void InitPathListControl(GEst.UI.DbcListView2 list, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(list, path.Text);
    }
}

namespace GEst.Expression
{
    public partial class DataSession
    {
        public void AddFilter(Lexem condition) => Add(condition);
    }

    public partial class ObjectExpression
    {
        /// <summary>A row of the dictionary (data name) that the user chooses when the list is shown.</summary>
        public static AttributeKey Dictionary(string dataName, object value, object type) => new VCLib.Expressions.ConstantExpression(value);
    }
}

namespace GEst.UI
{
    public partial class DbcListView2
    {
        private readonly List<EntityData> removedObjects = new List<EntityData>();

        public bool AllowAdd
        {
            get => AddLinkLabel == null || AddLinkLabel.Enabled;
            set { if (AddLinkLabel != null) AddLinkLabel.Enabled = value; }
        }

        public bool AllowRemove
        {
            get => DeleteLinkLabel == null || DeleteLinkLabel.Enabled;
            set { if (DeleteLinkLabel != null) DeleteLinkLabel.Enabled = value; }
        }

        /// <summary>The rows the list shows (of the entity's collection).</summary>
        public IList GetObjects(object filter) => (Rows ?? Enumerable.Empty<EntityData>()).ToList();

        /// <summary>The rows the user removed from the list.</summary>
        public IList RemovedObjects => removedObjects;
    }
}

namespace VCLib.SDProcessing
{
    public static partial class ServiceSDProcessing
    {
        /// <summary>The import of services from an Excel workbook runs in the vendor's import service, which can't be had.</summary>
        public static EntityData ImportServicesFromXls(string fileName)
        {
            throw new NotSupportedException("Import of services from " + fileName + ": the vendor's Excel import service is not available");
        }
    }
}
