using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{

    /// <summary>
    /// Essa tag foi incluida para suportar corretamente no dataset de NFe (RptDS4 - Schema XSD).  
    /// Ela reflete diretamente em PinfAdic_InfAdic_T.  
    /// Caso for alterar o nome da tag, por parametro, reflita nos XSD.
    /// </summary>
    [Serializable]
    [XmlType("InfAdic")]
    public class InfAdic
    {
        /// <summary>
        /// Informações Adicionais de Interesse do Fisco
        /// </summary> 
        [XmlElement("infAdFisco")]
        public string infAdFisco { get; set; }

        /// <summary>
        /// Informações Complementares de interesse do Contribuinte
        /// </summary>
        [XmlElement("infCpl")]
        public string infCpl { get; set; }

        /// <summary>
        /// Campo de uso livre do contribuinte
        /// </summary>
        [XmlElement("obsCont")]
        public obsCont obsCont { get; set; }

        /// <summary>
        /// Campo de uso livre do Fisco 
        /// </summary>
        [XmlElement("obsFisco")]
        public obsFisco obsFisco { get; set; }

        /// <summary>
        /// Grupo de informações do processo referenciado
        /// </summary>
        [XmlElement("procRef")]
        public procRef procRef { get; set; }


    }
}
