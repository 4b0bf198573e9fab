/*
 * Caches active entity-trace records in a map keyed by trimmed process caption. GetSubscriptions
 * offers a "Save" process definition for each cached entry whose process ID gets no match from
 * _Functions.FindByAttribute. At the initial stage, OnProcess turns an incoming address command
 * into a trace-event result when both a key and a cached entry exist. FindEntity is the locked
 * lookup that both paths share.
 */
using System.Collections.Generic;
using ServiceLocator;
using VCLib.Common;
using VCLib.Common.Tools;
using VCLib.Expressions;

namespace EntityTrace
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
public partial class EntityTraceCache : Runtime2.RecordMap<string, TraceEntity>
{
public EntityTraceCache()
{
  this.Description = string.Empty;
  Instance = this;
}

protected override void LoadItems(Dictionary<string, object> _context)
{
  _Configuration.BeginUpdate(this, _context);
  var entities = new Dictionary<string, TraceEntity>();
  Criteria filter = new Criteria();
  filter.Add(Condition.Equal(TraceEntity.ACTIVE, new VCLib.Expressions.ConstantExpression(true)));
  DataQuery query = DataQuery.Create("IDES.ENTITY_TRACE", filter);
  query.Context = DataContext.From(DataContext.Current());
  query.Includes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { TraceEntity.PROCESSKey, TraceFieldSet.ATTRIBUTES }));
  query.Includes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { TraceEntity.PROCESSKey, TraceFieldSet.ENTITIES }));
  foreach (TraceEntity et in query.Execute())
  {
    TraceEntity existing;
    // When two active records trim to the same caption, the first one returned is kept and later
    // ones are dropped: "Save " and "Save" both become key "Save".
    if (!entities.TryGetValue(StringTextConverter.AllTrim(et.PROCESS.CAPTION), out existing))
    {
      entities.Add(StringTextConverter.AllTrim(et.PROCESS.CAPTION), et);
    }
  }
  base.Fill(_context, entities);
}

protected override void ClearItems()
{
  // Reload runs after the clear so the map is refilled from the database and does not stay empty.
  innerHashtable.Clear();
  this.Reload();
}

public override List<ProcessDefinition> GetSubscriptions()
{
  var cmds = new List<VCLib.Common.ProcessDefinition>();
  foreach(var pr in innerHashtable)
  {
    if(null == _Functions.FindByAttribute(TraceAttributes.Process, ProcessHelper.ToValue(pr.Value.PROCESS.ID)))
    {
      cmds.Add(new VCLib.Common.ProcessDefinition("Save", StringTextConverter.AllTrim(pr.Value.PROCESS.CAPTION)));
    }
  }
  return cmds;
}

public override void OnProcess(ProcessStage sender, Process process, ProcessOutput output)
{
  if(sender == ProcessStage.Initial)
  {
    var element = (AddressElement)ProcessHelper.DeserializeCommand(process);
    var ls = new List<KeyPart>();
    ls.Add(_DataBinding.GetRelationFilter(element));
    string s = _Converter.ConvertKey(this, element, string.Empty, ls);
    // The lookup uses ProcessName as given, but keys were trimmed on load, so a name with
    // surrounding spaces finds nothing and no event is built.
    TraceEntity et = FindEntity(element.ProcessName);
    if(s != string.Empty && null != et)
    {
      var ETE = (TraceEvent)VCLib.Entities.EntityData.Create("IDES.ENTITY_TRACE_EVENT", true);
      ETE.ENTITY_TRACE = (TraceEntity)_DataBinding.GetEntity(FindEntity(element.ProcessName), null);
      SchetNumberUpdater.SetValue(ETE.PROCESS_ID, s);
      ETE.ENTITY_ID.Value = element.EntityId;
      EntityStateSetter.SetValue(ETE.STATE, element.State);
      ProcessOutput2.SetResult(process, EntityConverter.ToRecord(ETE));
    }
  }
  // This runs at every stage, including after an event result has been set above.
  _Port.BeforeRun(this, sender, process, output);
}

public TraceEntity FindEntity(string processName)
{
  // Enter and Exit keep the read from overlapping other holders of this map's lock, and finally
  // releases the lock even if the read throws.
  this.Enter();
  try
  {
    TraceEntity et;
    innerHashtable.TryGetValue(processName, out et);
    return et;
  }
  finally
  {
    this.Exit();
  }
}
}
}
