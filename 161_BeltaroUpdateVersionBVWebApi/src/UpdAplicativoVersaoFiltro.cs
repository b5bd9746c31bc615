/*
 * Holds the search criteria for the Upd_Aplicativo_Versao table as a plain data object. It has one
 * private field per get/set property, no methods, and the same set of attributes on every
 * property. DataContract serialization emits every member even at its default, XmlSerializer
 * writes each one as an XML attribute, and the publication attribute names the matching column in
 * EdmKey. Only DataLiberacaoAgendamento and the two strings can be null; the other members fall
 * back to DateTime.MinValue, 0 or false when not set.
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
    /// UpdAplicativoVersaoFiltro
    /// 
    /// Filtro para pesquisa em Upd_Aplicativo_Versao  
    /// </summary>

    [Serializable]
    [DataContract(IsReference = false, Name = "UpdAplicativoVersaoFiltro" )]
    public class UpdAplicativoVersaoFiltro
    {
                #region Atributos

	    /// <summary>
		///  DataCadastro - DATA_CADASTRO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private DateTime _DataCadastro;
		/// <summary>
		/// This is not nullable, so an unset filter sends DateTime.MinValue, unlike
		/// DataLiberacaoAgendamento below, which can be null.
		/// </summary>
		[DataMember(Name = "DataCadastro", EmitDefaultValue = true)]
		[Display(Name = "Data Cadastro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.DATA_CADASTRO")]
		[Editable(true)]
		public DateTime DataCadastro { get { return _DataCadastro; } set { _DataCadastro = value; } }
		/// <summary>
		///  DataLiberacaoAgendamento - DATA_LIBERACAO_AGENDAMENTO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private System.Nullable<DateTime> _DataLiberacaoAgendamento = null;
		/// <summary>
		/// This Nullable&lt;DateTime&gt; is set to null at the start, so HasValue stays false until
		/// a date is assigned; in that state the serialized member is marked nil.
		/// </summary>
		[DataMember(Name = "DataLiberacaoAgendamento", EmitDefaultValue = true)]
		[Display(Name = "Data Liberacao Agendamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.DATA_LIBERACAO_AGENDAMENTO")]
		[Editable(true)]
		public System.Nullable<DateTime> DataLiberacaoAgendamento { get { return _DataLiberacaoAgendamento; } set { _DataLiberacaoAgendamento = value; } }
		/// <summary>
		///  DescVersao - DESC_VERSAO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private String _DescVersao;
		/// <summary>
		/// This String starts as null, and no length or format rule is applied when it is set.
		/// </summary>
		[DataMember(Name = "DescVersao", EmitDefaultValue = true)]
		[Display(Name = "Desc Versao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.DESC_VERSAO")]
		[Editable(true)]
		public String DescVersao { get { return _DescVersao; } set { _DescVersao = value; } }
		/// <summary>
		///  IdAplicativo - ID_APLICATIVO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private Int16 _IdAplicativo;
		/// <summary>
		/// This is an Int16, like UpdAplicativoFiltro.IdAplicativo, so the same -32768 to 32767
		/// range applies. In this class the [Key] attribute sits on IdAplicativoVersao instead.
		/// </summary>
		[DataMember(Name = "IdAplicativo", EmitDefaultValue = true)]
		[Display(Name = "Id Aplicativo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.ID_APLICATIVO")]
		[Editable(true)]
		public Int16 IdAplicativo { get { return _IdAplicativo; } set { _IdAplicativo = value; } }
		/// <summary>
		///  IdAplicativoVersao - ID_APLICATIVO_VERSAO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private Int32 _IdAplicativoVersao;
		/// <summary>
		/// This is the [Key] property of the filter; it is an Int32 that starts at 0, unlike the
		/// Int16 IdAplicativo beside it.
		/// </summary>
		[DataMember(Name = "IdAplicativoVersao", EmitDefaultValue = true)]
		[Display(Name = "Id Aplicativo Versao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.ID_APLICATIVO_VERSAO")]
		[Editable(true)]
		[Key]
		public Int32 IdAplicativoVersao { get { return _IdAplicativoVersao; } set { _IdAplicativoVersao = value; } }
		/// <summary>
		///  Inativo - INATIVO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private Boolean _Inativo;
		/// <summary>
		/// This Boolean defaults to false, so a serialized filter always carries a value for it.
		/// </summary>
		[DataMember(Name = "Inativo", EmitDefaultValue = true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.INATIVO")]
		[Editable(true)]
		public Boolean Inativo { get { return _Inativo; } set { _Inativo = value; } }
		/// <summary>
		///  NumeroVersao - NUMERO_VERSAO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private String _NumeroVersao;
		/// <summary>
		/// The version number is held as a String, not a numeric type. This class neither parses
		/// nor validates it, and it starts null.
		/// </summary>
		[DataMember(Name = "NumeroVersao", EmitDefaultValue = true)]
		[Display(Name = "Numero Versao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.NUMERO_VERSAO")]
		[Editable(true)]
		public String NumeroVersao { get { return _NumeroVersao; } set { _NumeroVersao = value; } }
		/// <summary>
		///  QuantidadeProrrogacao - QUANTIDADE_PRORROGACAO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private Int32 _QuantidadeProrrogacao;
		/// <summary>
		/// This Int32 has no bounds check; 0 is its default and is serialized like any value set
		/// explicitly.
		/// </summary>
		[DataMember(Name = "QuantidadeProrrogacao", EmitDefaultValue = true)]
		[Display(Name = "Quantidade Prorrogacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.QUANTIDADE_PRORROGACAO")]
		[Editable(true)]
		public Int32 QuantidadeProrrogacao { get { return _QuantidadeProrrogacao; } set { _QuantidadeProrrogacao = value; } }
		/// <summary>
		///  TempoAutomatico - TEMPO_AUTOMATICO (Relativo a Upd_Aplicativo_Versao)
		/// </summary>
		private Int32 _TempoAutomatico;
		/// <summary>
		/// This is another Int32 that the setter stores unchanged, starting at 0.
		/// </summary>
		[DataMember(Name = "TempoAutomatico", EmitDefaultValue = true)]
		[Display(Name = "Tempo Automatico", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO_VERSAO.TEMPO_AUTOMATICO")]
		[Editable(true)]
		public Int32 TempoAutomatico { get { return _TempoAutomatico; } set { _TempoAutomatico = value; } }        

        #endregion
    }
}
