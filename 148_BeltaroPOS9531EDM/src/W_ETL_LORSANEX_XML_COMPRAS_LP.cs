/*
 * Holds one Entity Framework row with a whole XML document as a string, its receipt time, a
 * processed marker and when processing happened, plus optional descriptive fields. The row is
 * keyed by the pair ID and CODIGO_FILIAL. Each property writes its own private backing field
 * through StructuralObject.SetValidValue and wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracker records the edit. The static
 * factory is the short way to build an instance with every non-nullable column filled before it is
 * added to a context.
 */
namespace Beltaro.POS9531.EDM
{
	using System;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	/// <summary>
	/// No Metadoc XML available for the selected item.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_LORSANEX_XML_COMPRAS_LP")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public class W_ETL_LORSANEX_XML_COMPRAS_LP : EntityObject
	{
		#region Conveniência Factory Method
		/// <summary>
		/// Create a new W_ETL_LORSANEX_XML_COMPRAS_LP object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
		/// <param name="fILIAL">Initial value of the FILIAL property.</param>
		/// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
		/// <param name="xML_FILE">Initial value of the XML_FILE property.</param>
		/// <param name="dATA_RECEBIMENTO">Initial value of the DATA_RECEBIMENTO property.</param>
		/// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
		public static W_ETL_LORSANEX_XML_COMPRAS_LP CreateW_ETL_LORSANEX_XML_COMPRAS_LP(global::System.Int32 id, global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Int32 eMPRESA, global::System.String xML_FILE, global::System.DateTime dATA_RECEBIMENTO, global::System.String pROCESSADO)
		{
			// Only the seven non-nullable columns are set here, so REDE_LOJAS, FILE_NAME, the NF
			// fields, both nullable dates and GSMDADOS start as null. Each assignment goes through
			// the public setter, so a null string for a non-nullable column throws here rather
			// than at save time.
			W_ETL_LORSANEX_XML_COMPRAS_LP w_ETL_LORSANEX_XML_COMPRAS_LP = new W_ETL_LORSANEX_XML_COMPRAS_LP();
			w_ETL_LORSANEX_XML_COMPRAS_LP.ID = id;
			w_ETL_LORSANEX_XML_COMPRAS_LP.CODIGO_FILIAL = cODIGO_FILIAL;
			w_ETL_LORSANEX_XML_COMPRAS_LP.FILIAL = fILIAL;
			w_ETL_LORSANEX_XML_COMPRAS_LP.EMPRESA = eMPRESA;
			w_ETL_LORSANEX_XML_COMPRAS_LP.XML_FILE = xML_FILE;
			w_ETL_LORSANEX_XML_COMPRAS_LP.DATA_RECEBIMENTO = dATA_RECEBIMENTO;
			w_ETL_LORSANEX_XML_COMPRAS_LP.PROCESSADO = pROCESSADO;
			return w_ETL_LORSANEX_XML_COMPRAS_LP;
		}
		#endregion
		#region Simple Properties
		
		/// <summary>
		/// ID is half of a composite key together with CODIGO_FILIAL, so two rows may share an ID
		/// when their CODIGO_FILIAL differs.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Key setters report a change only when the value really differs, so reassigning
				// the current key to an entity already tracked by a context does not look like a
				// key edit.
				if (_ID != value)
				{
					// Changing must be reported before the field is overwritten so the tracker can
					// capture the original value, and Changed afterwards; swapping these calls
					// would record the wrong original value.
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
				}
			}
		}
		private global::System.Int32 _ID;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String CODIGO_FILIAL
		{
			get
			{
				return _CODIGO_FILIAL;
			}
			set
			{
				if (_CODIGO_FILIAL != value)
				{
					ReportPropertyChanging("CODIGO_FILIAL");
					// Passing false marks the string as non-nullable, so SetValidValue throws a
					// constraint exception on null instead of storing it; an empty string is still
					// accepted.
					_CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CODIGO_FILIAL");
				}
			}
		}
		private global::System.String _CODIGO_FILIAL;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String FILIAL
		{
			get
			{
				return _FILIAL;
			}
			set
			{
				// Unlike the key setters, non-key setters have no equality check, so assigning the
				// same value again still raises both change notifications.
				ReportPropertyChanging("FILIAL");
				_FILIAL = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("FILIAL");
			}
		}
		private global::System.String _FILIAL;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String REDE_LOJAS
		{
			get
			{
				return _REDE_LOJAS;
			}
			set
			{
				ReportPropertyChanging("REDE_LOJAS");
				// Passing true lets null through, matching IsNullable=true on the attribute; the
				// two flags must stay in agreement or the model and the setter would disagree
				// about null.
				_REDE_LOJAS = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("REDE_LOJAS");
			}
		}
		private global::System.String _REDE_LOJAS;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 EMPRESA
		{
			get
			{
				return _EMPRESA;
			}
			set
			{
				ReportPropertyChanging("EMPRESA");
				// For value types SetValidValue only passes the value through, so any Int32 is
				// stored, zero included.
				_EMPRESA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EMPRESA");
			}
		}
		private global::System.Int32 _EMPRESA;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String XML_FILE
		{
			get
			{
				return _XML_FILE;
			}
			set
			{
				ReportPropertyChanging("XML_FILE");
				// The whole XML content is kept in this single non-nullable string; a row cannot
				// be saved without it, though an empty string passes the null check.
				_XML_FILE = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("XML_FILE");
			}
		}
		private global::System.String _XML_FILE;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime DATA_RECEBIMENTO
		{
			get
			{
				return _DATA_RECEBIMENTO;
			}
			set
			{
				ReportPropertyChanging("DATA_RECEBIMENTO");
				// DATA_RECEBIMENTO cannot be null, so an instance built without the factory keeps
				// DateTime.MinValue here until it is set.
				_DATA_RECEBIMENTO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_RECEBIMENTO");
			}
		}
		private global::System.DateTime _DATA_RECEBIMENTO;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String PROCESSADO
		{
			get
			{
				return _PROCESSADO;
			}
			set
			{
				ReportPropertyChanging("PROCESSADO");
				// PROCESSADO is a required string rather than a boolean, so whatever marker values
				// callers use are stored verbatim and no format is enforced here.
				_PROCESSADO = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("PROCESSADO");
			}
		}
		private global::System.String _PROCESSADO;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_PROCESSADO
		{
			get
			{
				return _DATA_PROCESSADO;
			}
			set
			{
				ReportPropertyChanging("DATA_PROCESSADO");
				// DATA_PROCESSADO is nullable and independent of PROCESSADO; nothing in this class
				// keeps the two consistent, so callers that mark a row processed must set both.
				_DATA_PROCESSADO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_PROCESSADO");
			}
		}
		private Nullable<global::System.DateTime> _DATA_PROCESSADO;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String FILE_NAME
		{
			get
			{
				return _FILE_NAME;
			}
			set
			{
				ReportPropertyChanging("FILE_NAME");
				// FILE_NAME is optional and separate from XML_FILE, so a row may hold content
				// without any recorded name.
				_FILE_NAME = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FILE_NAME");
			}
		}
		private global::System.String _FILE_NAME;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CNPJ_LOJA
		{
			get
			{
				return _CNPJ_LOJA;
			}
			set
			{
				ReportPropertyChanging("CNPJ_LOJA");
				_CNPJ_LOJA = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CNPJ_LOJA");
			}
		}
		private global::System.String _CNPJ_LOJA;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CNPJ_FORNECEDOR
		{
			get
			{
				return _CNPJ_FORNECEDOR;
			}
			set
			{
				ReportPropertyChanging("CNPJ_FORNECEDOR");
				_CNPJ_FORNECEDOR = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CNPJ_FORNECEDOR");
			}
		}
		private global::System.String _CNPJ_FORNECEDOR;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NUMERONF
		{
			get
			{
				return _NUMERONF;
			}
			set
			{
				ReportPropertyChanging("NUMERONF");
				_NUMERONF = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NUMERONF");
			}
		}
		private global::System.String _NUMERONF;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String SERIENF
		{
			get
			{
				return _SERIENF;
			}
			set
			{
				ReportPropertyChanging("SERIENF");
				_SERIENF = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SERIENF");
			}
		}
		private global::System.String _SERIENF;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CHAVE_NFE
		{
			get
			{
				return _CHAVE_NFE;
			}
			set
			{
				ReportPropertyChanging("CHAVE_NFE");
				// CHAVE_NFE, like the other NF columns, accepts null, so rows can be stored before
				// those values are known.
				_CHAVE_NFE = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CHAVE_NFE");
			}
		}
		private global::System.String _CHAVE_NFE;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String PROTOCOLOCO_NF
		{
			get
			{
				return _PROTOCOLOCO_NF;
			}
			set
			{
				ReportPropertyChanging("PROTOCOLOCO_NF");
				_PROTOCOLOCO_NF = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PROTOCOLOCO_NF");
			}
		}
		private global::System.String _PROTOCOLOCO_NF;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_AUTORIZACAO_NF
		{
			get
			{
				return _DATA_AUTORIZACAO_NF;
			}
			set
			{
				ReportPropertyChanging("DATA_AUTORIZACAO_NF");
				_DATA_AUTORIZACAO_NF = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_AUTORIZACAO_NF");
			}
		}
		private Nullable<global::System.DateTime> _DATA_AUTORIZACAO_NF;
		
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> GSMDADOS
		{
			get
			{
				return _GSMDADOS;
			}
			set
			{
				ReportPropertyChanging("GSMDADOS");
				// GSMDADOS is a nullable Int32; SetValidValue stores null or any integer
				// unchanged, and it is the last mapped column of the entity.
				_GSMDADOS = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("GSMDADOS");
			}
		}
		private Nullable<global::System.Int32> _GSMDADOS;
		#endregion
	}
}
