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
  _Configuration.LoadBaseConfigParameter(this, string.Empty);
  Instance = this;
}

protected override void LoadItems(Dictionary<string, object> _context)
{
  _Configuration.BeginUpdate(this, _context);
  var entities = new Dictionary<string, TraceEntity>();
  Criteria filter = new Criteria();
  filter.Add(Condition.Equal(TraceEntity.ACTIVE, Constant.Create(true)));
  DataQuery query = DataQuery.Create("IDES.ENTITY_TRACE", filter);
  query.Context = DataContext.From(DataContext.Current());
  query.Includes.Add(RelationPath.Create(new AttributeKey[] { TraceEntity.PROCESSKey, TraceFieldSet.ATTRIBUTES }));
  query.Includes.Add(RelationPath.Create(new AttributeKey[] { TraceEntity.PROCESSKey, TraceFieldSet.ENTITIES }));
  foreach (TraceEntity et in query.Execute())
  {
    TraceEntity existing;
    if (!entities.TryGetValue(StringTextConverter.AllTrim(et.PROCESS.CAPTION), out existing))
    {
      entities.Add(StringTextConverter.AllTrim(et.PROCESS.CAPTION), et);
    }
  }
  base.Fill(_context, entities);
}

protected override void ClearItems()
{
  innerHashtable.Clear();
  _Synchronizer.Free(this);
}

public override List<ProcessDefinition> GetSubscriptions()
{
  var cmds = _Port.GetCommands(this);
  foreach(var pr in innerHashtable)
  {
    if(null == _Functions.FindByAttribute(TraceAttributes.Process, ProcessHelper.ToValue(pr.Value.PROCESS.ID)))
    {
      cmds.Add(_CommandHelper.Create("Save", StringTextConverter.AllTrim(pr.Value.PROCESS.CAPTION)));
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
    TraceEntity et = FindEntity(element.ProcessName);
    if(s != string.Empty && null != et)
    {
      var ETE = (TraceEvent)_DataBinding.CreateEntity("IDES.ENTITY_TRACE_EVENT", true);
      ETE.ENTITY_TRACE = (TraceEntity)_DataBinding.GetEntity(FindEntity(element.ProcessName), null);
      SchetNumberUpdater.SetValue(ETE.PROCESS_ID, s);
      SchetNumberUpdater.SetValue(ETE.ENTITY_ID, element.EntityId);
      EntityStateSetter.SetValue(ETE.STATE, element.State);
      ProcessOutput2.SetResult(process, EntityConverter.ToRecord(ETE));
    }
  }
  _Port.BeforeRun(this, sender, process, output);
}

public TraceEntity FindEntity(string processName)
{
  _Synchronizer.Enter(this);
  try
  {
    TraceEntity et;
    innerHashtable.TryGetValue(processName, out et);
    return et;
  }
  finally
  {
    _Synchronizer.Exit(this);
  }
}
}
}
