/*
 * Holds two strings, CNPJ and idCadIntTran, each written as a child element of that name through
 * plain backing fields. It has no Serializable or XmlType attribute, but XmlSerializer still
 * handles it and takes the class name as the XML type name.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <summary>
    /// <para> Classe gerada pelo sistema automaticamente</para>
    /// </summary>
    public class infIntermed
    {
        /// <summary>
        /// The setters keep any value as given, so nothing enforces the 14-character width noted
        /// below, and null is allowed.
        /// </summary>
        private string CNPJField;

        /// <summary>
        /// Sringfield: CNPJ CHARACTER(14)
        /// </summary>
        [System.Xml.Serialization.XmlElement("CNPJ")]
        public string CNPJ
        {
            get
            {
                return this.CNPJField;
            }

            set
            {
                this.CNPJField = value;
            }
        }

        private string idCadIntTranField;

        /// <summary>
        /// Sringfield: idCadIntTran VARCHAR(60)
        /// </summary>
        [System.Xml.Serialization.XmlElement("idCadIntTran")]
        public string idCadIntTran
        {
            get
            {
                return this.idCadIntTranField;
            }

            set
            {
                this.idCadIntTranField = value;
            }
        }
    }
}
