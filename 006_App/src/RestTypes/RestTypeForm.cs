/*
 * Provides a data-editing form for a rest type with three text boxes (entity, name, description)
 * and their labels. InitializeComponent lays them out, and CustomInitControls then binds each box
 * to a RestTypeResources field and registers it.
 */
namespace RestTypes
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using App.Base;
    using GEst.UI;
    using RestTypeResources = App.RestTypes.RestType;

    public class RestTypeForm : DataFormBase
    {
        private IContainer components;
        private DbcTextBox nameDbcTextBox;
        private DbcTextBox restDescriptionDbcTextBox;
        private System.Windows.Forms.Label restTypeEntityLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label restDescriptionLabel;
        private DbcTextBox restTypeEntityDbcTextBox;

        /// <summary>
        /// The cast goes through object, so it throws InvalidCastException on read if Entity is
        /// another type.
        /// </summary>
        private RestTypeResources CurrentEntity => (RestTypeResources)(object)this.Entity;

        public RestTypeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box is bound to its field and then registered, in tab order.
        /// </summary>
        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(restTypeEntityDbcTextBox, RestTypeResources.__ne4ecf23d42079ccdf4e2251f);
            this.RegisterControl((Control)restTypeEntityDbcTextBox);
            ControlUtils.SetBindableField(nameDbcTextBox, RestTypeResources.__ndac41745f48a56083cadaade);
            this.RegisterControl((Control)nameDbcTextBox);
            ControlUtils.SetBindableField(restDescriptionDbcTextBox, RestTypeResources.__n52a9fb98a5e8abcf82341600);
            this.RegisterControl((Control)restDescriptionDbcTextBox);
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only the base
        /// disposal does any work.
        /// </summary>
        protected override void Dispose(bool e)
        {
            if (e && components != null)
            {
                components.Dispose();
            }
            base.Dispose(e);
        }

        /// <summary>
        /// Layout and the error provider's initialization are suspended while properties are set
        /// and resumed at the end, so the form lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            restTypeEntityLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            restDescriptionLabel = new System.Windows.Forms.Label();
            nameDbcTextBox = new DbcTextBox();
            restDescriptionDbcTextBox = new DbcTextBox();
            restTypeEntityDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)((BaseDataForm)this).errorProvider).BeginInit();
            SuspendLayout();
            restTypeEntityLabel.AutoSize = true;
            restTypeEntityLabel.Location = new System.Drawing.Point(12, 10);
            restTypeEntityLabel.Name = "RestTypeEntityLabel";
            restTypeEntityLabel.Size = new System.Drawing.Size(143, 13);
            restTypeEntityLabel.TabIndex = 0;
            restTypeEntityLabel.Text = "";
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(12, 36);
            nameLabel.Name = "NameLabel";
            nameLabel.Size = new System.Drawing.Size(86, 13);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "";
            restDescriptionLabel.AutoSize = true;
            restDescriptionLabel.Location = new System.Drawing.Point(12, 60);
            restDescriptionLabel.Name = "RestDescriptionLabel";
            restDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            restDescriptionLabel.TabIndex = 4;
            restDescriptionLabel.Text = "";
            nameDbcTextBox.Enabled = true;
            nameDbcTextBox.Location = new System.Drawing.Point(161, 33);
            nameDbcTextBox.Name = "NameDbcTextBox";
            DataLayer.avw.jll(nameDbcTextBox, null);
            nameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            nameDbcTextBox.TabIndex = 3;
            restDescriptionDbcTextBox.Location = new System.Drawing.Point(161, 57);
            restDescriptionDbcTextBox.Name = "RestDescriptionDbcTextBox";
            DataLayer.avw.jll(restDescriptionDbcTextBox, null);
            restDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            restDescriptionDbcTextBox.TabIndex = 5;
            restTypeEntityDbcTextBox.Enabled = true;
            restTypeEntityDbcTextBox.Location = new System.Drawing.Point(161, 7);
            restTypeEntityDbcTextBox.Name = "RestTypeEntityDbcTextBox";
            DataLayer.avw.jll(restTypeEntityDbcTextBox, null);
            restTypeEntityDbcTextBox.Size = new System.Drawing.Size(224, 20);
            restTypeEntityDbcTextBox.TabIndex = 1;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(restTypeEntityDbcTextBox);
            Controls.Add(restTypeEntityLabel);
            Controls.Add(nameLabel);
            Controls.Add(nameDbcTextBox);
            Controls.Add(restDescriptionLabel);
            Controls.Add(restDescriptionDbcTextBox);
            this.FetchMode = default(FetchMode);
            this.SaveBehaviour = default(SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(395, 84);
            Name = "RestTypeForm";
            DataLayer.Singleton105.fxi(this, new System.Drawing.Size(395, 84));
            ((System.ComponentModel.ISupportInitialize)((BaseDataForm)this).errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
