// Stand-in for the vendor's path chooser (GEst.Expression.ExpressionSession): a dialog that lists the
// attributes of an entity of the model (following its references) and gives back the path the user
// picks, starting at the path the caller passes; the root path (no names) is the entity itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GEst.Expression
{
    public partial class ExpressionSession : IDisposable
    {
        private Definitions.EntityDefinition entity;
        private Path start;

        /// <summary>Whether calculated attributes are listed too.</summary>
        public bool ShowCalculated { get; set; } = true;

        /// <summary>The entity (data name) whose attributes are listed and the path first selected.</summary>
        public void Initialize(string entityName, Path path)
        {
            entity = Definitions.EntityDefinition.Get(entityName);
            start = path;
        }

        /// <summary>The attribute paths of the entity: its attributes and those of the entities it refers to (one step).</summary>
        public IList<Path> Paths()
        {
            List<Path> paths = new List<Path>();
            if (entity == null)
                return paths;
            foreach (Attributes.AttributeDefinition attribute in Attributes(entity))
            {
                paths.Add(new Path(new[] { attribute.Name }));
                if (attribute is References.ReferenceAttribute reference && reference.Target != null)
                    foreach (Attributes.AttributeDefinition inner in Attributes(reference.Target))
                        paths.Add(new Path(new[] { attribute.Name, inner.Name }));
            }
            return paths;
        }

        private IEnumerable<Attributes.AttributeDefinition> Attributes(Definitions.EntityDefinition definition)
        {
            return definition.Attributes.Cast<Attributes.AttributeDefinition>().Where(a => ShowCalculated || !a.IsCalculated);
        }

        /// <summary>Shows the list; the chosen path, or null when the user cancels.</summary>
        public object ShowDialog(bool modal)
        {
            using (Form dialog = new Form { Text = entity?.Name, Width = 360, Height = 420, StartPosition = FormStartPosition.CenterParent })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill };
                foreach (Path path in Paths())
                    list.Items.Add(path);
                list.SelectedItem = list.Items.Cast<Path>().FirstOrDefault(p => start != null && p.Text == start.Text);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                list.DoubleClick += (s, e) => { dialog.DialogResult = DialogResult.OK; };
                dialog.Controls.Add(list);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                return dialog.ShowDialog() == DialogResult.OK ? list.SelectedItem as Path : null;
            }
        }

        public void Dispose()
        {
        }
    }
}

namespace __n08e5e8c877697f162e4a598d
{
    /// <summary>The fields of the path chooser: the root (the entity itself, no names).</summary>
    public static partial class __nf7cdabb1c3397600a259adc6
    {
        public static readonly Columns.ColumnKey __n69129ab38bd45c665290212f = new Columns.ColumnKey("");
    }
}
