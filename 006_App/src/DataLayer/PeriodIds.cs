// DataLayer proxy PeriodIds: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class PeriodIds
    {
        public static object GetId(object period) => DomainKeys.KeyOf(period);
    }
}
