/*
 * Holds the search criteria for the Upd_Agendamento table as a plain data object with no logic of
 * its own. Each private field backs one get/set property, and every property carries the same set
 * of attributes. DataContract serialization emits every member even when it holds its default,
 * XmlSerializer writes each one as an XML attribute, and the publication attribute links it to a
 * column through the EdmKey string. No member here is nullable, so an untouched filter sends
 * zeros, false and DateTime.MinValue for every field except the string, which stays null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Schema;
using Beltaro.Tools;

namespace Beltaro.UpdateVersion.BV.WebApi
{
    /// <summary>
    /// UpdAgendamentoFiltro
    /// 
    /// Filtro para pesquisa em Upd_Agendamento  
    /// </summary>

    [Serializable]
    [DataContract(IsReference = false, Name = "UpdAgendamentoFiltro" )]
    public class UpdAgendamentoFiltro
    {
                #region Atributos

	    /// <summary>
		///  DataHoraDownloadInicial - DATA_HORA_DOWNLOAD_INICIAL (Relativo a Upd_Agendamento)
		/// </summary>
		private DateTime _DataHoraDownloadInicial;
		/// <summary>
		/// This starts at DateTime.MinValue. Because EmitDefaultValue = true, that date is written
		/// out, and a receiver sees 0001-01-01T00:00:00 instead of a missing member.
		/// </summary>
		[DataMember(Name = "DataHoraDownloadInicial", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Download Inicial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.DATA_HORA_DOWNLOAD_INICIAL")]
		[Editable(true)]
		public DateTime DataHoraDownloadInicial { get { return _DataHoraDownloadInicial; } set { _DataHoraDownloadInicial = value; } }
		/// <summary>
		///  DataHoraInicio - DATA_HORA_INICIO (Relativo a Upd_Agendamento)
		/// </summary>
		private DateTime _DataHoraInicio;
		/// <summary>
		/// This date is independent of DataHoraDownloadInicial; nothing in this class checks that
		/// one date comes before the other.
		/// </summary>
		[DataMember(Name = "DataHoraInicio", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Inicio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.DATA_HORA_INICIO")]
		[Editable(true)]
		public DateTime DataHoraInicio { get { return _DataHoraInicio; } set { _DataHoraInicio = value; } }
		/// <summary>
		///  DescAgendamento - DESC_AGENDAMENTO (Relativo a Upd_Agendamento)
		/// </summary>
		private String _DescAgendamento;
		/// <summary>
		/// This is the only reference-type member of the class, so it is the only one that can be
		/// null; it begins null and is serialized as a nil member.
		/// </summary>
		[DataMember(Name = "DescAgendamento", EmitDefaultValue = true)]
		[Display(Name = "Desc Agendamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.DESC_AGENDAMENTO")]
		[Editable(true)]
		public String DescAgendamento { get { return _DescAgendamento; } set { _DescAgendamento = value; } }
		/// <summary>
		///  IdAgendamento - ID_AGENDAMENTO (Relativo a Upd_Agendamento)
		/// </summary>
		private Int32 _IdAgendamento;
		/// <summary>
		/// This property is marked [Key] as the row identifier. An unset filter holds 0 here, and
		/// this class does not separate that from a real identifier of 0.
		/// </summary>
		[DataMember(Name = "IdAgendamento", EmitDefaultValue = true)]
		[Display(Name = "Id Agendamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.ID_AGENDAMENTO")]
		[Editable(true)]
		[Key]
		public Int32 IdAgendamento { get { return _IdAgendamento; } set { _IdAgendamento = value; } }
		/// <summary>
		///  IdAplicativoVersao - ID_APLICATIVO_VERSAO (Relativo a Upd_Agendamento)
		/// </summary>
		private Int32 _IdAplicativoVersao;
		/// <summary>
		/// This is an Int32 with no null state, so a filter sent without a version identifier still
		/// carries IdAplicativoVersao = 0.
		/// </summary>
		[DataMember(Name = "IdAplicativoVersao", EmitDefaultValue = true)]
		[Display(Name = "Id Aplicativo Versao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.ID_APLICATIVO_VERSAO")]
		[Editable(true)]
		public Int32 IdAplicativoVersao { get { return _IdAplicativoVersao; } set { _IdAplicativoVersao = value; } }
		/// <summary>
		///  InstalacaoSilenciosa - INSTALACAO_SILENCIOSA (Relativo a Upd_Agendamento)
		/// </summary>
		private Boolean _InstalacaoSilenciosa;
		/// <summary>
		/// Boolean defaults to false, so an unset filter and one asking for false are serialized
		/// the same way, as false.
		/// </summary>
		[DataMember(Name = "InstalacaoSilenciosa", EmitDefaultValue = true)]
		[Display(Name = "Instalacao Silenciosa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.INSTALACAO_SILENCIOSA")]
		[Editable(true)]
		public Boolean InstalacaoSilenciosa { get { return _InstalacaoSilenciosa; } set { _InstalacaoSilenciosa = value; } }
		/// <summary>
		///  IntervaloDownload - INTERVALO_DOWNLOAD (Relativo a Upd_Agendamento)
		/// </summary>
		private Int32 _IntervaloDownload;
		/// <summary>
		/// This is a plain Int32 with no range check in the setter; negative values are stored and
		/// serialized unchanged.
		/// </summary>
		[DataMember(Name = "IntervaloDownload", EmitDefaultValue = true)]
		[Display(Name = "Intervalo Download", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.INTERVALO_DOWNLOAD")]
		[Editable(true)]
		public Int32 IntervaloDownload { get { return _IntervaloDownload; } set { _IntervaloDownload = value; } }
		/// <summary>
		///  IntervaloInstalacao - INTERVALO_INSTALACAO (Relativo a Upd_Agendamento)
		/// </summary>
		private Int32 _IntervaloInstalacao;
		/// <summary>
		/// The same storage rule as IntervaloDownload applies: any Int32 from -2147483648 to
		/// 2147483647 is accepted as it is.
		/// </summary>
		[DataMember(Name = "IntervaloInstalacao", EmitDefaultValue = true)]
		[Display(Name = "Intervalo Instalacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.INTERVALO_INSTALACAO")]
		[Editable(true)]
		public Int32 IntervaloInstalacao { get { return _IntervaloInstalacao; } set { _IntervaloInstalacao = value; } }
		/// <summary>
		///  LxStatusAgendamento - LX_STATUS_AGENDAMENTO (Relativo a Upd_Agendamento)
		/// </summary>
		private Byte _LxStatusAgendamento;
		/// <summary>
		/// Byte limits this value to 0 through 255, and assigning an int needs a cast. In an
		/// unchecked context, (byte)300 stores 44, because only the low 8 bits are kept.
		/// </summary>
		[DataMember(Name = "LxStatusAgendamento", EmitDefaultValue = true)]
		[Display(Name = "Lx Status Agendamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.LX_STATUS_AGENDAMENTO")]
		[Editable(true)]
		public Byte LxStatusAgendamento { get { return _LxStatusAgendamento; } set { _LxStatusAgendamento = value; } }
		/// <summary>
		///  NroInstalacoesSimultaneas - NRO_INSTALACOES_SIMULTANEAS (Relativo a Upd_Agendamento)
		/// </summary>
		private Int32 _NroInstalacoesSimultaneas;
		/// <summary>
		/// This Int32 count has no validation here; 0 is both the default and a value a caller may
		/// set on purpose.
		/// </summary>
		[DataMember(Name = "NroInstalacoesSimultaneas", EmitDefaultValue = true)]
		[Display(Name = "Nro Instalacoes Simultaneas", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.NRO_INSTALACOES_SIMULTANEAS")]
		[Editable(true)]
		public Int32 NroInstalacoesSimultaneas { get { return _NroInstalacoesSimultaneas; } set { _NroInstalacoesSimultaneas = value; } }
		/// <summary>
		///  TempoIntervaloInstalacoes - TEMPO_INTERVALO_INSTALACOES (Relativo a Upd_Agendamento)
		/// </summary>
		private Int32 _TempoIntervaloInstalacoes;
		/// <summary>
		/// This is another Int32 with no check; the setter copies the value straight into the
		/// field.
		/// </summary>
		[DataMember(Name = "TempoIntervaloInstalacoes", EmitDefaultValue = true)]
		[Display(Name = "Tempo Intervalo Instalacoes", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.TEMPO_INTERVALO_INSTALACOES")]
		[Editable(true)]
		public Int32 TempoIntervaloInstalacoes { get { return _TempoIntervaloInstalacoes; } set { _TempoIntervaloInstalacoes = value; } }
		/// <summary>
		///  TentativaDownload - TENTATIVA_DOWNLOAD (Relativo a Upd_Agendamento)
		/// </summary>
		private Byte _TentativaDownload;
		/// <summary>
		/// As a Byte, this value ranges from 0 to 255. Its default is 0, which is emitted like any
		/// other value.
		/// </summary>
		[DataMember(Name = "TentativaDownload", EmitDefaultValue = true)]
		[Display(Name = "Tentativa Download", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.TENTATIVA_DOWNLOAD")]
		[Editable(true)]
		public Byte TentativaDownload { get { return _TentativaDownload; } set { _TentativaDownload = value; } }
		/// <summary>
		///  TentativaInstalacao - TENTATIVA_INSTALACAO (Relativo a Upd_Agendamento)
		/// </summary>
		private Byte _TentativaInstalacao;
		/// <summary>
		/// This has the same Byte range as TentativaDownload; 255 is the largest value this filter
		/// can carry here.
		/// </summary>
		[DataMember(Name = "TentativaInstalacao", EmitDefaultValue = true)]
		[Display(Name = "Tentativa Instalacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO.TENTATIVA_INSTALACAO")]
		[Editable(true)]
		public Byte TentativaInstalacao { get { return _TentativaInstalacao; } set { _TentativaInstalacao = value; } }        

        #endregion
    }
}
