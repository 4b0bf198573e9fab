/*
 * Returns the text produced by the policy's GetDocumentIssueName, with no null check on the
 * policy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DocumentAccessors
    {
        public static TextValue GetIssuedBy(global::Policies.Policy2 policy) => policy.GetDocumentIssueName();
    }
}
