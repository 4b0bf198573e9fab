// DataLayer proxies: the service link box of a direction's reserved service (its form's designer
// step, the columns it shows and the filter of the services it offers).
using System.Linq;
using GEst.UI;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class ProgressBarStyle
    {
        /// <summary>The attribute paths the link box shows of its value beside its bound field.</summary>
        public static void f04f622362654d34b580fb77eeeaa715(VCLibLinkBox box, GEst.Expression.Path[] paths)
        {
            Attributes.AttributeSet columns = new Attributes.AttributeSet();
            columns.AddRange(paths.Select(p => p.Text));
            box.DisplayColumns = columns;
        }
    }

    public static partial class cad
    {
        /// <summary>
        /// The filter of the LPU services a direction may reserve: the services of the LPU's price, of
        /// the program's medical service group where it has one.
        /// </summary>
        public static GEst.Expression.DataSession mbj(EntityData lpu, EntityData policy, EntityData warrantyProgram, EntityData serviceGroup, bool all, object date)
        {
            GEst.Expression.DataSession filter = new GEst.Expression.DataSession();
            filter.Add(new GEst.Expression.Condition(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey("LpuPrice"), new __n311cf7ddb24ca552cab15fc6.AttributeKey("Lpu")), new GEst.Expression.ValueOperator(lpu.Key)));
            if (serviceGroup != null)
                filter.Add(new GEst.Expression.Condition(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new __n311cf7ddb24ca552cab15fc6.AttributeKey("MedicalService"), new __n311cf7ddb24ca552cab15fc6.AttributeKey("MedicalServiceGroup")), new GEst.Expression.ValueOperator(serviceGroup.Key)));
            return filter;
        }
    }
}
