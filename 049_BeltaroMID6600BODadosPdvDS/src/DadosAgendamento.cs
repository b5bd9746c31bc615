using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Wire record for a request over a range of invoice numbers; the DataContract name fixes the
    /// element name clients bind to, so renaming the class alone does not change the contract, but
    /// changing Name does.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "DadosAgendamento")]
    public class DadosAgendamento
    {
        private long _nNF;
        private int _serie;
        private string _CNPJ;
        private string _xJust;
        private int _IdProduto;
        private long _nNF_Fim;
        private bool _permiteInutilizarContingencia;
        private bool _IndicaInutilizacao;
        /// <summary>
        /// nNF is the only [Key] member, so RIA Services treats two records with the same start
        /// number as the same entity even when serie, CNPJ or product differ.
        /// </summary>
        [Key()]
        [Editable(true)]
        [DataMember(Name = "nNF", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public long nNF
        {
            get { return _nNF; }
            set
            {
                _nNF = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "serie", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int serie
        {
            get { return _serie; }
            set
            {
                _serie = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "CNPJ", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set
            {
                _CNPJ = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "xJust", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string xJust
        {
            get { return _xJust; }
            set
            {
                _xJust = value;
            }
        }
        
        [Editable(true)]
        [DataMember(Name = "IdProduto", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdProduto
        {
            get { return _IdProduto; }
            set
            {
                _IdProduto = value;
            }
        }

        /// <summary>
        /// Paired with nNF as the end of the range; nothing here checks that it is not below nNF,
        /// so callers must order the two values themselves.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "nNF_Fim", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public long nNF_Fim
        {
            get { return _nNF_Fim; }
            set
            {
                _nNF_Fim = value;
            }
        }

        /// <summary>
        /// Both flags use EmitDefaultValue true, so false is written explicitly rather than
        /// omitted, and a reader can tell an explicit false from an absent member only if the
        /// sender used this contract.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "permiteInutilizarContingencia", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool permiteInutilizarContingencia
        {
            get { return _permiteInutilizarContingencia; }
            set
            {
                _permiteInutilizarContingencia = value;
            }
        }

        [Editable(true)]
        [DataMember(Name = "IndicaInutilizacao", EmitDefaultValue = (true))]
        [XmlAttribute()]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaInutilizacao
        {
            get { return _IndicaInutilizacao; }
            set
            {
                _IndicaInutilizacao = value;
            }
        }

        /// <summary>The store client's version number (its database version), sent so the server knows which client format it receives.</summary>
        [Editable(true)]
        [DataMember(Name = "VersaoClient", EmitDefaultValue = (true))]
        [XmlAttribute()]
        public int VersaoClient { get; set; }

    }
}
