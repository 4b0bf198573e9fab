// Stand-in for the vendor's link boxes and number boxes (GEst.UI, VCLib.WinForms.Controls) as the
// forms set them up: the caption and display font of a link box, the parameters its list of rows
// is read with, whether it shows the share (percent) of the control in front, its placement under
// another control, and the number box under its other name.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GEst.UI
{
    public partial class VCLibLinkBox
    {
        [DefaultValue("")]
        public string Caption { get; set; } = "";

        /// <summary>The font the referenced entity is shown in.</summary>
        public Font DisplayFont { get => Font; set => Font = value; }

        public Color DisplayFontColor { get => LinkColor; set => LinkColor = value; }

        /// <summary>Whether the box shows the share of the value of the control in front of it.</summary>
        [DefaultValue(false)]
        public bool UseFrontPercent { get; set; }

        /// <summary>The parameters the list of rows to choose from is read with.</summary>
        [Browsable(false)]
        public VCLib.Expressions.LexemBuilder ListParameters { get; private set; }

        public void SetListParameters(VCLib.Expressions.LexemBuilder parameters) => ListParameters = parameters;
    }

    /// <summary>A number box (its range is DbcNumBox's), with a check box that turns the value on and off.</summary>
    public partial class VCLibNumBox : DbcNumBox
    {
        [DefaultValue(false)]
        public bool CheckEnabled { get; set; }
    }
}

namespace VCLib.WinForms.Controls
{
    /// <summary>Where a link box is placed relative to the control in front of it.</summary>
    public enum LinkBoxPositionConstraint
    {
        UnderControl,
        RightOfControl,
    }

    /// <summary>The colours of the controls.</summary>
    public static partial class WFConsts
    {
        public static readonly Color DarkColor = Color.FromArgb(0, 0, 96);
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the forms give it.</summary>
        public VCLib.Entities.EntityData DataObject => Entity;

        private bool isReadOnly;

        /// <summary>Whether the bound controls only show the values (they are disabled).</summary>
        public bool IsReadOnly
        {
            get => isReadOnly;
            set
            {
                isReadOnly = value;
                foreach (Control control in BoundControls)
                    control.Enabled = !value;
            }
        }

        /// <summary>Places the control relative to the control in front of it (in the same container).</summary>
        public void InitControlPlacements(Control control, Control front, VCLib.WinForms.Controls.LinkBoxPositionConstraint constraint)
        {
            if (constraint == VCLib.WinForms.Controls.LinkBoxPositionConstraint.UnderControl)
                control.Location = new Point(front.Left, front.Bottom + 6);
            else
                control.Location = new Point(front.Right + 6, front.Top);
        }
    }
}
