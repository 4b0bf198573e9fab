/*
 * Provides an editing form for a ControlResources entity. CustomInitControls binds a link box, a
 * list view and three text boxes to entity fields and registers each one. EditNamePath and
 * EditValuePath let the user pick a path in an ExpressionSession dialog. Each handler seeds the
 * dialog from the stored value split on dots. On a Path result it writes the converted path text
 * back to the field and refreshes its text box and the form state. The two handlers differ only in
 * the DataLayer accessor they read and write (lwq or lwr) and the text box they refresh.
 */
namespace PathEditing
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using App.Base;
    using GEst.Expression;
    using GEst.UI;
    using __n74016d9cccc6476c145911ff;
    using __nf1b5985766396ef7c647d4b5;

    public partial class PathEditorForm : DataFormBase
    {
        private IContainer components;
        private VCLibLinkBox movementInitiationEntityVCLibLinkBox;
        private DbcListView2 movementInitiationEntitysVCLibListView;
        private DbcTextBox nameDbcTextBox;
        private DbcTextBox valueDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DbcTextBox movementDescriptionDbcTextBox;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// The cast goes through object, so a mismatched Entity type fails with
        /// InvalidCastException when this property is read.
        /// </summary>
        private ControlResources CurrentEntity => (ControlResources)(object)this.Entity;

        public PathEditorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(movementInitiationEntityVCLibLinkBox, ControlResources.__n27a7716fb80859e72fcdd323);
            this.RegisterControl((Control)movementInitiationEntityVCLibLinkBox);
            // The list view is bound to the text of a one-segment Path built from a field's Name,
            // not to a field constant as the other controls are.
            ControlUtils.SetBindableField(movementInitiationEntitysVCLibListView, new Path(new[] { ControlResources.__neab329197becd59a0fdfda6e.Name }).Text);
            // An extra DataLayer call on the list view runs between binding and registration.
            DataLayer.Singleton197.kvb(movementInitiationEntitysVCLibListView, null);
            this.RegisterControl((Control)movementInitiationEntitysVCLibListView);
            ControlUtils.SetBindableField(nameDbcTextBox, ControlResources.__n0bcf86b95825307f8e9260d3);
            this.RegisterControl((Control)nameDbcTextBox);
            ControlUtils.SetBindableField(valueDbcTextBox, ControlResources.e5d89ead4ad34cc387b59be564ae0bd5);
            this.RegisterControl((Control)valueDbcTextBox);
            ControlUtils.SetBindableField(movementDescriptionDbcTextBox, ControlResources.__nca4d39e20f3450a4ebac77f7);
            this.RegisterControl((Control)movementDescriptionDbcTextBox);
        }

        /// <summary>
        /// The signature matches EventHandler. The handler edits the field reached through lwq and
        /// shows it in nameDbcTextBox.
        /// </summary>
        private void EditNamePath(object e, EventArgs f)
        {
            // The using block disposes the session even if the dialog or a DataLayer call throws.
            using (ExpressionSession s = new ExpressionSession())
            {
                s.ShowCalculated = false;
                // This one-segment default stays in use when the jaw check returns true or when
                // parsing the stored value throws.
                Path path = new Path(new[] { __n08e5e8c877697f162e4a598d.__nf7cdabb1c3397600a259adc6.__n69129ab38bd45c665290212f.Name });
                if (!DataLayer.aqu.jaw(DataLayer.bxv.lwq(DataLayer.bxu.lwn(this))))
                {
                    try
                    {
                        // The stored value is split on '.', and empty segments are dropped, so
                        // "A..B." becomes the segments A and B. A null value converts to an empty
                        // string and yields no segments. Any exception here is swallowed and the
                        // default path is kept.
                        path = new Path(Convert.ToString(DataLayer.bxv.lwq(DataLayer.bxu.lwn(this))).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                    catch
                    {
                    }
                }
                // The dialog is scoped by the Name of the object reached through the DataLayer
                // chain from this form, and it starts at the path built above.
                s.Initialize(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this))))).Name, path);
                // Any result that is not a Path, including null, leaves the field and the controls
                // untouched.
                Path expression = s.ShowDialog(true) as Path;
                if (expression != null)
                {
                    // The chosen path is passed with the same scoping object to bya.lxb. A null
                    // result writes null to Value through the null-conditional.
                    Path result = DataLayer.bya.lxb(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this))))), expression);
                    DataLayer.bxv.lwq(DataLayer.bxu.lwn(this)).Value = result?.Text;
                    // The text box is refreshed first, so it shows the new value before the form's
                    // state is re-evaluated.
                    nameDbcTextBox.RefreshValue();
                    this.RefreshState();
                }
            }
        }

        /// <summary>
        /// Works the same way as EditNamePath, but reads and writes the field through lwr and
        /// refreshes valueDbcTextBox.
        /// </summary>
        private void EditValuePath(object e, EventArgs f)
        {
            using (ExpressionSession s = new ExpressionSession())
            {
                s.ShowCalculated = false;
                Path path = new Path(new[] { __n08e5e8c877697f162e4a598d.__nf7cdabb1c3397600a259adc6.__n69129ab38bd45c665290212f.Name });
                if (!DataLayer.aqu.jaw(DataLayer.bxv.lwr(DataLayer.bxu.lwn(this))))
                {
                    try
                    {
                        path = new Path(Convert.ToString(DataLayer.bxv.lwr(DataLayer.bxu.lwn(this))).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                    catch
                    {
                    }
                }
                s.Initialize(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this))))).Name, path);
                Path expression = s.ShowDialog(true) as Path;
                if (expression != null)
                {
                    Path result = DataLayer.bya.lxb(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this))))), expression);
                    DataLayer.bxv.lwr(DataLayer.bxu.lwn(this)).Value = result?.Text;
                    valueDbcTextBox.RefreshValue();
                    this.RefreshState();
                }
            }
        }

        /// <summary>
        /// The container is disposed only when e is true and it exists. The base form is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool e)
        {
            if (e && components != null)
            {
                components.Dispose();
            }
            base.Dispose(e);
        }
    }
}
