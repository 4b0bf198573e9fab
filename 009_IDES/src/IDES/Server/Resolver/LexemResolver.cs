/*
 * Decides whether a record meets a criterion in one of two ways. Normally it evaluates a boolean
 * expression built from the criterion's attributes against the record. When ED2 is a person list,
 * it instead runs one filtered register query combining that expression and the lexem, keeps the
 * matching register keys in a sorted array and binary-searches it. In that mode
 * CollectRequiredAttributes must run before Evaluate, and Dispose clears the array so the next
 * collection pass reloads it.
 */
using GEst.Expression;
using IDES.Entities;
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.WebApi;

namespace IDES.Server.Resolver
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    internal partial class LexemResolver : IResolver
    {
        /// <summary>
        /// Sorted keys of the registers that match the condition and the lexem. It is null until
        /// the first person-list collection and again after Dispose.
        /// </summary>
        Guid[] reestrArray;
        Lexem lexem;
        static object lock_obj = new object {};

        public LexemResolver(CriteriaItem ci, Lexem lexem, Dictionary<string, AttributeKey> uco_table)
        {
            this.criteria = ci;
            // The condition is parsed from the attribute string of ci and checked against
            // uco_table before any evaluation.
            this.condition = (AttributeKey)BooleanExpression.Create(Convert.ToString(GetESAttributesString(ci)));
            GEst.Expression.Functions.Check(condition, uco_table);
            this.lexem = lexem;
        }
        #region IResolver Members

        public void CollectRequiredAttributes(AttributeCollector pc, AddressElement schet)
        {
            if (criteria.ED2.IsNull() || !criteria.ED2.IsPersonList)
            {
                condition.CollectAttributes(pc);
            }
            else
            {
                // The query runs once per instance and is repeated only after Dispose resets the
                // array.
                if (reestrArray == null)
                {
                    // The register query is built from the criterion's parameter value.
                    var sc = DataQuery.GetReestrSQL(Convert.ToString(GetESAttributesString(criteria.Параметры.Значение)));
                    //В параметрах критерия список лиц
                    sc.UsePersonList = true;
                    var field = new Criteria();
                    field.Add(condition);
                    field.Add(lexem);

                    ((CommandOptions)sc).Filter = field;

                    var reestr = Кэш.GetReestrs(sc);
                    reestrArray = new Guid[reestr.Count];
                    for (var i1 = 0; i1 < reestr.Count; i1++)
                        reestrArray[i1] = (Guid)reestr[i1].Код;
                    // The sort is required because Evaluate uses Array.BinarySearch, which works
                    // only on ascending data.
                    Array.Sort(reestrArray);
                }
            }
        }
        /// <summary>
        /// Описание критерия, в нем все атрибуты, которые нужно проверять
        /// </summary>
        public CriteriaItem CriteriaItemLexem { get { return criteria; } }

        public bool Evaluate(AddressElement item, out string description, IList errorslist, List<Process> process)
        {
            try
            {
                description = null;
                if (criteria.ED2.IsNull() || !criteria.ED2.IsPersonList)
                {
                    return (bool)Functions.Eval(condition, item, null);
                }
                else
                {
                    // BinarySearch returns a non-negative index only for an exact key match.
                    if (Array.BinarySearch(reestrArray, (Guid)item.Код) >= 0)
                        return true;
                    return false;
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown with the criterion's CodeM and the record's
                // Ид_Объекта.код. The cast assumes the item is a CaseRecord.
                throw new Exception(string.Format("Ошибка в критерии на проверку ({0}) позиция:{1}", Convert.ToString(criteria.CodeM), ((CaseRecord)item).Ид_Объекта.код), e);
            }
        }
        public string Name { get { return Convert.ToString(CriteriaItemLexem.CodeM); } }

        #endregion
        public void Dispose()
        {
            this.reestrArray = null;
        }
    }
}
