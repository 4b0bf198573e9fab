// DataLayer proxy FormBinder: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class FormBinder
    {
        public static void BindList(VCLib.Client.VCLibDataForm form, Control list) => form.RegisterControl(list);
    }
}
