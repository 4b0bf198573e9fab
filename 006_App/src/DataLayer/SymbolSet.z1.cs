// DataLayer proxy SymbolSet (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class SymbolSet
    {
        public static void Rebuild(VCLib.Client.VCLibDataForm form) { form.Entity?.Reload(); form.LoadValues(); }

        public static void Refresh(VCLib.Client.VCLibDataForm form) => form.LoadValues();
    }
}
