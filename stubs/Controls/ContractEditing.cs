// Stand-in for the vendor's path nodes and link-box settings as the LPU contract editor builds
// them: a constant node, a function node (the entity's method of the name, called with the values of
// its arguments), an entity as a value, an equality condition, a filter group that takes conditions,
// the paths and filter a link box shows and offers its rows by, the editable state of the boxes, the
// link box's binding to an attribute, the path a control is bound by, and the editor of an entity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    internal sealed partial class ConstantNode
    {
        public ConstantNode(object value) : this(value, Convert.ToString(value))
        {
        }
    }

    /// <summary>The arguments of a function node.</summary>
    public partial class ArgumentList : List<AttributeKey>
    {
        public ArgumentList(AttributeKey[] arguments) : base(arguments)
        {
        }
    }

    /// <summary>A function of the entity: its public method of the name, called with the values of the arguments.</summary>
    [Serializable]
    public partial class FunctionNode : AttributeKey
    {
        public ArgumentList Arguments { get; }

        public FunctionNode(string name, ArgumentList arguments) : base(name)
        {
            Arguments = arguments ?? new ArgumentList(new AttributeKey[0]);
        }

        public override object Evaluate(object target)
        {
            object[] values = Arguments.Select(a => a.Evaluate(target)).ToArray();
            System.Reflection.MethodInfo method = target?.GetType().GetMethods().FirstOrDefault(m => m.Name == Name && m.GetParameters().Length == values.Length);
            return method == null ? null : method.Invoke(target, values);
        }
    }

    /// <summary>An entity (or other object) as the value of a condition.</summary>
    [Serializable]
    public partial class ValueNode : VCLib.Expressions.ConstantExpression
    {
        public ValueNode(object value, object type) : base(value is IEntityView view ? view.Entity : value)
        {
        }
    }

    /// <summary>The condition that the attribute equals the value.</summary>
    [Serializable]
    public partial class EqualsCondition : Condition
    {
        public EqualsCondition(AttributeKey attribute, AttributeKey value) : base(attribute, value)
        {
        }
    }

    public partial class DataSession
    {
        public void AddCondition(Lexem condition) => Add(condition);
    }

    /// <summary>Paths of attributes, one after the other.</summary>
    public partial class PathCollection : List<Path>
    {
        public PathCollection()
        {
        }

        public PathCollection(Path[] paths) : base(paths)
        {
        }
    }
}

namespace GEst.UI
{
    /// <summary>How a link box shows its entity.</summary>
    public partial class LinkBoxViewSettings
    {
        public static readonly LinkBoxViewSettings Default = new LinkBoxViewSettings();
    }

    public partial class VCLibLinkBox
    {
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public AttributePath DataPath { get => BindableField == null ? null : new AttributePath(new AttributeKey(BindableField)); set => BindableField = value?.Text; }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public LinkBoxViewSettings ViewSettings { get; set; }

        /// <summary>The paths of the entity the box shows, one after the other.</summary>
        [System.ComponentModel.Browsable(false)]
        public GEst.Expression.PathCollection DisplayPaths { get; set; } = new GEst.Expression.PathCollection();

        /// <summary>The conditions the rows offered for choice must meet.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public GEst.Expression.DataSession Session { get => SalWindow; set => SalWindow = value; }
    }

    public partial class DbcTextBox
    {
        /// <summary>Whether the value can be edited.</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool Editable { get => !ReadOnly; set => ReadOnly = !value; }
    }

    public partial class VCLibDateBox
    {
        [System.ComponentModel.DefaultValue(true)]
        public bool Editable { get => Enabled; set => Enabled = value; }
    }
}

namespace VCLib.Entities
{
    public partial class AttributePath
    {
        /// <summary>The path of attributes that the expression path names.</summary>
        public static implicit operator AttributePath(GEst.Expression.Path path) => path == null ? null : new AttributePath(((AttributeKey)path));
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The window the form is shown in (its owner, or its parent form).</summary>
        public Form OwnerContainer => Owner ?? ParentForm;

        /// <summary>Shows the entity's values again and brings the controls' states up to date.</summary>
        public void RefreshView()
        {
            LoadValues();
            RefreshState();
        }
    }
}

namespace GEst.UI
{
    /// <summary>Opens the form of an entity for editing.</summary>
    public static partial class EntityEditor
    {
        /// <summary>The entity once its form was saved (OK); null when it was cancelled or there is none.</summary>
        public static EntityData Edit(EntityData entity, bool modal, Form owner, VCLib.Client.VCLibDataForm parent, object path)
        {
            if (entity == null)
                return null;
            // The form is shown (modally, as every entity form) when it opens; its result tells whether it was saved.
            VCLib.Client.VCLibDataForm form = VCLib.Client.ClientApplication.OpenForm(entity);
            if (form == null)
                return null;
            return !VCLib.Client.ClientApplication.ShowForms || form.DialogResult == DialogResult.OK ? entity : null;
        }
    }
}
