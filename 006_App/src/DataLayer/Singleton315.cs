using VCLib.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy Singleton315
namespace DataLayer
{
    public static partial class Singleton315
    {
        /// <summary>base.RefreshState() of a data form.</summary>
        public static void jqj(VCLibDataForm form) => BaseCall.Invoke<VCLibDataForm>(form, "RefreshState");
    }
}

// DataLayer proxy Singleton315: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Singleton315
    {
        public static void CompleteShow(App.Base.DataFormBase form) => BaseCall.Invoke<App.Base.DataFormBase>(form, "OnFormLoaded");
    }
}

// DataLayer proxy Singleton315
namespace DataLayer
{
    public static partial class Singleton315
    {
        /// <summary>base.OnFormLoaded() of a data form.</summary>
        public static void LoadReestrs(App.Base.DataFormBase form) => BaseCall.Invoke<App.Base.DataFormBase>(form, "OnFormLoaded");
    }
}
