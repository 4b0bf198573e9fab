// DataLayer proxy ProofingLanguage
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class ProofingLanguage
    {
        /// <summary>
        /// Assigns the image list the list view uses for its small icons.
        /// </summary>
        public static void jwp(ListView list, ImageList images) => list.SmallImageList = images;
    }
}
