/*
 * Holds one row of the ETL file type table as a serializable data object, carrying the same
 * attribute set as LjEtlArquivo: data contract names, XML attributes, display metadata and
 * BeltaroPublicationField keys into LJ_LX_ETL_TIPO. Each property only reads or writes its private
 * field, so no rule between fields is checked here, such as the start and end of lot processing or
 * the three control flags. IdEtlTipo is the key, and LjEtlArquivo both refers to it and repeats
 * several of these columns through LJ_LX_ETL_TIPO paths in its own EdmKey values.
 */
namespace Beltaro.POS9502.BO.LjEtlApi
{
	using System;
	using Beltaro.Tools;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	using System.ComponentModel.DataAnnotations;
	
	
	#region LjLxEtlTipo
	
	/// <summary>
	/// Entidade 'LjLxEtlTipo'.
	/// Tabela de Tipo de Arquivos de ETL
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name = "LjLxEtlTipo")]
	public class LjLxEtlTipo
	{
		
		
		#region Atributos
		
		/// <summary>
		/// The three control flags are Nullable&lt;Boolean&gt;, so each has three states: true,
		/// false and null when no value is present. A test such as CtrlFilial == true treats null
		/// the same as false, as does GetValueOrDefault(), while reading .Value on a null flag
		/// throws InvalidOperationException.
		/// </summary>
		private Nullable<Boolean> _CtrlEmpresa;
		
		private Nullable<Boolean> _CtrlFilial;
		
		private Nullable<Boolean> _CtrlRede;
		
		/// <summary>
		/// Nullable, so a type with no lot yet holds null instead of DateTime.MinValue.
		/// </summary>
		private Nullable<System.DateTime> _DataHoraUltimoLote;
		
		private string _DescEad;
		
		private string _DescEadDestino;
		
		private string _DescEtlTipo;
		
		/// <summary>
		/// These Boolean flags have no null state. An instance built without them reads false for
		/// every one, and EmitDefaultValue=true still serializes that false.
		/// </summary>
		private Boolean _ExcluiProcessoConcluido;
		
		/// <summary>
		/// Decimal, so the two lot-processing values keep exact fractional digits. The class checks
		/// no relation between _InicioProcessamentoLote and _FimProcessamentoLote; either may be
		/// larger, equal or zero.
		/// </summary>
		private Decimal _FimProcessamentoLote;
		
		/// <summary>
		/// Int16 key, limited to -32768 through 32767. LjEtlArquivo.IdEtlTipo uses the same type so
		/// the two can be compared without conversion.
		/// </summary>
		private Int16 _IdEtlTipo;
		
		private Boolean _Inativo;
		
		private Boolean _IndicaSomenteMaster;
		
		private Boolean _IndSomenteEntidadePrincipal;
		
		private Decimal _InicioProcessamentoLote;
		
		/// <summary>
		/// Nullable&lt;Int32&gt;, so "no order given" (null) stays distinct from an order of 0.
		/// </summary>
		private Nullable<Int32> _Ordem;
		
		/// <summary>
		/// Byte, so only 0 through 255 fit. An int larger than that needs an explicit cast to be
		/// assigned.
		/// </summary>
		private Byte _Origem;
		
		private Nullable<Int32> _PeriodoFechamentoLote;
		
		/// <summary>
		/// Nullable&lt;Byte&gt;, so the total cannot exceed 255. An explicit cast of a larger int
		/// wraps in an unchecked context, for example (byte)300 gives 44, because 300 - 256 = 44.
		/// </summary>
		private Nullable<Byte> _TotalRegistrosArquivo;
		
		#endregion //Fim de Atributos
		
		#region Propriedades
		
		
		/// <summary>
		/// Ctrl_Empresa.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.CTRL_EMPRESA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "CtrlEmpresa")]
		[Editable(true)]
		[Display(Name="Ctrl Empresa", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<Boolean> CtrlEmpresa
		{
			get
			{
				return this._CtrlEmpresa;
			}
			set
			{
				this._CtrlEmpresa = value;
			}
		}

		/// <summary>
		/// Ctrl_Filial.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.CTRL_FILIAL", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "CtrlFilial")]
		[Editable(true)]
		[Display(Name="Ctrl Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<Boolean> CtrlFilial
		{
			get
			{
				return this._CtrlFilial;
			}
			set
			{
				this._CtrlFilial = value;
			}
		}

		/// <summary>
		/// Ctrl_Rede.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.CTRL_REDE", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "CtrlRede")]
		[Editable(true)]
		[Display(Name="Ctrl Rede", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<Boolean> CtrlRede
		{
			get
			{
				return this._CtrlRede;
			}
			set
			{
				this._CtrlRede = value;
			}
		}

		/// <summary>
		/// Data_Hora_Ultimo_Lote.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "DataHoraUltimoLote")]
		[Editable(true)]
		[Display(Name="Data Hora Ultimo Lote", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<System.DateTime> DataHoraUltimoLote
		{
			get
			{
				// Returns null when nothing was assigned, never DateTime.MinValue, so callers must
				// test HasValue before reading the date.
				return this._DataHoraUltimoLote;
			}
			set
			{
				this._DataHoraUltimoLote = value;
			}
		}

		/// <summary>
		/// Desc_Ead.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_EAD", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "DescEad")]
		[Editable(true)]
		[Display(Name="Desc Ead", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string DescEad
		{
			get
			{
				return this._DescEad;
			}
			set
			{
				this._DescEad = value;
			}
		}

		/// <summary>
		/// Desc_Ead_Destino.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_EAD_DESTINO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "DescEadDestino")]
		[Editable(true)]
		[Display(Name="Desc Ead Destino", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string DescEadDestino
		{
			get
			{
				return this._DescEadDestino;
			}
			set
			{
				this._DescEadDestino = value;
			}
		}

		/// <summary>
		/// Desc_Etl_Tipo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "DescEtlTipo")]
		[Editable(true)]
		[Display(Name="Desc Etl Tipo", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string DescEtlTipo
		{
			get
			{
				return this._DescEtlTipo;
			}
			set
			{
				this._DescEtlTipo = value;
			}
		}

		/// <summary>
		/// Exclui_Processo_Concluido.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "ExcluiProcessoConcluido")]
		[Editable(true)]
		[Display(Name="Exclui Processo Concluido", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Boolean ExcluiProcessoConcluido
		{
			get
			{
				return this._ExcluiProcessoConcluido;
			}
			set
			{
				this._ExcluiProcessoConcluido = value;
			}
		}

		/// <summary>
		/// Fim_Processamento_Lote.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "FimProcessamentoLote")]
		[Editable(true)]
		[Display(Name="Fim Processamento Lote", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Decimal FimProcessamentoLote
		{
			get
			{
				return this._FimProcessamentoLote;
			}
			set
			{
				this._FimProcessamentoLote = value;
			}
		}

		/// <summary>
		/// Id_Etl_Tipo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.ID_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "IdEtlTipo")]
		[Key()]
		[Editable(true)]
		[Display(Name="Id Etl Tipo", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Int16 IdEtlTipo
		{
			// [Key] marks this as the primary key for DataAnnotations consumers. An unassigned
			// instance returns 0, and the setter accepts any Int16, including 0 and negatives.
			get
			{
				return this._IdEtlTipo;
			}
			set
			{
				this._IdEtlTipo = value;
			}
		}

		/// <summary>
		/// Inativo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.INATIVO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "Inativo")]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Boolean Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				this._Inativo = value;
			}
		}

		/// <summary>
		/// Indica_Somente_Master.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "IndicaSomenteMaster")]
		[Editable(true)]
		[Display(Name="Indica Somente Master", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Boolean IndicaSomenteMaster
		{
			get
			{
				return this._IndicaSomenteMaster;
			}
			set
			{
				this._IndicaSomenteMaster = value;
			}
		}

		/// <summary>
		/// Ind_Somente_Entidade_Principal.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "IndSomenteEntidadePrincipal")]
		[Editable(true)]
		[Display(Name="Ind Somente Entidade Principal", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Boolean IndSomenteEntidadePrincipal
		{
			get
			{
				return this._IndSomenteEntidadePrincipal;
			}
			set
			{
				this._IndSomenteEntidadePrincipal = value;
			}
		}

		/// <summary>
		/// Inicio_Processamento_Lote.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "InicioProcessamentoLote")]
		[Editable(true)]
		[Display(Name="Inicio Processamento Lote", Description="", Order=14, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Decimal InicioProcessamentoLote
		{
			get
			{
				return this._InicioProcessamentoLote;
			}
			set
			{
				this._InicioProcessamentoLote = value;
			}
		}

		/// <summary>
		/// Ordem.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.ORDEM", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "Ordem")]
		[Editable(true)]
		[Display(Name="Ordem", Description="", Order=16, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<Int32> Ordem
		{
			get
			{
				// Null means no order was given. Sorting with LINQ OrderBy on this property places
				// null before every number, including 0 and negative values, because the default
				// comparer for Nullable<Int32> ranks null lowest.
				return this._Ordem;
			}
			set
			{
				this._Ordem = value;
			}
		}

		/// <summary>
		/// Origem.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.ORIGEM", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "Origem")]
		[Editable(true)]
		[Display(Name="Origem", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Byte Origem
		{
			get
			{
				return this._Origem;
			}
			set
			{
				this._Origem = value;
			}
		}

		/// <summary>
		/// Periodo_Fechamento_Lote.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "PeriodoFechamentoLote")]
		[Editable(true)]
		[Display(Name="Periodo Fechamento Lote", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<Int32> PeriodoFechamentoLote
		{
			get
			{
				return this._PeriodoFechamentoLote;
			}
			set
			{
				this._PeriodoFechamentoLote = value;
			}
		}

		/// <summary>
		/// Total_Registros_Arquivo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.TOTAL_REGISTROS_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "TotalRegistrosArquivo")]
		[Editable(true)]
		[Display(Name="Total Registros Arquivo", Description="", Order=17, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Nullable<Byte> TotalRegistrosArquivo
		{
			get
			{
				// Returns null when no total was set. Callers comparing it with an Int32 count get
				// false for any comparison against null, for example null < 5 and null >= 5 are
				// both false.
				return this._TotalRegistrosArquivo;
			}
			set
			{
				this._TotalRegistrosArquivo = value;
			}
		}
		
		#endregion //Propriedades
		
	}
	#endregion //Fim de LjLxEtlTipo
	
}
