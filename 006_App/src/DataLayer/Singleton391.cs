// DataLayer proxy Singleton391: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class Singleton391
    {
        /// <summary>Runs the list's SelectItem / UnSelectItem process for a row whose check the user changes.</summary>
        public static void Attach(UI.Lists.Controls.EntityListView list)
        {
            list.ItemChecked += (sender, e) =>
            {
                if (!(e.Item.Tag is EntityData row) || !list.Focused)
                    return;
                var args = new GEst.UI.ProcessEventArgs();
                args.Processes.Add(new VCLib.Common.Process(e.Item.Checked ? "SelectItem" : "UnSelectItem") { Value = row });
                list.OnProcessesExecuted(args);
            };
        }
    }
}
