// Stand-in for the vendor's data form (VCLib.Client.VCLibDataForm), the members that the k3 forms
// call under their own names: the entity the form edits and the registration of a bound control.
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the names the forms give it.</summary>
        public EntityData WorkingEntity => Entity;

        public EntityData Table => Entity;

        /// <summary>The data name of the form's entity.</summary>
        public string EntityName => Entity != null ? Entity.DataName : Context?.DataName;

        /// <summary>The form's caption as the form gives it (its text by default).</summary>
        public virtual string Title => Text;

        /// <summary>Raised when the form was given another entity.</summary>
        public event System.EventHandler EntityChanged;

        public void RaiseEntityChanged() => EntityChanged?.Invoke(this, System.EventArgs.Empty);

        private bool pathsHooked;

        /// <summary>
        /// Registers a bound control; a control bound to a path of attributes (names joined by dots)
        /// shows the value at the end of the path when the form comes up and when its values are shown.
        /// </summary>
        public void RegisterPathControl(Control control)
        {
            RegisterControl(control);
            if (!pathsHooked && (GEst.UI.ControlUtils.GetBindableField(control) ?? "").Contains("."))
            {
                pathsHooked = true;
                Load += (s, e) => ShowPathValues();
            }
        }

        /// <summary>Shows in each control bound to a path the value that the path reaches from the entity.</summary>
        public void ShowPathValues()
        {
            foreach (Control control in BoundControls)
            {
                string field = GEst.UI.ControlUtils.GetBindableField(control);
                if (control is GEst.UI.IBindableControl bindable && field != null && field.Contains("."))
                {
                    string[] names = field.Split('.');
                    // A path that ends in Value reads what the entity before it shows (its text).
                    bool asText = names.Length > 1 && names[names.Length - 1] == EntityData.ValueField.Name;
                    if (asText)
                        System.Array.Resize(ref names, names.Length - 1);
                    var path = new __n311cf7ddb24ca552cab15fc6.AttributeKey(System.Array.ConvertAll(names, n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)));
                    object value = Entity == null ? null : path.Evaluate(Entity);
                    bindable.BoundValue = asText && value != null ? System.Convert.ToString(value) : value;
                }
            }
        }

        public void RegisterBoundControl(Control control) => RegisterControl(control);

        public void RegisterDataControl(Control control) => RegisterControl(control);
    }
}
