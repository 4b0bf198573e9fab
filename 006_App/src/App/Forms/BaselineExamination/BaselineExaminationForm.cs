/*
 * Edits a baseline examination record, binding a sum, a contract program, a contract link and a
 * creation date. GetRequiredAttributes loads the contract of the record's contract subject link.
 * BindControls uses that link's GUID to filter the choices in both link boxes while no program has
 * been selected yet.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Base;
using GEst.Expression;
using VCLib.Expressions;

namespace App.Forms.BaselineExamination
{
    /// <summary>
    /// BaselineExaminationForm.
    /// </summary>
    public partial class BaselineExaminationForm : DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private GEst.UI.VCLibLinkBox ContractProgramVCLibLinkBox;
        private GEst.UI.VCLibLinkBox ContractSubjectLinkLpuContractVCLibLinkBox;
        private System.Windows.Forms.Label SumLabel;
        private System.Windows.Forms.Label ContractProgramLabel;
        private System.Windows.Forms.Label ContractSubjectLinkLpuContractLabel;
        private System.Windows.Forms.Label label1;
        private GEst.UI.VCLibDateBox CreatedVCLibDateBox;

        /// <summary>
        /// Typed view of the base record; the cast throws if the record is of another type.
        /// </summary>
        private new BaselineExaminationEntity Record
        {
            get { return (BaselineExaminationEntity)base.Record; }
        }

        public BaselineExaminationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            SetPropertyBinding(SumIDESNumBox, BaselineExaminationEntity.SUM);
            ApplyFieldOptions(SumIDESNumBox);
            SetPropertyBinding(ContractProgramVCLibLinkBox, BaselineExaminationEntity.CONTRACT_PROGRAM);
            ApplyFieldOptions(ContractProgramVCLibLinkBox);
            SetPropertyBinding(ContractSubjectLinkLpuContractVCLibLinkBox, BaselineExaminationEntity.CONTRACT_SUBJECT_LINK_LPU_CONTRACT);
            ApplyFieldOptions(ContractSubjectLinkLpuContractVCLibLinkBox);
            SetPropertyBinding(CreatedVCLibDateBox, BaselineExaminationEntity.CREATED);
            ApplyFieldOptions(CreatedVCLibDateBox);
        }

        /// <summary>
        /// Возвращает необходимые атрибуты для установки первоначальных значений.
        /// </summary>
        /// <param name="opMode">Режим данных формы</param>
        /// <returns>Атрибуты для запроса на сервер</returns>
        public override AttributeSet GetRequiredAttributes(AttributeContext opMode)
        {
            AttributeSet q = base.GetRequiredAttributes(opMode);
            // Adds, within the scope of this form's entity, the contract reached through the
            // record's contract subject link.
            q.GetScope(EntityName).Add(AttributePath.Combine(BaselineExaminationEntity.CONTRACT_SUBJECT_LINK_LPU, ContractSubjectLinkLpuEntity.CONTRACT));
            return q;
        }

        /// <summary>
        /// Привязка контролов с фильтрами по договору.
        /// </summary>
        public override void BindControls()
        {
            // Filters are built only when there is a record and no program has been chosen; once a
            // program is set, the link boxes keep whatever filters they already have.
            if (Record != null && ContractProgramVCLibLinkBox.Value == null)
            {
                // Program choices are limited to rows whose contract subject link equals the
                // record's, plus a builder set to distinct values over the IDES.CONTRACT_PROGRAM
                // source and the PROGRAM path.
                DataSession filter = new DataSession();
                filter.Add(GEst.Expression.Expression.Equal(ContractProgramEntity.CONTRACT_SUBJECT_LINK_LPU.Path, GEst.Expression.Expression.Literal(Record.ContractSubjectLinkLpu.GUID, null)));
                LexemBuilder builder = new LexemBuilder();
                builder.Distinct = true;
                builder.Source = "IDES.CONTRACT_PROGRAM";
                builder.Path = ContractProgramEntity.PROGRAM.Path;
                filter.Add(builder);
                ContractProgramVCLibLinkBox.Filter = filter;
                // The contract box is filtered by the same contract subject link GUID.
                ContractSubjectLinkLpuContractVCLibLinkBox.Filter = GEst.Expression.Expression.Equal(ContractSubjectLinkLpuContractEntity.CONTRACT_SUBJECT_LINK_LPU, GEst.Expression.Expression.Literal(Record.ContractSubjectLinkLpu.GUID, null));
            }
            base.BindControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the sum box accepts 0 to 100 with no negatives, and the creation date
        /// box is read-only, so the date is shown but not edited here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SumLabel = new System.Windows.Forms.Label();
            this.ContractProgramLabel = new System.Windows.Forms.Label();
            this.ContractSubjectLinkLpuContractLabel = new System.Windows.Forms.Label();
            this.SumIDESNumBox = new GEst.UI.VCLibNumBox();
            this.ContractProgramVCLibLinkBox = new GEst.UI.VCLibLinkBox();
            this.ContractSubjectLinkLpuContractVCLibLinkBox = new GEst.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CreatedVCLibDateBox = new GEst.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SumLabel
            // 
            this.SumLabel.AutoSize = true;
            this.SumLabel.Location = new System.Drawing.Point(3, 62);
            this.SumLabel.Name = "SumLabel";
            this.SumLabel.Size = new System.Drawing.Size(44, 13);
            this.SumLabel.TabIndex = 0;
            this.SumLabel.Text = "";
            // 
            // ContractProgramLabel
            // 
            this.ContractProgramLabel.AutoSize = true;
            this.ContractProgramLabel.Location = new System.Drawing.Point(3, 10);
            this.ContractProgramLabel.Name = "ContractProgramLabel";
            this.ContractProgramLabel.Size = new System.Drawing.Size(186, 13);
            this.ContractProgramLabel.TabIndex = 2;
            this.ContractProgramLabel.Text = "";
            // 
            // ContractSubjectLinkLpuContractLabel
            // 
            this.ContractSubjectLinkLpuContractLabel.AutoSize = true;
            this.ContractSubjectLinkLpuContractLabel.Location = new System.Drawing.Point(3, 36);
            this.ContractSubjectLinkLpuContractLabel.Name = "ContractSubjectLinkLpuContractLabel";
            this.ContractSubjectLinkLpuContractLabel.Size = new System.Drawing.Size(90, 13);
            this.ContractSubjectLinkLpuContractLabel.TabIndex = 4;
            this.ContractSubjectLinkLpuContractLabel.Text = "";
            // 
            // SumIDESNumBox
            // 
            this.SumIDESNumBox.AllowNegative = false;
            this.SumIDESNumBox.Location = new System.Drawing.Point(99, 59);
            this.SumIDESNumBox.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.SumIDESNumBox.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.SumIDESNumBox.Name = "SumIDESNumBox";
            this.SumIDESNumBox.Size = new System.Drawing.Size(104, 20);
            this.SumIDESNumBox.TabIndex = 1;
            // 
            // ContractProgramVCLibLinkBox
            // 
            this.ContractProgramVCLibLinkBox.AutoSize = true;
            this.ContractProgramVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractProgramVCLibLinkBox.LinkText = "";
            this.ContractProgramVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContractProgramVCLibLinkBox.Location = new System.Drawing.Point(195, 7);
            this.ContractProgramVCLibLinkBox.Name = "ContractProgramVCLibLinkBox";
            this.ContractProgramVCLibLinkBox.Size = new System.Drawing.Size(189, 20);
            this.ContractProgramVCLibLinkBox.TabIndex = 3;
            // 
            // ContractSubjectLinkLpuContractVCLibLinkBox
            // 
            this.ContractSubjectLinkLpuContractVCLibLinkBox.AutoSize = true;
            this.ContractSubjectLinkLpuContractVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractSubjectLinkLpuContractVCLibLinkBox.LinkText = "";
            this.ContractSubjectLinkLpuContractVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContractSubjectLinkLpuContractVCLibLinkBox.Location = new System.Drawing.Point(99, 33);
            this.ContractSubjectLinkLpuContractVCLibLinkBox.Name = "ContractSubjectLinkLpuContractVCLibLinkBox";
            this.ContractSubjectLinkLpuContractVCLibLinkBox.Size = new System.Drawing.Size(285, 20);
            this.ContractSubjectLinkLpuContractVCLibLinkBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "";
            // 
            // CreatedVCLibDateBox
            // 
            this.CreatedVCLibDateBox.ReadOnly = true;
            this.CreatedVCLibDateBox.Location = new System.Drawing.Point(259, 59);
            this.CreatedVCLibDateBox.Name = "CreatedVCLibDateBox";
            this.CreatedVCLibDateBox.Size = new System.Drawing.Size(125, 20);
            this.CreatedVCLibDateBox.TabIndex = 7;
            // 
            // BaselineExaminationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CreatedVCLibDateBox);
            this.Controls.Add(this.SumLabel);
            this.Controls.Add(this.SumIDESNumBox);
            this.Controls.Add(this.ContractProgramLabel);
            this.Controls.Add(this.ContractProgramVCLibLinkBox);
            this.Controls.Add(this.ContractSubjectLinkLpuContractLabel);
            this.Controls.Add(this.ContractSubjectLinkLpuContractVCLibLinkBox);
            this.FetchMode = GEst.UI.FetchMode.Default;
            this.SaveBehaviour = GEst.UI.SaveBehaviour.Default;
            this.Name = "BaselineExaminationForm";
            this.Size = new System.Drawing.Size(390, 85);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
