// DataLayer proxy Singleton406: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton406
    {
        /// <summary>Fills the list with the rows of its settings' query, in the query's order; a row's item holds its entity.</summary>
        public static void Refresh(UI.Lists.ListViewModel model)
        {
            ListView list = model.View;
            list.Items.Clear();
            if (model.Settings?.Query == null)
                return;
            IEnumerable<EntityData> rows = model.Settings.Query.Execute();
            if (model.Settings.Query is QueryModel.QueryBuilder builder)
                foreach (GEst.Expression.Path path in builder.Ordering)
                    rows = rows.OrderBy(r => Convert.ToString(new AttributeKey(path.Names.Select(n => new AttributeKey(n)).ToArray()).Evaluate(r)));
            foreach (EntityData row in rows)
                list.Items.Add(new ListViewItem(Convert.ToString(row.Key)) { Tag = row });
        }
    }
}
