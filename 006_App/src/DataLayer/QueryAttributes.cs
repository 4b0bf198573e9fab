// DataLayer proxy QueryAttributes: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class QueryAttributes
    {
        /// <summary>The attributes read with the rows (the store reads whole rows).</summary>
        public static void Set(QueryModel.EntityQuery query, Attributes.AttributeSet attributes) => query.ReadAttributes = attributes;
    }
}
