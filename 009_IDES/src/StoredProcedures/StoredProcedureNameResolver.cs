/*
 * Rewrites stored-procedure names through a replacement table read from "IDES.SP_REPLACE", keyed
 * by each row's trimmed COLUMN and mapped to its trimmed VALUE. At the initial stage of an
 * "ExecStoredProcedureProcess" command, BeforeRun replaces ParamSPName with the resolved name and
 * skips the base handler. Other processes and stages go to the base.
 */
using System.Collections.Generic;
using ServiceLocator;
using VCLib.Common;
using VCLib.Expressions;

namespace StoredProcedures
{
public partial class StoredProcedureNameResolver : ResolverBase<string, ProcessRequest>
{
public StoredProcedureNameResolver()
{
_Configuration.LoadBaseConfigParameter(this, string.Empty);
SourceName = "IDES.SP_REPLACE";
Instance = this;
}

protected override string ResolveKey(ProcessRequest parameter)
{
return VCLib.Common.Tools.StringTextConverter.AllTrim(parameter.COLUMN);
}

public override List<ProcessDefinition> GetCommands()
{
var cmds = base.GetCommands();
cmds.Add(_CommandHelper.Create("ExecStoredProcedureProcess", null));
return cmds;
}

public override void BeforeRun(ProcessStage sender, Process s, ProcessOutput e)
{
if (sender == ProcessStage.Initial)
{
if (ProcessHelper.GetProcessType(s) == "ExecStoredProcedureProcess")
{
string spName = (string)_Converter.Convert(s, "ParamSPName");
spName = Instance.ResolveStoredProcedure(spName);
_Converter.SetValue(s, "ParamSPName", spName);
return;
}
}

base.BeforeRun(sender, s, e);
}

protected override AttributeCollector CreateDefinition()
{
AttributeCollector PropertyParameter = base.CreateDefinition();
_Licensing.SetLicense(PropertyParameter, ProcessFlags.Server);
return PropertyParameter;
}

public string ResolveStoredProcedure(string Parameter)
{
_Synchronizer.Enter(this);
try
{
// Contains and GetItem run under one lock, so the entry cannot vanish between them. An unknown
// name is returned unchanged.
if(Contains(Parameter))
return VCLib.Common.Tools.StringTextConverter.AllTrim(GetItem(Parameter).VALUE);
return Parameter;
}
finally
{
_Synchronizer.Exit(this);
}
}
}
}
