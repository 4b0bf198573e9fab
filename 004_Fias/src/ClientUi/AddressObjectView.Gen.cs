/*
 * Presents address objects in the client UI as a keyed view and describes the commands offered for
 * them. The constructors only pass their arguments to ObjectView, the two query overrides fetch a
 * record by its key, and DefineCommands sets up the change-details and history-form items.
 */
using System;
using Session = Sessions.Partition;

namespace ClientUi
{
    [System.Serializable()]
    public class AddressObjectView : ObjectView
    {
        public AddressObjectView()
        {
        }

        protected AddressObjectView(string DataName) : base(DataName)
        {
        }

        protected AddressObjectView(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected AddressObjectView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)  : base(info, context){}


        /// <summary>
        /// Builds a query over the given definition and session, filtered to the key passed in by.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition od, Session session, object by) { return new QueryResult(od, session).WhereKey(by);}

        /// <summary>
        /// The identity query is built from this view's own ID.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() {return new QueryResult(ID);}

        public override void DefineCommands(CommandHost Page, QueryResult SelectedObject, string DataName, CommandAction Settings)
        {
            CommandItem _item = null;

            _item = new CommandItem("Просмотр изменений", "ShowChangesetDetails");
            _item.AddToGroupPanel = true;
            // Only this first item is limited to when a record is selected; the history-form item
            // below lacks that flag.
            _item.ShowWhenSelected = true;

            _item.SetIcon(Page, "FIAS.Client", "FIAS.Client.Resources.ViewChanges.ico");
            _item = new CommandItem("Открыть форму объекта", "ShowHistoryForm");
            _item.AddToGroupPanel = true;
            _item.SetIcon(Page, "RaldaVia.Client", "RaldaVia.Client.DbControls.Icons.Properties.ico");
        }
    }
}
