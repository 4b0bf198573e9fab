// Stand-in for the vendor's command dispatch of a card (COMMAND_OPEN_FORM): every module that registered for
// the card of an entity (or whose own routes serve it), or of its base entity, is asked for it, each serving
// its own contexts (e.g. the schet creation module the LPU's context, the referral module the others), until
// one of them gives its form.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;

namespace VCLib.Client
{
    public static partial class ClientApplication
    {
        private static readonly Dictionary<string, List<ClientModule>> otherCardModules = new Dictionary<string, List<ClientModule>>();

        private static void AddOtherCardModule(string key, ClientModule module)
        {
            if (!otherCardModules.TryGetValue(key, out List<ClientModule> modules))
                otherCardModules[key] = modules = new List<ClientModule>();
            if (!modules.Contains(module) && routes[key] != module)
                modules.Add(module);
        }

        /// <summary>While neither the route's module nor a step handler has given a form, the further modules registered (or whose own routes serve) the card of the entity or of its base run the process (its form opens in the process's context).</summary>
        private static void AskOtherCardModules(string command, string dataName, Process process, ProcessOutput output)
        {
            if (command != CommandRoutes.OpenForm)
                return;
            List<ClientModule> modules = new List<ClientModule>();
            for (Definitions.EntityDefinition entity = dataName == null ? null : Definitions.EntityDefinition.Get(dataName); entity != null; entity = entity.BaseEntity)
                modules.AddRange(otherCardModules.Where(o => o.Key == command + "|" + dataName || o.Key == command + "|" + entity.Name).SelectMany(o => o.Value)
                    .Concat(Modules.Where(m => m.GetCommandRoutes().Concat(m.GetExtraCommandRoutes()).Any(r => r.Matches(command, entity.Name)))).ToList());
            foreach (ClientModule module in modules.Distinct().Where(m => m != FindRoute(command, dataName)).ToList())
                if (!process.SubProcesses.Any(p => p.Value is Form))
                    module.ExecuteProcess(process, output);
            GiveContext(process);
        }
    }
}

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The new entity (not yet stored, e.g. saved as one unit with its owner) that the query of its identity reads back.</summary>
        [System.NonSerialized] private VCLib.Entities.EntityData unsaved;
    }
}
