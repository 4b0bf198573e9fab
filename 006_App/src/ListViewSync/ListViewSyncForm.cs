/*
 * Keeps list view items in step with a shared parameter collection. After the base refresh, each
 * item's tag is replaced by the parameter keyed by the string read at KeyPath.
 * GetRequiredAttributes asks for that key under DataPath so that it can be read.
 */
namespace ListViewSync
{
    using System;
    using System.Windows.Forms;

    public class ListViewSyncForm : ListViewSettings
    {
        protected override void RefreshListItems()
        {
            base.RefreshListItems();
            if (KeyPath != null && ContextObject != null)
            {
                ContextObject.Load(DataPath);
                foreach (ListViewItem item in ListItems)
                {
                    FormContext entity = item.Tag as FormContext;
                    if (entity != null)
                    {
                        string llIsn = entity.GetString(KeyPath);
                        llIsn = llIsn ?? String.Empty;
                        // Only the first item with a given key adds the parameter, so later items
                        // with the same key get that same parameter object as their tag.
                        if (AdditionalParameters[llIsn] == null)
                        {
                            AdditionalParameters.Add(llIsn, llIsn);
                        }
                        item.Tag = AdditionalParameters[llIsn];
                    }
                }
                for (int i = 0; i < AdditionalParameters.Count; i++)
                {
                    if (AdditionalParameters.GetParameterByIndex(i).Value.Length == 0)
                    {
                        AdditionalParameters.Remove(AdditionalParameters.GetParameterByIndex(i));
                        // Steps back so the element that moved into the removed slot is checked
                        // next: with three parameters and index 1 removed, the former index 2 is
                        // tested at index 1.
                        i--;
                    }
                }
            }
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = base.GetRequiredAttributes(context);
            if (KeyPath != null)
            {
                attributes.GetChild(DataPath).Add(KeyPath);
            }
            return attributes;
        }

        public ListViewSyncForm()
        {
        }
    }
}
