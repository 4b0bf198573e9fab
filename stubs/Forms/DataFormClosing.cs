// Stand-in for the vendor data form's close check and its applying of the typed values: a form may
// close (the stand-in keeps no unsaved-changes prompt); applying writes the controls' values into the
// entity and saves it (quietly or with the message shown).
namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Whether the form may close now.</summary>
        public virtual bool CanCloseForm() => CanCloseFormDefault();

        /// <summary>The data form's own answer (for a derived form's base call).</summary>
        public bool CanCloseFormDefault() => true;

        /// <summary>Writes the controls into the entity and saves it; false when it isn't valid.</summary>
        public virtual bool ApplyChanges(bool silent) => SaveEntity(silent);
    }
}
