/*
 * Holds three strings that XmlSerializer reads and writes as the CEST, indEscala and CNPJFab child
 * elements of a ctrltST type.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType("ctrltST")]
    public class ctrltST
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// deserializing.
        /// </summary>
        public ctrltST()
        {

        }
        private string cest;
        /// <summary>
        /// Setters store values unchecked; a null value leaves the element out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CEST")]
        public string CEST
        {
            get { return cest; }
            set { cest = value; }
        }
        private string indicadorEscala;
        [System.Xml.Serialization.XmlElement("indEscala")]
        public string indEscala
        {
            get { return indicadorEscala; }
            set { indicadorEscala = value; }
        }
        private string cnpjFabricante;
        [System.Xml.Serialization.XmlElement("CNPJFab")]
        public string CNPJFab
        {
            get { return cnpjFabricante; }
            set { cnpjFabricante = value; }
        }
    }
}
