/*
 * Tab form for an InsuranceProgram record. One tab shows the exception conditions of the program's
 * category. A second tab lists service models, and that list is bound and loaded only the first
 * time its tab is selected. The list is filtered by the start and end dates of the policy reached
 * through the program's Codes. GetRequiredAttributes adds that policy's period path to the
 * requested attributes.
 */
namespace App.Views.ListDialogs
{
    using App.Base;
    using GroupOperator = global::Filters.GroupOperator;
    using InsurancePolicy = global::Contracts.Subjects.ContractSubject;
    using LexemCodes = global::VCLib.Expressions.LexemCodes;
    using ProgramCategory = global::WarrantyPrograms.WarrantyProgram;
    using ProgramGroup = global::Insurance.ContractPrograms.ContractProgram;
    using WarrantyProgramServiceModel = global::WarrantyProgramServices.WarrantyProgramServiceColumns;
    using ExceptionConditions;
    using GEst.Expression;
    using GEst.UI;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ListTabForm : DataFormBase
    {
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DbcListView2 productList;
        private ExceptionConditionForm lookupContraForeignBranch1;

        private InsuranceProgram CurrentProgram
        {
            get { return (InsuranceProgram)Record; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ListTabForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Кастомная инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The path runs from the program to its category and then to that category's
            // ExceptionConditions.
            BindHelper.Bind(lookupContraForeignBranch1, new Path(InsuranceProgram.Category, ProgramCategory.ExceptionConditions));
            DataAccess.AddBinding(this, lookupContraForeignBranch1);
        }

        /// <summary>
        /// Возвращает требуемые атрибуты для сущностей.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext view)
        {
            AttributeSet attributes = base.GetRequiredAttributes(view);

            // Requests the period of the policy reached via CodesReference and PolicyReference,
            // and the tab handler reads that policy's start and end dates.
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.CodesReference, LexemCodes.PolicyReference, InsurancePolicy.Period));

            return attributes;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads only on the first switch to tabPage2. Once DataSource is set, this check fails
            // and later selections do nothing.
            if (tabControl1.SelectedTab == tabPage2 && productList.DataSource == null)
            {
                BindHelper.Bind(productList, new Path(InsuranceProgram.ParentProgram, ProgramGroup.ServiceModels));
                InsurancePolicy policy = CurrentProgram.Codes.Policy;
                DataSession dataSource = new DataSession();
                // Each date group is an OR: a model passes the begin check when its DateBegin is
                // empty or not later than the policy start.
                DataSession periodGroup = new DataSession(GroupOperator.Or);
                periodGroup.Add(new EqualCondition(WarrantyProgramServiceModel.DateBegin, new ConstantValue(null)));
                periodGroup.Add(new CompareCondition(WarrantyProgramServiceModel.DateBegin, new ConstantValue(policy.StartDate.Value), CompareOperator.LessOrEqual));
                dataSource.Add(periodGroup);
                // For a policy with no end date no end check is added, so any DateEnd passes.
                // Otherwise DateEnd must be empty or not earlier than the policy end. Example: a
                // policy covering days 10 to 20 admits a model valid from day 5 to 25, but not one
                // starting on day 12.
                if (!policy.EndDate.IsNull)
                {
                    periodGroup = new DataSession(GroupOperator.Or);
                    periodGroup.Add(new EqualCondition(WarrantyProgramServiceModel.DateEnd, new ConstantValue(null)));
                    periodGroup.Add(new CompareCondition(WarrantyProgramServiceModel.DateEnd, new ConstantValue(policy.EndDate.Value), CompareOperator.GreaterOrEqual));
                    dataSource.Add(periodGroup);
                }
                // The source is assigned first, then the binding is registered, the list is
                // executed locally and the form is redrawn.
                productList.DataSource = dataSource;
                DataAccess.AddBinding(this, productList);
                UITask.ExecuteLocal(productList);
                Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
