/*
 * Gives FormattedPath a private field that holds a PathList.
 */
using VCLib.Entities;

namespace App.Paths
{
    public partial class FormattedPath
    {
        private PathList pathList;
    }
}
