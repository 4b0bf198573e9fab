using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using __n3b6f4a19a2f7adfcea97e6ce;

// Stand-in for the vendor framework's kernel: the save processes and the runs of a database procedure
// that it runs itself, whatever modules a program starts.
namespace VCLib.Common
{
    public static partial class ProcessRegistry
    {
        static ProcessRegistry()
        {
            Register("KERNEL_INSERT", typeof(KernelSaveHandler));
            Register("KERNEL_UPDATE", typeof(KernelSaveHandler));
            Register("ExecStoredProcedureProcess", typeof(VCLib.Server.StoredProcedureHandler));
            Register("KERNEL_PROCESS", typeof(KernelNoticeHandler));
        }
    }
}

// Stand-in for the vendor framework's process scheduling: a process run later, in the background,
// by the same registry that runs it at once.
namespace VCLib.Common
{
    public static partial class ProcessRegistry
    {
        /// <summary>Runs the process on a background thread; a failure becomes a message of its output.</summary>
        public static Task<ProcessOutput> Schedule(Process process)
        {
            return Task.Run(() =>
            {
                try
                {
                    return Run(process);
                }
                catch (Exception e)
                {
                    ProcessOutput output = new ProcessOutput();
                    output.Messages.Add(e.Message);
                    return output;
                }
            });
        }
    }
}

// Stand-in for the vendor framework's process run (members that the 009_IDES handlers and holders
// need): a handler registered with the processes it runs and watches, the stages at which the
// watchers are called, the operations queued on a process and the handler's second step.
namespace VCLib.Common
{
    public static partial class ProcessRegistry
    {
        private static readonly List<Tuple<ProcessDefinition, Processing.ProcessHandlerBase>> watchers =
            new List<Tuple<ProcessDefinition, Processing.ProcessHandlerBase>>();

        [ThreadStatic] private static Process current;

        /// <summary>The process whose handler runs on this thread (RunStaged), or null.</summary>
        public static Process CurrentProcess => current;

        /// <summary>The data name of the entity that the process's argument holds, or null.</summary>
        public static string ArgumentDataName(Process process)
        {
            switch (process["Argument"])
            {
                case VCLib.Entities.EntityData entity: return entity.DataName;
                case Collections2.QueryResult query: return query.Definition?.Name;
                default: return null;
            }
        }

        /// <summary>Registers the handler for the processes it runs (GetHandledProcesses) and those it watches (GetSubscriptions); a holder is loaded first.</summary>
        public static void RegisterHandler(Processing.ProcessHandlerBase handler)
        {
            // A holder reads its items first: what it watches may depend on them.
            (handler as Runtime2.RecordMapBase)?.EnsureLoaded();
            foreach (ProcessDefinition definition in handler.GetHandledProcesses())
                Register(definition.Name, definition.DataName, handler);
            foreach (ProcessDefinition definition in handler.GetSubscriptions())
                Subscribe(definition, handler);
        }

        /// <summary>Has the handler's OnProcess called at each stage of the processes of the definition.</summary>
        public static void Subscribe(ProcessDefinition definition, Processing.ProcessHandlerBase handler)
        {
            lock (watchers)
                watchers.Add(Tuple.Create(definition, handler));
        }

        /// <summary>Ends the watching of every handler (the modules that subscribed them have stopped).</summary>
        public static void ClearWatchers()
        {
            lock (watchers)
                watchers.Clear();
        }

        [ThreadStatic] private static Process before;

        /// <summary>The process whose runner and watchers are called at its Before stage on this thread (before its handler runs), or null.</summary>
        public static Process ProcessBefore => before;

        /// <summary>Calls OnProcess of the process's runner (where given) and of its watchers at the stage.</summary>
        public static void NotifyStage(ProcessStage stage, Process process, ProcessOutput output, Processing.ProcessHandlerBase runner = null)
        {
            List<Processing.ProcessHandlerBase> list;
            lock (watchers)
                list = new[] { runner }.Where(r => r != null).Concat(watchers.Where(w => w.Item1.Matches(process)).Select(w => w.Item2)).Distinct().ToList();
            Process outer = before;
            before = stage == ProcessStage.Before ? process : null;
            try
            {
                foreach (Processing.ProcessHandlerBase handler in list)
                    handler.OnProcess(stage, process, output);
            }
            finally
            {
                before = outer;
            }
        }

        /// <summary>
        /// Runs the process with its stages (at each the handler's OnProcess, then the watchers'): Initial and Before, the handler's Execute (unless
        /// a watcher or the handler cancelled), Executed, the handler's second step (Complete, which acts on what
        /// Execute left for it), the queued operations (each taken off the queue as it runs), InternalEnd, the sub-processes, Completed.
        /// </summary>
        public static ProcessOutput RunStaged(Process process)
        {
            ProcessOutput output = new ProcessOutput();
            Process outer = current;
            current = process;
            Processing.ProcessHandlerBase handler = FindHandler(process, out Func<Processing.ProcessHandlerBase> create) ? create() : null;
            try
            {
                NotifyStage(ProcessStage.Initial, process, output, handler);
                NotifyStage(ProcessStage.Before, process, output, handler);
                if (process.Cancel)
                    return output;
                handler?.Execute(process, output);
                NotifyStage(ProcessStage.Executed, process, output, handler);
                handler?.Complete(process, output);
                foreach (object operation in process.Operations.ToArray())
                    if (!process.Operations.Remove(operation))
                        continue;
                    else if (operation is IProcessOperation run)
                        run.Run(process);
                    else if (operation is Process next)
                        RunStaged(next);
                NotifyStage(ProcessStage.InternalEnd, process, output, handler);
            }
            finally
            {
                current = outer;
            }
            if (process["SubProcesses"] is List<Process> subProcesses)
                foreach (Process next in subProcesses.ToArray())
                    RunStaged(next);
            NotifyStage(ProcessStage.Completed, process, output, handler);
            return output;
        }

        private static bool FindHandler(Process process, out Func<Processing.ProcessHandlerBase> create)
        {
            string dataName = ArgumentDataName(process);
            return (dataName != null && handlers.TryGetValue(process.Name + "@" + dataName, out create))
                || handlers.TryGetValue(process.Name, out create);
        }
    }
}
