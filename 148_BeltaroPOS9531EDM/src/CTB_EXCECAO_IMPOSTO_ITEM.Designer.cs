using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
	#region Entities
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), Serializable()]
	[EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_EXCECAO_IMPOSTO_ITEM")]
	public class CTB_EXCECAO_IMPOSTO_ITEM : EntityObject
	{
		#region Factory Method

		/// <summary>
		/// Create a new CTB_EXCECAO_IMPOSTO_ITEM object.
		/// </summary>
		/// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
		/// <param name="vALIDA_VALOR_PARCELA">Initial value of the VALIDA_VALOR_PARCELA property.</param>
		/// <param name="zERA_BASE_IMPOSTO">Initial value of the ZERA_BASE_IMPOSTO property.</param>
		/// <param name="zERA_TAXA_IMPOSTO">Initial value of the ZERA_TAXA_IMPOSTO property.</param>
		/// <param name="aPLICA_ESPELHO_ENTRADA">Initial value of the APLICA_ESPELHO_ENTRADA property.</param>
		/// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
		/// <param name="iSENTO_OU_OUTROS">Initial value of the ISENTO_OU_OUTROS property.</param>
		/// <param name="zERA_VALOR_CONTABIL">Initial value of the ZERA_VALOR_CONTABIL property.</param>
		/// <param name="uSA_TAB_PRECO_BASE">Initial value of the USA_TAB_PRECO_BASE property.</param>
		/// <param name="iD_EXCECAO_IMPOSTO">Initial value of the ID_EXCECAO_IMPOSTO property.</param>
		/// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
		/// <param name="iNDICADOR_INCENTIVO">Initial value of the INDICADOR_INCENTIVO property.</param>
		public static CTB_EXCECAO_IMPOSTO_ITEM CreateCTB_EXCECAO_IMPOSTO_ITEM(global::System.Boolean aGREGA_APOS_DESCONTO, global::System.Boolean vALIDA_VALOR_PARCELA, global::System.Boolean zERA_BASE_IMPOSTO, global::System.Boolean zERA_TAXA_IMPOSTO, global::System.Boolean aPLICA_ESPELHO_ENTRADA, global::System.Boolean aGREGA_APOS_ENCARGO, global::System.String iSENTO_OU_OUTROS, global::System.Boolean zERA_VALOR_CONTABIL, global::System.Boolean uSA_TAB_PRECO_BASE, global::System.Int32 iD_EXCECAO_IMPOSTO, global::System.Byte iD_IMPOSTO, global::System.Boolean iNDICADOR_INCENTIVO)
		{
			CTB_EXCECAO_IMPOSTO_ITEM cTB_EXCECAO_IMPOSTO_ITEM = new CTB_EXCECAO_IMPOSTO_ITEM();
			cTB_EXCECAO_IMPOSTO_ITEM.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
			cTB_EXCECAO_IMPOSTO_ITEM.VALIDA_VALOR_PARCELA = vALIDA_VALOR_PARCELA;
			cTB_EXCECAO_IMPOSTO_ITEM.ZERA_BASE_IMPOSTO = zERA_BASE_IMPOSTO;
			cTB_EXCECAO_IMPOSTO_ITEM.ZERA_TAXA_IMPOSTO = zERA_TAXA_IMPOSTO;
			cTB_EXCECAO_IMPOSTO_ITEM.APLICA_ESPELHO_ENTRADA = aPLICA_ESPELHO_ENTRADA;
			cTB_EXCECAO_IMPOSTO_ITEM.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
			cTB_EXCECAO_IMPOSTO_ITEM.ISENTO_OU_OUTROS = iSENTO_OU_OUTROS;
			cTB_EXCECAO_IMPOSTO_ITEM.ZERA_VALOR_CONTABIL = zERA_VALOR_CONTABIL;
			cTB_EXCECAO_IMPOSTO_ITEM.USA_TAB_PRECO_BASE = uSA_TAB_PRECO_BASE;
			cTB_EXCECAO_IMPOSTO_ITEM.ID_EXCECAO_IMPOSTO = iD_EXCECAO_IMPOSTO;
			cTB_EXCECAO_IMPOSTO_ITEM.ID_IMPOSTO = iD_IMPOSTO;
			cTB_EXCECAO_IMPOSTO_ITEM.INDICADOR_INCENTIVO = iNDICADOR_INCENTIVO;
			return cTB_EXCECAO_IMPOSTO_ITEM;
		}
		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Byte? INCIDENCIA
		{
			get
			{
				return _INCIDENCIA;
			}
			set
			{
				this.ReportPropertyChanging("INCIDENCIA");
				this._INCIDENCIA = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("INCIDENCIA");
			}
		}
		private Nullable<global::System.Byte> _INCIDENCIA;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? PORC_RECUPERACAO
		{
			get
			{
				return _PORC_RECUPERACAO;
			}
			set
			{
				this.ReportPropertyChanging("PORC_RECUPERACAO");
				this._PORC_RECUPERACAO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PORC_RECUPERACAO");
			}
		}
		private Nullable<global::System.Decimal> _PORC_RECUPERACAO;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String SITUACAO_TRIBUTARIA
		{
			get
			{
				return _SITUACAO_TRIBUTARIA;
			}
			set
			{
				this.ReportPropertyChanging("SITUACAO_TRIBUTARIA");
				this._SITUACAO_TRIBUTARIA = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("SITUACAO_TRIBUTARIA");
			}
		}
		private global::System.String _SITUACAO_TRIBUTARIA;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean AGREGA_APOS_DESCONTO
		{
			get
			{
				return _AGREGA_APOS_DESCONTO;
			}
			set
			{
				this.ReportPropertyChanging("AGREGA_APOS_DESCONTO");
				this._AGREGA_APOS_DESCONTO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("AGREGA_APOS_DESCONTO");
			}
		}
		private global::System.Boolean _AGREGA_APOS_DESCONTO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean VALIDA_VALOR_PARCELA
		{
			get
			{
				return _VALIDA_VALOR_PARCELA;
			}
			set
			{
				this.ReportPropertyChanging("VALIDA_VALOR_PARCELA");
				this._VALIDA_VALOR_PARCELA = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VALIDA_VALOR_PARCELA");
			}
		}
		private global::System.Boolean _VALIDA_VALOR_PARCELA;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ZERA_BASE_IMPOSTO
		{
			get
			{
				return _ZERA_BASE_IMPOSTO;
			}
			set
			{
				this.ReportPropertyChanging("ZERA_BASE_IMPOSTO");
				this._ZERA_BASE_IMPOSTO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ZERA_BASE_IMPOSTO");
			}
		}
		private global::System.Boolean _ZERA_BASE_IMPOSTO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? LIMITE_MINIMO_BASE
		{
			get
			{
				return _LIMITE_MINIMO_BASE;
			}
			set
			{
				this.ReportPropertyChanging("LIMITE_MINIMO_BASE");
				this._LIMITE_MINIMO_BASE = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LIMITE_MINIMO_BASE");
			}
		}
		private Nullable<global::System.Decimal> _LIMITE_MINIMO_BASE;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String TEXTO_LEGAL
		{
			get
			{
				return _TEXTO_LEGAL;
			}
			set
			{
				this.ReportPropertyChanging("TEXTO_LEGAL");
				this._TEXTO_LEGAL = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("TEXTO_LEGAL");
			}
		}
		private global::System.String _TEXTO_LEGAL;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CODIGO_ARRECADACAO
		{
			get
			{
				return _CODIGO_ARRECADACAO;
			}
			set
			{
				this.ReportPropertyChanging("CODIGO_ARRECADACAO");
				this._CODIGO_ARRECADACAO = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CODIGO_ARRECADACAO");
			}
		}
		private global::System.String _CODIGO_ARRECADACAO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ZERA_TAXA_IMPOSTO
		{
			get
			{
				return _ZERA_TAXA_IMPOSTO;
			}
			set
			{
				this.ReportPropertyChanging("ZERA_TAXA_IMPOSTO");
				this._ZERA_TAXA_IMPOSTO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ZERA_TAXA_IMPOSTO");
			}
		}
		private global::System.Boolean _ZERA_TAXA_IMPOSTO;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean APLICA_ESPELHO_ENTRADA
		{
			get
			{
				return _APLICA_ESPELHO_ENTRADA;
			}
			set
			{
				this.ReportPropertyChanging("APLICA_ESPELHO_ENTRADA");
				this._APLICA_ESPELHO_ENTRADA = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("APLICA_ESPELHO_ENTRADA");
			}
		}
		private global::System.Boolean _APLICA_ESPELHO_ENTRADA;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean AGREGA_APOS_ENCARGO
		{
			get
			{
				return _AGREGA_APOS_ENCARGO;
			}
			set
			{
				this.ReportPropertyChanging("AGREGA_APOS_ENCARGO");
				this._AGREGA_APOS_ENCARGO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("AGREGA_APOS_ENCARGO");
			}
		}
		private global::System.Boolean _AGREGA_APOS_ENCARGO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String ISENTO_OU_OUTROS
		{
			get
			{
				return _ISENTO_OU_OUTROS;
			}
			set
			{
				this.ReportPropertyChanging("ISENTO_OU_OUTROS");
				this._ISENTO_OU_OUTROS = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("ISENTO_OU_OUTROS");
			}
		}
		private global::System.String _ISENTO_OU_OUTROS;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ZERA_VALOR_CONTABIL
		{
			get
			{
				return _ZERA_VALOR_CONTABIL;
			}
			set
			{
				this.ReportPropertyChanging("ZERA_VALOR_CONTABIL");
				this._ZERA_VALOR_CONTABIL = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ZERA_VALOR_CONTABIL");
			}
		}
		private global::System.Boolean _ZERA_VALOR_CONTABIL;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean USA_TAB_PRECO_BASE
		{
			get
			{
				return _USA_TAB_PRECO_BASE;
			}
			set
			{
				this.ReportPropertyChanging("USA_TAB_PRECO_BASE");
				this._USA_TAB_PRECO_BASE = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("USA_TAB_PRECO_BASE");
			}
		}
		private global::System.Boolean _USA_TAB_PRECO_BASE;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CODIGO_HISTORICO
		{
			get
			{
				return _CODIGO_HISTORICO;
			}
			set
			{
				this.ReportPropertyChanging("CODIGO_HISTORICO");
				this._CODIGO_HISTORICO = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CODIGO_HISTORICO");
			}
		}
		private global::System.String _CODIGO_HISTORICO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? VALOR_MIN_ARRECADACAO
		{
			get
			{
				return _VALOR_MIN_ARRECADACAO;
			}
			set
			{
				this.ReportPropertyChanging("VALOR_MIN_ARRECADACAO");
				this._VALOR_MIN_ARRECADACAO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VALOR_MIN_ARRECADACAO");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_MIN_ARRECADACAO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ID_EXCECAO_IMPOSTO
		{
			get
			{
				return _ID_EXCECAO_IMPOSTO;
			}
			set
			{
				if (_ID_EXCECAO_IMPOSTO != value)
				{
					this.ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
					this._ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
				}
			}
		}
		private global::System.Int32 _ID_EXCECAO_IMPOSTO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? TAXA_IMPOSTO
		{
			get
			{
				return _TAXA_IMPOSTO;
			}
			set
			{
				this.ReportPropertyChanging("TAXA_IMPOSTO");
				this._TAXA_IMPOSTO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("TAXA_IMPOSTO");
			}
		}
		private Nullable<global::System.Decimal> _TAXA_IMPOSTO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String COLUNA_IMP_AGREGADO
		{
			get
			{
				return _COLUNA_IMP_AGREGADO;
			}
			set
			{
				this.ReportPropertyChanging("COLUNA_IMP_AGREGADO");
				this._COLUNA_IMP_AGREGADO = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("COLUNA_IMP_AGREGADO");
			}
		}
		private global::System.String _COLUNA_IMP_AGREGADO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? PORCENT_REDUCAO_DE_BASE
		{
			get
			{
				return _PORCENT_REDUCAO_DE_BASE;
			}
			set
			{
				this.ReportPropertyChanging("PORCENT_REDUCAO_DE_BASE");
				this._PORCENT_REDUCAO_DE_BASE = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PORCENT_REDUCAO_DE_BASE");
			}
		}
		private Nullable<global::System.Decimal> _PORCENT_REDUCAO_DE_BASE;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte ID_IMPOSTO
		{
			get
			{
				return _ID_IMPOSTO;
			}
			set
			{
				if (_ID_IMPOSTO != value)
				{
					this.ReportPropertyChanging("ID_IMPOSTO");
					this._ID_IMPOSTO = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID_IMPOSTO");
				}
			}
		}
		private global::System.Byte _ID_IMPOSTO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String SUB_ITEM_SPED
		{
			get
			{
				return _SUB_ITEM_SPED;
			}
			set
			{
				this.ReportPropertyChanging("SUB_ITEM_SPED");
				this._SUB_ITEM_SPED = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("SUB_ITEM_SPED");
			}
		}
		private global::System.String _SUB_ITEM_SPED;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? RED_ALIQUOTA_CBS_IBS
		{
			get
			{
				return _RED_ALIQUOTA_CBS_IBS;
			}
			set
			{
				this.ReportPropertyChanging("RED_ALIQUOTA_CBS_IBS");
				this._RED_ALIQUOTA_CBS_IBS = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("RED_ALIQUOTA_CBS_IBS");
			}
		}
		private Nullable<global::System.Decimal> _RED_ALIQUOTA_CBS_IBS;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.DateTime? DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return _DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
			}
		}
		private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NUMERO_PROCESSO
		{
			get
			{
				return _NUMERO_PROCESSO;
			}
			set
			{
				this.ReportPropertyChanging("NUMERO_PROCESSO");
				this._NUMERO_PROCESSO = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("NUMERO_PROCESSO");
			}
		}
		private global::System.String _NUMERO_PROCESSO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean INDICADOR_INCENTIVO
		{
			get
			{
				return _INDICADOR_INCENTIVO;
			}
			set
			{
				this.ReportPropertyChanging("INDICADOR_INCENTIVO");
				this._INDICADOR_INCENTIVO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("INDICADOR_INCENTIVO");
			}
		}
		private global::System.Boolean _INDICADOR_INCENTIVO;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Decimal? ALIQ_REGULAR
		{
			get
			{
				return _ALIQ_REGULAR;
			}
			set
			{
				this.ReportPropertyChanging("ALIQ_REGULAR");
				this._ALIQ_REGULAR = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ALIQ_REGULAR");
			}
		}
		private Nullable<global::System.Decimal> _ALIQ_REGULAR;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CST_IBS_CBS_REGULAR
		{
			get
			{
				return _CST_IBS_CBS_REGULAR;
			}
			set
			{
				this.ReportPropertyChanging("CST_IBS_CBS_REGULAR");
				this._CST_IBS_CBS_REGULAR = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CST_IBS_CBS_REGULAR");
			}
		}
		private global::System.String _CST_IBS_CBS_REGULAR;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CCLASSTRIB_REGULAR
		{
			get
			{
				return _CCLASSTRIB_REGULAR;
			}
			set
			{
				this.ReportPropertyChanging("CCLASSTRIB_REGULAR");
				this._CCLASSTRIB_REGULAR = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CCLASSTRIB_REGULAR");
			}
		}
		private global::System.String _CCLASSTRIB_REGULAR;

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_LX_IMPOSTO_TIPO")]
		public CTB_LX_IMPOSTO_TIPO CTB_LX_IMPOSTO_TIPO
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_LX_IMPOSTO_TIPO").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_LX_IMPOSTO_TIPO").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<CTB_LX_IMPOSTO_TIPO> CTB_LX_IMPOSTO_TIPOReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_LX_IMPOSTO_TIPO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_LX_IMPOSTO_TIPO", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO")]
		public CTB_EXCECAO_IMPOSTO CTB_EXCECAO_IMPOSTO
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTOReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO", value);
				}
			}
		}

		#endregion

	}
	
	#endregion

	
}
