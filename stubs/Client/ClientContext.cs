// Stand-in for the vendor's client context as the contracts module calls it: the module and user
// checks of the sign-in (the plain stand-in grants the user who started the program), whether a
// value is an entity, the entity's metadata and its data name, and the selection of rows in a list.
using System.Linq;
using VCLib.Entities;

namespace VCLib.Client
{
    public static partial class WinClientContext
    {
        public static ModuleKey GetModule(string system, string name) => ModuleManager.GetModuleKey(system, name);

        public static bool IsModuleActive(ModuleKey key) => ModuleManager.CheckPermission(key);

        public static bool IsUserAdmin() => ModuleManager.IsAdministrator(ModuleManager.CurrentUser);

        /// <summary>The condition on the rows of the user's department and branch: the sign-in stand-in knows none, so it holds for every row.</summary>
        public static GEst.Expression.DataSession CurrentUserDepBrnch => new GEst.Expression.DataSession();

        /// <summary>Whether the program runs in the customer's compliance mode (read-only journals): it does not.</summary>
        public static bool IsCustomCompliance => false;
    }

    public static partial class VCObjectFactory
    {
        /// <summary>Whether the value is an entity.</summary>
        public static bool IsObject(object value) => value is EntityData;

        /// <summary>Whether the entity's row is read again before use: the stand-in store always reads the current row.</summary>
        public static void SetRequestRefresh(EntityData entity, bool refresh)
        {
        }
    }

    public static partial class ObjectInfo
    {
        public static Definitions.EntityDefinition GetMeta(EntityData entity) => entity?.Definition;
    }

    public static partial class ClientForm
    {
        /// <summary>The rows the user chose in the dictionary's list, or null when cancelled.</summary>
        public static SelectedGroup SelectObjects(DictionaryItem item) => ClientApplication.SelectObjects(item, true);

        /// <summary>The row the user chose in the dictionary's list, or null.</summary>
        public static EntityData SelectObject(DictionaryItem item) => SelectObjects(item)?.FirstOrDefault();
    }

    public partial class DictionaryItem
    {
        /// <summary>Whether the list lets the user edit its rows.</summary>
        public bool AllowEdit { get; set; } = true;

        /// <summary>The object the list was opened for (e.g. the contract subject of its rows).</summary>
        public object CustomData { get; set; }
    }

    public partial class ItemGroup
    {
        /// <summary>A sub-menu of the group.</summary>
        public ItemGroup CreateSubMenu(string displayName) => CreateMenuItem(displayName);

        /// <summary>A menu entry that runs the command.</summary>
        public void AddCommand(CommandItems.CommandItem command) => AddCommand(command, null, null, ItemDisplayStyle.ImageAndText);

        /// <summary>A menu entry that runs the standard command of the name (COMMAND_DELETE, COMMAND_MODIFY ...), under its caption.</summary>
        public void AddCommand(string commandName) => AddCommand(new CommandItems.CommandItem(commandName == "COMMAND_DELETE" ? "Удалить" : commandName == "COMMAND_MODIFY" ? "Изменить" : commandName, commandName));
    }
}

namespace VCLib.Common
{
    public static partial class PathOperam
    {
        /// <summary>The data name of the entity the metadata describes.</summary>
        public static string GetLastColumnEntityName(Definitions.EntityDefinition definition) => definition?.Name;
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        public const string COMMAND_DELETE = "COMMAND_DELETE";
        public const string COMMAND_MODIFY = "COMMAND_MODIFY";

        /// <summary>The attribute paths read along with the entity (the stand-in store reads whole rows and follows references on use).</summary>
        public GEst.Expression.PrefetchList Prefetch { get; set; }
    }
}
