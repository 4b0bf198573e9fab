/*
 * Resolves movement-type configuration keyed by an integer derived from each movement's
 * MovementTypeEntity value, and uses it to attach summing work to transactions. When settings are
 * applied, the rules of each loaded movement are grouped per kernel operation (insert, update,
 * delete) into a shared cache, with rule order fixed by a comparer over element attributes.
 * Because the class subscribes to TRANSACTIONPROCESSES, OnProcess sees each finished transaction,
 * asks ApplySumMovement for a SumMovementProcess per matching subprocess, and splices those in
 * before or after the originals. Cache reads and builds are bracketed by Enter and Exit.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using __n46ea2c9a4c42d7c8c49ac899;
using __n119b8741f3081874b8f6463b;
using __n3b6f4a19a2f7adfcea97e6ce;
using __n311cf7ddb24ca552cab15fc6;
using __n3a697db5f0ca7303073e7640;
using __n3d3c631b164801b4bfb9f42c;
using __ncdf77035742cce890ab22133;
using __nd98599f87f6c9169782301b5;
using __nd40168bf2da66db9a4935599;
using b8b31561a1ac4718b6a5cf637be6f2cc;
#nullable disable
namespace MovementProcesses
{
  public partial class MovementTypeProcesses : 
    c10e0e798d37455eb35a389bbb407c76.ResolverBase<int, MovementProcess>
  {
    /// <summary>
    /// Runs once per type, so the single object stored in this static field is shared by every
    /// resolver instance.
    /// </summary>
    static MovementTypeProcesses()
    {
      dadfc7bbaf1242dda6bc3be5fa1a5df3 = new object();
    }

    public MovementTypeProcesses()
      : base()
    {
      // Cache keyed by movement type, then by operation name (KERNEL_INSERT, KERNEL_UPDATE,
      // KERNEL_DELETE), holding the ordered rules to sum for that operation. It stays empty until
      // settings are applied, so BuildKernelRules and ApplySumMovement find nothing before then.
      this.aka = new Dictionary<int, Dictionary<string, List<Rule>>>();
      this.Description = "";
      this.__na630ab5989a06c12ae8b6ad9 = "IDES.MOVEMENT_TYPE";
      this.akb = this;
    }

    /// <summary>
    /// The settings step computes its cache key with this same expression, so cache entries line up
    /// with this key.
    /// </summary>
    protected override int GetKey(MovementProcess movement)
    {
      return ServiceLocator.iz.bik(movement.Record.GetValue("MovementTypeEntity"));
    }

    protected override AttributeCollector CreateRuleSet()
    {
      // Extends the base rule set with nine attribute paths, all starting at the same
      // MovementProcess attribute: three two-step paths into the element, one single attribute,
      // and five three-step paths that reach rule attributes.
      AttributeCollector collector = base.CreateRuleSet();
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.a74cc111a09b41aeb350de7aae7f0106
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.f5f4e6e98a444ce39d674df3711305c2
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.e8ac042e726042d580d426a0b988304b
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(MovementProcess.__n78b635a9ba997b1e7700315c));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.__nb91a22cb21ea4f463330005c,
        Rule.__na633029e3f75daf12f529964
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.__nb91a22cb21ea4f463330005c,
        Rule.__naad0f9c757d10c66c2b7aae4
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.__nb91a22cb21ea4f463330005c,
        Rule.__n7e0b557e810771e762e961c5
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.__nb91a22cb21ea4f463330005c,
        Rule.__n9a073c41f48d8853b272e144
      }));
      collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[]
      {
        MovementProcess.__n1235c90edba953547c92681c,
        __nadb0ab016cd0c8f1c57976a2.__nb91a22cb21ea4f463330005c,
        Rule.ca64d60ddd124970a12d5f43cdf9f5a2
      }));
      return collector;
    }

    public override List<ProcessDefinition> GetSubscriptions()
    {
      List<ProcessDefinition> processes = base.GetSubscriptions();
      // Subscribing to TRANSACTIONPROCESSES is what routes finished transactions into OnProcess
      // below.
      processes.Add(ServiceLocator.ev.ayd("TRANSACTIONPROCESSES", null));
      return processes;
    }

    public override List<ProcessDefinition> GetHandledProcesses()
    {
      // Starts from an empty list rather than the base result, so SumMovementProcess is the only
      // process this resolver declares as handled.
      List<ProcessDefinition> processes = new List<VCLib.Common.ProcessDefinition>();
      processes.Add(ServiceLocator.ev.ayd("SumMovementProcess", null));
      return processes;
    }

    protected override void __nd351adcca2dea1967b7c679c(Dictionary<string, object> settings)
    {
      // Base handling runs before the loop reads innerHashtable.
      base.__nd351adcca2dea1967b7c679c(settings);
      foreach (MovementProcess movement in this.innerHashtable.Values)
      {
        Dictionary<string, List<Rule>> rulesByOperation;
        // An existing operation map is reused, and its three entries are overwritten on every
        // call, so reapplying settings refreshes them; movements that share a key simply recompute
        // the same lists.
        if (!this.aka.TryGetValue(ServiceLocator.iz.bik(movement.Record.GetValue("MovementTypeEntity")), out rulesByOperation))
        {
          rulesByOperation = new Dictionary<string, List<Rule>>();
          this.aka[ServiceLocator.iz.bik(movement.Record.GetValue("MovementTypeEntity"))] = rulesByOperation;
        }
        // Operation codes 2, 4 and 8 select rules for insert, update and delete; for example, a
        // rule whose code evaluates to 4 is collected only under KERNEL_UPDATE.
        rulesByOperation["KERNEL_INSERT"] = this.GetMovementsByType(ServiceLocator.iz.bik(movement.Record.GetValue("MovementTypeEntity")), 2);
        rulesByOperation["KERNEL_UPDATE"] = this.GetMovementsByType(ServiceLocator.iz.bik(movement.Record.GetValue("MovementTypeEntity")), 4);
        rulesByOperation["KERNEL_DELETE"] = this.GetMovementsByType(ServiceLocator.iz.bik(movement.Record.GetValue("MovementTypeEntity")), 8);
      }
    }

    public override void OnProcess(ProcessStage stage, Process process, ProcessOutput output)
    {
      // Only the internal end of a transaction is intercepted; every other stage and process
      // passes straight to the base.
      if (stage == ProcessStage.InternalEnd && string.Equals(process.Name, "TRANSACTIONPROCESSES"))
      {
        List<Process> before = new List<Process>();
        List<Process> current = new List<Process>();
        List<Process> after = new List<Process>();
        // The SubProcesses value is unwrapped to the list the transaction holds, which is cleared
        // and refilled below.
        List<Process> list = (List<Process>) ((EntityRef) new VCLib.Common.EntityRef(process["SubProcesses"])).Expression;
        // Originals are copied into current so that they survive the Clear below.
        foreach (Process subProcess in list)
        {
          this.ApplySumMovement(subProcess, ref before, ref after);
          current.Add(subProcess);
        }
        // The list is rebuilt only when at least one sum process was produced, so transactions
        // without matches are left as they were.
        if (before.Count > 0 || after.Count > 0)
        {
          list.Clear();
          // The before items are added first, then the originals, then the after items, so delete
          // sums are placed ahead of the originals and the other sums behind them.
          foreach (Process process2 in before)
            process.AddSubprocess(process2);
          foreach (Process t in current)
            list.Add(t);
          foreach (Process process3 in after)
            process.AddSubprocess(process3);
        }
      }
      base.OnProcess(stage, process, output);
    }

    /// <summary>
    /// Returns the active rules of one movement type whose operation code equals movementType. They
    /// are grouped by the movement's elements in comparer order and flattened into one list, and
    /// within an element the rules keep their enumeration order.
    /// </summary>
    internal List<Rule> GetMovementsByType(int levelId, int movementType)
    {
      this.Enter();
      try
      {
        // Elements are ordered first by a value computed from one element attribute with the
        // arguments "0" and 10, then by a second element attribute.
        __ne98092c2b55d4941c83c6fe5 ordering = new __ne98092c2b55d4941c83c6fe5();
        ordering.Add(ServiceLocator.nn.bsp(new AttributeKey[]
        {
          ServiceLocator.te.cez(__nadb0ab016cd0c8f1c57976a2.e8ac042e726042d580d426a0b988304b, (GEst.Common.DataType) 1),
          ServiceLocator.da.atl("0"),
          ServiceLocator.da.atl((object) 10)
        }), false);
        ordering.Add(ServiceLocator.te.cez(__nadb0ab016cd0c8f1c57976a2.__nb463d28d73c0f934abd4ea2e, (GEst.Common.DataType) 1), false);
        SortedList<object, List<Rule>> sortedList = new SortedList<object, List<Rule>>((IComparer<object>) ordering.CreateComparer(false));
        using (IEnumerator<AddressElement> elements = ServiceLocator.ra.cap(this.innerHashtable[levelId]).GetEnumerator())
        {
          while (elements.MoveNext())
          {
            __nadb0ab016cd0c8f1c57976a2 element = (__nadb0ab016cd0c8f1c57976a2) (object) elements.Current;
            // SortedList.Add throws ArgumentException if the comparer ranks two elements as equal,
            // so the ordering values of a movement's elements must be distinct.
            sortedList.Add(element, new List<Rule>());
            using (IEnumerator<AddressElement> rules = ServiceLocator.ti.cfj(element).GetEnumerator())
            {
              while (rules.MoveNext())
              {
                Rule rule = (Rule) (object) rules.Current;
                // A rule is kept only when its flag evaluates to true and its operation code
                // matches; an element with no such rule still gets an empty entry, which adds
                // nothing to the result.
                if (ServiceLocator.tj.cfl(rule).Value && ServiceLocator.eq.axr(ServiceLocator.tk.cfn(rule)) == movementType)
                  sortedList[element].Add(rule);
              }
            }
          }
        }
        List<Rule> result = new List<Rule>();
        foreach (KeyValuePair<object, List<Rule>> keyValuePair in sortedList)
          result.AddRange(keyValuePair.Value);
        return result;
      }
      finally
      {
        // Exit runs in finally, so the Enter above is always paired even when a lookup or cast
        // throws.
        this.Exit();
      }
    }

    /// <summary>
    /// For each cached rule of the level and operation, adds four attribute entries derived from
    /// the rule, one of them through a helper rather than directly; an unknown level or operation
    /// yields an empty collector.
    /// </summary>
    internal AttributeCollector BuildKernelRules(int levelId, string operation)
    {
      this.Enter();
      try
      {
        AttributeCollector collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
        Dictionary<string, List<Rule>> rulesByOperation = new Dictionary<string, List<Rule>>();
        List<Rule> rules;
        if (this.aka.TryGetValue(levelId, out rulesByOperation) && rulesByOperation.TryGetValue(operation, out rules))
        {
          foreach (Rule rule in rules)
          {
            collector.Add(ServiceLocator.rz.cco(ServiceLocator.ry.ccl(rule)));
            collector.Add(ServiceLocator.rz.ccp(ServiceLocator.ry.ccl(rule)));
            ServiceLocator.sc.ccv(collector, ServiceLocator.sb.cct(ServiceLocator.sa.ccr(rule), null));
            collector.Add(ServiceLocator.se.ccz(ServiceLocator.rz.ccp(ServiceLocator.ry.ccl(rule)), true, new GEst.Expression.Path[]
            {
              ServiceLocator.sd.ccx(rule)
            }));
          }
        }
        return collector;
      }
      finally
      {
        this.Exit();
      }
    }

    internal void ApplySumMovement(
      Process process,
      ref List<Process> before,
      ref List<Process> after)
    {
      this.Enter();
      try
      {
        // A missing IgnoreMovementParam reads as false, so summing stays on unless the flag is
        // set.
        bool ignore = ((bool?) ServiceLocator.cf.arv(process, "IgnoreMovementParam")).GetValueOrDefault();
        // Parameters that are absent or not an AddressElement become null here and skip summing.
        AddressElement parameters = ServiceLocator.bs.d14f8ca0a9fb486c851e2314d947ecd0(process) as AddressElement;
        if (!ignore && parameters != null)
        {
          Dictionary<string, List<Rule>> dictionary = new Dictionary<string, List<Rule>>();
          List<Rule> rules;
          // The cache lookup uses the parameters' definition id and the subprocess name as the
          // operation, so only the three kernel operation names can match; an empty rule list
          // produces no process.
          if (this.aka.TryGetValue(((VCLib.Entities.EntityData)parameters).Definition.Id, out dictionary) && dictionary.TryGetValue(process.Name, out rules) && rules.Count > 0)
          {
            // The sum process takes the same parameters, carries the rule list under
            // SumMovementRules and is flagged to run on the server.
            Process sumProcess = new Process("SumMovementProcess", parameters);
            sumProcess["SumMovementRules"] = rules;
            sumProcess.RunOnServer = true;
            // Delete sums go into before, and every other operation's sum goes into after.
            if (string.Equals(process.Name, "KERNEL_DELETE"))
              before.Add(sumProcess);
            else
              after.Add(sumProcess);
          }
        }
      }
      finally
      {
        this.Exit();
      }
    }

    internal partial class ExceptionCarrier : IDisposable
    {
      /// <summary>
      /// Stores one exception and replaces any earlier one.
      /// </summary>
      public void SetException(Exception exception)
      {
        this.akd = exception;
      }

      public void RethrowIfSet()
      {
        // Throws the stored instance itself; does nothing when none was set.
        if (this.akd != null)
          throw this.akd;
      }

      public void Dispose()
      {
        // Clearing on Dispose makes any later RethrowIfSet a no-op.
        this.akd = null;
      }
    }
  }
}
