/*
 * Holds one history entry: an execution time, a text, the IdAgendamento it belongs to, its own
 * key, download and install status codes, a terminal id and a success flag. Each property wraps
 * its field with no validation. The execution time is the only nullable value and the only one
 * marked as an XML element. XmlSerializer writes all the other properties as attributes, while
 * DataContractSerializer writes every member as a child element in ordinal name order, from
 * DataHoraExecucao and DescHistorico through to IdTerminal and SucessoExecucao.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    /// <summary>
    /// The contract name is fixed, so DataContractSerializer output survives a class rename.
    /// XmlSerializer instead takes the element name from the class name.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "UpdAgendamentoHistorico")]
    public class UpdAgendamentoHistorico
    {
        /// <summary>
        /// Nullable, so a run that has not executed yet has no time. As an XML element, null is
        /// written as an empty element marked xsi:nil.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraExecucao;
        
		/// <summary>
		/// XmlElement is used rather than XmlAttribute because XmlSerializer cannot map a
		/// Nullable&lt;DateTime&gt; to an attribute. Marking it as an attribute would make
		/// constructing a serializer for this type throw. Its Display Order of 1 puts it first in
		/// generated forms.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraExecucao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Hora Execução", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.DATA_HORA_EXECUCAO", "", false)]
        public System.Nullable<System.DateTime> DataHoraExecucao
        {
            set { this._DataHoraExecucao = value; }
            get { return this._DataHoraExecucao; }
        }
        
        private string _DescHistorico;
        
		/// <summary>
		/// DescHistorico, IdStatusDownload and IdStatusInstalacao all use Display Order 2. The
		/// attribute does not decide their order relative to each other; that is left to how the
		/// consumer handles ties.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescHistorico", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Historico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.DESC_HISTORICO", "", false)]
        public string DescHistorico
        {
            set { this._DescHistorico = value; }
            get { return this._DescHistorico; }
        }
        
        private int _IdAgendamento;
        
		/// <summary>
		/// IdAgendamento shares Display Order 4 with the key IdAgendamentoHistorico, so the
		/// attribute alone does not say which of the two comes first.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAgendamento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Agendamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.UPD_AGENDAMENTO.ID_AGENDAMENTO", "", false)]
        public int IdAgendamento
        {
            set { this._IdAgendamento = value; }
            get { return this._IdAgendamento; }
        }
        
        private int _IdAgendamentoHistorico;
        
		/// <summary>
		/// Key marks this as the record's identity, yet Editable(true) leaves it open to editing.
		/// An unset key is 0 and is still written, because EmitDefaultValue is true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAgendamentoHistorico", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Agendamento Historico", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.ID_AGENDAMENTO_HISTORICO", "", false)]
        public int IdAgendamentoHistorico
        {
            set { this._IdAgendamentoHistorico = value; }
            get { return this._IdAgendamentoHistorico; }
        }
        
        private byte _IdStatusDownload;
        
		/// <summary>
		/// Stored as a byte, so only codes 0 through 255 fit; the same range applies to
		/// IdStatusInstalacao below.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdStatusDownload", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Status Download1", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.UPD_STATUS_DOWNLOAD.ID_STATUS_DOWNLOAD", "", false)]
        public byte IdStatusDownload
        {
            set { this._IdStatusDownload = value; }
            get { return this._IdStatusDownload; }
        }
        
        private byte _IdStatusInstalacao;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdStatusInstalacao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Status Instalacao1", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.UPD_STATUS_INSTALACAO.ID_STATUS_INSTALACAO", "", false)]
        public byte IdStatusInstalacao
        {
            set { this._IdStatusInstalacao = value; }
            get { return this._IdStatusInstalacao; }
        }
        
        private int _IdTerminal;
        
		/// <summary>
		/// Order 7 is the highest here, so IdTerminal comes last in a generated form. The full
		/// sequence is DataHoraExecucao (1), the three Order 2 fields, the two Order 4 ids,
		/// SucessoExecucao (5), then IdTerminal (7).
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdTerminal", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Terminal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.LJV_TERMINAL.ID_TERMINAL", "", false)]
        public int IdTerminal
        {
            set { this._IdTerminal = value; }
            get { return this._IdTerminal; }
        }
        
        /// <summary>
        /// A bool defaults to false and is always written. An entry whose flag was never set
        /// therefore cannot be told apart from one explicitly set to false.
        /// </summary>
        private bool _SucessoExecucao;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "SucessoExecucao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sucesso Execucao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_AGENDAMENTO_HISTORICO.SUCESSO_EXECUCAO", "", false)]
        public bool SucessoExecucao
        {
            set { this._SucessoExecucao = value; }
            get { return this._SucessoExecucao; }
        }
    }
}
#pragma warning restore 1591
