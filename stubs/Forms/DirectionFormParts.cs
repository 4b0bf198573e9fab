// Stand-in for vendor members that the direction form reads: the entity definition a data form binds
// under and the description it was opened with, the cancel flag of a list's add event under its obfuscated
// name, the form and display settings of a choice list, an extra UI command as an entity, a constant given
// where an attribute descriptor goes (the arguments of a database function in a filter), and a pair of
// attribute paths compared with a value (BETWEEN).
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace GEst.UI
{
    public partial interface BaseDataForm
    {
        /// <summary>The definition of the form's entity.</summary>
        Definitions.EntityDefinition dcp { get; }

        /// <summary>The description of the entity the form was opened with (none: the form's entity gives it).</summary>
        __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 InitObjectDescription { get; }
    }

    public partial class UserAddEventArgs
    {
        /// <summary>Whether the add is refused (Cancel).</summary>
        public bool __n79741e21b330f49318a910a0 { get => Cancel; set => Cancel = value; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        Definitions.EntityDefinition GEst.UI.BaseDataForm.dcp => Entity?.Definition;

        __n6a93bec2482872e3d6b5021a.__n199cbbfa5743e145a56f9879 GEst.UI.BaseDataForm.InitObjectDescription => null;
    }

    public partial class DictionaryItem
    {
        /// <summary>Whether the choice may make a new row (AllowNew).</summary>
        public bool d8ebd4249f6b4243819ab59ab511627e { get => AllowNew; set => AllowNew = value; }

        /// <summary>The attributes the choice list reads (Attributes).</summary>
        public Attributes.AttributeSet e91a7d58ecaf4c528d8a1e7bb32aace5 { get => Attributes; set => Attributes = value; }
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        /// <summary>The form whose list this is (the name its settings are kept under).</summary>
        public string __n7743f6233c93600baeb280a4 { get; set; }
    }
}

namespace f842f5b437ae41d5b0968bcbeae55e19
{
    public partial class f94f3d349e2240edb157711c6bd30ddf : EntityData
    {
        protected f94f3d349e2240edb157711c6bd30ddf() : base("VCLib.EXTRA_UI_COMMAND")
        {
        }
    }
}

namespace __n7e79dd081d2c2b9d0e821fd1
{
    public partial class __n2f2d3b7d1857dabadd6f225e
    {
        /// <summary>The constant this stands for, where a constant is given in place of an attribute.</summary>
        public VCLib.Expressions.ConstantExpression Constant { get; private set; }

        public static implicit operator __n2f2d3b7d1857dabadd6f225e(VCLib.Expressions.ConstantExpression constant) =>
            constant == null ? null : new __n2f2d3b7d1857dabadd6f225e(constant.Text) { Constant = constant };
    }
}

namespace __n563c37d5c4eef123541c5f08
{
    public partial class __n44d8f0f3f312b6bb28456c96
    {
        /// <summary>The paths as one operand: their values for the row, in order (the bounds of a BETWEEN).</summary>
        public static implicit operator __n311cf7ddb24ca552cab15fc6.AttributeKey(__n44d8f0f3f312b6bb28456c96 paths) =>
            paths == null ? null : new PathValues(paths.Cast<string>().Select(p => new __n311cf7ddb24ca552cab15fc6.AttributeKey(p.Split('.').Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray())).ToList());

        private sealed class PathValues : __n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            private readonly List<__n311cf7ddb24ca552cab15fc6.AttributeKey> paths;

            public PathValues(List<__n311cf7ddb24ca552cab15fc6.AttributeKey> paths) : base(string.Join(",", paths.Select(p => p.Text)), new string[0])
            {
                this.paths = paths;
            }

            public override object Evaluate(object target) => paths.Select(p => p.Evaluate(target)).ToArray();
        }
    }
}
