/*
 * Checks a case record's claimed sum against its tariff and books any excess as a sanction.
 * CollectRequiredAttributes loads the rule list that Evaluate later applies, so it must run first.
 * Evaluate pushes rule results onto linked objects, then compares SUM_M with the tariff total.
 * Dispose empties the rule list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Server;
using IDES.Entities;
using Processes;
using MovementProcesses;
using VCLib.Tools;
using FIAS.Entities;
using FIAS.Server;
using VCLib.Server.NativeFunctions;

namespace IDES.Server.Resolver
{
    /// <summary>
    /// Проверка соответствия тарифам загружаемых счетов реестров
    /// </summary>
    public partial class TariffCheck : IResolver
    {
        #region IResolver


        public void CollectRequiredAttributes(AttributeCollector pc, AddressElement schet)
        {
            // Evaluate reads the rules from this field, so this call must come before it.
            rules = MovementTypeProcesses.RuleSet.FilterStrict(typeof(SCHET_SLUCH), 2);
            pc.AddRequiredLink(MovementTypeProcesses.RuleSet.CreateValueAttribute(typeof(SCHET_SLUCH), "KERNEL_INSERT"));
        }

        public bool Evaluate(AddressElement obj, out string description, IList errorslist, List<VCLib.Common.Process> process)
        {
            CaseRecord m = obj as CaseRecord;
            description = null;


            // A record whose SANK_IT is already nonzero is skipped whole: no rules are applied and
            // false is returned.
            if (m.SANK_IT.Value == 0)
            {
                foreach (Rule rule in rules)
                {
                    AddressElement a = (AddressElement)obj.GetLinkedObject(rule.Target.Uid);
                    if (a != null)
                    {
                        Object o = EntityRuleHelper.CreateExpression(rule.Formula, obj, null);
                        // A formula may yield an EntityRef; its Expression is what gets stored.
                        EntityRef k = o as EntityRef;
                        if (k != null)
                            o = k.Expression;

                        // Null and string results are never written, and an attribute is assigned
                        // only when object.Equals says the value differs.
                        if (o != null && !(o is String))
                        {
                            if (!object.Equals(a[rule.AttributeName], o))
                                a[rule.AttributeName] = o;
                        }
                    } //if (a != null)
                } //foreach (Rule rule in rules)

                Decimal summ = m.Tariff.BaseSum.Value + m.Tariff.ExtraSum.Value;

                // Example: BaseSum 100 plus ExtraSum 20 gives 120, and SUM_M 150 raises SANK_IT by
                // 30, logs code 225 and returns true; SUM_M of exactly 120 passes.
                if (m.SUM_M.Value > summ)
                {
                    ClaimEntity a = m.SANK_IT;
                    a.Value += m.SUM_M.Value - summ;
                    errorslist.Add("225");
                    return true;
                }
            }
            return false;
        }



        public string Name
        {
            get { return "Проверка соответствия тарифам загружаемых счетов реестров"; }
        }

        public void Dispose()
        {
            // After this, Evaluate applies no rules until CollectRequiredAttributes fills the list
            // again.
            rules.Clear();
        }

        #endregion
    }
}
