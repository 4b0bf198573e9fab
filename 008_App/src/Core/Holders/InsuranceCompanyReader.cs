/*
 * Returns the company's code text, as produced by its GetCode method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class InsuranceCompanyReader
    {
        public static TextValue GetCode(global::Insurance6.InsuranceCompany company) => company.GetCode();
    }
}
