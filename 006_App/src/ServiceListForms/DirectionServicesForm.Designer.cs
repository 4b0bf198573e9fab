using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using VCLib.Entities;
using IDES.Entities;
using DirectionFieldNames = cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames;
using RecordFields = fc3d8eb7b61c41b583fdaa1027ada889.RecordFields;
using AssignPersonModel = __n88e24e69242c0a6ee16d769a.AssignPersonModel;

namespace ServiceListForms
{
    public partial class DirectionServicesForm : DataFormBase
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ColumnHeader codeColumnHeader;

        private System.Windows.Forms.ColumnHeader nameColumnHeader;

        private System.Windows.Forms.ColumnHeader dateColumnHeader;

        private System.Windows.Forms.ColumnHeader amountColumnHeader;

        private DirectionFieldNames CurrentDirection
        {
            get { return (DirectionFieldNames)this._Entity; }
        }

        public DirectionServicesForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            servicesListView.DataField = DirectionFieldNames.FLD_SERVICES;
            servicesListView.DisplayAttributes = new AttributePathCollection();
            servicesListView.DisplayAttributes.Add(new FieldDescriptor[] { RecordFields.FLD_ASSIGNMENT, AssignPersonModel.FLD_CODE });
            servicesListView.DisplayAttributes.Add(new FieldDescriptor[] { RecordFields.FLD_ASSIGNMENT, AssignPersonModel.FLD_NAME });
            servicesListView.DisplayAttributes.Add(new FieldDescriptor[] { RecordFields.FLD_ASSIGNMENT, AssignPersonModel.FLD_DATE });
            servicesListView.DisplayAttributes.Add(RecordFields.FLD_AMOUNT);
            AddDataControl(servicesListView);
        }

        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.servicesListView = new GEst.UI.DbcListView2();
            this.codeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.amountColumnHeader = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(((GEst.UI.BaseDataForm)this).errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuServicesListView
            // 
            this.servicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.codeColumnHeader,
            this.nameColumnHeader,
            this.dateColumnHeader,
            this.amountColumnHeader});
            this.servicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.servicesListView.EnableSorting = true;
            this.servicesListView.FullRowSelect = true;
            this.servicesListView.GridLines = true;
            this.servicesListView.HideSelection = false;
            this.servicesListView.Location = new System.Drawing.Point(0, 0);
            this.servicesListView.MultiSelect = false;
            this.servicesListView.Name = "LpuServicesListView";
            this.servicesListView.Presenter = null;
            this.servicesListView.Size = new System.Drawing.Size(500, 200);
            this.servicesListView.SortColumn = null;
            this.servicesListView.TabIndex = 2;
            this.servicesListView.UseCompatibleStateImageBehavior = false;
            this.servicesListView.View = System.Windows.Forms.View.Details;
            this.servicesListView.VirtualDataSource = null;
            this.codeColumnHeader.Text = "";
            this.codeColumnHeader.Width = 80;
            this.nameColumnHeader.Text = "";
            this.nameColumnHeader.Width = 182;
            this.dateColumnHeader.Text = "";
            this.dateColumnHeader.Width = 100;
            this.amountColumnHeader.Text = "";
            this.amountColumnHeader.Width = 80;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.servicesListView);
            this.FetchMode = GEst.UI.FetchMode.Default;
            this.SaveBehaviour = GEst.UI.SaveBehaviour.Default;
            this.Name = "PreviewDirectionServicesForm";
            this.Size = new System.Drawing.Size(500, 200);
            ((System.ComponentModel.ISupportInitialize)(((GEst.UI.BaseDataForm)this).errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
