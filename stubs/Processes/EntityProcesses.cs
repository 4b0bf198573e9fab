// Stand-in for the vendor framework's save and delete of an entity: the object process ("Save",
// "Delete") of the entity, whose handler registered for its data name (else for any) and watchers are
// called at its stages, and in it the kernel process (KERNEL_INSERT, KERNEL_UPDATE, KERNEL_DELETE)
// that writes the row, before the operations that the handler queued.
using System;
using VCLib.Entities;

namespace VCLib.Common
{
    public static partial class ProcessRegistry
    {
        /// <summary>
        /// True inside the entity's own kernel process, where its row is written; otherwise runs the object
        /// process of the name with the kernel process and gives false. The handler's cancel or error stops
        /// the write with its message (a validation refusal).
        /// </summary>
        public static bool Writes(EntityData entity, string name, Process kernel)
        {
            if (current != null && current.Name.StartsWith("KERNEL_") && ReferenceEquals((current["Argument"] as Collections2.QueryResult)?.Entity?.Record, entity.Record))
                return true;
            // A new entity takes its key when its save begins, so that the handler and the watchers (the entity trace) know it.
            if (name == "Save" && entity.Record.Key == null)
                entity.Record.Key = entity.Record.Store.NextKey(entity.Definition);
            Process process = new Process(name, new Collections2.QueryResult(entity));
            process.AddCommand(kernel);
            ProcessOutput output;
            try
            {
                output = RunStaged(process);
            }
            catch (ProcessException error)
            {
                throw Refusal(entity, error.Message);
            }
            if (process.Cancel || kernel.Cancel)
                throw Refusal(entity, string.Join(Environment.NewLine, output.Messages));
            return false;
        }

        private static Exception Refusal(EntityData entity, string message)
        {
            ValidationResults.ValidationResult result = new ValidationResults.ValidationResult();
            result.Add(entity, null, string.IsNullOrEmpty(message) ? "Запись " + entity.DataName + " не сохранена" : message);
            return new ValidationResults.ValidationException(result);
        }
    }
}
