using VCLib.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;

// DataLayer proxy Singleton368
namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void Assign(DataValue cell, object value) => cell.Value = value;
    }
}

// DataLayer proxy Singleton368
namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void hzl(TextValue cell, string text) => cell.Value = text;
    }
}

// DataLayer proxy Singleton368: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void Replace(DataValue code, string text) => code.Value = text;
    }
}

// DataLayer proxy Singleton368
namespace DataLayer
{
    public static partial class Singleton368
    {
        public static void SetText(VCLib.Entities.DataValue cell, string text) => cell.Value = text;
    }
}
