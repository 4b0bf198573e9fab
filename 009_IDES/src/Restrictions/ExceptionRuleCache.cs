/*
 * Keeps a lookup of exception conditions by Guid and uses it to collect attributes for a condition
 * or decide whether it may run. The fill override first copies the base class's loaded records
 * into ruleByKey, then queries "IDES.EXCEPTION" and merges the returned conditions into the same
 * map. ApplyRules and CanExecute read that map between Enter and Exit and then walk the records
 * linked to the found condition outside that section. GetKey and every lookup convert keys with
 * Identifiers.IdValue.ToGuid, so filling and reading agree on the key form.
 */
using System;
using System.Collections.Generic;
using ServiceLocator;
using __nd98599f87f6c9169782301b5;
using VCLib.Common;

namespace Restrictions
{
    /// <summary>
    /// Контроллер событий для процессов
    /// </summary>
    public partial class ExceptionRuleCache : c10e0e798d37455eb35a389bbb407c76.ResolverBase<Guid, __naa32beb4ef8878565b8d6461.CaseRecord>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public ExceptionRuleCache()
        {
            // The map starts empty and is filled by the override below; ApplyRules and CanExecute
            // only read it.
            this.ruleByKey = new Dictionary<Guid, __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7>();
            this.Description = "Конструктор\r\n<br/>Строит карту соотнесения процесов и условий, а также проверок";
            // The same entity name is used for the reserve link built in the fill override.
            this.__na630ab5989a06c12ae8b6ad9 = "IDES.EXCEPTION_CONDITION";
            this.b0de1d4079674fa09ed6c7f5faa56682 = 3;
            this.ajl = this;
        }

        /// <summary>
        /// Заполняет карту процессов в условиях. Ключ - идентификатор процесса.
        /// </summary>
        protected override void __nd351adcca2dea1967b7c679c(Dictionary<String, Object> parameters)
        {
            // The base call runs first so that innerHashtable already holds the loaded records
            // when they are copied below.
            base.__nd351adcca2dea1967b7c679c(parameters);
            IEnumerator<__naa32beb4ef8878565b8d6461.CaseRecord> recordEnumerator = innerHashtable.Values.GetEnumerator();
            try
            {
                while (dc.atp(recordEnumerator))
                {
                    __naa32beb4ef8878565b8d6461.CaseRecord record;
                    record = recordEnumerator.Current;
                    // The indexer assignment means a repeated Guid replaces the earlier entry
                    // instead of throwing.
                    this.ruleByKey[Identifiers.IdValue.ToGuid(ee.awl(record).Key)] = ee.awl(record);
                }
            }
            finally
            {
                if (recordEnumerator != null)
                {
                    recordEnumerator.Dispose();
                }
            }

            String entityName;
            entityName = "IDES.EXCEPTION";
            ReserveLinkNamespace.ReserveLink reserveLink;
            reserveLink = eg.awp("IDES.EXCEPTION_CONDITION", __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7.__ndac996536783fd36af916a5c, null);
            // Marking the link optional lets the query return exceptions that have no linked
            // condition.
            reserveLink.IsOptional = true;
            __naebf51706cd1bceaacb53499.DataQuery query;
            query = df.atv(entityName, reserveLink);
            // The includes are built from this class's own CreateRuleSet, so the queried objects
            // carry the same attributes as the cached records.
            query.Includes.AddRange(ei.awt(this.CreateRuleSet(), __naa32beb4ef8878565b8d6461.CaseRecord.c9328e41112440f38626736bdf3718c0));
            query.e4a70e8508644d6e9c7554e524760dc2 = true;
            IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> conditionEnumerator = dm.auj(query).GetEnumerator();
            try
            {
                while (dc.atp(conditionEnumerator))
                {
                    __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 condition;
                    __n3d3c631b164801b4bfb9f42c.AddressElement element;
                    element = conditionEnumerator.Current;
                    condition = (__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7) element;
                    // Conditions from the query overwrite any entry with the same Guid copied from
                    // innerHashtable in the first loop.
                    this.ruleByKey[Identifiers.IdValue.ToGuid(condition.Key)] = condition;
                }
            }
            finally
            {
                if (conditionEnumerator != null)
                {
                    conditionEnumerator.Dispose();
                }
            }
        }

        /// <summary>
        /// Получить ключ для сопоставления карты процессов
        /// </summary>
        /// <param name="record">Процесс</param>
        /// <returns>Ключ для сопоставления в карте процессов</returns>
        protected override Guid GetKey(__naa32beb4ef8878565b8d6461.CaseRecord record)
        {
            // The same Guid conversion as in the map lookups, so keys from the base class match
            // ruleByKey keys.
            return Identifiers.IdValue.ToGuid(record.Key);
        }

        /// <summary>
        /// Получить критерий типизации процесса
        /// </summary>
        /// <returns>Критерий типизации процесса</returns>
        protected override __nd98599f87f6c9169782301b5.AttributeCollector CreateRuleSet()
        {
            __nd98599f87f6c9169782301b5.AttributeCollector collector;
            // The base entries are kept and five more are added: two direct CaseRecord attributes
            // and three two-step paths.
            collector = base.CreateRuleSet();
            collector.Add(__naa32beb4ef8878565b8d6461.CaseRecord.__nd5491422c5f08f7e2dbab16a);
            collector.Add(__naa32beb4ef8878565b8d6461.CaseRecord.__na5447cb78e9667bff61da6c4);
            // Each two-step key starts at CaseRecord.c9328e41112440f38626736bdf3718c0, the same
            // attribute used for the query includes, followed by an attribute of the condition
            // type.
            collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] { __naa32beb4ef8878565b8d6461.CaseRecord.c9328e41112440f38626736bdf3718c0, __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7.cfec5f4442fe4f6cafccd3ff54f78fc4 }));
            collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] { __naa32beb4ef8878565b8d6461.CaseRecord.c9328e41112440f38626736bdf3718c0, __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7.__ndac996536783fd36af916a5c }));
            collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey[] { __naa32beb4ef8878565b8d6461.CaseRecord.c9328e41112440f38626736bdf3718c0, __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7.__n4e48f8f8bf025303f78041a0 }));
            return collector;
        }

        /// <summary>
        /// Выполнить проверку условия
        /// </summary>
        /// <param name="condition">Условие</param>
        /// <param name="collector">Параметры проверки</param>
        public void ApplyRules(__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 condition, __nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            // The Enter/Exit section covers only the dictionary read; the linked records are
            // enumerated after Exit.
            this.Enter();
            __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 ruleCondition;
            try
            {
                if (!this.ruleByKey.TryGetValue(Identifiers.IdValue.ToGuid(condition.Key), out ruleCondition))
                {
                    // An unknown condition returns here after the finally has run Exit, leaving
                    // the collector unchanged.
                    return;
                }
            }
            finally
            {
                this.Exit();
            }

            // Each linked element is cast to CaseRecord, so any element of another type throws
            // InvalidCastException.
            IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> enumerator = el.axh(ruleCondition).GetEnumerator();
            try
            {
                while (dc.atp(enumerator))
                {
                    en.axl((__naa32beb4ef8878565b8d6461.CaseRecord) enumerator.Current).CollectAttributes(collector);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        /// <summary>
        /// Выполнить все проверки условия
        /// </summary>
        /// <param name="condition">Условие</param>
        /// <param name="context">Параметры проверки</param>
        /// <param name="message">Сообщение об ошибке</param>
        public bool CanExecute<TContext>(__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 condition, TContext context, out System.String message) where TContext : cb35a6a6163c4a9a966ac2de01b688fb.__nccf19ddec141dc42fb683ec2
        {
            this.Enter();
            __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 ruleCondition;
            try
            {
                // When the key is absent, TryGetValue sets ruleCondition to null, which sends the
                // call to the default at the end.
                this.ruleByKey.TryGetValue(Identifiers.IdValue.ToGuid(condition.Key), out ruleCondition);
            }
            finally
            {
                this.Exit();
            }
            if (ruleCondition != null)
            {
                // The starting result is whether eq.axr returns zero for the condition; the first
                // record whose er.axt check is true inverts it. For example, a start of true
                // becomes false with that record's message, and a start of false becomes true.
                Boolean result = eq.axr(ep.axp(ruleCondition)) == 0;
                message = "Запрет выполнения";
                IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> enumerator = el.axh(ruleCondition).GetEnumerator();
                try
                {
                    while (dc.atp(enumerator))
                    {
                        __naa32beb4ef8878565b8d6461.CaseRecord record;
                        record = (__naa32beb4ef8878565b8d6461.CaseRecord) enumerator.Current;
                        if ((Boolean) er.axt(en.axl(record), context, null))
                        {
                            // Only the first matching record counts; the break stops the loop, so
                            // later records are never checked.
                            message = et.axx(es.axv(record));
                            result = !result;
                            break;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }

                return result;
            }

            // A condition missing from the map is allowed, and the message is null.
            message = null;
            return true;
        }
    }
}
