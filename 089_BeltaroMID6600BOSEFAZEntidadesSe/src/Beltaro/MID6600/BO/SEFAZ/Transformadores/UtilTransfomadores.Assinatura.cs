using System;
using System.Xml;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    // The client core (083) takes the protocol's signature out of a distributed note before storing it, as
    // 116's DANFE generator does before printing (its UtilDanfeGenerator keeps the same steps private).
    public partial class UtilTransfomadores
    {
        /// <summary>
        /// The nfeProc with the Signature of its protNFe removed (the protNFe block moved to the end of
        /// nfeProc); the XML unchanged when it has no protNFe.
        /// </summary>
        public string RemoveNodeAssinaturaResposta(string xml)
        {
            string output = xml;
            string conteudoProtNFe = GetConteudoTag(xml, "protNFe");

            if (!string.IsNullOrEmpty(conteudoProtNFe))
            {
                string assinatura = RemoveNode(conteudoProtNFe, "Signature");
                output = RemoveNode(xml, "protNFe");
                output = output.Replace("</nfeProc>", "") + assinatura + "</nfeProc>";
            }

            return output;
        }

        private string RemoveNode(string xml, string nodeToRemove)
        {
            if (String.IsNullOrEmpty(xml))
                return String.Empty;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);

            if (xmlDoc.GetElementsByTagName(nodeToRemove).Count > 0)
            {
                XmlNode node = xmlDoc.GetElementsByTagName(nodeToRemove)[0];
                node.ParentNode.RemoveChild(node);
            }

            return xmlDoc.OuterXml;
        }
    }
}
