/*
 * FormattedPath turns an entity into text by reading one value per path and passing them in order
 * to a composite format string. DisplayItem pairs shown text with an arbitrary tag, so anything
 * that calls ToString sees only the text.
 */
using System;

using VCLib.Entities;
using FIAS.Entities;

namespace App.Paths
{
    public partial class FormattedPath
    {
        public Entity BaseObject { get; private set; }

        private string Format { get; set; }

        private PathList Paths
        {
            get { return pathList; }
            set { pathList = value; }
        }

        public FormattedPath(Entity baseObject, string format, PathList pathList)
        {
            BaseObject = baseObject;
            Format = format;
            Paths = pathList;
        }

        public override string ToString()
        {
            if (BaseObject != null)
            {
                // Argument i comes from path i. With format "{0}, {1}" and two paths, the two
                // looked-up values are joined by a comma.
                object[] objArray = new object[Paths.Count];
                for (int i = 0; i < objArray.Length; i++)
                {
                    objArray[i] = BaseObject[Paths[i]];
                }
                return System.String.Format(Format, objArray);
            }
            else
            {
                // Without an entity, the result is an empty string rather than formatted text.
                return string.Empty;
            }
        }
    }
}

namespace App.Items
{
    public class DisplayItem
    {
        public string DisplayString { get; private set; }

        public object Tag { get; private set; }

        public DisplayItem(string displayString, object tag)
        {
            DisplayString = displayString;
            Tag = tag;
        }

        public override string ToString() { return DisplayString; }
    }
}
