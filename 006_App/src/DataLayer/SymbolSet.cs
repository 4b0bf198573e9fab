using VCLib.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy SymbolSet
namespace DataLayer
{
    public static partial class SymbolSet
    {
        public static void RaiseEntityChanged(VCLibDataForm form) => form.RaiseEntityChanged();
        public static void SaveChanges(VCLibDataForm form) => form.Entity?.Save();
    }
}

// DataLayer proxy SymbolSet
namespace DataLayer
{
    public static partial class SymbolSet
    {
    }
}

// DataLayer proxy SymbolSet
namespace DataLayer
{
    public static partial class SymbolSet
    {
    }
}

// DataLayer proxy SymbolSet: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class SymbolSet
    {
        public static void Rebuild(VCLib.Client.VCLibDataForm form) { form.Entity?.Reload(); form.LoadValues(); }
    }
}

// DataLayer proxy SymbolSet
namespace DataLayer
{
    public static partial class SymbolSet
    {
        /// <summary>base.Save() of a data form.</summary>
        public static void Save(App.Base.DataFormBase form) => BaseCall.Invoke<App.Base.DataFormBase>(form, "Save");
    }
}
