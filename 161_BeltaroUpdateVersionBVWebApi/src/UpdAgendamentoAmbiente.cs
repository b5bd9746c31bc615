/*
 * Serializable data contract for one scheduled update tied to an environment, holding dates,
 * identifiers, version text, retry counters and interval settings as plain get/set properties.
 * Each property is exposed in three ways: to the data contract serializer under its own name, to
 * the XML serializer as an attribute (or, for the nullable ids, as an element), and to
 * data-annotation consumers through Display, Editable and Key metadata. No property validates,
 * converts or derives a value. Every getter returns the backing field as stored, and every setter
 * overwrites it. IdAgendamentoAmbiente is the only member marked as the key.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Beltaro.UpdateVersion.BV.WebApi
{
    /// <summary>
    /// IsReference=false means the data contract serializer writes no object ids, so the same
    /// instance referenced twice in a graph is emitted twice. Name pins the contract name to the
    /// class name.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="UpdAgendamentoAmbiente")]
    public class UpdAgendamentoAmbiente
    {
        #region Variáveis internas
        /// <summary>
        /// The three DateTime fields start at DateTime.MinValue on a new instance, and nothing in
        /// this class sets them to the current time.
        /// </summary>
        private DateTime _DataHoraAgendamento;
        private DateTime _DataHoraDownload;
        private DateTime _DataHoraInicio;
        /// <summary>
        /// String fields start as null. Unlike AplicativoTerminal.NomeTecnico, the getters below
        /// return null unchanged when a value was never set.
        /// </summary>
        private string _DescUf;
        private int _IdAgendamento;
        private int _IdAgendamentoAmbiente;
        /// <summary>
        /// IdAplicativo is a short, so only values from -32768 to 32767 can be stored; the other
        /// non-nullable ids are int.
        /// </summary>
        private short _IdAplicativo;
        private int _IdAplicativoVersao;
        /// <summary>
        /// The three nullable ids can tell "not given" (null) apart from zero, which the
        /// non-nullable ids cannot do.
        /// </summary>
        private int? _IdBandeiraRede;
        private int? _IdLoja;
        private int? _IdTerminal;
        private bool _InstalacaoSilenciosa;
        private int _IntervaloDownload;
        private int _IntervaloInstalacao;
        /// <summary>
        /// The Byte fields hold 0 to 255; in an unchecked context a cast such as (byte)256 stores
        /// 0.
        /// </summary>
        private Byte _LxStatusAgendamento;
        private string _NomeComercial;
        private string _NomeTecnico;
        private string _NumeroVersao;
        private int _QuantidadeProrrogacao;
        private int _TempoAutomatico;
        private Byte _TentativaDownload;
        private Byte _TentativaInstalacao;
        #endregion
        
        #region Variáveis de controle
        #endregion

        #region Construtores
        /// <summary>
        /// Both serializers depend on this empty public constructor. XmlSerializer calls it when
        /// deserializing, while DataContractSerializer creates instances without running any
        /// constructor.
        /// </summary>
        public UpdAgendamentoAmbiente()
        {
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// EmitDefaultValue=true on each DataMember makes the serializer write the member even at
        /// its default, so a never-set DataHoraAgendamento is sent as DateTime.MinValue rather than
        /// omitted.
        /// </summary>
        [DataMember(Name = "DataHoraAgendamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Data Hora Agendamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DateTime.Now")] public DateTime DataHoraAgendamento
        {
            get { return this._DataHoraAgendamento; }
            set { this._DataHoraAgendamento = value; }
        }
        /// <summary>
        /// No rule orders DataHoraDownload against DataHoraAgendamento or DataHoraInicio; any
        /// combination of the three is stored exactly as given.
        /// </summary>
        [DataMember(Name = "DataHoraDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Data Hora Download", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DateTime.Now")] public DateTime DataHoraDownload
        {
            get { return this._DataHoraDownload; }
            set { this._DataHoraDownload = value; }
        }
        /// <summary>
        /// Display Order 2 also appears on DataHoraDownload, so Order alone does not decide which
        /// of the two comes first.
        /// </summary>
        [DataMember(Name = "DataHoraInicio", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Data Hora Inicio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DateTime.Now")] public DateTime DataHoraInicio
        {
            get { return this._DataHoraInicio; }
            set { this._DataHoraInicio = value; }
        }
        /// <summary>
        /// DescUf carries the EdmKey text "String.Empty", but the field has no initializer, so the
        /// property reads null until a value is assigned.
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Desc Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")] public string DescUf
        {
            get { return this._DescUf; }
            set { this._DescUf = value; }
        }
        /// <summary>
        /// IdAgendamento is a plain int without Key, and nothing in this class stops two instances
        /// from sharing it while differing in IdAgendamentoAmbiente.
        /// </summary>
        [DataMember(Name = "IdAgendamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Agendamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int IdAgendamento
        {
            get { return this._IdAgendamento; }
            set { this._IdAgendamento = value; }
        }
        /// <summary>
        /// [Key] marks IdAgendamentoAmbiente as the identity for data-annotation consumers. Its
        /// Display Order 1 is also used by DataHoraAgendamento and IdAplicativo.
        /// </summary>
        [DataMember(Name = "IdAgendamentoAmbiente", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Agendamento Ambiente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int IdAgendamentoAmbiente
        {
            get { return this._IdAgendamentoAmbiente; }
            set { this._IdAgendamentoAmbiente = value; }
        }
        /// <summary>
        /// IdAplicativo is a short while IdAplicativoVersao is an int, so a value such as 40000
        /// fits the version id but not this one.
        /// </summary>
        [DataMember(Name = "IdAplicativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Aplicativo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public short IdAplicativo
        {
            get { return this._IdAplicativo; }
            set { this._IdAplicativo = value; }
        }
        /// <summary>
        /// The EdmKey text "0" matches the field's own starting value, since an int field begins at
        /// 0.
        /// </summary>
        [DataMember(Name = "IdAplicativoVersao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Aplicativo Versao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int IdAplicativoVersao
        {
            get { return this._IdAplicativoVersao; }
            set { this._IdAplicativoVersao = value; }
        }
        /// <summary>
        /// The nullable ids use XmlElement instead of XmlAttribute because XmlSerializer cannot
        /// write a nullable value type as an attribute. With EmitDefaultValue=true, the data
        /// contract serializer still writes a null IdBandeiraRede as a nil element.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlElement()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int? IdBandeiraRede
        {
            get { return this._IdBandeiraRede; }
            set { this._IdBandeiraRede = value; }
        }
        /// <summary>
        /// IdLoja's Display Order of 29 is well above every other Order here, which range from 1 to
        /// 12, so it sorts last by Order.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlElement()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Loja", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int? IdLoja
        {
            get { return this._IdLoja; }
            set { this._IdLoja = value; }
        }
        /// <summary>
        /// A null IdTerminal and an IdTerminal of 0 are different states. Code reading this
        /// property must check HasValue before using Value, which throws InvalidOperationException
        /// when the value is null.
        /// </summary>
        [DataMember(Name = "IdTerminal", EmitDefaultValue = true)]
        [XmlElement()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Terminal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int? IdTerminal
        {
            get { return this._IdTerminal; }
            set { this._IdTerminal = value; }
        }
        /// <summary>
        /// InstalacaoSilenciosa starts as false on a new instance, matching its EdmKey text; with
        /// EmitDefaultValue=true, the false value is still serialized.
        /// </summary>
        [DataMember(Name = "InstalacaoSilenciosa", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Instalacao Silenciosa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")] public bool InstalacaoSilenciosa
        {
            get { return this._InstalacaoSilenciosa; }
            set { this._InstalacaoSilenciosa = value; }
        }
        /// <summary>
        /// The two interval fields and TempoAutomatico are bare ints with no unit or range check
        /// here, so negative values are accepted as assigned.
        /// </summary>
        [DataMember(Name = "IntervaloDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Intervalo Download", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int IntervaloDownload
        {
            get { return this._IntervaloDownload; }
            set { this._IntervaloDownload = value; }
        }
        [DataMember(Name = "IntervaloInstalacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Intervalo Instalacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int IntervaloInstalacao
        {
            get { return this._IntervaloInstalacao; }
            set { this._IntervaloInstalacao = value; }
        }
        /// <summary>
        /// LxStatusAgendamento is stored as a Byte with no mapping to named states in this class,
        /// and any value from 0 to 255 is accepted.
        /// </summary>
        [DataMember(Name = "LxStatusAgendamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Lx Status Agendamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public Byte LxStatusAgendamento
        {
            get { return this._LxStatusAgendamento; }
            set { this._LxStatusAgendamento = value; }
        }
        /// <summary>
        /// NomeComercial and NomeTecnico have no getter normalisation. On a fresh instance, the
        /// data contract serializer writes them as nil and the XML serializer leaves their
        /// attributes out.
        /// </summary>
        [DataMember(Name = "NomeComercial", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Nome Comercial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")] public string NomeComercial
        {
            get { return this._NomeComercial; }
            set { this._NomeComercial = value; }
        }
        [DataMember(Name = "NomeTecnico", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Nome Tecnico", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")] public string NomeTecnico
        {
            get { return this._NomeTecnico; }
            set { this._NomeTecnico = value; }
        }
        /// <summary>
        /// NumeroVersao is free text, separate from the numeric IdAplicativoVersao, and nothing
        /// here keeps the two consistent.
        /// </summary>
        [DataMember(Name = "NumeroVersao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Numero Versao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")] public string NumeroVersao
        {
            get { return this._NumeroVersao; }
            set { this._NumeroVersao = value; }
        }
        /// <summary>
        /// QuantidadeProrrogacao is an int counter with no upper bound or decrement logic in this
        /// class, so any limit is up to the callers.
        /// </summary>
        [DataMember(Name = "QuantidadeProrrogacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Quantidade Prorrogacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int QuantidadeProrrogacao
        {
            get { return this._QuantidadeProrrogacao; }
            set { this._QuantidadeProrrogacao = value; }
        }
        /// <summary>
        /// TempoAutomatico shares Display Order 7 with IntervaloInstalacao and IdTerminal.
        /// </summary>
        [DataMember(Name = "TempoAutomatico", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Tempo Automatico", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public int TempoAutomatico
        {
            get { return this._TempoAutomatico; }
            set { this._TempoAutomatico = value; }
        }
        /// <summary>
        /// TentativaDownload and TentativaInstalacao are Byte counters. Incrementing past 255 in an
        /// unchecked context wraps to 0, while checked arithmetic throws OverflowException.
        /// </summary>
        [DataMember(Name = "TentativaDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Tentativa Download", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public Byte TentativaDownload
        {
            get { return this._TentativaDownload; }
            set { this._TentativaDownload = value; }
        }
        [DataMember(Name = "TentativaInstalacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Tentativa Instalacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")] public Byte TentativaInstalacao
        {
            get { return this._TentativaInstalacao; }
            set { this._TentativaInstalacao = value; }
        }
        #endregion
    }
}
