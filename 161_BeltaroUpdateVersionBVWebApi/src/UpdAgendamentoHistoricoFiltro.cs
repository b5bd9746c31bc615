/*
 * Serializable data contract for one history entry of a scheduled run: execution time,
 * description, download and installation status codes, terminal and success flag. Properties are
 * plain get/set pairs over private fields, exposed to the data contract serializer, to the XML
 * serializer as attributes, and as data-annotation metadata. Each publication-field attribute
 * carries path text beginning with UPD_AGENDAMENTO_HISTORICO, rather than the default-value text
 * used by UpdAgendamentoAmbiente. IdAgendamentoHistorico is the only Key-marked member.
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
    /// The contract settings match the other types here: no reference tracking, and the contract
    /// name equals the class name.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="UpdAgendamentoHistoricoFiltro")]
    public class UpdAgendamentoHistoricoFiltro
    {
        #region Variáveis internas
        /// <summary>
        /// Only DataHoraExecucao is nullable. The other value-type fields cannot express "unset",
        /// so an IdTerminal of 0 or a false SucessoExecucao looks the same as one never assigned.
        /// </summary>
        private DateTime? _DataHoraExecucao;
        private string _DescHistorico;
        private int _IdAgendamento;
        private int _IdAgendamentoHistorico;
        /// <summary>
        /// The two status fields are Bytes holding 0 to 255, with no mapping to named values here.
        /// </summary>
        private Byte _IdStatusDownload;
        private Byte _IdStatusInstalacao;
        private int _IdTerminal;
        private bool _SucessoExecucao;
        #endregion
        
        #region Variáveis de controle
        #endregion

        #region Construtores
        public UpdAgendamentoHistoricoFiltro()
        {
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// DataHoraExecucao is null on a new instance; with EmitDefaultValue=true, the data
        /// contract serializer writes it as a nil element instead of dropping it.
        /// </summary>
        [DataMember(Name = "DataHoraExecucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Data Hora Execução", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.DATA_HORA_EXECUCAO")] public DateTime? DataHoraExecucao
        {
            get { return this._DataHoraExecucao; }
            set { this._DataHoraExecucao = value; }
        }
        /// <summary>
        /// DescHistorico stays null until set, and as an XML attribute a null value is omitted by
        /// the XML serializer.
        /// </summary>
        [DataMember(Name = "DescHistorico", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Desc Historico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.DESC_HISTORICO")] public string DescHistorico
        {
            get { return this._DescHistorico; }
            set { this._DescHistorico = value; }
        }
        /// <summary>
        /// IdAgendamento's path text has three segments, passing through UPD_AGENDAMENTO, while
        /// every other path in this class has two.
        /// </summary>
        [DataMember(Name = "IdAgendamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Agendamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.UPD_AGENDAMENTO.ID_AGENDAMENTO")] public int IdAgendamento
        {
            get { return this._IdAgendamento; }
            set { this._IdAgendamento = value; }
        }
        /// <summary>
        /// [Key] names IdAgendamentoHistorico as the identity. Its Display Order 4 is shared with
        /// IdAgendamento.
        /// </summary>
        [DataMember(Name = "IdAgendamentoHistorico", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Agendamento Historico", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.ID_AGENDAMENTO_HISTORICO")] public int IdAgendamentoHistorico
        {
            get { return this._IdAgendamentoHistorico; }
            set { this._IdAgendamentoHistorico = value; }
        }
        /// <summary>
        /// IdStatusDownload and IdStatusInstalacao both use Display Order 2, the same as
        /// DescHistorico.
        /// </summary>
        [DataMember(Name = "IdStatusDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Status Download", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.ID_STATUS_DOWNLOAD")] public Byte IdStatusDownload
        {
            get { return this._IdStatusDownload; }
            set { this._IdStatusDownload = value; }
        }
        [DataMember(Name = "IdStatusInstalacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Status Instalacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.ID_STATUS_INSTALACAO")] public Byte IdStatusInstalacao
        {
            get { return this._IdStatusInstalacao; }
            set { this._IdStatusInstalacao = value; }
        }
        /// <summary>
        /// IdTerminal is a non-nullable int here, while UpdAgendamentoAmbiente.IdTerminal is int?,
        /// so copying from that type needs a choice for null, such as ?? 0 or GetValueOrDefault().
        /// </summary>
        [DataMember(Name = "IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Id Terminal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.ID_TERMINAL")] public int IdTerminal
        {
            get { return this._IdTerminal; }
            set { this._IdTerminal = value; }
        }
        /// <summary>
        /// SucessoExecucao is independent of the two status codes; nothing in this class derives it
        /// from them or checks that they agree.
        /// </summary>
        [DataMember(Name = "SucessoExecucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        // ATTRIBUTES DataMemberAttribute
        // ATTRIBUTES XmlAttribute
        [Editable(true)]
        // ATTRIBUTES EditableAttribute
        [Display(Name = "Sucesso Execucao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_HISTORICO.SUCESSO_EXECUCAO")] public bool SucessoExecucao
        {
            get { return this._SucessoExecucao; }
            set { this._SucessoExecucao = value; }
        }
        #endregion
    }
}
