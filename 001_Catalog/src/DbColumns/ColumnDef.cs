/*
 * Models one table column as an XML-persistable object and keeps almost every column property as a
 * string in the Attributes dictionary, so the typed properties and any extra XML attributes share
 * one store. FromXml builds an instance from a Column element: it parses the known attributes
 * first and then copies the rest through LoadAttributes. ToXmlNode writes the known attributes,
 * then writes every dictionary entry whose key is not on the same exclusion list. The update-type
 * constructor decides which values are kept and whether a default value is filled in.
 */
using System.Collections.Generic;
using System.Xml;
using DBStructure;
using DefaultConstraints;
using Persistence;
namespace DbColumns
{
    public class ColumnDef : SerializableObject
    {
        /// <summary>
        /// Backing store for the typed properties below and for unrecognized XML attributes; keys
        /// are XML attribute names and values are their text, so booleans are held as "1" or "0".
        /// </summary>
        public Dictionary<string, string> Attributes = new Dictionary<string, string>();

        public int Index;
        public DefaultConstraint DefaultConstraint;
        /// <summary>
        /// Set only by the update-type constructor for DropAttribute; when true, ToXmlNode skips
        /// type, nullability, identity, comment and default constraint.
        /// </summary>
        private bool DropColumn = false;
        public ColumnDef()
        {
        }
        /// <summary>
        /// Assigns through the properties, so every value lands in Attributes; DefaultValue is left
        /// unset.
        /// </summary>
        public ColumnDef(string columnName, string columnType, bool isNullable, string comment, bool isIdentity = false)
        {
            Name = columnName;
            ColumnType = columnType;
            IsNullable = isNullable;
            Comment = comment;
            Identity = isIdentity;
        }
        /// <summary>
        /// For DropAttribute only the name is kept and the column later serializes as a bare Name
        /// element. Only AddAttribute and AlterAttribute on a non-nullable column get a type-based
        /// DefaultValue; CreateTable gets none.
        /// </summary>
        public ColumnDef(string columnName, string columnType, bool isNullable, string comment, DBStructure.AttributeUpdType updType, bool isIdentity = false)
        {
            Name = columnName;
            if (updType == DBStructure.AttributeUpdType.DropAttribute)
            {
                DropColumn = true;
                return;
            }
            // CreateTable copies the values as given; an update type matched by neither branch
            // leaves only Name set.
            if (updType == AttributeUpdType.CreateTable)
            {
                ColumnType = columnType;
                IsNullable = isNullable;
                Comment = comment;
                Identity = isIdentity;
            }
            if (updType == AttributeUpdType.AddAttribute || updType == AttributeUpdType.AlterAttribute)
            {
                ColumnType = columnType;
                IsNullable = isNullable;
                Comment = comment;
                Identity = isIdentity;
                // Only a non-nullable column gets a DefaultValue. It is stored in Attributes, and
                // ToXmlNode's pass over Attributes writes it out as a DefaultValue XML attribute.
                if (!isNullable)
                {
                    // Matching is exact and case-sensitive: "GUID" and "guid" are both listed, but
                    // "Int", for example, falls to default. Numeric and boolean types get "0" and
                    // date types get a fixed date literal.
                    switch (columnType)
                    {
                        case "date":
                        case "datetime":
                            DefaultValue = "19000101";
                            break;
                        case "int":
                        case "byte":
                        case "bool":
                        case "bigint":
                        case "decimal":
                        case "float":
                        case "money":
                        case "boolean":
                            DefaultValue = "0";
                            break;
                        case "char":
                        case "text":
                        case "string":
                        case "binary":
                        case "varchar":
                        case "variant":
                            DefaultValue = "";
                            break;
                        case "GUID":
                        case "guid":
                            DefaultValue = "00000000-0000-0000-0000-000000000000";
                            break;
                        default:
                            DefaultValue = "";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Copies each attribute not on the exclusion list into Attributes, overwriting entries
        /// with the same key. The list holds "isNullable" in lower case, so an "IsNullable"
        /// attribute is copied as raw text; the getter still reads it through ToInt.
        /// </summary>
        public void LoadAttributes(XmlNode node)
        {
            foreach (XmlAttribute attr in node.Attributes)
            {
                if (attr.Name != "Name" && attr.Name != "Index" && attr.Name != "Type" && attr.Name != "ColumnType" && attr.Name != "isNullable" && attr.Name != "Length" && attr.Name != "Precision" && attr.Name != "Scale" && attr.Name != "Description" && attr.Name != "Comment" && attr.Name != "Required" && attr.Name != "Identity")
                {
                    Attributes[attr.Name] = attr.InnerText;
                }
            }
        }
        /// <summary>
        /// Returns null when node is null or is not a Column element. XML "Type" maps to
        /// ColumnType. IsNullable and Identity become true only when their text converts to 1, so a
        /// missing or empty value leaves them false.
        /// </summary>
        public static ColumnDef FromXml(XmlNode node)
        {
            if (node == null || node.Name != "Column")
                return null;
            ColumnDef col = new ColumnDef
            {
                Name = node.Attributes["Name"]?.Value,
                ColumnType = node.Attributes["Type"]?.Value,
                Length = node.Attributes["Length"]?.Value,
                Precision = node.Attributes["Precision"]?.Value,
                Scale = node.Attributes["Scale"]?.Value
            };
          
            string IsNullable_s = node.Attributes["IsNullable"]?.Value;
            if (IsNullable_s != null && IsNullable_s.Length > 0)
                col.IsNullable = IsNullable_s.ToInt() == 1;


            IsNullable_s = node.Attributes["Identity"]?.Value;
            if (IsNullable_s != null && IsNullable_s.Length > 0)
                col.Identity = IsNullable_s.ToInt() == 1;



            var comment_s = node.Attributes["Comment"]?.Value;
            if (comment_s != null && comment_s.Length > 0)
                col.Comment = comment_s;
            // When there are several DefaultConstraint children, each one replaces the previous
            // one, so only the last is kept.
            foreach (XmlNode refNode in node.SelectNodes("DefaultConstraint"))
            {
                col.DefaultConstraint = DefaultConstraint.FromXml(refNode);
            }
            // Runs last, so it can overwrite the parsed IsNullable entry with the attribute's raw
            // text.
            col.LoadAttributes(node);
            return col;
        }
        public override string GetElementName()
        {
            return "Column";
        }
        public override XmlNode ToXmlNode(XmlDocument xDoc)
        {
            var nd = xDoc.CreateElement("Column");
            // Square brackets are removed, so a column named "[Id]" is written as Name="Id".
            nd.SetAttribute("Name", Name.Replace("[", "").Replace("]", ""));
            if (!DropColumn)
            {
                nd.SetAttribute("Type", ColumnType);
                if (Length != null)
                    nd.SetAttribute("Length", Length);
                if (Precision != null)
                    nd.SetAttribute("Precision", Precision);
                if (Scale != null)
                    nd.SetAttribute("Scale", Scale);
                nd.SetAttribute("IsNullable", IsNullable ? 1.ToString() : 0.ToString());
                // Identity is written only when true, so the attribute is either "1" or absent;
                // FromXml reads absence as false.
                if (Identity)
                    nd.SetAttribute("Identity", Identity ? 1.ToString() : 0.ToString());

                nd.SetAttribute("Comment", Comment);
                if (DefaultConstraint != null)
                {
                    nd.AppendChild(DefaultConstraint.ToXmlNode(xDoc));
                }

            }
            // Writes the extra entries, including DefaultValue, and rewrites IsNullable with the
            // dictionary's stored text. This loop runs for a dropped column too.
            foreach (var dAttr in Attributes)
            {
                if (dAttr.Key != "Name" && dAttr.Key != "Index" && dAttr.Key != "Type" && dAttr.Key != "ColumnType" && dAttr.Key != "isNullable" && dAttr.Key != "Length" && dAttr.Key != "Precision" && dAttr.Key != "Scale" && dAttr.Key != "Description" && dAttr.Key != "Comment" && dAttr.Key != "Required" && dAttr.Key != "Identity")
                {
                    nd.SetAttribute(dAttr.Key, dAttr.Value);
                }
            }
            return nd;
        }
        public bool NameContains(string otherName)
        {
            return Name.CaseEqual(otherName);
        }
        /// <summary>
        /// Compares only Name, ColumnType, IsNullable and Identity, so length, precision, scale,
        /// comment and default are ignored. obj must be a ColumnDef or the cast throws
        /// InvalidCastException.
        /// </summary>
        public override bool IsMatch(SerializableObject obj)
        {
	        ColumnDef ob = (ColumnDef)obj;
	        return this.Name == ob.Name && this.ColumnType == ob.ColumnType && this.IsNullable == ob.IsNullable && this.Identity == ob.Identity;
        }

        /// <summary>
        /// This property and the string properties below each wrap one Attributes entry and return
        /// null when the key is absent.
        /// </summary>
        public string ColumnType
        {
            get
            {
                if (Attributes.ContainsKey("ColumnType"))
                    return Attributes["ColumnType"];
                return null;
            }
            set { Attributes["ColumnType"] = value; }
        }

        /// <summary>
        /// True only when the stored text converts to 1; a missing key reads as false.
        /// </summary>
        public bool IsNullable
        {
            get { return Attributes.ContainsKey("IsNullable") && Attributes["IsNullable"].ToInt() == 1; }
            set { Attributes["IsNullable"] = value ? 1.ToString() : 0.ToString(); }
        }

        public string Length
        {
            get
            {
                if (Attributes.ContainsKey("Length"))
                    return Attributes["Length"];
                return null;
            }
            set { Attributes["Length"] = value; }
        }

        public string Precision
        {
            get
            {
                if (Attributes.ContainsKey("Precision"))
                    return Attributes["Precision"];
                return null;
            }
            set { Attributes["Precision"] = value; }
        }

        public string Scale
        {
            get
            {
                if (Attributes.ContainsKey("Scale"))
                    return Attributes["Scale"];
                return null;
            }
            set { Attributes["Scale"] = value; }
        }

        public string Comment
        {
            get
            {
                if (Attributes.ContainsKey("Comment"))
                    return Attributes["Comment"];
                return null;
            }
            set { Attributes["Comment"] = value; }
        }

        public bool Identity
        {
            get { return Attributes.ContainsKey("Identity") && Attributes["Identity"].ToInt() == 1; }
            set { Attributes["Identity"] = value ? 1.ToString() : 0.ToString(); }
        }

        public string DefaultValue
        {
            get
            {
                if (Attributes.ContainsKey("DefaultValue"))
                    return Attributes["DefaultValue"];
                return null;
            }
            set { Attributes["DefaultValue"] = value; }
        }

    }
}
