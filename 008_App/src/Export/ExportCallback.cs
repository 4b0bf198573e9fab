using Collections2;

namespace Export
{
    /// <summary>
    /// Called by Exporter after a record's transaction has committed, with the state given to Export.
    /// </summary>
    public delegate void ExportCallback(QueryResult record, object state);
}
