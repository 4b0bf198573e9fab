// Stand-in for the vendor's list set-up steps: a step that a list runs when it is set up, seeing the
// list's fields (its columns) and the most fields that the list shows.
using System.Collections.Generic;

public abstract partial class ListStepBase
{
    private readonly FieldList fields = new FieldList();

    /// <summary>The list's fields, in their order.</summary>
    public FieldList Fields
    {
        get { return fields; }
    }

    /// <summary>The most fields that the list shows.</summary>
    public int MaxFieldCount { get; set; }

    /// <summary>Sets the step up: the list shows all its fields.</summary>
    protected virtual void Initialize()
    {
        MaxFieldCount = fields.Items.Count;
    }

    public partial class FieldList
    {
        private readonly List<string> items = new List<string>();

        public List<string> Items
        {
            get { return items; }
        }

        /// <summary>Keeps the first count fields.</summary>
        public void Limit(int count)
        {
            if (items.Count > count)
                items.RemoveRange(count, items.Count - count);
        }
    }
}
