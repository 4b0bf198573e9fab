// Stand-in for the vendor's list controls (GEst.UI) as the referral forms set them: the collection
// attribute a list shows (DataField), the attributes each row shows (AttributePathCollection), the
// designer's sorting and data-source settings, and the data form's entity and control registration under
// their other names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class DbcListView2
    {
        /// <summary>The collection attribute whose rows the list shows.</summary>
        [Browsable(false), DefaultValue(null)]
        public Rules2.FieldDescriptor DataField { get => BindableField == null ? null : new Rules2.FieldDescriptor(BindableField); set => DataAttribute = value == null ? null : new Columns.ColumnKey(value.Name); }

        [DefaultValue(false)]
        public bool EnableSorting { get => base.Sorting != SortOrder.None; set => base.Sorting = value ? SortOrder.Ascending : SortOrder.None; }

        /// <summary>The object that presents the rows (none: the list itself).</summary>
        [Browsable(false), DefaultValue(null)]
        public object Presenter { get; set; }

        [Browsable(false), DefaultValue(null)]
        public ColumnHeader SortColumn { get; set; }

        /// <summary>The source that gives the rows page by page (none: the bound collection).</summary>
        [Browsable(false), DefaultValue(null)]
        public object VirtualDataSource { get; set; }
    }

    public static partial class AttributePathCollectionExtensions
    {
        /// <summary>Adds the path to the attributes a list's rows show (the list's DisplayAttributes, an AttributePathCollection).</summary>
        public static void Add(this AttributePath attributes, params Rules2.FieldDescriptor[] path) => ((AttributePathCollection)attributes).Add(path);
    }

    /// <summary>The attributes (paths from the row's entity) that each row of a list shows, one after the other.</summary>
    [Serializable]
    public partial class AttributePathCollection : AttributePath
    {
        public List<AttributePath> Paths { get; } = new List<AttributePath>();

        public void Add(params Rules2.FieldDescriptor[] path)
        {
            Paths.Add(new AttributePath(path.Select(f => new __n311cf7ddb24ca552cab15fc6.AttributeKey(f.Name)).ToArray()));
        }

        /// <summary>The row's values of the paths, separated by tabs.</summary>
        public override object Evaluate(object target)
        {
            return string.Join("\t", Paths.Select(p => Convert.ToString(EntityData.ReadPath(target as EntityData, p))));
        }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits.</summary>
        [Browsable(false)]
        public EntityData _Entity => Entity;

        /// <summary>Binds the control to the form's entity.</summary>
        public void AddDataControl(Control control) => RegisterControl(control);
    }
}
