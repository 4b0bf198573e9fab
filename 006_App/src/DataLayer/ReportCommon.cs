// DataLayer proxy ReportCommon
using System.Collections.Generic;
using VCLib.Common.Collections;

namespace DataLayer
{
    public static partial class ReportCommon
    {
        /// <summary>The report documents of the object for the template name (made when missing).</summary>
        public static List<ReportResult> JIJRetrieveResHTML(object owner, string name, bool createIfNotExist, Dictionary<string, object> fieldValues) => owner.GetReportList(name, createIfNotExist, fieldValues);
    }
}
