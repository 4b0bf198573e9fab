/*
 * Returns the Agreement that an AgreementLinkContractProgram refers to, read straight from the
 * link's Agreement property.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AgreementReader
    {
        public static global::Ides.Agreements.Agreement2 GetAgreement(global::Ides.AgreementLinks.AgreementLinkContractProgram entity) => entity.Agreement;
    }
}
