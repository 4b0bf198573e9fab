// Stand-in for the vendor's link box search (GEst.UI.VCLibLinkBox) as StreetLinks/StreetLinkBox of 006_App
// stands on it: the text box the user types a row's name in, the parent boxes whose chosen
// rows the found row must refer to (e.g. a street's city), and the search (Enter in the text box) that
// takes the row of the typed name as the box's entity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class VCLibLinkBox
    {
        /// <summary>The parent boxes, each with the entity class of its rows.</summary>
        protected readonly Dictionary<LinkBox, Type> parents = new Dictionary<LinkBox, Type>();

        /// <summary>The text box the user types a row's name in (shown when the box has parent boxes).</summary>
        protected readonly TextBox textBox = new TextBox { Name = "textBox", Dock = DockStyle.Bottom };

        /// <summary>The chosen row.</summary>
        public EntityData Entity
        {
            get => BoundValue as EntityData;
            set => BoundValue = value;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (parents.Count > 0 && !Controls.Contains(textBox))
            {
                textBox.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) SearchObject(); };
                Controls.Add(textBox);
            }
        }

        /// <summary>
        /// Takes the row of TargetName whose name is the typed text (case ignored) and that refers to
        /// the rows chosen in the parent boxes as the box's entity; none when there is no such row.
        /// </summary>
        protected virtual void SearchObject()
        {
            Entity = null;
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(TargetName);
            string text = textBox.Text.Trim();
            if (definition == null || text.Length == 0)
                return;
            List<EntityData> chosen = parents.Keys.Select(p => p.Entity).Where(e => e != null).ToList();
            Entity = DataStore.Current.Select(definition, r => true).FirstOrDefault(row =>
                string.Equals(row.Caption, text, StringComparison.CurrentCultureIgnoreCase)
                && chosen.All(parent => definition.Attributes.OfType<References.ReferenceAttribute>()
                    .Any(a => a.Target != null && a.Target.Name == parent.DataName && Equals(row.Record.Get(a.Name), parent.Key))));
        }
    }
}

namespace VCLib.Client
{
    public static partial class Factory
    {
        /// <summary>A new entity of the data name (as the view declared for it, where there is one).</summary>
        public static EntityData CreateObject(string dataName, bool initialize) => EntityData.CreateNew(dataName, initialize);
    }
}
