using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
	[EdmEntityType(NamespaceName="StageOmniModel", Name="LOJA_ENTRADAS")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public partial class LOJA_ENTRADAS : EntityObject
	{
		public static LOJA_ENTRADAS CreateLOJA_ENTRADAS(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.DateTime eMISSAO, global::System.Boolean eNTRADA_CONFERIDA, global::System.Boolean eNTRADA_SEM_PRODUTOS, global::System.Boolean eNTRADA_FISCAL_GERADA, global::System.Boolean eNTRADA_CANCELADA, global::System.Int32 iD_BELTARO)
		{
			LOJA_ENTRADAS lOJA_ENTRADAS = new LOJA_ENTRADAS();
			lOJA_ENTRADAS.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
			lOJA_ENTRADAS.FILIAL = fILIAL;
			lOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
			lOJA_ENTRADAS.EMISSAO = eMISSAO;
			lOJA_ENTRADAS.ENTRADA_CONFERIDA = eNTRADA_CONFERIDA;
			lOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS = eNTRADA_SEM_PRODUTOS;
			lOJA_ENTRADAS.ENTRADA_FISCAL_GERADA = eNTRADA_FISCAL_GERADA;
			lOJA_ENTRADAS.ENTRADA_CANCELADA = eNTRADA_CANCELADA;
			lOJA_ENTRADAS.ID_BELTARO = iD_BELTARO;
			return lOJA_ENTRADAS;
		}

		#region Propriedades Primitivas
		private global::System.String _ROMANEIO_PRODUTO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String ROMANEIO_PRODUTO
		{
			get
			{
				return _ROMANEIO_PRODUTO;
			}
			set
			{
				if (_ROMANEIO_PRODUTO != value)
				{
					ROMANEIO_PRODUTOChanging(value);
					ReportPropertyChanging("ROMANEIO_PRODUTO");
					_ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false, "ROMANEIO_PRODUTO");
					ReportPropertyChanged("ROMANEIO_PRODUTO");
					ROMANEIO_PRODUTOChanged();
				}
			}
		}

		
		private global::System.String _FILIAL;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String FILIAL
		{
			get
			{
				return _FILIAL;
			}
			set
			{
				if (_FILIAL != value)
				{
					FILIALChanging(value);
					ReportPropertyChanging("FILIAL");
					_FILIAL = StructuralObject.SetValidValue(value, false, "FILIAL");
					ReportPropertyChanged("FILIAL");
					FILIALChanged();
				}
			}
		}

		
		private global::System.String _CODIGO_TAB_PRECO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CODIGO_TAB_PRECO
		{
			get
			{
				return _CODIGO_TAB_PRECO;
			}
			set
			{
				CODIGO_TAB_PRECOChanging(value);
				ReportPropertyChanging("CODIGO_TAB_PRECO");
				_CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true, "CODIGO_TAB_PRECO");
				ReportPropertyChanged("CODIGO_TAB_PRECO");
				CODIGO_TAB_PRECOChanged();
			}
		}

		
		private global::System.String _TIPO_ENTRADA_SAIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String TIPO_ENTRADA_SAIDA
		{
			get
			{
				return _TIPO_ENTRADA_SAIDA;
			}
			set
			{
				TIPO_ENTRADA_SAIDAChanging(value);
				ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
				_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true, "TIPO_ENTRADA_SAIDA");
				ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
				TIPO_ENTRADA_SAIDAChanged();
			}
		}

		
		private global::System.String _FILIAL_ORIGEM;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String FILIAL_ORIGEM
		{
			get
			{
				return _FILIAL_ORIGEM;
			}
			set
			{
				FILIAL_ORIGEMChanging(value);
				ReportPropertyChanging("FILIAL_ORIGEM");
				_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true, "FILIAL_ORIGEM");
				ReportPropertyChanged("FILIAL_ORIGEM");
				FILIAL_ORIGEMChanged();
			}
		}

		
		private global::System.String _NUMERO_NF_TRANSFERENCIA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String NUMERO_NF_TRANSFERENCIA
		{
			get
			{
				return _NUMERO_NF_TRANSFERENCIA;
			}
			set
			{
				NUMERO_NF_TRANSFERENCIAChanging(value);
				ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
				_NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false, "NUMERO_NF_TRANSFERENCIA");
				ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
				NUMERO_NF_TRANSFERENCIAChanged();
			}
		}

		
		private global::System.String _ROMANEIO_NF_SAIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ROMANEIO_NF_SAIDA
		{
			get
			{
				return _ROMANEIO_NF_SAIDA;
			}
			set
			{
				ROMANEIO_NF_SAIDAChanging(value);
				ReportPropertyChanging("ROMANEIO_NF_SAIDA");
				_ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true, "ROMANEIO_NF_SAIDA");
				ReportPropertyChanged("ROMANEIO_NF_SAIDA");
				ROMANEIO_NF_SAIDAChanged();
			}
		}

		
		private global::System.String _FORNECEDOR;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String FORNECEDOR
		{
			get
			{
				return _FORNECEDOR;
			}
			set
			{
				FORNECEDORChanging(value);
				ReportPropertyChanging("FORNECEDOR");
				_FORNECEDOR = StructuralObject.SetValidValue(value, true, "FORNECEDOR");
				ReportPropertyChanged("FORNECEDOR");
				FORNECEDORChanged();
			}
		}

		
		private global::System.String _RESPONSAVEL;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String RESPONSAVEL
		{
			get
			{
				return _RESPONSAVEL;
			}
			set
			{
				RESPONSAVELChanging(value);
				ReportPropertyChanging("RESPONSAVEL");
				_RESPONSAVEL = StructuralObject.SetValidValue(value, true, "RESPONSAVEL");
				ReportPropertyChanged("RESPONSAVEL");
				RESPONSAVELChanged();
			}
		}

		
		private global::System.DateTime _EMISSAO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime EMISSAO
		{
			get
			{
				return _EMISSAO;
			}
			set
			{
				EMISSAOChanging(value);
				ReportPropertyChanging("EMISSAO");
				_EMISSAO = StructuralObject.SetValidValue(value, "EMISSAO");
				ReportPropertyChanged("EMISSAO");
				EMISSAOChanged();
			}
		}
		
		private global::System.Nullable<global::System.DateTime> _DATA_SAIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DATA_SAIDA
		{
			get
			{
				return _DATA_SAIDA;
			}
			set
			{
				DATA_SAIDAChanging(value);
				ReportPropertyChanging("DATA_SAIDA");
				_DATA_SAIDA = StructuralObject.SetValidValue(value, "DATA_SAIDA");
				ReportPropertyChanged("DATA_SAIDA");
				DATA_SAIDAChanged();
			}
		}

		
		private global::System.String _DESC_TIPO_ENTRADA_SAIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String DESC_TIPO_ENTRADA_SAIDA
		{
			get
			{
				return _DESC_TIPO_ENTRADA_SAIDA;
			}
			set
			{
				DESC_TIPO_ENTRADA_SAIDAChanging(value);
				ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
				_DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true, "DESC_TIPO_ENTRADA_SAIDA");
				ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
				DESC_TIPO_ENTRADA_SAIDAChanged();
			}
		}

		
		private global::System.Boolean _ENTRADA_CONFERIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ENTRADA_CONFERIDA
		{
			get
			{
				return _ENTRADA_CONFERIDA;
			}
			set
			{
				ENTRADA_CONFERIDAChanging(value);
				ReportPropertyChanging("ENTRADA_CONFERIDA");
				_ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value, "ENTRADA_CONFERIDA");
				ReportPropertyChanged("ENTRADA_CONFERIDA");
				ENTRADA_CONFERIDAChanged();
			}
		}
		
		private global::System.Boolean _ENTRADA_SEM_PRODUTOS;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ENTRADA_SEM_PRODUTOS
		{
			get
			{
				return _ENTRADA_SEM_PRODUTOS;
			}
			set
			{
				ENTRADA_SEM_PRODUTOSChanging(value);
				ReportPropertyChanging("ENTRADA_SEM_PRODUTOS");
				_ENTRADA_SEM_PRODUTOS = StructuralObject.SetValidValue(value, "ENTRADA_SEM_PRODUTOS");
				ReportPropertyChanged("ENTRADA_SEM_PRODUTOS");
				ENTRADA_SEM_PRODUTOSChanged();
			}
		}
		
		private byte[] _TIMESTAMP;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public byte[] TIMESTAMP
		{
			get
			{
				return StructuralObject.GetValidValue(_TIMESTAMP);
			}
			set
			{
				TIMESTAMPChanging(value);
				ReportPropertyChanging("TIMESTAMP");
				_TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
				ReportPropertyChanged("TIMESTAMP");
				TIMESTAMPChanged();
			}
		}
		
		private global::System.Nullable<global::System.Int32> _QTDE_TOTAL;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> QTDE_TOTAL
		{
			get
			{
				return _QTDE_TOTAL;
			}
			set
			{
				QTDE_TOTALChanging(value);
				ReportPropertyChanging("QTDE_TOTAL");
				_QTDE_TOTAL = StructuralObject.SetValidValue(value, "QTDE_TOTAL");
				ReportPropertyChanged("QTDE_TOTAL");
				QTDE_TOTALChanged();
			}
		}
		
		private global::System.Nullable<global::System.Decimal> _VALOR_TOTAL;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Decimal> VALOR_TOTAL
		{
			get
			{
				return _VALOR_TOTAL;
			}
			set
			{
				VALOR_TOTALChanging(value);
				ReportPropertyChanging("VALOR_TOTAL");
				_VALOR_TOTAL = StructuralObject.SetValidValue(value, "VALOR_TOTAL");
				ReportPropertyChanged("VALOR_TOTAL");
				VALOR_TOTALChanged();
			}
		}
		
		private global::System.Nullable<global::System.Decimal> _FATOR_PRECO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Decimal> FATOR_PRECO
		{
			get
			{
				return _FATOR_PRECO;
			}
			set
			{
				FATOR_PRECOChanging(value);
				ReportPropertyChanging("FATOR_PRECO");
				_FATOR_PRECO = StructuralObject.SetValidValue(value, "FATOR_PRECO");
				ReportPropertyChanged("FATOR_PRECO");
				FATOR_PRECOChanged();
			}
		}
		
		private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return _DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				DATA_PARA_TRANSFERENCIAChanging(value);
				ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				_DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
				ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
				DATA_PARA_TRANSFERENCIAChanged();
			}
		}
		
		private global::System.String _STATUS_TRANSITO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String STATUS_TRANSITO
		{
			get
			{
				return _STATUS_TRANSITO;
			}
			set
			{
				STATUS_TRANSITOChanging(value);
				ReportPropertyChanging("STATUS_TRANSITO");
				_STATUS_TRANSITO = StructuralObject.SetValidValue(value, true, "STATUS_TRANSITO");
				ReportPropertyChanged("STATUS_TRANSITO");
				STATUS_TRANSITOChanged();
			}
		}

		
		private global::System.Nullable<global::System.Int32> _QTDE_NAO_CONFERIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> QTDE_NAO_CONFERIDA
		{
			get
			{
				return _QTDE_NAO_CONFERIDA;
			}
			set
			{
				QTDE_NAO_CONFERIDAChanging(value);
				ReportPropertyChanging("QTDE_NAO_CONFERIDA");
				_QTDE_NAO_CONFERIDA = StructuralObject.SetValidValue(value, "QTDE_NAO_CONFERIDA");
				ReportPropertyChanged("QTDE_NAO_CONFERIDA");
				QTDE_NAO_CONFERIDAChanged();
			}
		}
		
		private global::System.Nullable<global::System.Decimal> _VALOR_NAO_CONFERIDO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Decimal> VALOR_NAO_CONFERIDO
		{
			get
			{
				return _VALOR_NAO_CONFERIDO;
			}
			set
			{
				VALOR_NAO_CONFERIDOChanging(value);
				ReportPropertyChanging("VALOR_NAO_CONFERIDO");
				_VALOR_NAO_CONFERIDO = StructuralObject.SetValidValue(value, "VALOR_NAO_CONFERIDO");
				ReportPropertyChanged("VALOR_NAO_CONFERIDO");
				VALOR_NAO_CONFERIDOChanged();
			}
		}
		
		private global::System.Nullable<global::System.Int32> _ENTRADA_POR;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ENTRADA_POR
		{
			get
			{
				return _ENTRADA_POR;
			}
			set
			{
				ENTRADA_PORChanging(value);
				ReportPropertyChanging("ENTRADA_POR");
				_ENTRADA_POR = StructuralObject.SetValidValue(value, "ENTRADA_POR");
				ReportPropertyChanged("ENTRADA_POR");
				ENTRADA_PORChanged();
			}
		}
		
		private global::System.String _CGC_FORNECEDOR;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CGC_FORNECEDOR
		{
			get
			{
				return _CGC_FORNECEDOR;
			}
			set
			{
				CGC_FORNECEDORChanging(value);
				ReportPropertyChanging("CGC_FORNECEDOR");
				_CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true, "CGC_FORNECEDOR");
				ReportPropertyChanged("CGC_FORNECEDOR");
				CGC_FORNECEDORChanged();
			}
		}

		
		private global::System.Nullable<global::System.Int16> _PEDIDO_STATUS_LOJA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int16> PEDIDO_STATUS_LOJA
		{
			get
			{
				return _PEDIDO_STATUS_LOJA;
			}
			set
			{
				PEDIDO_STATUS_LOJAChanging(value);
				ReportPropertyChanging("PEDIDO_STATUS_LOJA");
				_PEDIDO_STATUS_LOJA = StructuralObject.SetValidValue(value, "PEDIDO_STATUS_LOJA");
				ReportPropertyChanged("PEDIDO_STATUS_LOJA");
				PEDIDO_STATUS_LOJAChanged();
			}
		}
		
		private global::System.Nullable<global::System.DateTime> _DATA_BAIXA_PEDIDO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DATA_BAIXA_PEDIDO
		{
			get
			{
				return _DATA_BAIXA_PEDIDO;
			}
			set
			{
				DATA_BAIXA_PEDIDOChanging(value);
				ReportPropertyChanging("DATA_BAIXA_PEDIDO");
				_DATA_BAIXA_PEDIDO = StructuralObject.SetValidValue(value, "DATA_BAIXA_PEDIDO");
				ReportPropertyChanged("DATA_BAIXA_PEDIDO");
				DATA_BAIXA_PEDIDOChanged();
			}
		}
		
		private global::System.String _OBS;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String OBS
		{
			get
			{
				return _OBS;
			}
			set
			{
				OBSChanging(value);
				ReportPropertyChanging("OBS");
				_OBS = StructuralObject.SetValidValue(value, true, "OBS");
				ReportPropertyChanged("OBS");
				OBSChanged();
			}
		}
		
		private global::System.Nullable<global::System.Int16> _ENTRADA_ENCERRADA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int16> ENTRADA_ENCERRADA
		{
			get
			{
				return _ENTRADA_ENCERRADA;
			}
			set
			{
				ENTRADA_ENCERRADAChanging(value);
				ReportPropertyChanging("ENTRADA_ENCERRADA");
				_ENTRADA_ENCERRADA = StructuralObject.SetValidValue(value, "ENTRADA_ENCERRADA");
				ReportPropertyChanged("ENTRADA_ENCERRADA");
				ENTRADA_ENCERRADAChanged();
			}
		}
		
		private global::System.Boolean _ENTRADA_FISCAL_GERADA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ENTRADA_FISCAL_GERADA
		{
			get
			{
				return _ENTRADA_FISCAL_GERADA;
			}
			set
			{
				ENTRADA_FISCAL_GERADAChanging(value);
				ReportPropertyChanging("ENTRADA_FISCAL_GERADA");
				_ENTRADA_FISCAL_GERADA = StructuralObject.SetValidValue(value, "ENTRADA_FISCAL_GERADA");
				ReportPropertyChanged("ENTRADA_FISCAL_GERADA");
				ENTRADA_FISCAL_GERADAChanged();
			}
		}
		
		private global::System.String _NF_ENTRADA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NF_ENTRADA
		{
			get
			{
				return _NF_ENTRADA;
			}
			set
			{
				NF_ENTRADAChanging(value);
				ReportPropertyChanging("NF_ENTRADA");
				_NF_ENTRADA = StructuralObject.SetValidValue(value, true, "NF_ENTRADA");
				ReportPropertyChanged("NF_ENTRADA");
				NF_ENTRADAChanged();
			}
		}
		
		private global::System.String _NOME_CLIFOR;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NOME_CLIFOR
		{
			get
			{
				return _NOME_CLIFOR;
			}
			set
			{
				NOME_CLIFORChanging(value);
				ReportPropertyChanging("NOME_CLIFOR");
				_NOME_CLIFOR = StructuralObject.SetValidValue(value, true, "NOME_CLIFOR");
				ReportPropertyChanged("NOME_CLIFOR");
				NOME_CLIFORChanged();
			}
		}

		
		private global::System.String _SERIE_NF_ENTRADA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String SERIE_NF_ENTRADA
		{
			get
			{
				return _SERIE_NF_ENTRADA;
			}
			set
			{
				SERIE_NF_ENTRADAChanging(value);
				ReportPropertyChanging("SERIE_NF_ENTRADA");
				_SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true, "SERIE_NF_ENTRADA");
				ReportPropertyChanged("SERIE_NF_ENTRADA");
				SERIE_NF_ENTRADAChanged();
			}
		}

		
		private global::System.String _MOV_NF_SAIDA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MOV_NF_SAIDA
		{
			get
			{
				return _MOV_NF_SAIDA;
			}
			set
			{
				MOV_NF_SAIDAChanging(value);
				ReportPropertyChanging("MOV_NF_SAIDA");
				_MOV_NF_SAIDA = StructuralObject.SetValidValue(value, true, "MOV_NF_SAIDA");
				ReportPropertyChanged("MOV_NF_SAIDA");
				MOV_NF_SAIDAChanged();
			}
		}

		
		private global::System.String _MOV_SERIE_NF;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MOV_SERIE_NF
		{
			get
			{
				return _MOV_SERIE_NF;
			}
			set
			{
				MOV_SERIE_NFChanging(value);
				ReportPropertyChanging("MOV_SERIE_NF");
				_MOV_SERIE_NF = StructuralObject.SetValidValue(value, true, "MOV_SERIE_NF");
				ReportPropertyChanged("MOV_SERIE_NF");
				MOV_SERIE_NFChanged();
			}
		}

		
		private global::System.String _MOV_FILIAL;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MOV_FILIAL
		{
			get
			{
				return _MOV_FILIAL;
			}
			set
			{
				MOV_FILIALChanging(value);
				ReportPropertyChanging("MOV_FILIAL");
				_MOV_FILIAL = StructuralObject.SetValidValue(value, true, "MOV_FILIAL");
				ReportPropertyChanged("MOV_FILIAL");
				MOV_FILIALChanged();
			}
		}

		
		private global::System.Boolean _ENTRADA_CANCELADA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ENTRADA_CANCELADA
		{
			get
			{
				return _ENTRADA_CANCELADA;
			}
			set
			{
				ENTRADA_CANCELADAChanging(value);
				ReportPropertyChanging("ENTRADA_CANCELADA");
				_ENTRADA_CANCELADA = StructuralObject.SetValidValue(value, "ENTRADA_CANCELADA");
				ReportPropertyChanged("ENTRADA_CANCELADA");
				ENTRADA_CANCELADAChanged();
			}
		}
		
		private global::System.Nullable<global::System.Byte> _LX_STATUS_ENTRADA;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Byte> LX_STATUS_ENTRADA
		{
			get
			{
				return _LX_STATUS_ENTRADA;
			}
			set
			{
				LX_STATUS_ENTRADAChanging(value);
				ReportPropertyChanging("LX_STATUS_ENTRADA");
				_LX_STATUS_ENTRADA = StructuralObject.SetValidValue(value, "LX_STATUS_ENTRADA");
				ReportPropertyChanged("LX_STATUS_ENTRADA");
				LX_STATUS_ENTRADAChanged();
			}
		}
		
		private global::System.Int32 _ID_BELTARO;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ID_BELTARO
		{
			get
			{
				return _ID_BELTARO;
			}
			set
			{
				if (_ID_BELTARO != value)
				{
					ID_BELTAROChanging(value);
					ReportPropertyChanging("ID_BELTARO");
					_ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
					ReportPropertyChanged("ID_BELTARO");
					ID_BELTAROChanged();
				}
			}
		}
		#endregion
		

		#region Métodos Parciais
		
		partial void ROMANEIO_PRODUTOChanging(global::System.String value);
		partial void ROMANEIO_PRODUTOChanged();
		
		partial void FILIALChanging(global::System.String value);
		partial void FILIALChanged();
		
		partial void CODIGO_TAB_PRECOChanging(global::System.String value);
		partial void CODIGO_TAB_PRECOChanged();
		
		partial void TIPO_ENTRADA_SAIDAChanging(global::System.String value);
		partial void TIPO_ENTRADA_SAIDAChanged();
		
		partial void FILIAL_ORIGEMChanging(global::System.String value);
		partial void FILIAL_ORIGEMChanged();
		
		partial void NUMERO_NF_TRANSFERENCIAChanging(global::System.String value);
		partial void NUMERO_NF_TRANSFERENCIAChanged();
		
		partial void ROMANEIO_NF_SAIDAChanging(global::System.String value);
		partial void ROMANEIO_NF_SAIDAChanged();
		
		partial void FORNECEDORChanging(global::System.String value);
		partial void FORNECEDORChanged();
		
		partial void RESPONSAVELChanging(global::System.String value);
		partial void RESPONSAVELChanged();
		
		partial void EMISSAOChanging(global::System.DateTime value);
		partial void EMISSAOChanged();
		
		partial void DATA_SAIDAChanging(global::System.Nullable<global::System.DateTime> value);
		partial void DATA_SAIDAChanged();
		
		partial void DESC_TIPO_ENTRADA_SAIDAChanging(global::System.String value);
		partial void DESC_TIPO_ENTRADA_SAIDAChanged();
		
		partial void ENTRADA_CONFERIDAChanging(global::System.Boolean value);
		partial void ENTRADA_CONFERIDAChanged();
		
		partial void ENTRADA_SEM_PRODUTOSChanging(global::System.Boolean value);
		partial void ENTRADA_SEM_PRODUTOSChanged();
		
		partial void TIMESTAMPChanging(byte[] value);
		partial void TIMESTAMPChanged();
		
		partial void QTDE_TOTALChanging(global::System.Nullable<global::System.Int32> value);
		partial void QTDE_TOTALChanged();
		
		partial void VALOR_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
		partial void VALOR_TOTALChanged();
		
		partial void FATOR_PRECOChanging(global::System.Nullable<global::System.Decimal> value);
		partial void FATOR_PRECOChanged();
		
		partial void DATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
		partial void DATA_PARA_TRANSFERENCIAChanged();
		
		partial void STATUS_TRANSITOChanging(global::System.String value);
		partial void STATUS_TRANSITOChanged();
		
		partial void QTDE_NAO_CONFERIDAChanging(global::System.Nullable<global::System.Int32> value);
		partial void QTDE_NAO_CONFERIDAChanged();
		
		partial void VALOR_NAO_CONFERIDOChanging(global::System.Nullable<global::System.Decimal> value);
		partial void VALOR_NAO_CONFERIDOChanged();
		
		partial void ENTRADA_PORChanging(global::System.Nullable<global::System.Int32> value);
		partial void ENTRADA_PORChanged();
		
		partial void CGC_FORNECEDORChanging(global::System.String value);
		partial void CGC_FORNECEDORChanged();
		
		partial void PEDIDO_STATUS_LOJAChanging(global::System.Nullable<global::System.Int16> value);
		partial void PEDIDO_STATUS_LOJAChanged();
		
		partial void DATA_BAIXA_PEDIDOChanging(global::System.Nullable<global::System.DateTime> value);
		partial void DATA_BAIXA_PEDIDOChanged();
		
		partial void OBSChanging(global::System.String value);
		partial void OBSChanged();
		
		partial void ENTRADA_ENCERRADAChanging(global::System.Nullable<global::System.Int16> value);
		partial void ENTRADA_ENCERRADAChanged();
		
		partial void ENTRADA_FISCAL_GERADAChanging(global::System.Boolean value);
		partial void ENTRADA_FISCAL_GERADAChanged();
		
		partial void NF_ENTRADAChanging(global::System.String value);
		partial void NF_ENTRADAChanged();
		
		partial void NOME_CLIFORChanging(global::System.String value);
		partial void NOME_CLIFORChanged();
		
		partial void SERIE_NF_ENTRADAChanging(global::System.String value);
		partial void SERIE_NF_ENTRADAChanged();
		
		partial void MOV_NF_SAIDAChanging(global::System.String value);
		partial void MOV_NF_SAIDAChanged();
		
		partial void MOV_SERIE_NFChanging(global::System.String value);
		partial void MOV_SERIE_NFChanged();
		
		partial void MOV_FILIALChanging(global::System.String value);
		partial void MOV_FILIALChanged();
		
		partial void ENTRADA_CANCELADAChanging(global::System.Boolean value);
		partial void ENTRADA_CANCELADAChanged();
		
		partial void LX_STATUS_ENTRADAChanging(global::System.Nullable<global::System.Byte> value);
		partial void LX_STATUS_ENTRADAChanged();
		
		partial void ID_BELTAROChanging(global::System.Int32 value);
		partial void ID_BELTAROChanged();
		#endregion
	}
}
