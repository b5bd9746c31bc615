/*
 * Holds the search criteria for the Upd_Agendamento_Ambiente table as a plain data object with no
 * behaviour of its own: each private field is exposed through a get/set property. The attributes
 * on each property control how it is serialized and displayed. DataContract serialization writes
 * every member even when it holds its default value, and XmlSerializer writes each one as an XML
 * attribute. The publication attribute ties each property to a column through its EdmKey string.
 * Value-type properties cannot tell an unset filter from zero or DateTime.MinValue; only the three
 * nullable identifiers can be left null.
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
    /// UpdAgendamentoAmbienteFiltro
    /// 
    /// Filtro para pesquisa em Upd_Agendamento_Ambiente  
    /// </summary>

    [Serializable]
    [DataContract(IsReference = false, Name = "UpdAgendamentoAmbienteFiltro" )]
    public class UpdAgendamentoAmbienteFiltro
    {
                #region Atributos

	    /// <summary>
		///  DataHoraAgendamento - DATA_HORA_AGENDAMENTO (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private DateTime _DataHoraAgendamento;
		/// <summary>
		/// This property is not nullable, so a new filter carries DateTime.MinValue
		/// (0001-01-01T00:00:00) here. EmitDefaultValue = true makes that value appear in the
		/// serialized output instead of being left out.
		/// </summary>
		[DataMember(Name = "DataHoraAgendamento", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Agendamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.DATA_HORA_AGENDAMENTO")]
		[Editable(true)]
		public DateTime DataHoraAgendamento { get { return _DataHoraAgendamento; } set { _DataHoraAgendamento = value; } }
		/// <summary>
		///  DataHoraDownload - DATA_HORA_DOWNLOAD (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private DateTime _DataHoraDownload;
		/// <summary>
		/// The same default rule as DataHoraAgendamento applies: if it is never set it holds
		/// DateTime.MinValue, which is serialized like any other date.
		/// </summary>
		[DataMember(Name = "DataHoraDownload", EmitDefaultValue = true)]
		[Display(Name = "Data Hora Download", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.DATA_HORA_DOWNLOAD")]
		[Editable(true)]
		public DateTime DataHoraDownload { get { return _DataHoraDownload; } set { _DataHoraDownload = value; } }
		/// <summary>
		///  DescUf - DESC_UF (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private String _DescUf;
		/// <summary>
		/// This is a reference type with no initializer, so it starts as null; because
		/// EmitDefaultValue = true, a DataContract payload still contains the member, marked nil.
		/// </summary>
		[DataMember(Name = "DescUf", EmitDefaultValue = true)]
		[Display(Name = "Desc Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.DESC_UF")]
		[Editable(true)]
		public String DescUf { get { return _DescUf; } set { _DescUf = value; } }
		/// <summary>
		///  IdAgendamento - ID_AGENDAMENTO (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private Int32 _IdAgendamento;
		/// <summary>
		/// Int32 defaults to 0, so a filter whose caller never set this property sends
		/// IdAgendamento = 0 rather than an absent value.
		/// </summary>
		[DataMember(Name = "IdAgendamento", EmitDefaultValue = true)]
		[Display(Name = "Id Agendamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.ID_AGENDAMENTO")]
		[Editable(true)]
		public Int32 IdAgendamento { get { return _IdAgendamento; } set { _IdAgendamento = value; } }
		/// <summary>
		///  IdAgendamentoAmbiente - ID_AGENDAMENTO_AMBIENTE (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private Int32 _IdAgendamentoAmbiente;
		/// <summary>
		/// The [Key] attribute marks this property as the row identifier for data annotation
		/// consumers; like the other Int32 members, it starts at 0.
		/// </summary>
		[DataMember(Name = "IdAgendamentoAmbiente", EmitDefaultValue = true)]
		[Display(Name = "Id Agendamento Ambiente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.ID_AGENDAMENTO_AMBIENTE")]
		[Editable(true)]
		[Key]
		public Int32 IdAgendamentoAmbiente { get { return _IdAgendamentoAmbiente; } set { _IdAgendamentoAmbiente = value; } }
		/// <summary>
		///  IdBandeiraRede - ID_BANDEIRA_REDE (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private System.Nullable<Int32> _IdBandeiraRede = null;
		/// <summary>
		/// This Nullable&lt;Int32&gt; is explicitly set to null, which lets a caller leave the
		/// identifier out of the criteria; HasValue stays false until a number is assigned.
		/// </summary>
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.ID_BANDEIRA_REDE")]
		[Editable(true)]
		public System.Nullable<Int32> IdBandeiraRede { get { return _IdBandeiraRede; } set { _IdBandeiraRede = value; } }
		/// <summary>
		///  IdLoja - ID_LOJA (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private System.Nullable<Int32> _IdLoja = null;
		/// <summary>
		/// Like IdBandeiraRede this is nullable, so null and 0 are different states here. Its
		/// display Order of 29 is higher than every other Order in this class, which places it last
		/// wherever members are sorted by Order.
		/// </summary>
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[Display(Name = "Id Loja", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.ID_LOJA")]
		[Editable(true)]
		public System.Nullable<Int32> IdLoja { get { return _IdLoja; } set { _IdLoja = value; } }
		/// <summary>
		///  IdTerminal - ID_TERMINAL (Relativo a Upd_Agendamento_Ambiente)
		/// </summary>
		private System.Nullable<Int32> _IdTerminal = null;
		/// <summary>
		/// This is the third nullable identifier; the backing field holds the value directly, so
		/// reading the property after setting null returns null.
		/// </summary>
		[DataMember(Name = "IdTerminal", EmitDefaultValue = true)]
		[Display(Name = "Id Terminal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_AGENDAMENTO_AMBIENTE.ID_TERMINAL")]
		[Editable(true)]
		public System.Nullable<Int32> IdTerminal { get { return _IdTerminal; } set { _IdTerminal = value; } }        

        #endregion
    }
}
