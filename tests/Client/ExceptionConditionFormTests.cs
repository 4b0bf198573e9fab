/*
 * Checks that the exception condition form's filter editor follows the exception's EntityString
 * value. The editor starts at IDES.SCHET_SLUCH and changes to IDES.POLICY after the record value
 * is changed and the controls are set up again.
 */
using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExceptionConditionFormTests
    {
        [Fact]
        public void ExceptionConditionsFilterTheExceptionsEntityOrSchetCases()
        {
            TestStore.Reset();
            EntityData exception = EntityData.Create("IDES.EXCEPTION", true);
            using (var form = new ExceptionConditions.ExceptionConditionForm { Entity = exception })
            {
                form.InitializeBinding();
                var editor = (GEst.UI.ConditionExpressionEditor)form.Controls.Find("ConditionFilterEditor", true)[0];
                Assert.Equal("IDES.SCHET_SLUCH", editor.DefaultFilterValue);
                exception.Record.GetValue("EntityString").Value = "IDES.POLICY";
                // The editor reference was taken before the change, so this check shows that
                // InitControls updates the same control in place.
                form.InitControls();
                Assert.Equal("IDES.POLICY", editor.DefaultFilterValue);
            }
        }
    }
}
