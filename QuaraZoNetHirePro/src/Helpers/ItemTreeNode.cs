/*
 * Builds a tree node that carries an item's data and derives its label and font, once, from the
 * item type and its object count. Rent and amount items with objects show a count and bold text,
 * sale items are bolded without a count, and object nodes show their number in front of the name.
 */
using System.Drawing;
using System.Windows.Forms;
using QuaraZo.NetHirePro.WebReferenceItem;

namespace QuaraZo.NetHirePro.Helpers
{
    public class ItemTreeNode : System.Windows.Forms.TreeNode
    {
        /// <summary>
        /// The label and font are set only here, from the arguments. A count of zero or below
        /// always gives a plain name.
        /// </summary>
        public ItemTreeNode(
            long itemId,
            string itemNumber,
            string itemName,
            EnumTreeNodeStructureTypes itemType,
            int numberOfChildren,
            int numberOfObjects,
            bool generalMaster)
        {

            bool isFault = false;

            try
            {
                ItemId = itemId;
                ItemNumber = itemNumber;
                ItemName = itemName;
                ItemType = itemType;
                NumberOfChildren = numberOfChildren;
                NumberOfObjects = numberOfObjects;
                GeneralMaster = generalMaster;

                switch (ItemType)
                {
                    case EnumTreeNodeStructureTypes.ItemRent:
                    case EnumTreeNodeStructureTypes.ItemAmount:

                        if (NumberOfObjects > 0)
                        {
                            // For example, itemName "Drill" with 3 objects gives "Drill (3)"
                            // followed by the padding, in bold.
                            Text = string.Format("{0} ({1})", itemName, NumberOfObjects);
                            // The padding comes only with the bold font; a TreeView sizes node
                            // labels by its own font, so this widens the label so the bold text is
                            // not clipped.
                            Text += "                      ";
                            NodeFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                        }
                        else
                        {
                            Text = itemName;
                        }
                        break;

                    // Sale items with objects get bold text and padding, but no count in the
                    // label.
                    case EnumTreeNodeStructureTypes.ItemSale:

                        if (NumberOfObjects > 0)
                        {
                            Text = itemName;
                            Text += "                      ";
                            NodeFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                        }
                        else
                        {
                            Text = itemName;
                        }
                        break;

                    case EnumTreeNodeStructureTypes.ItemObjectRent:
                    case EnumTreeNodeStructureTypes.ItemObjectAmount:
                    case EnumTreeNodeStructureTypes.ItemObjectSale:

                        // For example, number "A12" with name "Drill" gives "A12 - Drill".
                        Text = string.Format("{0} - {1}", itemNumber, itemName);
                        break;

                    default:

                        Text = numberOfObjects > 0 ? string.Format("{0} ({1})", itemName, NumberOfObjects) : itemName;
                        break;
                }
            }
            catch
            {
                // Any exception is swallowed, and the node keeps whatever values were assigned
                // before it.
                isFault = true;
            }
        }

        /// <summary>
        /// These are plain auto-properties, so changing one after construction does not refresh
        /// Text or NodeFont.
        /// </summary>
        public long ItemId { get; set; }

        public string ItemNumber { get; set; }

        public string ItemName { get; set; }

        public EnumTreeNodeStructureTypes ItemType { get; set; }

        public int NumberOfChildren { get; set; }

        public int NumberOfObjects { get; set; }

        public bool GeneralMaster { get; set; }
    }
}
