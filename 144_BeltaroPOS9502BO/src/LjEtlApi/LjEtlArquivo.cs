/*
 * Holds one row of the ETL file table as a plain data object that WCF data contracts,
 * XmlSerializer and binary serialization can all carry. Its DataAnnotations and
 * BeltaroPublicationField attributes tell display and publishing code which column each property
 * maps to. Every property is a bare get/set over a private field, so the class keeps no invariants
 * of its own, and any value, including null or a default, passes through exactly as given. Several
 * properties reach into LJ_LX_ETL_TIPO through their EdmKey, putting columns of the file's type
 * row beside the file's own columns, and LjEtlProcessoList carries related process records without
 * loading them itself.
 */
namespace Beltaro.POS9502.BO.LjEtlApi
{
	using System;
	using Beltaro.Tools;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	using System.ComponentModel.DataAnnotations;
	
	
	#region LjEtlArquivo
	
	/// <summary>
	/// Entidade 'LjEtlArquivo'.
	/// Tabela de Arquivos de ETL
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name = "LjEtlArquivo")]
	public class LjEtlArquivo
	{
		
		
		#region Atributos
		
		/// <summary>
		/// Each backing field is read and written only by its matching property, and no setter
		/// validates, trims or converts. Null strings, zero numbers and default dates are stored
		/// and serialized unchanged.
		/// </summary>
		private string _CodigoFilialFk;
		
		private System.DateTime _DataHoraCriacao;
		
		/// <summary>
		/// Nullable, unlike _DataHoraCriacao, so a file with no next run holds null rather than
		/// DateTime.MinValue. Its property is marked XmlElement instead of XmlAttribute, so
		/// XmlSerializer writes it as a child element of LjEtlArquivo, not as an attribute beside
		/// the other scalar values.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraProximoProcesso;
		
		/// <summary>
		/// _DescEad, _DescEadDestino, _DescEtlTipo, _Inativo and _Origem back properties whose
		/// EdmKey passes through LJ_LX_ETL_TIPO. They hold values of the file's type row, not of
		/// the file row, and LjLxEtlTipo declares the same names with the same types.
		/// </summary>
		private string _DescEad;
		
		private string _DescEadDestino;
		
		private string _DescEtlTipo;
		
		/// <summary>
		/// _IdEtlArquivo backs the property marked [Key], the row's identity. _IdEtlTipo is Int16
		/// to match LjLxEtlTipo.IdEtlTipo, the key of the type row whose columns the fields above
		/// copy.
		/// </summary>
		private Int32 _IdEtlArquivo;
		
		private Int16 _IdEtlTipo;
		
		private Boolean _Inativo;
		
		private Byte _Origem;
		
		private string _PrefixoErpOrigem;
		
		private Boolean _Prioridade;
		
		/// <summary>
		/// _Processado is an Int16 rather than a Boolean like _Prioridade, so it can hold more than
		/// two states. Nothing here limits which values are allowed.
		/// </summary>
		private Int16 _Processado;
		
		private Int32 _QtdeRegistros;
		
		private string _Versao;
		
		private string _XmlArquivo;

        #region IList Relationships

        /// <summary>
        /// Related LjEtlProcesso records. The field keeps whatever sequence is assigned, and stays
        /// null until something sets it.
        /// </summary>
        private IEnumerable<LjEtlProcesso> _LjEtlProcessoList;
		#endregion
		
		#endregion //Fim de Atributos
		
		#region Propriedades
		
		
		/// <summary>
		/// Codigo_Filial_Fk.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "CodigoFilialFk")]
		[Editable(true)]
		[Display(Name="Codigo Filial Fk", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string CodigoFilialFk
		{
			get
			{
				return this._CodigoFilialFk;
			}
			set
			{
				this._CodigoFilialFk = value;
			}
		}

		/// <summary>
		/// Data_Hora_Criacao.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "DataHoraCriacao")]
		[Editable(true)]
		[Display(Name="Data Hora Criacao", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public System.DateTime DataHoraCriacao
		{
			// If nothing has set it, this returns DateTime.MinValue. Because EmitDefaultValue is
			// true, that value is still written by the data contract serializer rather than left
			// out.
			get
			{
				return this._DataHoraCriacao;
			}
			set
			{
				this._DataHoraCriacao = value;
			}
		}

		/// <summary>
		/// Data_Hora_Proximo_Processo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "DataHoraProximoProcesso")]
		[Editable(true)]
		[Display(Name="Data Hora Proximo Processo", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[XmlElement()]
		public System.Nullable<System.DateTime> DataHoraProximoProcesso
		{
			get
			{
				return this._DataHoraProximoProcesso;
			}
			set
			{
				this._DataHoraProximoProcesso = value;
			}
		}

		/// <summary>
		/// Desc_Ead.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD", IsSuggestion=false, LookUpInfo="")]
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
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO", IsSuggestion=false, LookUpInfo="")]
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
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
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
		/// Id_Etl_Arquivo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "IdEtlArquivo")]
		[Key()]
		[Editable(true)]
		[Display(Name="Id Etl Arquivo", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Int32 IdEtlArquivo
		{
			// [Key] marks this as the primary key for DataAnnotations consumers. An instance whose
			// key was never assigned returns 0, and the setter accepts 0 or a negative number just
			// as readily.
			get
			{
				return this._IdEtlArquivo;
			}
			set
			{
				this._IdEtlArquivo = value;
			}
		}

		/// <summary>
		/// Id_Etl_Tipo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "IdEtlTipo")]
		[Editable(true)]
		[Display(Name="Id Etl Tipo", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Int16 IdEtlTipo
		{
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
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO", IsSuggestion=false, LookUpInfo="")]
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
		/// Origem.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM", IsSuggestion=false, LookUpInfo="")]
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
		/// Prefixo_Erp_Origem.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "PrefixoErpOrigem")]
		[Editable(true)]
		[Display(Name="Prefixo Erp Origem", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string PrefixoErpOrigem
		{
			get
			{
				return this._PrefixoErpOrigem;
			}
			set
			{
				this._PrefixoErpOrigem = value;
			}
		}

		/// <summary>
		/// Prioridade.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.PRIORIDADE", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "Prioridade")]
		[Editable(true)]
		[Display(Name="Prioridade", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Boolean Prioridade
		{
			get
			{
				return this._Prioridade;
			}
			set
			{
				this._Prioridade = value;
			}
		}

		/// <summary>
		/// Processado.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.PROCESSADO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "Processado")]
		[Editable(true)]
		[Display(Name="Processado", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Int16 Processado
		{
			get
			{
				return this._Processado;
			}
			set
			{
				this._Processado = value;
			}
		}

		/// <summary>
		/// Qtde_Registros.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.QTDE_REGISTROS", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "QtdeRegistros")]
		[Editable(true)]
		[Display(Name="Qtde Registros", Description="", Order=11, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public Int32 QtdeRegistros
		{
			get
			{
				return this._QtdeRegistros;
			}
			set
			{
				this._QtdeRegistros = value;
			}
		}

		/// <summary>
		/// Versao.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.VERSAO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "Versao")]
		[Editable(true)]
		[Display(Name="Versao", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string Versao
		{
			get
			{
				return this._Versao;
			}
			set
			{
				this._Versao = value;
			}
		}

		/// <summary>
		/// Xml_Arquivo.
		/// 			
		/// </summary>
		[BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.XML_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(EmitDefaultValue=true, Name = "XmlArquivo")]
		[Editable(true)]
		[Display(Name="Xml Arquivo", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[XmlAttribute()]
		public string XmlArquivo
		{
			get
			{
				// Returns the stored string as is. Because the property is an XML attribute,
				// XmlSerializer escapes any markup inside it, so embedded XML survives as text,
				// and a null value leaves the attribute out entirely.
				return this._XmlArquivo;
			}
			set
			{
				this._XmlArquivo = value;
			}
		}
		
		#endregion //Propriedades
		
        #region Relationships

        /// <summary>
        /// Has no Name, so the contract member takes the property name, and it has no display or
        /// publication attributes, so it is not treated as a column. The serializer enumerates the
        /// sequence when the object is written, so a lazy query assigned here runs at that point,
        /// and a null list is written as nil.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        public IEnumerable<LjEtlProcesso> LjEtlProcessoList { get { return this._LjEtlProcessoList; } set { this._LjEtlProcessoList = value; } }
		#endregion
		
	}
	#endregion //Fim de LjEtlArquivo
	
}
