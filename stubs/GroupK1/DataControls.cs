// Stand-in for the vendor's data controls (GEst.UI), the members that the App forms of 006_App (k1)
// bind them with: the attribute a control edits under the name their designers give it
// (PropertyName: the control's BindableField), and the link box's settings of its choice.
using System.ComponentModel;

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The attribute the box edits.</summary>
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }
    }

    public partial class DbcCheckBox
    {
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }
    }

    public partial class VCLibDateBox
    {
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }
    }

    public partial class VCLibLinkBox
    {
        [DefaultValue(null)]
        public string PropertyName { get => BindableField; set => BindableField = value; }

        /// <summary>Whether the only row the choice offers is taken without asking.</summary>
        [DefaultValue(false)]
        public bool AutoSelection { get; set; }

        /// <summary>The attribute of the referenced entity that the link shows ("": the entity's own text).</summary>
        [DefaultValue("")]
        public string EntityProperty { get; set; } = "";
    }
}

namespace GEst.UI
{
    public partial class VCLibNumBox
    {
        /// <summary>Whether a negative number is taken.</summary>
        [DefaultValue(true)]
        public bool AllowNegative { get; set; } = true;
    }

    public partial class VCLibLinkBox
    {
        /// <summary>The text shown instead of the referenced entity's (ForcedText).</summary>
        [DefaultValue("")]
        public string LinkText { get => ForcedText; set => ForcedText = value ?? ""; }
    }
}

namespace GEst.UI
{
    public partial class VCLibDateBox
    {
        /// <summary>Whether the date is only shown (the box is disabled).</summary>
        [DefaultValue(false)]
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
    }

    public partial class VCLibLinkBox
    {
        /// <summary>Whether the link is only shown (the box is disabled).</summary>
        [DefaultValue(false)]
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
    }
}
