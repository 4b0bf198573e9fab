using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StoredProcedures2
    {
        /// <summary>The stored procedure of the database with the parameters, to run when its operation is run.</summary>
        public static VCLib.Server.StoredProcedure Create(string name, Hashtable parameters) => VCLib.Server.StoredProcedure.Create(name, parameters);
        /// <summary>The process that runs the stored procedure (ExecStoredProcedureProcess).</summary>
        public static VCLib.Common.Process CreateProcess(string name, Hashtable parameters) => VCLib.Server.StoredProcedure.CreateProcess(name, parameters);
    }
}
