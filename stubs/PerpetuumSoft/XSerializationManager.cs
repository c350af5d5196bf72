// Stands in for PerpetuumSoft's XML serialization (PerpetuumSoft.Framework.Serialization): reads the
// objects the library loads from XML, i.e. a style sheet (<StyleSheet><Style Name=".." .../></StyleSheet>).
using System;
using System.Xml;
using System.Xml.Linq;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Framework.Serialization
{
    public class XSerializationManager
    {
        public object Deserialize(XmlReader reader)
        {
            XElement root = XElement.Load(reader);
            if (root.Name.LocalName == "StyleSheet") return StyleSheet.FromXml(root);
            throw new NotSupportedException("Cannot deserialize an object from <" + root.Name.LocalName + ">.");
        }
    }
}
