// Stand-in for the vendor's client parameters holder (VCLib.Client.ParametersHolder): the named
// parameters of the main window (current LPU, insurer, folder ...) that lists and forms read.
using System;
using System.Collections.Generic;

namespace VCLib.Client
{
    public partial class ParametersHolder
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object GetParameterValue(string code) => values.TryGetValue(code, out object value) ? value : null;

        public void SetParameterValue(string code, object value)
        {
            values[code] = value;
        }

        public IReadOnlyDictionary<string, object> Values => values;

        /// <summary>The fields under which a list's filter shows the parameters (none by default).</summary>
        public virtual List<Mediator> GetDetailFields(string ReferenceName, string AttributeName) => new List<Mediator>();

        /// <summary>Sets the parameters' values (the lookup parameters given by the caller first).</summary>
        protected virtual void LoadFilterValues(Dictionary<string, object> LookupParameters)
        {
            if (LookupParameters != null)
                foreach (var pair in LookupParameters)
                    values[pair.Key] = pair.Value;
        }

        /// <summary>Loads the parameters' values.</summary>
        public void Load(Dictionary<string, object> lookupParameters) => LoadFilterValues(lookupParameters);
    }
}
