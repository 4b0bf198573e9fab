// Stand-in for the vendor framework's holder base under its readable name (ResolverBase): a holder
// of the entities of one data name (TableName, SourceName) by key, the attribute paths it brings
// along (BuildFieldSet, CreateDefinition), the key of an item (ResolveKey, FormatColumnName), and
// the processes it takes part in (GetCommands) with the step it is called at (BeforeRun).
using System.Collections.Generic;
using VCLib.Common;

public partial class ResolverBase<TKey, TValue> : c10e0e798d37455eb35a389bbb407c76.ResolverBase<TKey, TValue>
{
    /// <summary>The data name of the entities the holder keeps.</summary>
    public string TableName
    {
        get { return __na630ab5989a06c12ae8b6ad9; }
        set { __na630ab5989a06c12ae8b6ad9 = value; }
    }

    public string SourceName
    {
        get { return TableName; }
        set { TableName = value; }
    }

    public bool Contains(TKey key) => ContainsKey(key);

    protected virtual __nd98599f87f6c9169782301b5.AttributeCollector BuildFieldSet()
    {
        return new __nd98599f87f6c9169782301b5.AttributeCollector();
    }

    protected virtual __nd98599f87f6c9169782301b5.AttributeCollector CreateDefinition()
    {
        return BuildFieldSet();
    }

    protected override __nd98599f87f6c9169782301b5.AttributeCollector CreateRuleSet()
    {
        return CreateDefinition();
    }

    /// <summary>The text key of an item.</summary>
    protected virtual string FormatColumnName(TValue item)
    {
        return null;
    }

    /// <summary>The key of an item: its text key where the holder's keys are text.</summary>
    protected virtual TKey ResolveKey(TValue item)
    {
        return typeof(TKey) == typeof(string) ? (TKey)(object)FormatColumnName(item) : default(TKey);
    }

    protected override TKey GetKey(TValue item)
    {
        return ResolveKey(item);
    }

    /// <summary>Reads the holder's entities, keeping those that are items of the holder's item class.</summary>
    protected override void __nd351adcca2dea1967b7c679c(Dictionary<string, object> parameters)
    {
        if (typeof(VCLib.Entities.EntityData).IsAssignableFrom(typeof(TValue)))
            base.__nd351adcca2dea1967b7c679c(parameters);
    }

    /// <summary>The processes the holder takes part in (it is called at their stages through BeforeRun).</summary>
    public virtual List<ProcessDefinition> GetCommands()
    {
        return new List<ProcessDefinition>();
    }

    public override List<ProcessDefinition> GetSubscriptions()
    {
        List<ProcessDefinition> subscriptions = base.GetSubscriptions();
        subscriptions.AddRange(GetCommands());
        return subscriptions;
    }

    /// <summary>Called at each stage of a process the holder takes part in.</summary>
    public virtual void BeforeRun(__n3b6f4a19a2f7adfcea97e6ce.ProcessStage stage, Process process, ProcessOutput output)
    {
    }

    public override void OnProcess(__n3b6f4a19a2f7adfcea97e6ce.ProcessStage stage, Process process, ProcessOutput output)
    {
        BeforeRun(stage, process, output);
    }
}
