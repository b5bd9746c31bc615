using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// Classe contêiner dos dados da Nota Fiscal do Consumidor Eletrônica (NFC-e).
    /// </summary>
    [Serializable, DataContract(IsReference = false, Name = "DadosNFCe")]
    public class DadosNFCe
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DadosNFCe"/>, utilizando valores 
        /// padrões em suas propriedades.
        /// </summary>
        public DadosNFCe() : this(true)
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="DadosNFCe"/>.
        /// </summary>
        /// <param name="setDefaults">Se for <see langword="true" />, inicializa as propriedades 
        /// da nota com valores padrões, caso contrário, inicia a nota sem definir nenhum valor 
        /// para as propriedades.</param>
        public DadosNFCe(Boolean setDefaults)
        {
            // Only the parameterless constructor and callers passing true get these values.
            // DataContractSerializer builds instances without running any constructor or field
            // initializer, so a deserialized note keeps only the values that were actually in the
            // payload.
            if (setDefaults)
            {
                // 1 marks the sale as in-person, as listed on IndPres. With setDefaults false,
                // IndPres stays 0, which is not one of the listed codes, so the caller must set
                // it.
                IndPres = 1;
                // "S" turns on ISSQN discount apportionment over the subtotal. Without defaults
                // this is null rather than "N".
                indRatISSQN = "S";
                // "9" marks the recipient as a non-contributor, the usual case for a consumer with
                // no state registration. Callers issuing to a contributor must overwrite it with
                // "1" or "2".
                indIEDest = "9";
            }
        }

        /// <summary>
        /// The lazy initialisation below means this list is always present in serialized output, at
        /// minimum as an empty list.
        /// </summary>
        private IEnumerable<AutXML> _autXMLList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="AutXML"/>
        /// </summary>
        [DataMember(Name = "autXMLList", EmitDefaultValue = true)]
        public IEnumerable<AutXML> autXMLList
        {
            get
            {
                // The getter stores a new empty list on first read, so it never returns null.
                // Assigning null later only resets the list to empty on the next read.
                if (_autXMLList == null)
                {
                    _autXMLList = new List<AutXML>();
                }
                // The property is typed IEnumerable, so the setter can store a deferred query.
                // Such a sequence is re-enumerated on every read and on serialization.
                return _autXMLList;
            }
            set { _autXMLList = value; }
        }

        /// <summary>
        /// This reference type is serialized by DataContractSerializer only when non-null or when
        /// emitted as null; nothing here creates an instance by default.
        /// </summary>
        private Avulsa _avulsa;
        /// <summary>
        /// Obtém ou define um valor <see cref="Avulsa"/> que representa os dados da emissão da
        /// nota avulsa
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "avulsa", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Avulsa avulsa
        {
            get { return _avulsa; }
            set { _avulsa = value; }
        }

        /// <summary>
        /// Only relevant when the freight mode is barge transport; otherwise it is expected to stay
        /// null.
        /// </summary>
        private String _balsa_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a identificação da balsa
        /// da empresa transportadora responsável pelo transporte da mercadoria. Deve ser informada 
        /// apenas para situação em que a modalidade for "Transporte por balsas (5)".
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "balsa_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String balsa_Transporta
        {
            get { return _balsa_Transporta; }
            set { _balsa_Transporta = value; }
        }

        private String _CEP;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CEP do destinatário
        /// da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CEP", EmitDefaultValue = true),
        Display(Name = "CEP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CEP
        {
            get { return _CEP; }
            set { _CEP = value; }
        }

        private String _CEPEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CEP do local de entrega da nota 
        /// fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CEPEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CEPEntrega
        {
            get { return _CEPEntrega; }
            set { _CEPEntrega = value; }
        }

        private String _CEPRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CEP do local de retirada da nota
        /// fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CEPRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CEPRetirada
        {
            get { return _CEPRetirada; }
            set { _CEPRetirada = value; }
        }

        /// <summary>
        /// Holds the return NF-e access key linked to this NFC-e and is null when there is none.
        /// </summary>
        private String _chNFe;
        /// <summary>
        /// Obtém ou define uma valor <see cref="String"/> que representa os dados da Chave de 
        /// Acesso da NF-e de devolução de mercadoria, relacionada com a NFC-e atual.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "chNFe", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String chNFe
        {
            get { return _chNFe; }
            set { _chNFe = value; }
        }

        /// <summary>
        /// The municipality code is nullable, so an unset recipient municipality is null rather
        /// than 0.
        /// </summary>
        private Int32? _cMun;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o código de município do 
        /// Destinatário da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cMun", EmitDefaultValue = true),
        Display(Name = "cMun", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32? cMun
        {
            get { return _cMun; }
            set { _cMun = value; }
        }

        private Int32? _cMunEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o código de município do 
        /// local de entrega da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cMunEntrega", EmitDefaultValue = true),
        Display(Name = "cMunEntrega", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public Int32? cMunEntrega
        {
            get { return _cMunEntrega; }
            set { _cMunEntrega = value; }
        }

        private Int32? _cMunRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o código de município do 
        /// local de retirada da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cMunRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32? cMunRetirada
        {
            get { return _cMunRetirada; }
            set { _cMunRetirada = value; }
        }

        private String _CNPJ;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CNPJ do consumidor ou do 
        /// destinatário.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CNPJ", EmitDefaultValue = true),
        Display(Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        private String _CNPJ_Software_House;
        /// <summary>
        /// Obtém ou define o CNPJ da software house responsável pela autorização do uso na nota
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CNPJ_Software_House", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CNPJ_Software_House
        {
            get { return _CNPJ_Software_House; }
            set { _CNPJ_Software_House = value; }
        }

        private String _CNPJ_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CNPJ da empresa 
        /// transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CNPJ_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CNPJ_Transporta
        {
            get { return _CNPJ_Transporta; }
            set { _CNPJ_Transporta = value; }
        }

        private String _CNPJEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CNPJ do local de entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CNPJEntrega", EmitDefaultValue = true),
        Display(Name = "CNPJEntrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CNPJEntrega
        {
            get { return _CNPJEntrega; }
            set { _CNPJEntrega = value; }
        }

        private String _CNPJRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CNPJ do local de retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CNPJRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CNPJRetirada
        {
            get { return _CNPJRetirada; }
            set { _CNPJRetirada = value; }
        }

        private String _codigoTesteFimAFim;
        /// <summary>
        /// Obtém ou define o código do teste fim-a-fim da nota que está sendo transmitida.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String codigoTesteFimAFim
        {
            get { return _codigoTesteFimAFim; }
            set { _codigoTesteFimAFim = value; }
        }

        private Compra _compra;
        /// <summary>
        /// Obtém ou define um valor <see cref="Compra"/> que representa as informações de 
        /// Compras públicas.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "compra", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Compra compra
        {
            get { return _compra; }
            set { _compra = value; }
        }

        /// <summary>
        /// Nullable: null leaves the PDV return control undefined rather than false.
        /// </summary>
        private Boolean? _Controle_Retorno_PDV;
        /// <summary>
        /// Obtém ou define um valor <see cref="Boolean"/> que representa o controle de retorno.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Boolean? Controle_Retorno_PDV
        {
            get { return _Controle_Retorno_PDV; }
            set { _Controle_Retorno_PDV = value; }
        }

        /// <summary>
        /// The recipient country code is a nullable integer, while the delivery and pickup country
        /// codes are strings. Values are not interchangeable between them without conversion.
        /// </summary>
        private Int32? _cPais;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Int32}"/> que representa o código do País 
        /// do destinatário da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cPais", EmitDefaultValue = true),
        Display(Name = "cPais", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32? cPais
        {
            get { return _cPais; }
            set { _cPais = value; }
        }

        /// <summary>
        /// Unlike cPais, this country code is a string, so leading zeros and format are whatever
        /// the caller supplies.
        /// </summary>
        private String _cPaisEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o código do País do local de
        /// entrega da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cPaisEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String cPaisEntrega
        {
            get { return _cPaisEntrega; }
            set { _cPaisEntrega = value; }
        }

        private String _cPaisRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o código do País do local de 
        /// retirada da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cPaisRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String cPaisRetirada
        {
            get { return _cPaisRetirada; }
            set { _cPaisRetirada = value; }
        }

        private String _CPF_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CPF da empresa 
        /// transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CPF_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CPF_Transporta
        {
            get { return _CPF_Transporta; }
            set { _CPF_Transporta = value; }
        }

        private String _CPFEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CPF do local de entrega 
        /// de uma mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CPFEntrega", EmitDefaultValue = true),
        Display(Name = "CPFEntrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CPFEntrega
        {
            get { return _CPFEntrega; }
            set { _CPFEntrega = value; }
        }

        private String _CPFRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o CPF do local de retirada da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CPFRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CPFRetirada
        {
            get { return _CPFRetirada; }
            set { _CPFRetirada = value; }
        }

        /// <summary>
        /// cRegTrib uses codes starting at 0, while CRT uses codes starting at 1 for the same
        /// regimes. Do not copy values between them unchanged.
        /// </summary>
        private String _cRegTrib;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Código de Regime de 
        /// Tributação.
        /// 0-Simples Nacional,
        /// 1-Simples Nacional - excesso de sublimite de receita bruta,
        /// 2-Regime Normal,
        /// CF-Seção 4 e SNCII-Sessão 1E.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "cRegTrib", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String cRegTrib
        {
            get { return _cRegTrib; }
            set { _cRegTrib = value; }
        }

        /// <summary>
        /// CRT uses 1 to 3 for the regimes that cRegTrib numbers from 0.
        /// </summary>
        private String _CRT;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Código de Regime Tributário.
        /// 1-Simples Nacional,
        /// 2-Simples Nacional - excesso de sublimite de receita bruta,
        /// 3-Regime Normal.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "CRT", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String CRT
        {
            get { return _CRT; }
            set { _CRT = value; }
        }

        private String _Dados_Computador_Origem;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa os dados no computador 
        /// de origem da nota.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String Dados_Computador_Origem
        {
            get { return _Dados_Computador_Origem; }
            set { _Dados_Computador_Origem = value; }
        }

        private DadosFat _dadosFat;
        /// <summary>
        /// Obtém ou define um valor <see cref="DadosFat"/> que representa os dados da fatura da nota.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dadosFat", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public DadosFat dadosFat
        {
            get { return _dadosFat; }
            set { _dadosFat = value; }
        }

        private DadosRetTransp _dadosRetTransp;
        /// <summary>
        /// Obtém ou define um valor <see cref="DadosRetTransp"/> que representa os dados de retenção 
        /// do ICMS do transporte.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dadosRetTransp", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public DadosRetTransp dadosRetTransp
        {
            get { return _dadosRetTransp; }
            set { _dadosRetTransp = value; }
        }

        private DadosVeicTransp _dadosVeicTransp;
        /// <summary>
        /// Obtém ou define um valor <see cref="DadosVeicTransp"/> que representa os dados do veículo 
        /// do transporte.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dadosVeicTransp", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
        ResourceType = null)]
        public DadosVeicTransp dadosVeicTransp
        {
            get { return _dadosVeicTransp; }
            set { _dadosVeicTransp = value; }
        }

        /// <summary>
        /// Kept as a string, so its format is not checked here.
        /// </summary>
        private String _dCompet;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a competência que será 
        /// utilizada na solicitação de emissão de IPTU, guias de tributos e boletos da SEFAZ.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dCompet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String dCompet
        {
            get { return _dCompet; }
            set { _dCompet = value; }
        }

        /// <summary>
        /// Nullable: null does not request the full XML in the response, and neither does false.
        /// </summary>
        private Boolean? _DevolveXml;
        /// <summary>
        /// Obtém ou define um valor <see cref="Boolean"/> que representa se a API deve devolver
        /// o arquivo XML completo na resposta da requisição de envio
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "DevolveXml", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Boolean? DevolveXml
        {
            get { return _DevolveXml; }
            set { _DevolveXml = value; }
        }

        /// <summary>
        /// Contingency entry time is also a string with no format check here.
        /// </summary>
        private String _dhCont;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a data e hora da entrada 
        /// em contingência.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dhCont", EmitDefaultValue = true),
        Display(Name = "dhCont", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String dhCont
        {
            get { return _dhCont; }
            set { _dhCont = value; }
        }

        /// <summary>
        /// The issue date is a string, so its format and time zone are whatever the caller writes.
        /// </summary>
        private String _dhEmi;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a data e hora da emissão 
        /// da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dhEmi", EmitDefaultValue = true),
        Display(Name = "dhEmi", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String dhEmi
        {
            get { return _dhEmi; }
            set { _dhEmi = value; }
        }

        private String _dhSaiEnt;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a data e hora de saída 
        /// ou da entrada da mercadoria/produto.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "dhSaiEnt", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String dhSaiEnt
        {
            get { return _dhSaiEnt; }
            set { _dhSaiEnt = value; }
        }

        /// <summary>
        /// Installments follow the lazy never-null list rule.
        /// </summary>
        private IEnumerable<dup> _dupList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="dup"/> que representa as informações dos 
        /// recebimentos parcelados.
        /// </summary>
        [DataMember(Name = "dupList", EmitDefaultValue = true)]
        public IEnumerable<dup> dupList
        {
            get
            {
                if (_dupList == null)
                {
                    _dupList = new List<dup>();
                }
                return _dupList;
            }
            set { _dupList = value; }
        }

        private String _email;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o endereço de e-mail do destinatário.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "email", EmitDefaultValue = true),
        Display(Name = "email", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String email
        {
            get { return _email; }
            set { _email = value; }
        }

        private String _emailEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o endereço de e-mail do 
        /// local de entrega da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "emailEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String emailEntrega
        {
            get { return _emailEntrega; }
            set { _emailEntrega = value; }
        }

        private String _emailRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o endereço de e-mail 
        /// do local de retirada da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "emailRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String emailRetirada
        {
            get { return _emailRetirada; }
            set { _emailRetirada = value; }
        }

        private Exporta _exporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="Exporta"/> que representa os dados da exportação 
        /// (UF + Local) de embarque.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "exporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Exporta exporta
        {
            get { return _exporta; }
            set { _exporta = value; }
        }

        /// <summary>
        /// The field initializer makes .PDF (1) the default whether or not setDefaults is true. A
        /// note built through DataContractSerializer still gets 0 here unless the payload carries
        /// the value.
        /// </summary>
        private Int32 _extensaoDanfe = 1;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o formato da Extensão do 
        /// DANFE a ser gerado, 1 = .PDF, 2 = .JPG ou 3 = .BMP.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "ExtensaoDanfe", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32 ExtensaoDanfe
        {
            get { return _extensaoDanfe; }
            set { _extensaoDanfe = value; }
        }

        /// <summary>
        /// As a non-nullable Byte, an unset finNFe serializes as 0, which is outside the listed 1
        /// to 4, so every sender must assign it.
        /// </summary>
        private Byte _finNFe;
        /// <summary>
        /// Obtém ou define um valor <see cref="Byte"/> que representa a finalidade de emissão da nota 
        /// fiscal eletrônica.
        /// 1-NF-e normal,
        /// 2-NF-e complementar,
        /// 3-NF-e de ajuste,
        /// 4-Devolução.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "finNFe", EmitDefaultValue = true),
        Display(Name = "finNFe", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte finNFe
        {
            get { return _finNFe; }
            set { _finNFe = value; }
        }

        private String _fone;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o telefone do destinatário da 
        /// nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "fone", EmitDefaultValue = true),
        Display(Name = "fone", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String fone
        {
            get { return _fone; }
            set { _fone = value; }
        }

        private String _foneEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o telefone do local de entrega 
        /// da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "foneEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String foneEntrega
        {
            get { return _foneEntrega; }
            set { _foneEntrega = value; }
        }

        private String _foneRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o telefone do local de retirada 
        /// da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "foneRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String foneRetirada
        {
            get { return _foneRetirada; }
            set { _foneRetirada = value; }
        }

        /// <summary>
        /// These generation flags are nullable: null leaves the choice to the receiving API, and
        /// false explicitly declines.
        /// </summary>
        private Boolean? _GeraDanfe;
        /// <summary>
        /// Obtém ou define um valor <see cref="Boolean"/> representando se a API deve gerar o danfe ou não.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "GeraDanfe", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Boolean? GeraDanfe
        {
            get { return _GeraDanfe; }
            set { _GeraDanfe = value; }
        }

        private Boolean? _GeraDanfe56mm;
        /// <summary>
        /// Obtém ou define um valor <see cref="Boolean"/> representando se a API deve gerar o danfe com 
        /// a largura de 56mm ou não.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "GeraDanfe56mm", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Boolean? GeraDanfe56mm
        {
            get { return _GeraDanfe56mm; }
            set { _GeraDanfe56mm = value; }
        }

        private Boolean? _GeraDanfeHTML;
        /// <summary>
        /// Obtém ou define um valor <see cref="Boolean"/> representando se a API deve gerar o danfe no 
        /// formato HTML ou não.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "GeraDanfeHTML", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Boolean? GeraDanfeHTML
        {
            get { return _GeraDanfeHTML; }
            set { _GeraDanfeHTML = value; }
        }

        private String _IDCONS;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o valor do IDCONS na 
        /// consulta da nota pelo QRCode.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IDCONS", EmitDefaultValue = true),
        Display(Name = "IDCONS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String IDCONS
        {
            get { return _IDCONS; }
            set { _IDCONS = value; }
        }

        private Int32 _idDest;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o Identificador de destino da 
        /// operação.
        /// 1-Operação interna,
        /// 2-Operação interestadual,
        /// 3-Operação com exterior.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "idDest", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32 idDest
        {
            get { return _idDest; }
            set { _idDest = value; }
        }

        private Int32 _idProduto;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o Identificador do Produto.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "idProduto", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32 idProduto
        {
            get { return _idProduto; }
            set { _idProduto = value; }
        }

        private String _IE;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a inscrição estadual do destinatário 
        /// da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IE", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String IE
        {
            get { return _IE; }
            set { _IE = value; }
        }

        private String _IE_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a inscrição estadual da
        /// empresa transportadora
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IE_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String IE_Transporta
        {
            get { return _IE_Transporta; }
            set { _IE_Transporta = value; }
        }

        private String _IEEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a inscrição estadual do 
        /// local de entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IEEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String IEEntrega
        {
            get { return _IEEntrega; }
            set { _IEEntrega = value; }
        }

        private String _IERetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a inscrição estadual do local
        /// de retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IERetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String IERetirada
        {
            get { return _IERetirada; }
            set { _IERetirada = value; }
        }

        private String _IM;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Inscrição Municipal da 
        /// empresa prestadora do serviço.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IM", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String IM
        {
            get { return _IM; }
            set { _IM = value; }
        }
        
        /// <summary>
        /// This indicator is a string and also lists code 5. It is independent of IndPres, and the
        /// constructor sets no default for it.
        /// </summary>
        private String _impDestConsumidor;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Indicador de Presença do 
        /// Consumidor.
        /// 1-Operação presencial,
        /// 2-Operação não presencial, Internet,
        /// 3-Operação não presencial, Teleatendimento,
        /// 4-NFC-e em operação com entrega em domicílio,
        /// 5-Operação presencial, fora do estabelecimento,
        /// 9-Não se aplica, exemplo: Nota Fiscal complementar ou de ajuste.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "impDestConsumidor", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String impDestConsumidor
        {
            get { return _impDestConsumidor; }
            set { _impDestConsumidor = value; }
        }

        /// <summary>
        /// Nullable: null means the final-consumer flag was not informed, which is different from
        /// 0.
        /// </summary>
        private Byte? _indFinal;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Byte}"/> que representa o Indicador de 
        /// Operação com Consumidor final. 
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "indFinal", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte? indFinal
        {
            get { return _indFinal; }
            set { _indFinal = value; }
        }

        private String _indIEDest;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Indicador de inscrição estadual 
        /// do destinatário.
        /// 1-Contribuinte,
        /// 2-Contribuinte isento,
        /// 9-Não Contribuinte.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "indIEDest", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String indIEDest
        {
            get { return _indIEDest; }
            set { _indIEDest = value; }
        }

        /// <summary>
        /// A nullable byte: null leaves out the intermediary indicator, while 0 states that there
        /// is no intermediary.
        /// </summary>
        private Byte? _indIntermed;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Byte}"/> que representa o Indicador de 
        /// Intermediador/Marketplace
        /// 0-Operação sem intermediador (em site ou plataforma própria),
        /// 1-Operação em site ou plataforma de terceiro (intermediadores/marketplace).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "indIntermed", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte? indIntermed
        {
            get { return _indIntermed; }
            set { _indIntermed = value; }
        }

        private String _indPag;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Indicador da forma de pagamento.
        /// 0-à vista,
        /// 1-à prazo.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "indPag", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String indPag
        {
            get { return _indPag; }
            set { _indPag = value; }
        }

        /// <summary>
        /// The byte code list here matches the first five codes of impDestConsumidor, which is a
        /// string. The two fields are kept separately, and nothing in this class copies one into
        /// the other.
        /// </summary>
        private Byte _IndPres;
        /// <summary>
        /// Obtém ou define um valor <see cref="Byte"/> que representa o Indicador de 
        /// Presença do Comprador.
        /// 1-Operação presencial
        /// 2-Operação não presencial, Internet
        /// 3-Operação não presencial, Teleatendimento
        /// 4-NFC-e em operação com entrega em domicílio
        /// 9-Não se aplica, exemplo, Nota Fiscal complementar ou de ajuste.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "IndPres", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte IndPres
        {
            get { return _IndPres; }
            set { _IndPres = value; }
        }

        private String _indRatISSQN;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a indicador de Rateio de Desconto 
        /// sobre Subtotal do ISSQN.
        /// N-Não,
        /// S-Sim.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "indRatISSQN", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String indRatISSQN
        {
            get { return _indRatISSQN; }
            set { _indRatISSQN = value; }
        }

        private String _infAdFisco;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa as informações adicionais de 
        /// interesse do Fisco (NT 2011.004).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "infAdFisco", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String infAdFisco
        {
            get { return _infAdFisco; }
            set { _infAdFisco = value; }
        }

        private String _infCpl;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa as informações complementares de 
        /// interesse do contribuinte.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "infCpl", EmitDefaultValue = true),
        Display(Name = "infCpl", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String infCpl
        {
            get { return _infCpl; }
            set { _infCpl = value; }
        }
        
        private InfIntermed _infIntermed;
        /// <summary>
        /// Obtém ou define um valor <see cref="InfIntermed"/> que representa os dados do intermediador 
        /// da operação.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "infIntermed", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public InfIntermed infIntermed
        {
            get { return _infIntermed; }
            set { _infIntermed = value; }
        }

        private String _ISUF;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Inscrição na Suframa do 
        /// destinatário da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "ISUF", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String ISUF
        {
            get { return _ISUF; }
            set { _ISUF = value; }
        }

        /// <summary>
        /// The items list follows the same lazy rule as the other lists: reading it never yields
        /// null, and an unset list is emitted as empty.
        /// </summary>
        private IEnumerable<ItemNFCe> _ItemNFCeList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="ItemNFCe"/> que representa os dados dos itens da 
        /// nota fiscal eletrônica.
        /// </summary>
        [DataMember(Name = "ItemNFCeList", EmitDefaultValue = true)]
        public IEnumerable<ItemNFCe> ItemNFCeList
        {
            // The first read replaces a null backing field with an empty List, so a read changes
            // object state. An unset list and an explicitly empty list serialize the same way.
            get
            {
                if (_ItemNFCeList == null)
                {
                    _ItemNFCeList = new List<ItemNFCe>();
                }
                return _ItemNFCeList;
            }
            set { _ItemNFCeList = value; }
        }

        /// <summary>
        /// The compacted JSON travels as a plain string alongside the other members, and this class
        /// does not check that it matches them.
        /// </summary>
        private String _JsonCompactado;
        /// <summary>
        /// Obtém ou defineum valor <see cref="String"/> que representa o JSON como entrada na API em
        /// formato compactado.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "JsonCompactado", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String JsonCompactado
        {
            get { return _JsonCompactado; }
            set { _JsonCompactado = value; }
        }

        private String _LxOrigem;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a informação de controle de origem.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "LxOrigem", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String LxOrigem
        {
            get { return _LxOrigem; }
            set { _LxOrigem = value; }
        }

        private String _modFrete;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a modalidade de frete.
        /// 0-Contratação do Frete por conta do Remetente (CIF),
        /// 1-Contratação do Frete por conta do Destinatário (FOB),
        /// 2-Contratação do Frete por conta de Terceiros,
        /// 3-Transporte Próprio por conta do Remetente,
        /// 4-Transporte Próprio por conta do Destinatário,
        /// 9-Sem Ocorrência de Transporte.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "modFrete", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String modFrete
        {
            get { return _modFrete; }
            set { _modFrete = value; }
        }

        private String _natOp;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a natureza de operação.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "natOp", EmitDefaultValue = true),
        Display(Name = "natOp", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String natOp
        {
            get { return _natOp; }
            set { _natOp = value; }
        }

        /// <summary>
        /// Referenced notes follow the lazy never-null list rule, so a note with no references
        /// serializes an empty list.
        /// </summary>
        private IEnumerable<NFref> _NFrefList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="NFref"/> que representa informações das NF eletrônicas/
        /// avulsas referenciadas.
        /// </summary>
        [DataMember(Name = "NFrefList", EmitDefaultValue = true)]
        public IEnumerable<NFref> NFrefList
        {
            get
            {
                if (_NFrefList == null)
                {
                    _NFrefList = new List<NFref>();
                }
                return _NFrefList;
            }
            set { _NFrefList = value; }
        }

        /// <summary>
        /// The Key attribute makes nNF the identity of the note for DataAnnotations consumers.
        /// Being Int64, an unset value is 0, not absent.
        /// </summary>
        private Int64 _nNF;
        /// <summary>
        /// Obtém ou a define um valor <see cref="Int64"/> que representa o número da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "nNF", EmitDefaultValue = true),
        Display(Name = "nNF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null), Key]
        public Int64 nNF
        {
            get { return _nNF; }
            set { _nNF = value; }
        }

        private string _nro;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o número do endereço do 
        /// destinatário da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "nro", EmitDefaultValue = true),
        Display(Name = "nro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String nro
        {
            get { return _nro; }
            set { _nro = value; }
        }

        private String _nroEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o número do endereço do 
        /// local de entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "nroEntrega", EmitDefaultValue = true),
        Display(Name = "nroEntrega", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public String nroEntrega
        {
            get { return _nroEntrega; }
            set { _nroEntrega = value; }
        }

        private String _nroRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o número do endereço do 
        /// local de retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "nroRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String nroRetirada
        {
            get { return _nroRetirada; }
            set { _nroRetirada = value; }
        }

        /// <summary>
        /// Nullable Int16 limits the register number to 32767.
        /// </summary>
        private Int16? _numeroCaixa;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Int16}"/> que representa o número da caixa 
        /// no ECF.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "numeroCaixa", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int16? numeroCaixa
        {
            get { return _numeroCaixa; }
            set { _numeroCaixa = value; }
        }

        /// <summary>
        /// This list follows the lazy never-null rule.
        /// </summary>
        private IEnumerable<obsCont> _obsContList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="obsCont"/> que representa os campos 
        /// para informações de uso livre do contribuinte.
        /// </summary>
        [DataMember(Name = "obsContList", EmitDefaultValue = true)]
        public IEnumerable<obsCont> obsContList
        {
            get
            {
                if (_obsContList == null)
                {
                    _obsContList = new List<obsCont>();
                }
                return _obsContList;
            }
            set { _obsContList = value; }
        }

        /// <summary>
        /// This list follows the lazy never-null rule.
        /// </summary>
        private IEnumerable<obsFisco> _obsFiscoList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="obsFisco"/> que representa os campos para 
        /// informações de uso livre do Fisco.
        /// </summary>
        [DataMember(Name = "obsFiscoList", EmitDefaultValue = true)]
        public IEnumerable<obsFisco> obsFiscoList
        {
            get
            {
                if (_obsFiscoList == null)
                {
                    _obsFiscoList = new List<obsFisco>();
                }
                return _obsFiscoList;
            }
            set { _obsFiscoList = value; }
        }

        /// <summary>
        /// Payments use the same never-null lazy list. Code that totals payments against vNF sees
        /// an empty sequence, not null, when nothing was added.
        /// </summary>
        private IEnumerable<PagNFCe> _PagNFCeList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="PagNFCe"/> que representa os dados dos pagamentos da 
        /// NFC-e.
        /// </summary>
        [DataMember(Name = "PagNFCeList", EmitDefaultValue = true)]
        public IEnumerable<PagNFCe> PagNFCeList
        {
            get
            {
                if (_PagNFCeList == null)
                {
                    _PagNFCeList = new List<PagNFCe>();
                }
                return _PagNFCeList;
            }
            set { _PagNFCeList = value; }
        }

        /// <summary>
        /// This list follows the lazy never-null rule.
        /// </summary>
        private IEnumerable<procRef> _procRefList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="procRef"/> que representa os dados do processo 
        /// referenciado.
        /// </summary>
        [DataMember(Name = "procRefList", EmitDefaultValue = true)]
        public IEnumerable<procRef> procRefList
        {
            get
            {
                if (_procRefList == null)
                {
                    _procRefList = new List<procRef>();
                }
                return _procRefList;
            }
            set { _procRefList = value; }
        }

        private String _Protocolo;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o protocolo de inclusão 
        /// da NF-e.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "Protocolo", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        private Double _qBCMono;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa a soma geral da quantidade 
        /// tributada do ICMS monofásico.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "qBCMono", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double qBCMono
        {
            get { return _qBCMono; }
            set { _qBCMono = value; }
        }

        private Double _qBCMonoRet;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa a soma geral da quantidade 
        /// tributada do ICMS monofásico retido anteriormente.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "qBCMonoRet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double qBCMonoRet
        {
            get { return _qBCMonoRet; }
            set { _qBCMonoRet = value; }
        }

        private Double _qBCMonoReten;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa a soma geral da quantidade 
        /// tributada do ICMS monofásico retenção.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "qBCMonoReten", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double qBCMonoReten
        {
            get { return _qBCMonoReten; }
            set { _qBCMonoReten = value; }
        }

        /// <summary>
        /// The QR code content is stored as given; nothing here builds or checks it.
        /// </summary>
        private String _qrCode;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a informação do QRCode.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "qrCode", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String qrCode
        {
            get { return _qrCode; }
            set { _qrCode = value; }
        }

        private IEnumerable<reboque> _reboqueList;
        /// <summary>
        /// Obtém ou define uma lsita de <see cref="reboque"/> que representa os dados de identifição 
        /// dos reboques.
        /// </summary>
        [DataMember(Name = "reboqueList", EmitDefaultValue = true)]
        public IEnumerable<reboque> reboqueList
        {
            get
            {
                if (_reboqueList == null)
                {
                    _reboqueList = new List<reboque>();
                }
                return _reboqueList;
            }
            set { _reboqueList = value; }
        }

        /// <summary>
        /// Obtém ou define um valor <see cref="RetencaoTributos"/> que representa os dados das retenções 
        /// dos tributos da nota.
        /// </summary>
        [XmlAttribute, DataMember(Name = "RetencaoTributos", EmitDefaultValue = true)]
        public RetencaoTributos RetencaoTributos
        { get; set; }

        /// <summary>
        /// As an Int32 with no default, an unset series is 0.
        /// </summary>
        private Int32 _serie;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o número da série da nota 
        /// fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "serie", EmitDefaultValue = true),
        Display(Name = "serie", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32 serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        /// <summary>
        /// The signature is stored as an opaque string and is not verified in this class.
        /// </summary>
        private String _SignAC;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a assinatura da Autorização 
        /// Prévia para envio do Xml.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "SignAC", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String SignAC
        {
            get { return _SignAC; }
            set { _SignAC = value; }
        }

        /// <summary>
        /// The string holds a class name that some other component resolves. This class only stores
        /// it.
        /// </summary>
        private String _Thread;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Nome da CLASS que 
        /// implementa a função PreparaEmail(ref System.Net.Mail.MailMessage oMsg).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "Thread", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String Thread
        {
            get { return _Thread; }
            set { _Thread = value; }
        }

        /// <summary>
        /// Nullable tipoemissao is separate from the non-nullable tpEmis. tpEmis defaults to 0 when
        /// unset, while this one stays null until set.
        /// </summary>
        private Byte? _tipoemissao;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Byte}"/> que representa o tipo de emissão da NF-e.
        /// 0-Emissão Normal (não em contingência),
        /// 1-Contingência FS-IA, com impressão do DANFE em formulário de segurança,
        /// 2-Contingência SCAN (Sistema de Contingência do Ambiente Nacional),
        /// 3-Contingência DPEC (Declaração Prévia da Emissão em Contingência),
        /// 4-Contingência FS-DA, com impressão do DANFE em formulário de segurança,
        /// 5-Contingência SVC-AN (SEFAZ Virtual de Contingência do AN),
        /// 6-Contingência SVC-RS (SEFAZ Virtual de Contingência do RS),
        /// 7-Contingência off-line da NFC-e (as demais opções de contingência são válidas também para a NFC-e),
        /// 9-Contingência off-line da NF-e.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "tipoemissao", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte? tipoemissao
        {
            get { return _tipoemissao; }
            set { _tipoemissao = value; }
        }

        private String _TIPOIDCONS;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o tipo do identificador
        /// do consumidor na emissão da NFC-e.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "TIPOIDCONS", EmitDefaultValue = true),
        Display(Name = "TIPOIDCONS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String TIPOIDCONS
        {
            get { return _TIPOIDCONS; }
            set { _TIPOIDCONS = value; }
        }

        /// <summary>
        /// An unset tpAmb serializes as 0, which is neither production (1) nor homologation (2).
        /// </summary>
        private Byte _tpAmb;
        /// <summary>
        /// Obtém ou define um valor <see cref="Byte"/> que representa o identificador do Ambiente 
        /// do Destinatário.
        /// 1-Produção,
        /// 2-Homologação.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "tpAmb", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte tpAmb
        {
            get { return _tpAmb; }
            set { _tpAmb = value; }
        }

        /// <summary>
        /// 0 here means no DANFE at all, and that is also the value when this field is never set.
        /// </summary>
        private Int32 _tpDanfe;
        /// <summary>
        /// Obtém ou define um valor <see cref="Int32"/> que representa o formato de impressão do DANFE.
        /// 0-Sem geração de DANFE,
        /// 1-DANFE normal, Retrato,
        /// 2-DANFE normal, Paisagem,
        /// 3-DANFE Simplificado,
        /// 4-DANFE NFC-e,
        /// 5-DANFE NFC-e em mensagem eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "tpDanfe", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int32 tpDanfe
        {
            get { return _tpDanfe; }
            set { _tpDanfe = value; }
        }

        /// <summary>
        /// tpEmis is a non-nullable Byte with no default, so it serializes as 0 unless assigned. It
        /// has no code list of its own; tipoemissao documents the codes.
        /// </summary>
        private Byte _tpEmis;
        /// <summary>
        /// Obtém ou define um valor <see cref="Byte"/> que representa o tipo de emissão da nota fiscal 
        /// eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "tpEmis", EmitDefaultValue = true),
        Display(Name = "tpEmis", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte tpEmis
        {
            get { return _tpEmis; }
            set { _tpEmis = value; }
        }

        private Byte _tpImp;
        /// <summary>
        /// Obtém ou define um valor <see cref="Byte"/> que representa o formato de impressão do DANFE.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "tpImp", EmitDefaultValue = true),
        Display(Name = "tpImp", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Byte tpImp
        {
            get { return _tpImp; }
            set { _tpImp = value; }
        }

        /// <summary>
        /// Nullable Int16 holds the operation type, and the field stays null when not set.
        /// </summary>
        private Int16? _tpNF;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Int16}"/> que representa o tipo de operação da 
        /// emissão da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "tpNF", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Int16? tpNF
        {
            get { return _tpNF; }
            set { _tpNF = value; }
        }

        private String _UF;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Sigla da UF do destinatário.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "UF", EmitDefaultValue = true),
        Display(Name = "xUF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String UF
        {
            get { return _UF; }
            set { _UF = value; }
        }

        private String _UF_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Sigla da UF da empresa 
        /// transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "UF_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String UF_Transporta
        {
            get { return _UF_Transporta; }
            set { _UF_Transporta = value; }
        }

        private String _urlChave;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Url da consulta da chave de acesso.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "urlChave", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String urlChave
        {
            get { return _urlChave; }
            set { _urlChave = value; }
        }

        /// <summary>
        /// The nullable totals are emitted even when null, because EmitDefaultValue is true. A null
        /// is therefore sent explicitly rather than left out.
        /// </summary>
        private Double? _vAcresSubtot;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Double}"/> que representa o valor total dos 
        /// acréscimos.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vAcresSubtot", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vAcresSubtot
        {
            get { return _vAcresSubtot; }
            set { _vAcresSubtot = value; }
        }

        private String _vagao_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o identificador do vagão da 
        /// empresa transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vagao_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String vagao_Transporta
        {
            get { return _vagao_Transporta; }
            set { _vagao_Transporta = value; }
        }
        
        /// <summary>
        /// The non-nullable monetary totals default to 0 and are always serialized. An untouched
        /// field reads as a zero amount, not as missing.
        /// </summary>
        private Double _vBC;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa a base de cálculo do ICMS.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vBC", EmitDefaultValue = true),
        Display(Name = "vBC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
        ResourceType = null)]
        public Double vBC
        {
            get { return _vBC; }
            set { _vBC = value; }
        }


        /// <summary>
        /// The same field carries the ISS base or the COFINS base, depending on layout version, so
        /// its meaning depends on versao.
        /// </summary>
        private Double _vBCServ;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor da Base de Cálculo 
        /// do ISS (versão 1.00) OU o Valor da Base de Cálculo da COFINS (versão 2.00).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vBCServ", EmitDefaultValue = true),
        Display(Name = "vBCServ", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public Double vBCServ
        {
            get { return _vBCServ; }
            set { _vBCServ = value; }
        }

        private Double _vBCST;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa a base de cálculo do ICMS 
        /// ST da UF destino da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vBCST", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vBCST
        {
            get { return _vBCST; }
            set { _vBCST = value; }
        }

        private Double _vCOFINS;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor da COFINS.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vCOFINS", EmitDefaultValue = true),
        Display(Name = "vCOFINS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vCOFINS
        {
            get { return _vCOFINS; }
            set { _vCOFINS = value; }
        }
        
        private Double _vCOFINSServ;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor da COFINS sobre 
        /// Prestação de Serviço (Versão 2.00).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vCOFINSServ", EmitDefaultValue = true),
        Display(Name = "vCOFINSServ", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public Double vCOFINSServ
        {
            get { return _vCOFINSServ; }
            set { _vCOFINSServ = value; }
        }
        
        private Double? _vDeducao;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor da dedução para 
        /// redução da Base de Cálculo Total.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vDeducao", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vDeducao
        {
            get { return _vDeducao; }
            set { _vDeducao = value; }
        }

        private Double _vDesc;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total dos descontos.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vDesc", EmitDefaultValue = true),
        Display(Name = "vDesc", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vDesc
        {
            get { return _vDesc; }
            set { _vDesc = value; }
        }

        private Double? _vDescCond;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total dos descontos 
        /// condicionais (soma do valor total dos itens sem desconto incondicional).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vDescCond", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vDescCond
        {
            get { return _vDescCond; }
            set { _vDescCond = value; }
        }

        private Double? _vDescIncond;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total dos descontos 
        /// incondicionais.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vDescIncond", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vDescIncond
        {
            get { return _vDescIncond; }
            set { _vDescIncond = value; }
        }

        private Double? _vDescSubtot;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total dos descontos.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vDescSubtot", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vDescSubtot
        {
            get { return _vDescSubtot; }
            set { _vDescSubtot = value; }
        }

        /// <summary>
        /// The layout version decides how version-dependent fields such as vBCServ and vISSRet are
        /// read.
        /// </summary>
        private String _versao;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Versão do leiaute.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "versao", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String versao
        {
            get { return _versao; }
            set { _versao = value; }
        }

        private Double _vFCP;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor Total do FCP (Fundo de 
        /// Combate à Pobreza) da UF de destino.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vFCP", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vFCP
        {
            get { return _vFCP; }
            set { _vFCP = value; }
        }

        private Double _vFCPST;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor Total do FCP (Fundo 
        /// de Combate à Pobreza) retido por Substituição Tributária.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vFCPST", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vFCPST
        {
            get { return _vFCPST; }
            set { _vFCPST = value; }
        }

        private Double _vFCPSTRet;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor Total do FCP (Fundo 
        /// de Combate à Pobreza) retido anteriormente por Substituição Tributária.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vFCPSTRet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vFCPSTRet
        {
            get { return _vFCPSTRet; }
            set { _vFCPSTRet = value; }
        }

        private Double _vFCPUFDest;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor Total do ICMS relativo 
        /// ao Fundo de Combate à Pobreza (FCP) da UF de destino.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vFCPUFDest", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vFCPUFDest
        {
            get { return _vFCPUFDest; }
            set { _vFCPUFDest = value; }
        }

        /// <summary>
        /// A nullable value distinguishes "no freight informed" (null) from a freight of 0.
        /// Non-nullable totals such as vProd cannot make that distinction.
        /// </summary>
        private Double? _vFrete;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total do frete.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vFrete", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vFrete
        {
            get { return _vFrete; }
            set { _vFrete = value; }
        }

        private Double _vICMS;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do ICMS.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMS", EmitDefaultValue = true),
        Display(Name = "vICMS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMS
        {
            get { return _vICMS; }
            set { _vICMS = value; }
        }

        private Double _vICMSDeson;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do ICMS desonerado.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMSDeson", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMSDeson
        {
            get { return _vICMSDeson; }
            set { _vICMSDeson = value; }
        }

        private Double _vICMSMono;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total do ICMS 
        /// monofásico próprio.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMSMono", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMSMono
        {
            get { return _vICMSMono; }
            set { _vICMSMono = value; }
        }

        private Double _vICMSMonoRet;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do ICMS monofásico 
        /// sujeito ao regime de retenção anterior.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMSMonoRet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMSMonoRet
        {
            get { return _vICMSMonoRet; }
            set { _vICMSMonoRet = value; }
        }

        private Double _vICMSMonoReten;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total do ICMS 
        /// monofásico sobre combustíveis cobrado por retenção.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMSMonoReten", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMSMonoReten
        {
            get { return _vICMSMonoReten; }
            set { _vICMSMonoReten = value; }
        }

        private Double _vICMSUFDest;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do ICMS de partilha 
        /// para a UF do destinatário.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMSUFDest", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMSUFDest
        {
            get { return _vICMSUFDest; }
            set { _vICMSUFDest = value; }
        }

        private Double _vICMSUFRemet;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do ICMS de partilha 
        /// para a UF do remetente.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vICMSUFRemet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vICMSUFRemet
        {
            get { return _vICMSUFRemet; }
            set { _vICMSUFRemet = value; }
        }

        private Double? _vII;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do imposto de importação.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vII", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vII
        {
            get { return _vII; }
            set { _vII = value; }
        }

        private Double _vIPI;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do IPI.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vIPI", EmitDefaultValue = true),
        Display(Name = "vIPI", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", 
            ResourceType = null)]
        public Double vIPI
        {
            get { return _vIPI; }
            set { _vIPI = value; }
        }

        private Double _vIPIDevol;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do IPI devolvido.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vIPIDevol", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vIPIDevol
        {
            get { return _vIPIDevol; }
            set { _vIPIDevol = value; }
        }

        private Double _vISS;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do ISSQN.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vISS", EmitDefaultValue = true),
        Display(Name = "vISS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vISS
        {
            get { return _vISS; }
            set { _vISS = value; }
        }

        private Double? _vISSRet;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor do ISSQN Retido 
        /// (Versão 2.00).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vISSRet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vISSRet
        {
            get { return _vISSRet; }
            set { _vISSRet = value; }
        }

        /// <summary>
        /// vNF is a Double, so totals summed from items can carry binary rounding residue. Any
        /// rounding to cents has to be done by the caller before assignment.
        /// </summary>
        private Double _vNF;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total da nota fiscal 
        /// eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vNF", EmitDefaultValue = true),
        Display(Name = "vNF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vNF
        {
            get { return _vNF; }
            set { _vNF = value; }
        }

        /// <summary>
        /// Volumes follow the lazy never-null list rule.
        /// </summary>
        private IEnumerable<vol> _volList;
        /// <summary>
        /// Obtém ou define uma lista de <see cref="vol"/> que representa os dados dos volumes da carga.
        /// </summary>
        [DataMember(Name = "volList", EmitDefaultValue = true)]
        public IEnumerable<vol> volList
        {
            get
            {
                if (_volList == null)
                {
                    _volList = new List<vol>();
                }
                return _volList;
            }
            set { _volList = value; }
        }

        private Double _vOutro;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor de outras despesas 
        /// acessórias.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vOutro", EmitDefaultValue = true),
        Display(Name = "vOutro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vOutro
        {
            get { return _vOutro; }
            set { _vOutro = value; }
        }

        private Double _vOutroRet;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total do serviço 
        /// sob não-incidência ou não tributado pelo ICMS.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vOutroRet", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vOutroRet
        {
            get { return _vOutroRet; }
            set { _vOutroRet = value; }
        }

        
        private Double _vPIS;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do PIS.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vPIS", EmitDefaultValue = true),
        Display(Name = "vPIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vPIS
        {
            get { return _vPIS; }
            set { _vPIS = value; }
        }

        private Double _vPISServ;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do PIS sobre Prestação 
        /// de Serviço (Versão 2.00).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vPISServ", EmitDefaultValue = true),
        Display(Name = "vPISServ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vPISServ
        {
            get { return _vPISServ; }
            set { _vPISServ = value; }
        }

        private Double _vProd;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total dos produtos 
        /// e serviços.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vProd", EmitDefaultValue = true),
        Display(Name = "vProd", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vProd
        {
            get { return _vProd; }
            set { _vProd = value; }
        }

        private Double? _vSeg;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor do seguro.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vSeg", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vSeg
        {
            get { return _vSeg; }
            set { _vSeg = value; }
        }
        
        private Double _vServ;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o Valor Total dos Serviços 
        /// sob não-incidência ou não tributados pelo ICMS (Versão 2.00).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vServ", EmitDefaultValue = true),
        Display(Name = "vServ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vServ
        {
            get { return _vServ; }
            set { _vServ = value; }
        }

        private Double _vST;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor total do ICMS 
        /// ST da UF destino.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vST", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vST
        {
            get { return _vST; }
            set { _vST = value; }
        }

        private Double _vTotTrib;
        /// <summary>
        /// Obtém ou define um valor <see cref="Double"/> que representa o valor aproximado total 
        /// de tributos federais, estaduais e municipais.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vTotTrib", EmitDefaultValue = true),
        Display(Name = "vTotTrib", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double vTotTrib
        {
            get { return _vTotTrib; }
            set { _vTotTrib = value; }
        }

        /// <summary>
        /// The change amount is nullable: null means no change was reported, and 0 means an exact
        /// payment.
        /// </summary>
        private Double? _vTroco;
        /// <summary>
        /// Obtém ou define um valor <see cref="Nullable{Double}"/> que representa o valor do troco.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "vTroco", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public Double? vTroco
        {
            get { return _vTroco; }
            set { _vTroco = value; }
        }

        private String _xBairro;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o bairro da entrega da Nota 
        /// Fiscal.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xBairro", EmitDefaultValue = true),
        Display(Name = "xBairro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xBairro
        {
            get { return _xBairro; }
            set { _xBairro = value; }
        }

        private String _xBairroEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o bairro do local da entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xBairroEntrega", EmitDefaultValue = true),
        Display(Name = "xBairroEntrega", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public String xBairroEntrega
        {
            get { return _xBairroEntrega; }
            set { _xBairroEntrega = value; }
        }

        private String _xBairroRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o bairro do local de retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xBairroRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xBairroRetirada
        {
            get { return _xBairroRetirada; }
            set { _xBairroRetirada = value; }
        }

        private String _xCpl;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o complemento do endereço da 
        /// entrega da nota fiscal eletrônica (ou DANFE).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xCpl", EmitDefaultValue = true),
        Display(Name = "xCpl", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xCpl
        {
            get { return _xCpl; }
            set { _xCpl = value; }
        }

        private String _xCplEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o complemento do endereço do 
        /// local de entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xCplEntrega", EmitDefaultValue = true),
        Display(Name = "xCplEntrega", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public String xCplEntrega
        {
            get { return _xCplEntrega; }
            set { _xCplEntrega = value; }
        }

        private String _xCplRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o complemento do endereço do 
        /// local de retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xCplRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xCplRetirada
        {
            get { return _xCplRetirada; }
            set { _xCplRetirada = value; }
        }

        private String _xEnder_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Endereço da Empresa 
        /// Transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xEnder_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xEnder_Transporta
        {
            get { return _xEnder_Transporta; }
            set { _xEnder_Transporta = value; }
        }

        private String _xJust;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Descrição da Justificativa 
        /// do Ajuste da Nota Fiscal.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xJust", EmitDefaultValue = true),
        Display(Name = "xJust", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xJust
        {
            get { return _xJust; }
            set { _xJust = value; }
        }

        private String _xLgr;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o logradouro do destinatário da 
        /// Nota Fiscal.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xLgr", EmitDefaultValue = true),
        Display(Name = "xLgr", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xLgr
        {
            get { return _xLgr; }
            set { _xLgr = value; }
        }

        private String _xLgrEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o logradouro do local da entrega 
        /// da nota fiscal eletrônica.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xLgrEntrega", EmitDefaultValue = true),
        Display(Name = "xLgrEntrega", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public String xLgrEntrega
        {
            get { return _xLgrEntrega; }
            set { _xLgrEntrega = value; }
        }

        private String _xLgrRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o logradouro do local de retirada 
        /// da mercadoria.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xLgrRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xLgrRetirada
        {
            get { return _xLgrRetirada; }
            set { _xLgrRetirada = value; }
        }

        private String _xMun;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Nome do Município do Destinatário.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xMun", EmitDefaultValue = true),
        Display(Name = "xMun", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xMun
        {
            get { return _xMun; }
            set { _xMun = value; }
        }

        private String _xMun_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Nome do Município da 
        /// Transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xMun_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xMun_Transporta
        {
            get { return _xMun_Transporta; }
            set { _xMun_Transporta = value; }
        }

        private String _xMunEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Nome do Município do local 
        /// de Entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xMunEntrega", EmitDefaultValue = true),
        Display(Name = "xMunEntrega", Description = "", Order = 0, AutoGenerateField = true, 
        GroupName = "", ResourceType = null)]
        public String xMunEntrega
        {
            get { return _xMunEntrega; }
            set { _xMunEntrega = value; }
        }

        private String _xMunRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o Nome do Município do Local 
        /// de Retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xMunRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xMunRetirada
        {
            get { return _xMunRetirada; }
            set { _xMunRetirada = value; }
        }

        private String _xNome;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o nome do Destinatário da Nota Fiscal.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xNome", EmitDefaultValue = true),
        Display(Name = "xNome", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xNome
        {
            get { return _xNome; }
            set { _xNome = value; }
        }

        private String _xNome_Transporta;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o nome da empresa 
        /// transportadora.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xNome_Transporta", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xNome_Transporta
        {
            get { return _xNome_Transporta; }
            set { _xNome_Transporta = value; }
        }

        private String _xNomeEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Razão Social ou o Nome do 
        /// local da entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xNomeEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xNomeEntrega
        {
            get { return _xNomeEntrega; }
            set { _xNomeEntrega = value; }
        }

        private String _xNomeRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Razão Social ou o Nome do 
        /// local de retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xNomeRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xNomeRetirada
        {
            get { return _xNomeRetirada; }
            set { _xNomeRetirada = value; }
        }

        private String _xPais;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa O Nome do País do Destinatário.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xPais", EmitDefaultValue = true),
        Display(Name = "xPais", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xPais
        {
            get { return _xPais; }
            set { _xPais = value; }
        }

        private String _xPaisEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa o nome do País do local de
        /// Entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xPaisEntrega", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xPaisEntrega
        {
            get { return _xPaisEntrega; }
            set { _xPaisEntrega = value; }
        }

        private String _xPaisRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a nome do País do local de
        /// retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xPaisRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xPaisRetirada
        {
            get { return _xPaisRetirada; }
            set { _xPaisRetirada = value; }
        }

        private String _xUFEntrega;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a Sigla da UF do local de 
        /// Entrega.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xUFEntrega", EmitDefaultValue = true),
        Display(Name = "xUFEntrega", Description = "", Order = 0, AutoGenerateField = true,
            GroupName = "", ResourceType = null)]
        public String xUFEntrega
        {
            get { return _xUFEntrega; }
            set { _xUFEntrega = value; }
        }

        private String _xUFRetirada;
        /// <summary>
        /// Obtém ou define um valor <see cref="String"/> que representa a sigla da UF do local de 
        /// retirada.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "xUFRetirada", EmitDefaultValue = true),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        public String xUFRetirada
        {
            get { return _xUFRetirada; }
            set { _xUFRetirada = value; }
        }

        /// <summary>
        /// Obtém ou define um valor <see cref="DanfeParams"/> que representam parâmetros opcionais
        /// para a geração do DANFE.
        /// </summary>
        public DanfeParams DanfeParams { get; set; }
    }
}
