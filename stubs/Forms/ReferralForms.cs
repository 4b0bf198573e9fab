// Stand-in for the vendor's list-form side of the data form (VCLib.Client.VCLibDataForm) as the referral
// attach form calls it: the name its lists' settings are kept under, whether it adds new entities, its
// related items and toolbar commands, the set-up of its lists, its entity, and the reading of its
// entity again after the processes it ran.
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The data name of the form's entity.</summary>
        public string DatabaseName => Entity?.DataName;

        /// <summary>The name the settings of the form's case and direction lists are kept under.</summary>
        public virtual string SluchDirectionsName => DatabaseName;

        /// <summary>Whether the form adds new entities.</summary>
        public virtual bool AllowsNew => true;

        /// <summary>The items related to the form's entity that it offers.</summary>
        public virtual ItemGroup RelatedItems => new ItemGroup();

        /// <summary>The commands of the form's toolbar: save and refresh.</summary>
        public virtual ItemGroup ToolbarCommands => new ItemGroup { new ItemEntry(saveCommand), new ItemEntry(refreshCommand) };

        /// <summary>Sets the form's lists up (once the form is loaded, OnFormLoaded).</summary>
        public virtual void SetupListView()
        {
        }

        /// <summary>The entity the form shows.</summary>
        public EntityData DataEntity => Entity;
    }

    public partial class ItemGroup
    {
        /// <summary>Takes the entry of the toolbar item away.</summary>
        public bool Remove(ToolStripItem item)
        {
            ItemEntry entry = this.FirstOrDefault(e => e.Item == item);
            return entry != null && Remove(entry);
        }
    }
}
