using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Restrictions;
using VCLib.Common;
using VCLib.Entities;

namespace IDES.Server.Resolver
{
    public partial class UserExceptionsCheck
    {
        /// <summary>
        /// Finds the case to be an exception when an exception of the user (one for the case's
        /// entity, kept by the exception holder) forbids it; the description is the message of
        /// the exception condition that decided.
        /// </summary>
        public bool Evaluate(AddressElement obj, out string description, IList errorslist, List<Process> process)
        {
            description = null;
            ExceptionRuleCache cache = ExceptionRuleCache.Exceptions;
            EntityData entity = obj as EntityData;
            if (cache == null || entity == null)
                return false;
            var exceptions = cache.GetValues().Select(c => c.Rule)
                .Where(r => r != null && r.Entity.TypeName == entity.DataName)
                .GroupBy(r => r.Key).Select(g => g.First());
            foreach (var exception in exceptions)
                if (!cache.CanExecute(exception, entity, out string message))
                {
                    description = message;
                    return true;
                }
            return false;
        }
    }
}
