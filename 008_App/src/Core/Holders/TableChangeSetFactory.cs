/*
 * Creates a new, empty table change set.
 */
namespace Core.Holders
{
    public static partial class TableChangeSetFactory
    {
        public static global::VCLib.Collections.TableChangeSet Create() => new global::VCLib.Collections.TableChangeSet();
    }
}
