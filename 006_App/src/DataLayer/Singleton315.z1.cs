// DataLayer proxy Singleton315 (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton315
    {
        public static void CompleteShow(App.Base.DataFormBase form) => BaseCall.Invoke<App.Base.DataFormBase>(form, "OnFormLoaded");
    }
}
