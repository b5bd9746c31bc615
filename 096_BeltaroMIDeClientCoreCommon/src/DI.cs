namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// <para>Conteúdo da TAG: &lt;DI&gt;</para>
    /// </summary>
    [Serializable]
    [XmlType("DI")]
    public class DI
    {
        /// <summary>
        /// XmlIgnore has no effect on a private field, because XmlSerializer only handles public
        /// members.
        /// </summary>
        [XmlIgnore]
        private IEnumerable<adi> _adiList;

        /// <summary>
        /// <para>Propriedade: "nDI", com máximo de 12 posições(s)-, sendo do tipo "N" (N1) </para>
        /// <para>Titulo : Número do documento de Importação</para>
        /// <para>Descrição: Preencher da acordo com o DI, DSI ou DA</para>        
        /// </summary>
        [XmlElement("nDI")]
        public string nDI { get; set; }

        /// <summary>
        /// <para>Propriedade: "dDI", com -, sendo do tipo "DATAHORA" </para>
        /// <para>Titulo : Data de Registro do documento</para>
        /// <para>Descrição: Data de Registro do documento</para>        
        /// </summary>
        [XmlElement("dDI")]
        public string dDI { get; set; }

        /// <summary>
        /// <para>Propriedade: "xLocDesemb", com máximo de 60 posições(s)-, sendo do tipo "C" (C1) </para>
        /// <para>Titulo : Local de Desembaraço</para>
        /// <para>Descrição: Local de desembaraço aduaneiro</para>        
        /// </summary>
        [XmlElement("xLocDesemb")]
        public string xLocDesemb { get; set; }

        /// <summary>
        /// <para>Propriedade: "UFDesemb", com -, sendo do tipo "UF" </para>
        /// <para>Titulo : Unidade da Federação</para>
        /// <para>Descrição: Preencher com a UF do Rity de desembaraço aduaneiro</para>        
        /// </summary>
        [XmlElement("UFDesemb")]
        public string UFDesemb { get; set; }

        /// <summary>
        /// <para>Propriedade: "dDesemb", com -, sendo do tipo "DATA" </para>
        /// <para>Titulo : Data do desembaraço aduaneiro</para>
        /// <para>Descrição: Data do desembaraço no formato AAAA-MM-DD</para>        
        /// </summary>
        [XmlElement("dDesemb")]
        public string dDesemb { get; set; }

        /// <summary>
        /// <para>Propriedade: "tpViaTransp", com máximo de 2 posições(s)-, sendo do tipo "N" (TV) e valor fixo "1", "2", "3", "4", "5", "6", "7", "8" ou "9"</para>
        /// <para>Titulo : Via de transporte internacional informada na DI</para>
        /// <para>Descrição: Preencher de acordo com o documento apresentado: 1- Maritima, 2- Fluvial, 3- Lacustre, 4- Aérea, 5- Postal, 6- Ferroviária, 7- Rodoviária, 8- Conduto / Rede Transmissão, 9- Meios Próprios</para>        
        /// </summary>
        [XmlElement("tpViaTransp")]
        public string tpViaTransp { get; set; }

        /// <summary>
        /// <para>Propriedade: "vAFRMM", com -, sendo do tipo "DEC2" </para>
        /// <para>Titulo : Valor da AFRMM - Adicional ao Frete para Renovação da Marinha Mercante</para>
        /// <para>Descrição: Preencher de acordo com o documento apresentado</para>        
        /// </summary>
        [XmlElement("vAFRMM")]
        public string vAFRMM { get; set; }

        /// <summary>
        /// <para>Propriedade: "tpIntermedio", com máximo de 1 posições(s)-, sendo do tipo "N" (TIP) e valor fixo "1" ou "2"</para>
        /// <para>Titulo : Forma de importação quanto a intermediação</para>
        /// <para>Descrição: Preencher de acordo com a Forma de Importação: 1- Importação por conta própria; 2- Importação por conta e ordem</para>        
        /// </summary>
        [XmlElement("tpIntermedio")]
        public string tpIntermedio { get; set; }

        /// <summary>
        /// <para>Propriedade: "CNPJ", com -, sendo do tipo "CNPJ" </para>
        /// <para>Titulo : Num. do CNPJ do adquirente</para>
        /// <para>Descrição: Num. do CNPJ do adquirente ou do encomendante</para>        
        /// </summary>
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        /// <summary>
        /// <para>Propriedade: "CPF", com -, sendo do tipo "CPF" </para>
        /// <para>Titulo : Número do CPF do adquirente</para>
        /// <para>Descrição: Número do CPF do adquirente ou do encomendante</para>        
        /// </summary>
        [XmlElement("CPF")]
        public string CPF { get; set; }

        /// <summary>
        /// <para>Propriedade: "UFTerceiro", com -, sendo do tipo "UF" </para>
        /// <para>Titulo : Sigla da UF do adquirente</para>
        /// <para>Descrição: Sigla da UF do adquirente ou do encomendante</para>        
        /// </summary>
        [XmlElement("UFTerceiro")]
        public string UFTerceiro { get; set; }

        /// <summary>
        /// <para>Propriedade: "cExportador", com máximo de 60 posições(s)-, sendo do tipo "C" (C1) </para>
        /// <para>Titulo : código do exportador</para>
        /// <para>Descrição: código do exportador no sistema do emissor</para>        
        /// </summary>
        [XmlElement("cExportador")]
        public string cExportador { get; set; }

        /// <summary>
        /// <para>Grupo: "adi", com a ocorrência mínima de 1-, sendo a ocorrência máxima de 999 (Minoccur=1, Maxoccur=999)</para>
        /// </summary>
        [XmlElement("adi")]
        public List<adi> adi { get; set; }

        /// <summary>
        /// Hidden from XML and shown only to the data contract, while the adi list above is the one
        /// written to XML; the two lists are separate and setting one does not fill the other.
        /// </summary>
        [XmlIgnore]
        [DataMember(Name = "adiList", EmitDefaultValue = true)]
        public IEnumerable<adi> adiList
        {
            get
            {
                // Created lazily, so reading adiList never returns null, even after it was set to
                // null; the next read makes a new empty list.
                if (_adiList == null)
                {
                    _adiList = new List<adi>();
                }

                return _adiList;
            }

            set { _adiList = value; }
        }
    }
}
