/*
 * Defines serializable data classes for ETL type records, per-branch statistics, export
 * operations, export processes and their processing batches, with no methods beyond property
 * accessors. Each scalar property wraps a private backing field and carries three kinds of
 * metadata: DataContract/DataMember for the DataContractSerializer, XmlAttribute for
 * XmlSerializer, and DataAnnotations plus BeltaroPublicationField for UI generation and mapping to
 * a TABLE.COLUMN EdmKey. Parent classes expose child collections, such as statistics under a type
 * and batches under a process, while each child also repeats the parent's id, and nothing here
 * keeps the two in agreement. Only CodigoFilial alters a value on access; every other property
 * stores and returns exactly what is assigned, with no validation.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// One ETL type row keyed by IdEtlTipo. Its two collection properties hold related child rows
	/// and stay null until assigned, because their backing fields have no initializer. IsReference
	/// = false makes the DataContractSerializer write a child object by value wherever it appears,
	/// not as a shared reference.
	/// </summary>
	[Serializable, DataContract( IsReference = false, Name = "LjLxEtlTipo" )]
	public class LjLxEtlTipo
	{
		/// <summary>
		/// Nullable, so an unset batch timestamp stays null instead of defaulting to
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _DataHoraUltimoLote;
		/// <summary>
		/// Every DataMember in these classes sets EmitDefaultValue = true, so null, false and zero
		/// values are written out explicitly rather than omitted from the serialized form.
		/// </summary>
		[DataMember( Name = "DataHoraUltimoLote", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Data Hora Ultimo Lote", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.DATA_HORA_ULTIMO_LOTE" )]
		public DateTime? DataHoraUltimoLote
		{
			get { return _DataHoraUltimoLote; }
			set { _DataHoraUltimoLote = value; }
		}

		private string _DescEad;
		[DataMember( Name = "DescEad", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Desc Ead", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.DESC_EAD" )]
		public string DescEad
		{
			get { return _DescEad; }
			set { _DescEad = value; }
		}

		private string _DescEadDestino;
		[DataMember( Name = "DescEadDestino", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Desc Ead Destino", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.DESC_EAD_DESTINO" )]
		public string DescEadDestino
		{
			get { return _DescEadDestino; }
			set { _DescEadDestino = value; }
		}

		private string _DescEtlTipo;
		[DataMember( Name = "DescEtlTipo", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Desc Etl Tipo", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.DESC_ETL_TIPO" )]
		public string DescEtlTipo
		{
			get { return _DescEtlTipo; }
			set { _DescEtlTipo = value; }
		}

		/// <summary>
		/// Non-nullable, so a fresh instance reports false, and that false is serialized just like
		/// an explicitly assigned value.
		/// </summary>
		private bool _ExcluiProcessoConcluido;
		[DataMember( Name = "ExcluiProcessoConcluido", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Exclui Processo Concluido", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO" )]
		public bool ExcluiProcessoConcluido
		{
			get { return _ExcluiProcessoConcluido; }
			set { _ExcluiProcessoConcluido = value; }
		}

		/// <summary>
		/// The only [Key] of this class. The same short value is copied into IdEtlTipo of each
		/// LjEtlEstatistica, whose EdmKey reaches this column through LJ_ETL_TIPO.
		/// </summary>
		private short _IdEtlTipo;
		[DataMember( Name = "IdEtlTipo", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Etl Tipo", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.ID_ETL_TIPO" )]
		[Key]
		public short IdEtlTipo
		{
			get { return _IdEtlTipo; }
			set { _IdEtlTipo = value; }
		}

		private bool _Inativo;
		[DataMember( Name = "Inativo", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Inativo", Order = 7, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.INATIVO" )]
		public bool Inativo
		{
			get { return _Inativo; }
			set { _Inativo = value; }
		}

		/// <summary>
		/// Display Order 9 places this after IndSomenteEntidadePrincipal (Order 8) in UIs that sort
		/// by Order, even though it is declared first; declaration order here does not decide
		/// display order.
		/// </summary>
		private bool? _IndicaSomenteMaster;
		[DataMember( Name = "IndicaSomenteMaster", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Indica Somente Master", Order = 9, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.INDICA_SOMENTE_MASTER" )]
		public bool? IndicaSomenteMaster
		{
			get { return _IndicaSomenteMaster; }
			set { _IndicaSomenteMaster = value; }
		}

		private bool? _IndSomenteEntidadePrincipal;
		[DataMember( Name = "IndSomenteEntidadePrincipal", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Ind Somente Entidade Principal", Order = 8, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL" )]
		public bool? IndSomenteEntidadePrincipal
		{
			get { return _IndSomenteEntidadePrincipal; }
			set { _IndSomenteEntidadePrincipal = value; }
		}

		/// <summary>
		/// Stored as a byte, so only 0 to 255 fit; the setter accepts any of them without checking.
		/// </summary>
		private byte _Origem;
		[DataMember( Name = "Origem", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Origem", Order = 10, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.ORIGEM" )]
		public byte Origem
		{
			get { return _Origem; }
			set { _Origem = value; }
		}

		/// <summary>
		/// Nullable int, so null stays distinct from a period of zero.
		/// </summary>
		private int? _PeriodoFechamentoLote;
		[DataMember( Name = "PeriodoFechamentoLote", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Periodo Fechamento Lote", Order = 11, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO.PERIODO_FECHAMENTO_LOTE" )]
		public int? PeriodoFechamentoLote
		{
			get { return _PeriodoFechamentoLote; }
			set { _PeriodoFechamentoLote = value; }
		}

		/// <summary>
		/// Carries only DataMember, so it has none of the Display, Editable or
		/// BeltaroPublicationField metadata the scalar properties use. The setter keeps whatever
		/// sequence it receives, so a lazily evaluated query assigned here is re-run at each
		/// enumeration or serialization.
		/// </summary>
		private IEnumerable<LjEtlArquivo> _LjEtlArquivoList;
		[DataMember( Name = "LjEtlArquivoList", EmitDefaultValue = true )]
		public IEnumerable<LjEtlArquivo> LjEtlArquivoList
		{
			get { return _LjEtlArquivoList; }
			set { _LjEtlArquivoList = value; }
		}
		
		/// <summary>
		/// Each element repeats IdEtlTipo itself, and the setter does not check that those ids
		/// match this instance's IdEtlTipo.
		/// </summary>
		private IEnumerable<LjEtlEstatistica> _LjEtlEstatisticaList;
		[DataMember( Name = "LjEtlEstatisticaList", EmitDefaultValue = true )]
		public IEnumerable<LjEtlEstatistica> LjEtlEstatisticaList
		{
			get { return _LjEtlEstatisticaList; }
			set { _LjEtlEstatisticaList = value; }
		}
		
	}
}
namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// Counts for one ETL type on one branch and date. CodigoFilial, DataEstatistica and IdEtlTipo
	/// are all marked [Key], forming a composite key, so rows with the same type and date but
	/// different branches are distinct records.
	/// </summary>
	[Serializable, DataContract( IsReference = false, Name = "LjEtlEstatistica" )]
	public class LjEtlEstatistica
	{
		private string _CodigoFilial;
		[DataMember( Name = "CodigoFilial", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Codigo Filial", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL" )]
		[Key]
		public string CodigoFilial
		{
			// When the IsNullOrEmpty extension returns true, the getter overwrites the backing
			// field with string.Empty before returning, so reading this key changes stored state.
			// If the extension treats null as empty, a freshly built instance holds "" after its
			// first read instead of null. Because it is an extension call, the call syntax itself
			// raises no NullReferenceException on a null field.
			get { if( _CodigoFilial.IsNullOrEmpty() ) _CodigoFilial = string.Empty ; return _CodigoFilial; }
			set { _CodigoFilial = value; }
		}

		/// <summary>
		/// Non-nullable key part: an unset instance carries DateTime.MinValue, which is serialized
		/// as a real date because default values are emitted.
		/// </summary>
		private DateTime _DataEstatistica;
		[DataMember( Name = "DataEstatistica", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Data Estatistica", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.DATA_ESTATISTICA" )]
		[Key]
		public DateTime DataEstatistica
		{
			get { return _DataEstatistica; }
			set { _DataEstatistica = value; }
		}

		private DateTime? _DataHoraUltimoProcesso;
		[DataMember( Name = "DataHoraUltimoProcesso", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Data Hora Ultimo Processo", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO" )]
		public DateTime? DataHoraUltimoProcesso
		{
			get { return _DataHoraUltimoProcesso; }
			set { _DataHoraUltimoProcesso = value; }
		}

		/// <summary>
		/// Third key part. Its EdmKey LJ_ETL_ESTATISTICA.LJ_ETL_TIPO.ID_ETL_TIPO names the column
		/// through the LJ_ETL_TIPO table, tying each statistic to the LjLxEtlTipo whose IdEtlTipo
		/// it copies.
		/// </summary>
		private short _IdEtlTipo;
		[DataMember( Name = "IdEtlTipo", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Etl Tipo", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.LJ_ETL_TIPO.ID_ETL_TIPO" )]
		[Key]
		public short IdEtlTipo
		{
			get { return _IdEtlTipo; }
			set { _IdEtlTipo = value; }
		}

		/// <summary>
		/// Plain int counter with no bounds or non-negative check; incrementing past int.MaxValue
		/// wraps in C#'s default unchecked context.
		/// </summary>
		private int _QtdeErro;
		[DataMember( Name = "QtdeErro", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Qtde Erro", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_ERRO" )]
		public int QtdeErro
		{
			get { return _QtdeErro; }
			set { _QtdeErro = value; }
		}

		private int _QtdeProcessada;
		[DataMember( Name = "QtdeProcessada", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Qtde Processada", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_PROCESSADA" )]
		public int QtdeProcessada
		{
			get { return _QtdeProcessada; }
			set { _QtdeProcessada = value; }
		}
		
	}
}
namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// One export operation keyed by IdEtlExpOperacao. It has no child collection, and no property
	/// links it by id to the other classes here.
	/// </summary>
	[Serializable, DataContract( IsReference = false, Name = "LjEtlExpOperacao" )]
	public class LjEtlExpOperacao
	{
		private string _DescOperacao;
		[DataMember( Name = "DescOperacao", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Desc Operacao", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.DESC_OPERACAO" )]
		public string DescOperacao
		{
			get { return _DescOperacao; }
			set { _DescOperacao = value; }
		}

		private string _IdentificOperacao;
		[DataMember( Name = "IdentificOperacao", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Identific Operacao", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.IDENTIFIC_OPERACAO" )]
		public string IdentificOperacao
		{
			get { return _IdentificOperacao; }
			set { _IdentificOperacao = value; }
		}

		/// <summary>
		/// Display Order 2 shows this key before IdentificOperacao (Order 3) in generated UIs,
		/// although it is declared after it.
		/// </summary>
		private int _IdEtlExpOperacao;
		[DataMember( Name = "IdEtlExpOperacao", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Etl Exp Operacao", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO" )]
		[Key]
		public int IdEtlExpOperacao
		{
			get { return _IdEtlExpOperacao; }
			set { _IdEtlExpOperacao = value; }
		}

		/// <summary>
		/// No range check; an unset instance reports and serializes zero.
		/// </summary>
		private int _SeqLote;
		[DataMember( Name = "SeqLote", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Seq Lote", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.SEQ_LOTE" )]
		public int SeqLote
		{
			get { return _SeqLote; }
			set { _SeqLote = value; }
		}

		
	}
}
namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// One export process keyed by IdEtlExpProcesso, with its processing batches held in
	/// LjEtlExpLoteProcessamentoList.
	/// </summary>
	[Serializable, DataContract( IsReference = false, Name = "LjEtlExpProcesso" )]
	public class LjEtlExpProcesso
	{
		private string _CampoTabela;
		[DataMember( Name = "CampoTabela", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Campo Tabela", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.CAMPO_TABELA" )]
		public string CampoTabela
		{
			get { return _CampoTabela; }
			set { _CampoTabela = value; }
		}

		private string _DescProcesso;
		[DataMember( Name = "DescProcesso", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Desc Processo", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.DESC_PROCESSO" )]
		public string DescProcesso
		{
			get { return _DescProcesso; }
			set { _DescProcesso = value; }
		}

		private string _IdentificService;
		[DataMember( Name = "IdentificService", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Identific Service", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE" )]
		public string IdentificService
		{
			get { return _IdentificService; }
			set { _IdentificService = value; }
		}

		private int _IdEtlExpProcesso;
		[DataMember( Name = "IdEtlExpProcesso", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Etl Exp Processo", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO" )]
		[Key]
		public int IdEtlExpProcesso
		{
			get { return _IdEtlExpProcesso; }
			set { _IdEtlExpProcesso = value; }
		}

		/// <summary>
		/// A plain string with no validation, so null and empty are both kept exactly as assigned.
		/// </summary>
		private string _Tabela;
		[DataMember( Name = "Tabela", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Tabela", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_PROCESSO.TABELA" )]
		public string Tabela
		{
			get { return _Tabela; }
			set { _Tabela = value; }
		}

		/// <summary>
		/// Each LjEtlExpLoteProcessamento also carries IdEtlExpProcesso. Assigning this sequence
		/// neither sets nor checks those ids, so callers must keep them equal to this instance's
		/// key themselves.
		/// </summary>
		private IEnumerable<LjEtlExpLoteProcessamento> _LjEtlExpLoteProcessamentoList;
		[DataMember( Name = "LjEtlExpLoteProcessamentoList", EmitDefaultValue = true )]
		public IEnumerable<LjEtlExpLoteProcessamento> LjEtlExpLoteProcessamentoList
		{
			get { return _LjEtlExpLoteProcessamentoList; }
			set { _LjEtlExpLoteProcessamentoList = value; }
		}
		
	}
}
namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// One processing batch. Only IdEtlExpLoteProcessamento is marked [Key], so the process id it
	/// carries points to its parent and is not part of its identity.
	/// </summary>
	[Serializable, DataContract( IsReference = false, Name = "LjEtlExpLoteProcessamento" )]
	public class LjEtlExpLoteProcessamento
	{
		/// <summary>
		/// Nullable, so the processing date can remain null while the other fields are already set.
		/// </summary>
		private DateTime? _DataProcessamento;
		[DataMember( Name = "DataProcessamento", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Data Processamento", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO" )]
		public DateTime? DataProcessamento
		{
			get { return _DataProcessamento; }
			set { _DataProcessamento = value; }
		}

		private int _IdEtlExpLoteProcessamento;
		[DataMember( Name = "IdEtlExpLoteProcessamento", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Etl Exp Lote Processamento", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO" )]
		[Key]
		public int IdEtlExpLoteProcessamento
		{
			get { return _IdEtlExpLoteProcessamento; }
			set { _IdEtlExpLoteProcessamento = value; }
		}

		/// <summary>
		/// The EdmKey LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO maps
		/// this through the process table to the parent's key column.
		/// </summary>
		private int _IdEtlExpProcesso;
		[DataMember( Name = "IdEtlExpProcesso", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Etl Exp Processo", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO" )]
		public int IdEtlExpProcesso
		{
			get { return _IdEtlExpProcesso; }
			set { _IdEtlExpProcesso = value; }
		}

		private string _LogErro;
		[DataMember( Name = "LogErro", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Log Erro", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO" )]
		public string LogErro
		{
			get { return _LogErro; }
			set { _LogErro = value; }
		}

		/// <summary>
		/// Held as text rather than a number, so ordinal string ordering applies; for example "10"
		/// sorts before "9".
		/// </summary>
		private string _NumeroLote;
		[DataMember( Name = "NumeroLote", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Numero Lote", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE" )]
		public string NumeroLote
		{
			get { return _NumeroLote; }
			set { _NumeroLote = value; }
		}

		/// <summary>
		/// A byte rather than a bool, so it can hold any of 256 values; nothing here restricts it
		/// to a subset.
		/// </summary>
		private byte _Processado;
		[DataMember( Name = "Processado", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Processado", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO" )]
		public byte Processado
		{
			get { return _Processado; }
			set { _Processado = value; }
		}

		private string _ValorCampoTabela;
		[DataMember( Name = "ValorCampoTabela", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Valor Campo Tabela", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA" )]
		public string ValorCampoTabela
		{
			get { return _ValorCampoTabela; }
			set { _ValorCampoTabela = value; }
		}
		
	}
}
