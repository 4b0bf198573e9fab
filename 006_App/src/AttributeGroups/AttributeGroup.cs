/*
 * Collects the options for one attribute in insertion order and lays them out inside a group box
 * whose caption is the attribute's caption with one space on each side. Options are added first
 * and LayoutOptions then places them; enumeration yields the same list in the same order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AttributeChoices;

namespace AttributeGroups
{
    public partial class AttributeGroup : IEnumerable<AttributeOption>, IEnumerable
    {
        private Control FMyOwner;
        public GroupBox groupBox;
        private List<AttributeOption> FItems;

        private Control GetOwner()
        {
            return FMyOwner;
        }

        private void SetOwner(Control value)
        {
            FMyOwner = value;
        }

        public AttributeDescription GetAttributeDescription()
        {
            return FAttributeDescription;
        }

        private void SetAttributeDescription(AttributeDescription value)
        {
            FAttributeDescription = value;
        }

        public AttributeGroup(Control owner, AttributeDescription attributeDescription)
        {
            groupBox = new GroupBox();
            FItems = new List<AttributeOption>();

            SetAttributeDescription(attributeDescription);

            SetOwner(owner);
            groupBox.Text = string.Format(" {0} ", attributeDescription.Caption);
        }

        public void AddOption(AttributeOption obj)
        {
            FItems.Add(obj);
        }

        public void LayoutOptions()
        {
            // Clearing first lets layout run again without adding the same buttons twice.
            groupBox.Controls.Clear();
            int maxLeft = 0;
            int x = 10;
            int y = 20;
            foreach (AttributeOption vm in FItems)
            {
                if (vm.radioButton.Text.Length > maxLeft)
                {
                    maxLeft = vm.radioButton.Text.Length;
                }

                // Buttons stack in one column from (10, 20), each placed directly under the
                // previous one by its current height, with no gap.
                vm.radioButton.Location = new Point(x, y);
                groupBox.Controls.Add(vm.radioButton);

                y += vm.radioButton.Size.Height;
            }

            // Widths are compared as character counts, not pixels. If every option is shorter than
            // the caption, the first option is padded with spaces: a caption of length 6 gives
            // (int)(6 * 0.8) + 6 = 10 characters. The caption always has at least two characters,
            // so with no options this branch runs and FItems[0] throws; at least one option must
            // be added first.
            if (maxLeft < groupBox.Text.Length)
            {
                FItems[0].radioButton.Text = FItems[0].radioButton.Text.PadRight((int)(groupBox.Text.Length * 0.8f) + groupBox.Text.Length, ' ');
            }
        }

        public IEnumerator<AttributeOption> GetEnumerator()
        {
            return FItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FItems.GetEnumerator();
        }
    }
}
