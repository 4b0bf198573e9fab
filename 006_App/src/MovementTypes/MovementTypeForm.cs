/*
 * Provides a data-editing screen for a movement type. InitializeComponent builds and positions
 * text boxes for the entity, name and description, a details-view list inside one group box, and a
 * check-on-click bit list inside a second group box. CustomInitControls then binds each of those
 * controls to a MovementTypeResources field and registers it with the form, so binding only
 * happens once the controls exist. Dispose releases the component container before handing off to
 * the base form.
 */
namespace MovementTypes
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using App.Base;
    using GEst.UI;
    using __n497813959282a12d3f9a8194;
    using __n74016d9cccc6476c145911ff;
    using __nbe01a1ebe76836ee96b26baf;

    public partial class MovementTypeForm : DataFormBase
    {
        private IContainer components;
        private DbcTextBox nameDbcTextBox;
        private DbcTextBox movementDescriptionDbcTextBox;
        private System.Windows.Forms.Label movementTypeEntityLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label movementDescriptionLabel;
        private DbcTextBox movementTypeEntityDbcTextBox;
        private DbcBitCheckedListBox editTypeDbcBitCheckedListBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        /// <summary>
        /// The double cast through object skips the compile-time conversion check, so an Entity of
        /// any other type throws InvalidCastException only when this property is read.
        /// </summary>
        private MovementTypeResources CurrentEntity => (MovementTypeResources)(object)this.Entity;

        public MovementTypeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is bound to its field before it is registered, and the order is kept for
        /// every control.
        /// </summary>
        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(movementTypeEntityDbcTextBox, MovementTypeResources.fed2fff7b5d246ee80653147b703e061);
            this.RegisterControl((Control)movementTypeEntityDbcTextBox);
            ControlUtils.SetBindableField(nameDbcTextBox, MovementTypeResources.f0024aaf49c14f508e4b19f57db15c5e);
            this.RegisterControl((Control)nameDbcTextBox);
            ControlUtils.SetBindableField(movementDescriptionDbcTextBox, MovementTypeResources.__nbf4fff00260727d69b2c64ca);
            this.RegisterControl((Control)movementDescriptionDbcTextBox);
            // Unlike the text boxes, the list view is bound through a DataLayer helper. Its
            // attribute set is then replaced with one holding a single ControlResources field
            // before another helper call and the registration.
            DataLayer.azf.f526a94c9dc44f65bd555a414e559c39(movementInitiationEntitysVCLibListView, MovementTypeResources.__n7e09656f31c3e3f9f5bfaf3f);
            ((ListViewSettings)movementInitiationEntitysVCLibListView).__nb7d79eab9b0ea22442c3f665 = new Attributes.AttributeSet { ControlResources.e5d89ead4ad34cc387b59be564ae0bd5 };
            DataLayer.Singleton197.kvb(movementInitiationEntitysVCLibListView, null);
            this.RegisterControl((Control)movementInitiationEntitysVCLibListView);
            ControlUtils.SetBindableField(editTypeDbcBitCheckedListBox, MovementTypeResources.__n50145b0752dff739a4746e9e);
            this.RegisterControl((Control)editTypeDbcBitCheckedListBox);
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose (e is true) and only if it was
        /// created. The base disposal runs in every case.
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
        /// The error provider's initialization and the layout of both group boxes and the form are
        /// suspended before any property is set. They are resumed at the end, so layout is computed
        /// once after all sizes and docking are in place.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            movementTypeEntityLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            movementDescriptionLabel = new System.Windows.Forms.Label();
            nameDbcTextBox = new DbcTextBox();
            movementDescriptionDbcTextBox = new DbcTextBox();
            movementInitiationEntitysVCLibListView = new ListViewSettings();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            movementTypeEntityDbcTextBox = new DbcTextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            editTypeDbcBitCheckedListBox = new DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)((BaseDataForm)this).errorProvider).BeginInit();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            movementTypeEntityLabel.AutoSize = true;
            movementTypeEntityLabel.Location = new System.Drawing.Point(9, 10);
            movementTypeEntityLabel.Name = "MovementTypeEntityLabel";
            movementTypeEntityLabel.Size = new System.Drawing.Size(153, 13);
            movementTypeEntityLabel.TabIndex = 0;
            movementTypeEntityLabel.Text = "";
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(274, 10);
            nameLabel.Name = "NameLabel";
            nameLabel.Size = new System.Drawing.Size(86, 13);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "";
            movementDescriptionLabel.AutoSize = true;
            movementDescriptionLabel.Location = new System.Drawing.Point(9, 36);
            movementDescriptionLabel.Name = "MovementDescriptionLabel";
            movementDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            movementDescriptionLabel.TabIndex = 4;
            movementDescriptionLabel.Text = "";
            nameDbcTextBox.Enabled = true;
            nameDbcTextBox.Location = new System.Drawing.Point(366, 7);
            nameDbcTextBox.Name = "NameDbcTextBox";
            nameDbcTextBox.Size = new System.Drawing.Size(183, 20);
            nameDbcTextBox.TabIndex = 3;
            movementDescriptionDbcTextBox.Location = new System.Drawing.Point(168, 33);
            movementDescriptionDbcTextBox.Name = "MovementDescriptionDbcTextBox";
            movementDescriptionDbcTextBox.Size = new System.Drawing.Size(381, 20);
            movementDescriptionDbcTextBox.TabIndex = 5;
            movementInitiationEntitysVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1 });
            movementInitiationEntitysVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            movementInitiationEntitysVCLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            movementInitiationEntitysVCLibListView.FullRowSelect = true;
            movementInitiationEntitysVCLibListView.Location = new System.Drawing.Point(3, 16);
            movementInitiationEntitysVCLibListView.MultiSelect = false;
            movementInitiationEntitysVCLibListView.Name = "MovementInitiationEntitysVCLibListView";
            DataLayer.ban.jwl(movementInitiationEntitysVCLibListView, null);
            movementInitiationEntitysVCLibListView.Size = new System.Drawing.Size(539, 148);
            DataLayer.ProofingLanguage.jwp(movementInitiationEntitysVCLibListView, null);
            movementInitiationEntitysVCLibListView.TabIndex = 0;
            movementInitiationEntitysVCLibListView.UseCompatibleStateImageBehavior = false;
            movementInitiationEntitysVCLibListView.View = System.Windows.Forms.View.Details;
            DataLayer.BookmarkColor.jte(movementInitiationEntitysVCLibListView, null);
            columnHeader1.Text = "";
            columnHeader1.Width = 511;
            movementTypeEntityDbcTextBox.Enabled = true;
            movementTypeEntityDbcTextBox.Location = new System.Drawing.Point(168, 7);
            movementTypeEntityDbcTextBox.Name = "MovementTypeEntityDbcTextBox";
            movementTypeEntityDbcTextBox.Size = new System.Drawing.Size(100, 20);
            movementTypeEntityDbcTextBox.TabIndex = 1;
            groupBox2.Controls.Add(movementInitiationEntitysVCLibListView);
            groupBox2.Location = new System.Drawing.Point(6, 59);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(545, 167);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "";
            groupBox3.Controls.Add(editTypeDbcBitCheckedListBox);
            groupBox3.Location = new System.Drawing.Point(557, 7);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(202, 219);
            groupBox3.TabIndex = 7;
            groupBox3.TabStop = false;
            groupBox3.Text = "";
            editTypeDbcBitCheckedListBox.CheckOnClick = true;
            editTypeDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayer.PaddingEdge.e5bf557daa80472c9577d6a37a32a5a9(editTypeDbcBitCheckedListBox, null);
            editTypeDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            editTypeDbcBitCheckedListBox.Name = "EditTypeDbcBitCheckedListBox";
            editTypeDbcBitCheckedListBox.Size = new System.Drawing.Size(196, 200);
            editTypeDbcBitCheckedListBox.TabIndex = 0;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(movementTypeEntityDbcTextBox);
            Controls.Add(movementTypeEntityLabel);
            Controls.Add(nameLabel);
            Controls.Add(nameDbcTextBox);
            Controls.Add(movementDescriptionLabel);
            Controls.Add(movementDescriptionDbcTextBox);
            this.FetchMode = default(FetchMode);
            this.SaveBehaviour = default(SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(765, 230);
            Name = "MovementTypeForm";
            DataLayer.Singleton105.fxi(this, new System.Drawing.Size(765, 230));
            ((System.ComponentModel.ISupportInitialize)((BaseDataForm)this).errorProvider).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
