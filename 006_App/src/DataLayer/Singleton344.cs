using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy Singleton344
namespace DataLayer
{
    public static partial class Singleton344
    {
        /// <summary>The data name of the entity whose rows give the condition's values.</summary>
        public static void gqu(VCLib.Expressions.LexemBuilder condition, string dataName) => condition.Source = dataName;
    }
}

// DataLayer proxy Singleton344: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Singleton344
    {
    }
}

// DataLayer proxy Singleton344
namespace DataLayer
{
    public static partial class Singleton344
    {
        public static void SetCode(VCLib.Expressions.LexemBuilder builder, string dataName) => gqu(builder, dataName);
    }
}
