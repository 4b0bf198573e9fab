// Stand-in for the vendor framework's argument errors (VCLib.Logic).
using System;
using System.Collections.Generic;
using System.IO;

namespace VCLib.Logic
{
    /// <summary>A missing or wrong argument, named by its parameter (parameter first).</summary>
    [Serializable]
    public partial class ArgumentException : System.ArgumentException
    {
        public ArgumentException(string paramName, string message) : base(message, paramName)
        {
        }
    }
}
