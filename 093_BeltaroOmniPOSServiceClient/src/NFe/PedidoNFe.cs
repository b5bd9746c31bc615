/*
 * Holds the header of a PedidoNFe as private fields behind plain get/set properties that store and
 * return values unchanged, with no checks or conversions, plus four child lists whose item list
 * holds PeditoNFeItem objects. Because the class is marked [DataContract], serialization is
 * opt-in: only the properties marked [DataMember] are written or read, so ID_PedidoNF and
 * CNPJ_REDESPACHO stay local to the object. Nullable types are the only way the class separates
 * "not supplied" from zero or false. Non-nullable members (the byte codes, the bools, EXIDLOJA and
 * DATA_EMISSAO) carry their type's default when never set. The lists start null and can only be
 * swapped whole through their setters.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    /// <summary>
    /// AutoDual builds a dual COM interface from the public members, so adding, removing or
    /// reordering properties changes the interface that COM callers bind to. DataContract makes
    /// both DataContractSerializer and Json.NET serialize only the members marked [DataMember].
    /// </summary>
    [DataContract, ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class PedidoNFe
    {
        private int _ID_BELTARO;
        private long _ID_PedidoNF;
        /// <summary>
        /// These nullable keys let a missing document type, purpose or sequence travel as null
        /// rather than as 0.
        /// </summary>
        private short? _ID_DOCUMENTO_TIPO;
        private int? _ID_OPERACAO_FINALIDADE;
        private short? _ID_DOCUMENTO_SEQUENCIAL;
        /// <summary>
        /// DateTime is a value type, so an emission date that is never assigned reads
        /// DateTime.MinValue and is serialized as that value rather than as absent.
        /// </summary>
        private DateTime _DATA_EMISSAO;
        private bool _INDICA_NF_COMPLEMENTAR;
        private String _NF_DANFE_CHAVE;
        /// <summary>
        /// The byte codes hold 0 to 255. Since 0 is both the default and a possible real code, an
        /// unset code can't be told apart from a code of 0.
        /// </summary>
        private byte _LX_ORIGEM_NF;
        private byte _LX_MODALIDADE_FRETE;
        /// <summary>
        /// In these nullable amounts, null means no value was given, which is distinct from 0.
        /// Nothing in this class checks their sign or adds them to anything.
        /// </summary>
        private decimal? _VALOR_FRETE;
        private decimal? _VALOR_SEGURO;
        private decimal? _VALOR_DESPESA;
        private decimal? _VALOR_DESCONTO_NF;
        private decimal? _VALOR_ACRESCIMO_NF;
        private decimal? _VALOR_IMPOSTO_AGREGADO;
        /// <summary>
        /// This nullable count leaves "no volume data" (null) distinct from zero volumes.
        /// </summary>
        private int? _QTDE_VOLUMES;
        private String _ESPECIE_VOLUMES;
        private String _MARCA_VOLUMES;
        private String _NUMERO_VOLUMES;
        private decimal? _PESO_BRUTO;
        private bool _INDICA_NF_PROPRIA;
        private String _OBS_NOTA_FISCAL;
        /// <summary>
        /// The CNPJ values are strings, so leading zeros and any punctuation reach the wire exactly
        /// as the caller wrote them. Nothing strips, pads or validates them.
        /// </summary>
        private String _CNPJ_EMISSOR;
        private String _CNPJ_FILIAL_PFJ;
        private String _CNPJ_DESTINATARIO;
        private String _DestinatarioRazaoSocialNomeCompleto;
        private String _DestinatarioNomeFantasiaApelido; 
        private String _DestinatarioEndLogradouro;
        private String _DestinatarioEndNumero;
        private String _DestinatarioEndComplemento;
        private String _DestinatarioEndBairro;
        private String _DestinatarioEndDescMunicipio;
        private String _DestinatarioEndSiglaUF;
        private String _DestinatarioEndDescPais;
        private String _DestinatarioEndCep;
        /// <summary>
        /// These Id fields sit beside the text fields DestinatarioEndDescMunicipio,
        /// DestinatarioEndSiglaUF, DestinatarioEndDescPais and DestinatarioEndCep. Nothing here
        /// keeps each Id and text pair consistent; the short? members hold at most 32767, while
        /// DestinatarioEndIdCep is an int?.
        /// </summary>
        private short? _DestinatarioEndIdMunicipio;
        private short? _DestinatarioEndIdUf;
        private short? _DestinatarioEndIdPais;
        private int? _DestinatarioEndIdCep;
        private String _DestinatarioEndTelefone;
        private String _DestinatarioEndDDDTelefone;
        private String _DestinatarioEndEmail;
        private String _DestinatarioInscMunicipal;
        private String _DestinatarioInscEstadual;
        /// <summary>
        /// Both are short? here, while the Transportadora counterparts below are strings, so code
        /// that copies values between the two parties has to convert them.
        /// </summary>
        private short? _DestinatarioIdIndicadorFiscalPfj;
        private short? _DestinatarioIdRegimeTributario;
        private String _CNPJ_TRANSPORTADORA;
        private String _TransportadoraRazaoSocialNomeCompleto;
        private String _TransportadoraNomeFantasiaApelido;
        private String _TransportadoraInscEstadual;
        private String _TransportadoraEndLogradouro;
        private String _TransportadoraEndNumero;
        private String _TransportadoraEndDescMunicipio;
        private String _TransportadoraEndSiglaUF;
        /// <summary>
        /// These are strings, unlike the short? Destinatario fields with the same role, so any
        /// numeric meaning is left to whoever reads them.
        /// </summary>
        private String _TransportadoraIdIndicadorFiscalPfj;
        private String _TransportadoraIdRegimeTributario;
        /// <summary>
        /// A plain bool, so a flag that is never set reads false, and false is also what gets
        /// serialized.
        /// </summary>
        private bool _IndicaClienteLoja;
        private String _TransportadoraEndComplemento;
        private String _TransportadoraEndBairro;
        private String _TransportadoraEndDescPais;
        private String _TransportadoraEndCEP;
        private String _TransportadoraEndTelefone;
        private String _TransportadoraEndEmail;
        private bool _IndicaConsumoFinal;
        /// <summary>
        /// A non-nullable Int32, so an unset value reads 0.
        /// </summary>
        private Int32 _EXIDLOJA;
        private byte _LX_INDICADOR_PRESENCA;
        /// <summary>
        /// The property for this field has no [DataMember], so under the opt-in contract its value
        /// is kept only in this instance.
        /// </summary>
        private String _CNPJ_REDESPACHO;
        private String _PLACA_VEICULO;
        private String _UF_PLACA_VEICULO;
        private String _RNTC_TRANSPORTADORA;
        private String _TipoEntradaSaida;
        private int? _IndicadorIntermediador;
        private String _IntermediadorTransacaoCnpj;
        private String _IntermediadorTransacaoIdCadIntTran;

        /// <summary>
        /// None of the four lists is created in this class. Each stays null until a caller assigns
        /// one, so calling Add on an unassigned list throws NullReferenceException.
        /// </summary>
        private ObservableCollection<PeditoNFeItem> _PedidoNFItem_LISTA;
        private ObservableCollection<PedidoNFReferenciado> _PedidoNFReferenciado_LISTA;
        private ObservableCollection<PedidoNFAtendimento> _PedidoNFAtendimento_LISTA;
        private ObservableCollection<PedidoNFPagamento> _PedidoNFPagamento_LISTA;

        /// <summary>
        /// With no Name given, each [DataMember] uses the property name as its wire name, so
        /// renaming a property changes the contract. DataContractSerializer also orders these
        /// members alphabetically, not in the order they appear here.
        /// </summary>
        [DataMember()]
        public int ID_BELTARO
        {
            get { return _ID_BELTARO; }
            set { _ID_BELTARO = value; }
        }
        /// <summary>
        /// This property has no [DataMember], so it is neither sent nor filled on deserialization.
        /// After a round trip, an object holds 0 here whatever the sender had.
        /// </summary>
        public long ID_PedidoNF
        {
            get { return _ID_PedidoNF; }
            set { _ID_PedidoNF = value; }
        }
        [DataMember()]
        public short? ID_DOCUMENTO_TIPO
        {
            get { return _ID_DOCUMENTO_TIPO; }
            set { _ID_DOCUMENTO_TIPO = value; }
        }
        [DataMember()]
        public int? ID_OPERACAO_FINALIDADE
        {
            get { return _ID_OPERACAO_FINALIDADE; }
            set { _ID_OPERACAO_FINALIDADE = value; }
        }
        [DataMember()]
        public short? ID_DOCUMENTO_SEQUENCIAL
        {
            get { return _ID_DOCUMENTO_SEQUENCIAL; }
            set { _ID_DOCUMENTO_SEQUENCIAL = value; }
        }
        /// <summary>
        /// The setter stores the DateTime as given, including its Kind; no conversion to local time
        /// or UTC happens here.
        /// </summary>
        [DataMember()]
        public DateTime DATA_EMISSAO
        {
            get { return _DATA_EMISSAO; }
            set { _DATA_EMISSAO = value; }
        }
        [DataMember()]
        public bool INDICA_NF_COMPLEMENTAR
        {
            get { return _INDICA_NF_COMPLEMENTAR; }
            set { _INDICA_NF_COMPLEMENTAR = value; }
        }
        /// <summary>
        /// The key is stored as a string exactly as given, with no check on its length or
        /// characters.
        /// </summary>
        [DataMember()]
        public String NF_DANFE_CHAVE
        {
            get { return _NF_DANFE_CHAVE; }
            set { _NF_DANFE_CHAVE = value; }
        }
        [DataMember()]
        public byte LX_ORIGEM_NF
        {
            get { return _LX_ORIGEM_NF; }
            set { _LX_ORIGEM_NF = value; }
        }
        [DataMember()]
        public byte LX_MODALIDADE_FRETE
        {
            get { return _LX_MODALIDADE_FRETE; }
            set { _LX_MODALIDADE_FRETE = value; }
        }
        /// <summary>
        /// The header freight, insurance and expense amounts are kept apart from the item values,
        /// and nothing here spreads them across items or adds them to a total.
        /// </summary>
        [DataMember()]
        public decimal? VALOR_FRETE
        {
            get { return _VALOR_FRETE; }
            set { _VALOR_FRETE = value; }
        }
        [DataMember()]
        public decimal? VALOR_SEGURO
        {
            get { return _VALOR_SEGURO; }
            set { _VALOR_SEGURO = value; }
        }
        [DataMember()]
        public decimal? VALOR_DESPESA
        {
            get { return _VALOR_DESPESA; }
            set { _VALOR_DESPESA = value; }
        }
        /// <summary>
        /// The header discount and surcharge are separate from VALOR_DESCONTO_ITEM and
        /// VALOR_ACRESCIMO_ITEM on each PeditoNFeItem, and nothing in these classes reconciles the
        /// header amounts with the item amounts.
        /// </summary>
        [DataMember()]
        public decimal? VALOR_DESCONTO_NF
        {
            get { return _VALOR_DESCONTO_NF; }
            set { _VALOR_DESCONTO_NF = value; }
        }
        [DataMember()]
        public decimal? VALOR_ACRESCIMO_NF
        {
            get { return _VALOR_ACRESCIMO_NF; }
            set { _VALOR_ACRESCIMO_NF = value; }
        }
        [DataMember()]
        public decimal? VALOR_IMPOSTO_AGREGADO
        {
            get { return _VALOR_IMPOSTO_AGREGADO; }
            set { _VALOR_IMPOSTO_AGREGADO = value; }
        }
        [DataMember()]
        public int? QTDE_VOLUMES
        {
            get { return _QTDE_VOLUMES; }
            set { _QTDE_VOLUMES = value; }
        }
        [DataMember()]
        public String ESPECIE_VOLUMES
        {
            get { return _ESPECIE_VOLUMES; }
            set { _ESPECIE_VOLUMES = value; }
        }
        [DataMember()]
        public String MARCA_VOLUMES
        {
            get { return _MARCA_VOLUMES; }
            set { _MARCA_VOLUMES = value; }
        }
        [DataMember()]
        public String NUMERO_VOLUMES
        {
            get { return _NUMERO_VOLUMES; }
            set { _NUMERO_VOLUMES = value; }
        }
        /// <summary>
        /// This is independent of the PESO_BRUTO on each PeditoNFeItem. Nothing here adds the item
        /// weights into it, so a caller must set it.
        /// </summary>
        [DataMember()]
        public decimal? PESO_BRUTO
        {
            get { return _PESO_BRUTO; }
            set { _PESO_BRUTO = value; }
        }
        /// <summary>
        /// Both INDICA_ flags are plain bools, so an unset flag is sent as false, not left out.
        /// </summary>
        [DataMember()]
        public bool INDICA_NF_PROPRIA
        {
            get { return _INDICA_NF_PROPRIA; }
            set { _INDICA_NF_PROPRIA = value; }
        }
        [DataMember()]
        public String OBS_NOTA_FISCAL
        {
            get { return _OBS_NOTA_FISCAL; }
            set { _OBS_NOTA_FISCAL = value; }
        }
        [DataMember()]
        public String CNPJ_EMISSOR
        {
            get { return _CNPJ_EMISSOR; }
            set { _CNPJ_EMISSOR = value; }
        }
        [DataMember()]
        public String CNPJ_FILIAL_PFJ
        {
            get { return _CNPJ_FILIAL_PFJ; }
            set { _CNPJ_FILIAL_PFJ = value; }
        }
        [DataMember()]
        public String CNPJ_DESTINATARIO
        {
            get { return _CNPJ_DESTINATARIO; }
            set { _CNPJ_DESTINATARIO = value; }
        }
        [DataMember()]
        public String DestinatarioRazaoSocialNomeCompleto
        {
            get { return _DestinatarioRazaoSocialNomeCompleto; }
            set { _DestinatarioRazaoSocialNomeCompleto = value; }
        }
        [DataMember()]
        public String DestinatarioNomeFantasiaApelido
        {
            get { return _DestinatarioNomeFantasiaApelido; }
            set { _DestinatarioNomeFantasiaApelido = value; }
        }
        [DataMember()]
        public String DestinatarioEndLogradouro
        {
            get { return _DestinatarioEndLogradouro; }
            set { _DestinatarioEndLogradouro = value; }
        }
        [DataMember()]
        public String DestinatarioEndNumero
        {
            get { return _DestinatarioEndNumero; }
            set { _DestinatarioEndNumero = value; }
        }
        [DataMember()]
        public String DestinatarioEndComplemento
        {
            get { return _DestinatarioEndComplemento; }
            set { _DestinatarioEndComplemento = value; }
        }
        [DataMember()]
        public String DestinatarioEndBairro
        {
            get { return _DestinatarioEndBairro; }
            set { _DestinatarioEndBairro = value; }
        }
        [DataMember()]
        public String DestinatarioEndDescMunicipio
        {
            get { return _DestinatarioEndDescMunicipio; }
            set { _DestinatarioEndDescMunicipio = value; }
        }
        [DataMember()]
        public String DestinatarioEndSiglaUF
        {
            get { return _DestinatarioEndSiglaUF; }
            set { _DestinatarioEndSiglaUF = value; }
        }
        [DataMember()]
        public String DestinatarioEndDescPais
        {
            get { return _DestinatarioEndDescPais; }
            set { _DestinatarioEndDescPais = value; }
        }
        [DataMember()]
        public String DestinatarioEndCep
        {
            get { return _DestinatarioEndCep; }
            set { _DestinatarioEndCep = value; }
        }
        /// <summary>
        /// A short? holds values only up to 32767, so any larger id would fail when assigned from
        /// an int.
        /// </summary>
        [DataMember()]
        public short? DestinatarioEndIdMunicipio
        {
            get { return _DestinatarioEndIdMunicipio; }
            set { _DestinatarioEndIdMunicipio = value; }
        }
        [DataMember()]
        public short? DestinatarioEndIdUf
        {
            get { return _DestinatarioEndIdUf; }
            set { _DestinatarioEndIdUf = value; }
        }
        [DataMember()]
        public short? DestinatarioEndIdPais
        {
            get { return _DestinatarioEndIdPais; }
            set { _DestinatarioEndIdPais = value; }
        }
        /// <summary>
        /// This is int?, unlike the short? Id fields around it, and it is unrelated in code to the
        /// string DestinatarioEndCep.
        /// </summary>
        [DataMember()]
        public int? DestinatarioEndIdCep
        {
            get { return _DestinatarioEndIdCep; }
            set { _DestinatarioEndIdCep = value; }
        }
        [DataMember()]
        public String DestinatarioEndTelefone
        {
            get { return _DestinatarioEndTelefone; }
            set { _DestinatarioEndTelefone = value; }
        }
        /// <summary>
        /// The area code is held apart from DestinatarioEndTelefone, and nothing joins the two.
        /// </summary>
        [DataMember()]
        public String DestinatarioEndDDDTelefone
        {
            get { return _DestinatarioEndDDDTelefone; }
            set { _DestinatarioEndDDDTelefone = value; }
        }
        [DataMember()]
        public String DestinatarioEndEmail
        {
            get { return _DestinatarioEndEmail; }
            set { _DestinatarioEndEmail = value; }
        }
        [DataMember()]
        public String DestinatarioInscMunicipal
        {
            get { return _DestinatarioInscMunicipal; }
            set { _DestinatarioInscMunicipal = value; }
        }
        [DataMember()]
        public String DestinatarioInscEstadual
        {
            get { return _DestinatarioInscEstadual; }
            set { _DestinatarioInscEstadual = value; }
        }
        /// <summary>
        /// Null here means the indicator was not given, while the Transportadora version below uses
        /// a string, where null or an empty string can both mean "not given".
        /// </summary>
        [DataMember()]
        public short? DestinatarioIdIndicadorFiscalPfj
        {
            get { return _DestinatarioIdIndicadorFiscalPfj; }
            set { _DestinatarioIdIndicadorFiscalPfj = value; }
        }        
        [DataMember()]
        public short? DestinatarioIdRegimeTributario
        {
            get { return _DestinatarioIdRegimeTributario; }
            set { _DestinatarioIdRegimeTributario = value; }
        }        
        /// <summary>
        /// The carrier block is a set of independent strings. Leaving them all null simply sends
        /// nulls; no flag here marks whether a carrier is present.
        /// </summary>
        [DataMember()]
        public String CNPJ_TRANSPORTADORA
        {
            get { return _CNPJ_TRANSPORTADORA; }
            set { _CNPJ_TRANSPORTADORA = value; }
        }
        [DataMember()]
        public String TransportadoraRazaoSocialNomeCompleto
        {
            get { return _TransportadoraRazaoSocialNomeCompleto; }
            set { _TransportadoraRazaoSocialNomeCompleto = value; }
        }
        [DataMember()]
        public String TransportadoraNomeFantasiaApelido
        {
            get { return _TransportadoraNomeFantasiaApelido; }
            set { _TransportadoraNomeFantasiaApelido = value; }
        }
        [DataMember()]
        public String TransportadoraInscEstadual
        {
            get { return _TransportadoraInscEstadual; }
            set { _TransportadoraInscEstadual = value; }
        }        
        [DataMember()]
        public String TransportadoraEndLogradouro
        {
            get { return _TransportadoraEndLogradouro; }
            set { _TransportadoraEndLogradouro = value; }
        }
        [DataMember()]
        public String TransportadoraEndNumero
        {
            get { return _TransportadoraEndNumero; }
            set { _TransportadoraEndNumero = value; }
        }
        [DataMember()]
        public String TransportadoraEndDescMunicipio
        {
            get { return _TransportadoraEndDescMunicipio; }
            set { _TransportadoraEndDescMunicipio = value; }
        }
        [DataMember()]
        public String TransportadoraEndSiglaUF
        {
            get { return _TransportadoraEndSiglaUF; }
            set { _TransportadoraEndSiglaUF = value; }
        }
        /// <summary>
        /// This is a string, although the Destinatario property with the same role is short?.
        /// </summary>
        [DataMember()]
        public String TransportadoraIdIndicadorFiscalPfj
        {
            get { return _TransportadoraIdIndicadorFiscalPfj; }
            set { _TransportadoraIdIndicadorFiscalPfj = value; }
        }
        [DataMember()]
        public String TransportadoraIdRegimeTributario
        {
            get { return _TransportadoraIdRegimeTributario; }
            set { _TransportadoraIdRegimeTributario = value; }
        }        
        /// <summary>
        /// An unset flag reads false and is serialized as false.
        /// </summary>
        [DataMember()]
        public bool IndicaClienteLoja
        {
            get { return _IndicaClienteLoja; }
            set { _IndicaClienteLoja = value; }
        }        


        [DataMember()]
        public String TransportadoraEndComplemento
        {
            get { return _TransportadoraEndComplemento; }
            set { _TransportadoraEndComplemento = value; }
        }
        [DataMember()]
        public String TransportadoraEndBairro
        {
            get { return _TransportadoraEndBairro; }
            set { _TransportadoraEndBairro = value; }
        }
        [DataMember()]
        public String TransportadoraEndDescPais
        {
            get { return _TransportadoraEndDescPais; }
            set { _TransportadoraEndDescPais = value; }
        }
        [DataMember()]
        public String TransportadoraEndCEP
        {
            get { return _TransportadoraEndCEP; }
            set { _TransportadoraEndCEP = value; }
        }
        [DataMember()]
        public String TransportadoraEndTelefone
        {
            get { return _TransportadoraEndTelefone; }
            set { _TransportadoraEndTelefone = value; }
        }
        [DataMember()]
        public String TransportadoraEndEmail
        {
            get { return _TransportadoraEndEmail; }
            set { _TransportadoraEndEmail = value; }
        }
        /// <summary>
        /// This header flag is independent of INDICA_CONSUMO_FINAL on each PeditoNFeItem. Nothing
        /// copies one into the other, so each has to be set where it is needed.
        /// </summary>
        [DataMember()]
        public bool IndicaConsumoFinal
        {
            get { return _IndicaConsumoFinal; }
            set { _IndicaConsumoFinal = value; }
        }
        /// <summary>
        /// An unset value is sent as 0 rather than left out, because Int32 is not nullable.
        /// </summary>
        [DataMember()]
        public Int32 EXIDLOJA
        {
            get { return _EXIDLOJA; }
            set { _EXIDLOJA = value; }
        }

        /// <summary>
        /// An unset value is serialized as 0, the byte default.
        /// </summary>
        [DataMember()]
        public byte LX_INDICADOR_PRESENCA
        {
            get { return _LX_INDICADOR_PRESENCA; }
            set { _LX_INDICADOR_PRESENCA = value; }
        }

        /// <summary>
        /// There is no [DataMember] here, so this value is not sent and stays null after
        /// deserialization.
        /// </summary>
        public String CNPJ_REDESPACHO
        {
            get { return _CNPJ_REDESPACHO; }
            set { _CNPJ_REDESPACHO = value; }
        }

        [DataMember()]
        public String PLACA_VEICULO
        {
            get { return _PLACA_VEICULO; }
            set { _PLACA_VEICULO = value; }
        }

        [DataMember()]
        public String UF_PLACA_VEICULO
        {
            get { return _UF_PLACA_VEICULO; }
            set { _UF_PLACA_VEICULO = value; }
        }

        [DataMember()]
        public String RNTC_TRANSPORTADORA
        {
            get { return _RNTC_TRANSPORTADORA; }
            set { _RNTC_TRANSPORTADORA = value; }
        }

        /// <summary>
        /// A free string with no check on its allowed values.
        /// </summary>
        [DataMember()]
        public string TipoEntradaSaida
        {
            get { return _TipoEntradaSaida; }
            set { _TipoEntradaSaida = value; }
        }


        /// <summary>
        /// Nullable, so "no intermediary indicator" travels as null. The two string properties
        /// below hold the intermediary's identifiers and are not tied to this value by any code
        /// here.
        /// </summary>
        [DataMember()]
        public int? IndicadorIntermediador
        {
            get { return _IndicadorIntermediador; }
            set { _IndicadorIntermediador = value; }
        }

        [DataMember()]
        public string IntermediadorTransacaoCnpj { 
            get { return _IntermediadorTransacaoCnpj; } 
            set { _IntermediadorTransacaoCnpj = value; } 
        }

        [DataMember()]
        public string IntermediadorTransacaoIdCadIntTran { 
            get { return _IntermediadorTransacaoIdCadIntTran; } 
            set { _IntermediadorTransacaoIdCadIntTran = value; } 
        }




        /// <summary>
        /// Replacing the list through the setter raises no notification, because the class has no
        /// property-change events. Only changes made inside a list instance raise its
        /// CollectionChanged.
        /// </summary>
        [DataMember()]
        public ObservableCollection<PeditoNFeItem> PedidoNFItem_LISTA
        {
            get { return _PedidoNFItem_LISTA; }
            set { _PedidoNFItem_LISTA = value; }
        }

        
        /// <summary>
        /// This list is null until assigned. A sender that never sets it serializes null here
        /// rather than an empty list.
        /// </summary>
        [DataMember()]
        public ObservableCollection<PedidoNFReferenciado> PedidoNFReferenciado_LISTA
        {
            get { return _PedidoNFReferenciado_LISTA; }
            set { _PedidoNFReferenciado_LISTA = value; }
        }

        
        [DataMember()]
        public ObservableCollection<PedidoNFAtendimento> PedidoNFAtendimento_LISTA
        {
            get { return _PedidoNFAtendimento_LISTA; }
            set { _PedidoNFAtendimento_LISTA = value; }
        }

        /// <summary>
        /// The payment list follows the same rules as the other lists: it is never created here and
        /// is assigned whole by the caller.
        /// </summary>
        [DataMember()]
        public ObservableCollection<PedidoNFPagamento> PedidoNFPagamento_LISTA
        {
            get { return _PedidoNFPagamento_LISTA; }
            set { _PedidoNFPagamento_LISTA = value; }
        }
    }

}
