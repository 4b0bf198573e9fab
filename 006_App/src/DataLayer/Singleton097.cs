using System.Windows.Forms;
using GEst.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy Singleton097
namespace DataLayer
{
    public static partial class Singleton097
    {
        public static void fyx(Control control, bool value) => control.AutoSize = value;
        public static void fyz(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        public static void fzb(Control control, bool value) => control.AllowDrop = value;
        public static void fef22c1abdd84e328ecfef70e9d2205c(Control control, bool value) => control.Enabled = value;
        public static void CCBFadeIn(Control control, bool value) => control.Visible = value;
    }
}

// DataLayer proxy Singleton097
namespace DataLayer
{
    public static partial class Singleton097
    {
        public static void fza(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    }
}

// DataLayer proxy Singleton097: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class Singleton097
    {
        public static void SetVisible(Control control, bool value) => control.Visible = value;
    }
}
