// Stand-in for the vendor's list and combo controls under the names the LPU data form sets: the collection
// (or code) attribute by name, the add and delete links, the colour column and colour table of the rows,
// the columns of a list, the user list of an add event, and the form's data context.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class DbcListView2
    {
        /// <summary>The collection attribute (by name) whose rows the list shows.</summary>
        public string ListDataMember { get => BindableField; set => DataAttribute = value == null ? null : new Columns.ColumnKey(value); }

        public LinkLabel AddLink { get => AddLinkLabel; set => AddLinkLabel = value; }

        public LinkLabel DeleteLink { get => DeleteLinkLabel; set => DeleteLinkLabel = value; }

        /// <summary>The attribute of a row that names its colour type.</summary>
        public string ColorMember { get; set; }

        /// <summary>The colours of the rows by colour type.</summary>
        public Dictionary<object, Color> ColorTypes { get; set; }

        /// <summary>Adds a column (its caption and width) to the list.</summary>
        public void AddColumn(ListColumn column) => Columns.Add(column.Attribute, column.Caption, column.Width);
    }

    public partial class DbcComboBoxTbl
    {
        /// <summary>The attribute (by name) whose code the combo edits.</summary>
        public string ListDataMember { get => BindableField; set => BindableField = value; }
    }

    /// <summary>A column of a list: the attribute it shows, its caption and width.</summary>
    public partial class ListColumn
    {
        public string Attribute { get; }
        public string Caption { get; }
        public int Width { get; }

        public ListColumn(string attribute, string caption, int width)
        {
            Attribute = attribute;
            Caption = caption;
            Width = width;
        }
    }

    public static partial class ColorTypeProvider
    {
        /// <summary>The colours of the colour types that the context's rows may have: the stand-in's store keeps no colour table, so none.</summary>
        public static Dictionary<object, Color> GetColorTypes(EntityData context) => new Dictionary<object, Color>();
    }

    public enum UserChangeKind
    {
        Added,
        Removed,
    }

    public partial class UserAddEventArgs
    {
        /// <summary>What the user did to the list.</summary>
        public UserChangeKind Action { get; set; }
    }

    public partial class UserListModel
    {
        /// <summary>The users the add event brings.</summary>
        public List<User> Users { get; } = new List<User>();
    }

    /// <summary>A user of the program with the contexts (rows) it was chosen in.</summary>
    public partial class User
    {
        public List<EntityData> Contexts { get; } = new List<EntityData>();
    }

    /// <summary>A context that groups other contexts.</summary>
    public partial class ContextGroup
    {
        public List<EntityData> Contexts { get; } = new List<EntityData>();
    }

    /// <summary>A role that users are given.</summary>
    public partial class AdministratorRole
    {
        public List<User> Users { get; } = new List<User>();

        public void AddUser(User user)
        {
            if (!Users.Contains(user))
                Users.Add(user);
        }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits, as its data context.</summary>
        public EntityData DataContext => Entity;
    }
}
