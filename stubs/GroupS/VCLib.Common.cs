// Stand-in for the vendor framework's processes and errors (members that the IDES services call):
// an error that stops an operation with its message, and the records a process saves when it runs.
using System;
using System.Collections.Generic;
using VCLib.Entities;

namespace VCLib.Common
{
    [Serializable]
    public partial class OperationException : Exception
    {
        public OperationException(string message) : base(message)
        {
        }
    }

    public partial class Process
    {
        /// <summary>Whether the process writes its steps to the log.</summary>
        public bool EnableLogging { get; set; }

        /// <summary>Whether the process carries data that the calling program gives it.</summary>
        public bool HasClientData { get; set; }

        /// <summary>The records that the process saves when it runs (parameter "Records"), in the order they were added.</summary>
        public List<Record> Records
        {
            get
            {
                List<Record> list = this["Records"] as List<Record>;
                if (list == null)
                    this["Records"] = list = new List<Record>();
                return list;
            }
        }

        public void Add(Record record)
        {
            Records.Add(record);
        }

        /// <summary>
        /// Writes the records added to the process to the store, in order, and empties the list;
        /// then runs the process with the handler that a module registered under its name and
        /// gives its output (null for a process that only saves its records).
        /// </summary>
        public ProcessOutput Execute()
        {
            bool saves = Records.Count > 0;
            foreach (Record record in Records.ToArray())
                record.Store.Write(record);
            Records.Clear();
            // A process that only saves its records needs no handler; any other is run by its handler.
            return saves && !ProcessRegistry.IsRegistered(Name) ? null : ProcessRegistry.Run(this);
        }
    }
}

namespace VCLib.Common
{
    /// <summary>A check of the data that a service received failed; the message says which.</summary>
    [Serializable]
    public partial class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }

    public partial class EntityCollection
    {
        public IEnumerable<EntityData> Rows => this;
    }

    /// <summary>The log of a process run: whether it keeps details, and whether it is important.</summary>
    [Serializable]
    public partial class ProcessLog
    {
        public bool Details { get; set; }
        public bool Important { get; private set; }

        public void SetImportence(bool important)
        {
            Important = important;
        }
    }

    public partial class Process
    {
        public static Process Create(string name) => new Process(name);

        public ProcessLog Log
        {
            get
            {
                ProcessLog log = this["Log"] as ProcessLog;
                if (log == null)
                    this["Log"] = log = new ProcessLog();
                return log;
            }
        }
    }
}

namespace VCLib.Common
{
    public static partial class ExceptionDetails
    {
        /// <summary>The messages of the exception and of its inner exceptions, one a line.</summary>
        public static string Details(this Exception error) => VCLib.Common.Logging.ExceptionHelper.GetFullMessage(error);
    }
}
