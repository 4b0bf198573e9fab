// Stand-in for the vendor framework's bindings (members that the 008_App export calls): the
// attributes that the records load, and the rows as a list.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace Bindings
{
    public partial class Binding
    {
        /// <summary>The attributes that the records of the list load (the stand-in's store reads whole rows).</summary>
        public Attributes.AttributeSet Attributes { get; } = new Attributes.AttributeSet();

        /// <summary>Whether GetList gives each row as the query of that row (a QueryResult) instead of its column values.</summary>
        public bool __n37b301ec9d238af2a1c66772 { get; set; }

        /// <summary>The rows that the condition selects, in key order.</summary>
        public IList GetList()
        {
            EntityDefinition definition = EntityDefinition.Get(EntityName);
            ArrayList list = new ArrayList();
            foreach (object key in DataStore.Current.Keys(definition, row => Condition == null || Condition.Accepts(row)))
            {
                if (__n37b301ec9d238af2a1c66772)
                    list.Add(new Collections2.QueryResult(definition, null).WhereKey(key));
                else
                {
                    Record row = DataStore.Current.Read(definition, key);
                    list.Add(Columns.Select(c => row.Get(c.Name)).ToArray());
                }
            }
            return list;
        }
    }
}
