using System.Windows.Forms;
using App.Base;
using GEst.UI;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of a new case of a schet record (IDES.SCHET_SLUCH): history, dates, diagnosis, service, program, contract, referral, doctor and sum.</summary>
    public class SchetSluchCreationForm : DataFormBase
    {
        private readonly TableLayoutPanel fields;

        public SchetSluchCreationForm()
        {
            fields = CardLayout.Create(this, "Случай");
        }

        protected override void CustomInitControls()
        {
            CardLayout.Add(this, fields, "Запись счета", new VCLibLinkBox(), "SchetZap");
            CardLayout.Add(this, fields, "Номер истории", new DbcTextBox(), "NHISTORY");
            CardLayout.Add(this, fields, "Дата начала", new VCLibDateBox(), "DATE_1");
            CardLayout.Add(this, fields, "Дата окончания", new VCLibDateBox(), "DATE_2");
            CardLayout.Add(this, fields, "Диагноз", new DbcTextBox(), "DIAGN");
            VCLibLinkBox service = new VCLibLinkBox();
            CardLayout.Add(this, fields, "Услуга", service, "LpuService");
            // The services offered are those of the schet's LPU (their price's LPU).
            service.LookupOpening += (s, e) =>
            {
                if (GEst.Expression.BooleanExpression.Parse("SchetZap.Schet.Lpu").Evaluate(Entity) is VCLib.Entities.EntityData lpu)
                    service.Filter = __nb75dea943e97984e81c281da.Criteria.Equal(GEst.Expression.BooleanExpression.Parse("LpuPrice.Lpu"), GEst.Expression.Expr.Reference(lpu, null));
            };
            CardLayout.Add(this, fields, "Код услуги", new DbcTextBox(), "LpuServiceNumber");
            CardLayout.Add(this, fields, "Номер программы", new DbcTextBox(), "WarProgNumber");
            CardLayout.Add(this, fields, "Номер договора ЛПУ", new DbcTextBox(), "LpuDogNum");
            CardLayout.Add(this, fields, "Направление", new VCLibLinkBox(), "Direction");
            CardLayout.Add(this, fields, "Врач", new VCLibLinkBox(), "LpuDoctor");
            CardLayout.Add(this, fields, "Медсестра", new VCLibLinkBox(), "LpuNurse");
            CardLayout.Add(this, fields, "Количество", new DbcNumBox(), "Count");
            CardLayout.Add(this, fields, "Сумма", new DbcNumBox(), "SUMV");
            CardLayout.Add(this, fields, "Комментарий", new DbcTextBox(), "COMENTSL");
        }
    }
}
