/*
 * Static helpers for reports: one builds and caches the path of reports.config next to the running
 * assembly, and the other two pass a field name and optional field values on to the GetReports and
 * GetReportList calls of the given object.
 */
using System.Collections.Generic;
using VCLib.Common.Collections;
using VCLib.Common.Classes;

namespace Reports
{
    public static class ReportHelper
    {
        private static string _configpath;

        public static string ReportsConfigPath()
        {
            // The path is computed once and then cached; for an assembly at /opt/app/App.dll the
            // result is /opt/app/reports.config.
            if (_configpath == null)
            {
                _configpath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string folder = System.IO.Path.GetDirectoryName(_configpath);
                char separator = System.IO.Path.DirectorySeparatorChar;
                _configpath = string.Concat(folder, separator.ToString(), "reports.config");
            }
            return _configpath;
        }

        internal static ReportResults GetReportResults(object _this, string fieldName, bool createIfNotExist, 
            Dictionary<string, object> fieldValues = null)
        {
            // Errors are never displayed from here, and a success message is displayed only when
            // createIfNotExist is true.
            return _this.GetReports(fieldName, createIfNotExist: createIfNotExist, displayMessageOnError: false, displayOkMessage: createIfNotExist, 
                fieldValues: fieldValues);
        }

        internal static void ApplyToReportResults(object _this, string fieldName, bool createIfNotExist, bool packToZip, 
            Dictionary<string, object> fieldValues = null)
        {
            foreach (ReportResult rand in _this.GetReportList(fieldName, createIfNotExist, fieldValues))
            {
                rand.Print(packToZip);
            }
            return;
        }
    }
}
