using System.Xml;

/// <summary>
/// Reads a config object from XML. The root element's attributes go to the value callback as
/// (name, value); each child element goes to the child callback, and a child it does not handle
/// (returns false) is passed to the value callback as (element name, inner text).
/// </summary>
public static class XMLCommonFunc
{
    public delegate bool ReadingChildNodeFunc<T>(T _obj, XmlNode _node, string _name);

    public delegate void ReadingNodeValueFunc<T>(T _obj, string _name, string _value);

    public static void readXML<T>(string _xmlStr, T _obj, ReadingChildNodeFunc<T> _childFunc, ReadingNodeValueFunc<T> _valueFunc = null)
    {
        if (string.IsNullOrEmpty(_xmlStr))
            return;
        var doc = new XmlDocument();
        doc.LoadXml(_xmlStr);
        readXML(doc.DocumentElement, _obj, _childFunc, _valueFunc);
    }

    public static void readXML<T>(XmlNode _rootNode, T _obj, ReadingChildNodeFunc<T> _childFunc, ReadingNodeValueFunc<T> _valueFunc = null)
    {
        if (_rootNode == null)
            return;
        if (_valueFunc != null && _rootNode.Attributes != null)
        {
            foreach (XmlAttribute attr in _rootNode.Attributes)
                _valueFunc(_obj, attr.Name, attr.Value);
        }
        foreach (XmlNode child in _rootNode.ChildNodes)
        {
            if (child.NodeType != XmlNodeType.Element)
                continue;
            var handled = _childFunc != null && _childFunc(_obj, child, child.Name);
            if (!handled && _valueFunc != null)
                _valueFunc(_obj, child.Name, child.InnerText);
        }
    }
}
