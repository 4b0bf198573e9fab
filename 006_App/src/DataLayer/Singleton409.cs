using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy Singleton409
namespace DataLayer
{
    public static partial class Singleton409
    {
        public static void SetDictionaryItem(GEst.UI.DictionaryTable grid, VCLib.Client.DictionaryItem item) => grid.Settings = item;
    }
}

// DataLayer proxy Singleton409: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Singleton409
    {
        public static void Apply(UI.Lists.ListViewModel model, VCLib.Client.DictionaryItem settings) => model.Settings = settings;
    }
}
