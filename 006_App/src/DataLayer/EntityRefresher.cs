// DataLayer proxy EntityRefresher: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class EntityRefresher
    {
        public static void Refresh(EntityData entity, bool deep, bool force) { if (!entity.IsNew()) entity.Reload(); }
    }
}
