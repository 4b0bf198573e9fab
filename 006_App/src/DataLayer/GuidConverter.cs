// DataLayer proxy GuidConverter: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class GuidConverter
    {
        /// <summary>A key as a Guid: a Guid as it is, a number spread over the Guid's first fields.</summary>
        public static Guid ToGuid(object key)
        {
            if (key is Guid guid)
                return guid;
            if (key == null)
                return Guid.Empty;
            long number = Convert.ToInt64(key);
            return new Guid((int)number, (short)(number >> 32), (short)(number >> 48), new byte[8]);
        }
    }
}
