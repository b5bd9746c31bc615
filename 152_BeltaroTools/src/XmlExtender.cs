/*
 * Finds and rewrites the namespace prefix of a type name written inside XML attribute values.
 * GetNameSpaceFromType searches the tree for the first attribute whose last dot-separated part
 * equals the type's short name, and returns what comes before it. ReplaceNameSpaceFromType then
 * swaps that prefix for the type's real namespace. It edits the serialized text and reparses it.
 */
using System;

namespace Beltaro.Tools
{
    using System.Xml.Linq;

    public static class XmlExtender
    {
        public static string GetNameSpaceFromType(this XElement xmlExpr, Type type)
        {
            string result = string.Empty;
            XElement element;
            string[] nome;
            foreach (XNode xNode in xmlExpr.DescendantNodesAndSelf())
            {
                element = xNode as XElement;
                if (element != null && element.NodeType.ToString() == "Element")
                {
                    if (element.HasAttributes)
                        foreach (XAttribute xAtrib in element.Attributes())
                        {
                            nome = xAtrib.Value.Split(new[] { '.' });
                            // The result == string.Empty check means the first matching attribute
                            // wins.
                            if (result == string.Empty && nome.Length > 0 && nome[nome.Length - 1] == type.Name)
                            {
                                // Example: the value "My.Entities.Customer" with type Customer
                                // becomes "My.Entities.Customer." after a dot is appended.
                                // Removing ".Customer." then leaves "My.Entities".
                                result = (xAtrib.Value.Trim() + ".").Replace("." + nome[nome.Length - 1] + ".", "");
                                return result;
                            }
                        }
                    if (element.HasElements)
                        foreach (XElement e in element.Elements())
                        {
                            // A non-empty result from a child ends the search at once.
                            result = GetNameSpaceFromType(e, type);
                            if (!result.IsNullOrEmpty())
                                return result;
                        }
                }
            }
            return result;
        }

        public static void ReplaceNameSpaceFromType(this XElement xmlExpr, Type type)
        {
            ReplaceNameSpaceFromType(xmlExpr, type, "");
        }

        public static void ReplaceNameSpaceFromType(this XElement xmlExpr, Type type, string entitiesNS)
        {
            // A null or empty namespace argument triggers detection. If nothing is found, the
            // element is left untouched.
            if (entitiesNS.IsNullOrEmpty()) entitiesNS = GetNameSpaceFromType(xmlExpr, type);

            if (entitiesNS != string.Empty)
            {
                string xml = xmlExpr.ToString();
                // Example: with entitiesNS "Old.Ns" and type namespace "New.Ns",
                // "[Old.Ns.Customer" becomes "[New.Ns.Customer". The trailing dot keeps "Old.NsX"
                // from matching.
                xml = xml.Replace("[" + entitiesNS + ".", "[" + type.Namespace + ".");
                xml = xml.Replace("\"" + entitiesNS + ".", "\"" + type.Namespace + ".");
                XElement x = XElement.Parse(xml);
                // Copying the reparsed children back keeps the caller's own XElement instance. Its
                // own attributes stay as they were.
                xmlExpr.RemoveNodes();

                foreach (XNode node in x.Nodes())
                    xmlExpr.Add(node);
            }
        }
    }
}
