// DataLayer proxy ResultItems (k3)
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class ResultItems
    {
        public static EntityData Get(SelectedGroup rows, int index) => rows[index];
    }
}
