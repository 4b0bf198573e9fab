/*
 * Returns a baseline examination's money sum by calling the examination's GetSum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumReader
    {
        public static MoneyValue GetSum(App.Examinations.BaselineExamination entity) => entity.GetSum();
    }
}
