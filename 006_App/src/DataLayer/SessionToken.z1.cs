// DataLayer proxy SessionToken (z1): as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class SessionToken
    {
        public static int ToInt32(string text) => Convert.ToInt32(text);
    }
}
