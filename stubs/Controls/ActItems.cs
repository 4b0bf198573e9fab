// Stand-in for the vendor's embedded list of a dictionary item (GEst.UI) and its printing as the schet
// act's card calls them: the list shows the stored rows of the item's entity for which the item's
// condition holds; printing opens the document (a print form) of the entity.
using System;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;

namespace GEst.UI
{
    /// <summary>A frame that holds the list of a dictionary item.</summary>
    public partial class DictionaryListFrame : Panel
    {
        public DictionaryListFrame()
        {
            View = new DictionaryListView { Dock = DockStyle.Fill, Name = "View" };
            Controls.Add(View);
        }

        public DictionaryListView View { get; }

        /// <summary>Shows the list's rows again.</summary>
        public void RefreshContent() => View.RefreshItems();
    }

    /// <summary>The rows of a dictionary item: its entity's stored rows for which its condition (Session) holds.</summary>
    public partial class DictionaryListView : DbcListView2
    {
        public DictionaryItem Dictionary { get; private set; }

        public bool AllowEdit { get; private set; }

        public void SetDictionary(DictionaryItem item) => Dictionary = item;

        /// <summary>Reads the rows of the item again from the store.</summary>
        public void Reload()
        {
            if (Dictionary == null || string.IsNullOrEmpty(Dictionary.ListName))
                return;
            GEst.Expression.Lexem filter = Dictionary.Session;
            BoundValue = DataStore.Current.Select(Definitions.EntityDefinition.Get(Dictionary.ListName), r => true)
                .Where(row => filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(filter, row)).ToList();
            RefreshItems();
        }

        public void SetEditMode(bool edit, bool add) => AllowEdit = edit || add;

        public void SetColumnsVisible(bool header, bool lines, bool tooltips)
        {
            HeaderStyle = header ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            GridLines = lines;
            ShowItemToolTips = tooltips;
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The column whose value colours a row.</summary>
        public string ColumnName { get; set; }

        public bool ShowColors { get; set; }

        /// <summary>The condition the item's rows meet.</summary>
        public GEst.Expression.DataSession Session { get; set; }
    }

    /// <summary>How a document is printed (the default: to the default printer, with a preview).</summary>
    public partial class PrintSettings
    {
        public static readonly PrintSettings Default = new PrintSettings();
    }

    /// <summary>Prints an entity: the callback opens its document with the print parameters.</summary>
    public static partial class PrintManager
    {
        public static void Print<T>(T item, PrintSettings settings, Func<T, PrintSettings, bool> open) => open(item, settings);
    }

    /// <summary>Opens the print form (document) of entities.</summary>
    public static partial class DocumentManager
    {
        public static void Open(System.Collections.IEnumerable items, string document, bool preview, bool silent, PrintSettings parameters)
        {
            CurrentReportPrinter.PrintReport(items.OfType<EntityData>().ToList(), document, preview, null, null);
        }
    }
}

namespace GEst.Expression
{
    public partial class Condition
    {
        /// <summary>The condition that the attribute refers to the entity.</summary>
        public static Condition Equal(Columns.ColumnKey attribute, EntityData entity)
            => new PathEqualCondition(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name), new ConstantValue(entity));
    }
}

namespace Acts
{
    public partial class EntityList
    {
        /// <summary>The list of the one entity.</summary>
        public static System.Collections.Generic.List<EntityData> Create<T>(T item, object context) where T : EntityData
            => new System.Collections.Generic.List<EntityData> { item };
    }
}
