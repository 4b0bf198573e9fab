/*
 * Reads and writes a database view as a "View" XML element with a Name attribute and its defining
 * text. IsMatch treats two views as the same only when both name and text are equal.
 */
using System.Xml;
using System;
using Singletons;

namespace Views {
public class ViewDefinition : Persistence.SerializableObject {
	public string Text;

	public static ViewDefinition FromXml(XmlNode node) {
  	if (node == null || Singletons.StringComparer.Differs(ColumnRoles.GetNodeName(node), "View"))
  		return null;
  	ViewDefinition view = RelationReader.Create();
		view.Name = Singletons.EntityLookup.GetAttribute(node, "Name");
		// The text comes from the element's first child node, which is where ToXmlNode places its
		// single Text element.
		view.Text = ColumnRoles.GetText(HolderEighteen.GetItem(HolderNineteen.GetChildNodes(node), 0));
		return view;
	}

	public override string GetElementName() {
		return "View";
	}

	public override XmlNode ToXmlNode(XmlDocument document) {
		XmlElement element = HolderEleven.CreateElement(document, "View");
		ConstraintKinds.SetAttribute(element, "Name", Name);
		ConstraintKinds.AppendTextElement(element, "Text", Text);
		return element;
	}

	public override bool IsMatch(Persistence.SerializableObject other) {
  	ViewDefinition view = (ViewDefinition) other;
		return Singletons.StringComparer.AreEqual(Name, view.Name) && Singletons.StringComparer.AreEqual(Text, view.Text);
	}
}
}
