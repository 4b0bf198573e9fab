using System.Xml;

namespace DatabaseDeployment {
    public partial class ScriptRunner
    {
        /// <summary>
        /// Applies the records of one XML record file; blob files are read from the Binary folder
        /// under the deployment folder.
        /// </summary>
        private void ExecuteRecordsXML(string file, string folder) {
            XmlDocument record = new XmlDocument();
            record.Load(file);
            ExecuteRecord(record, folder);
        }
    }
}
