// DataLayer proxy ComparisonConditions: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ComparisonConditions
    {
        /// <summary>The condition that the path's value is (not) the value.</summary>
        public static AttributeKey Create(AttributeKey path, AttributeKey value, bool notEqual) => notEqual ? new NotEqualCondition(path, value) : Conditions.Equal(path, value);

        private sealed class NotEqualCondition : AttributeKey
        {
            private readonly AttributeKey path, value;

            public NotEqualCondition(AttributeKey path, AttributeKey value) : base(path.Text + " <> " + value.Text, new string[0])
            {
                this.path = path;
                this.value = value;
            }

            public override object Evaluate(object target) => !Equals(Convert.ToString(path.Evaluate(target)), Convert.ToString(value.Evaluate(target)));
        }
    }
}
