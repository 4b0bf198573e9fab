using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AttributeGroups;
using InverseReferences;
using UniteObjectsDialog;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

namespace Ides.Processes.UniteObjects
{
    /// <summary>
    /// Unites the objects marked in the list the command runs from (the grid its root process holds): the unite
    /// dialog takes the value of each attribute; the object that stays (the dialog's target) is saved with them on the
    /// server's handler (UniteObjectsServerProcessName), the rows that referred to the others refer to it, the others go.
    /// </summary>
    internal static class UniteObjectsHelper
    {
        public static void Begin(Process process, ProcessOutput output)
        {
            List<EntityData> objects = (process.Previous?.Value as GridView)?.SelectedEntities() ?? new List<EntityData> { process.Value as EntityData };
            objects.RemoveAll(o => o == null);
            if (objects.Count == 0)
                return;
            UniteObjectsForm form = new UniteObjectsForm();
            form.LoadGroups(objects[0].Definition.Attributes.Where(a => a != objects[0].Definition.KeyAttribute && !(a is InverseReferenceAttribute))
                .GroupBy(a => a.Name).ToDictionary(a => new AttributeDescription(a.First()), a => objects));
            form.FormClosed += (s, e) => { if (form.GetTargetObject() != null) Unite(process, output, form.GetTargetObject(), objects); };
            process.AddSubprocess(new Process(CommandRoutes.OpenForm, form));
        }

        private static void Unite(Process process, ProcessOutput output, EntityData target, List<EntityData> objects)
        {
            Process unite = new Process("BLANK_PROCESS", target);
            unite.AddSubprocess(KernelProcesses.Save(target));
            foreach (EntityData other in objects.Where(o => !Equals(o.Key, target.Key)))
            {
                foreach (InverseReferenceAttribute inverse in other.Definition.Attributes.OfType<InverseReferenceAttribute>())
                    foreach (EntityData row in DataStore.Current.Select(inverse.Target, r => Equals(r.Get(inverse.BackReference.Name), other.Key)))
                    {
                        row.Record.Set(inverse.BackReference.Name, target.Key);
                        unite.AddSubprocess(KernelProcesses.Save(row));
                    }
                unite.AddSubprocess(KernelProcesses.Delete(other));
            }
            Process server = new Process("UniteObjectsServerProcessName", Convert.ToInt32(target.Key));
            server.AddSubprocess(unite);
            output.Messages.AddRange(ProcessRegistry.Run(server).Messages);
            UniteObjectsModule.CompleteUniteObjects(process, output);
        }

        /// <summary>Tells the user what the server answered.</summary>
        public static void Complete(Process process, ProcessOutput output)
        {
            if (output.Messages.Count > 0)
                MessageBox.Show(string.Join("\n", output.Messages), process.Name);
        }
    }
}
