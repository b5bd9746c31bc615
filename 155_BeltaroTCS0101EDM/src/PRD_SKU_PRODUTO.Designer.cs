using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    #region Entities

    #region PRD_SKU_PRODUTO

    /// <summary>
    /// No Metadoc comments were found for this element - please check with the model designer.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="PRD_SKU_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRD_SKU_PRODUTO : EntityObject
    {
        private string _OBS_SKU;
        private int _ID_ARTIGO_FK;
        private string _DESC_SKU;
        private string _COD_SKU;
        private string _REF_FABRICANTE_MARCA;
        private bool _INDICA_SKU_COMPRA;
        private bool _DESMEMBRA_ITEM_ESTOQUE;
        private short? _ORDEM_VISUALIZACAO;
        private bool _INDICA_NUMERO_SERIE;
        private bool _DESMEMBRA_ITEM_FISCAL;
        private bool _DESMEMBRA_ITEM_VENDA;
        private int? _ID_ITEM_FISCAL;
        private bool _INATIVO;
        private bool _INDICA_SKU_VENDA;
        private decimal? _PESO_BRUTO;
        private decimal? _PESO_LIQUIDO;
        private decimal? _MULTIPLO_UNIDADE;
        private byte _LX_EMBALAGEM;
        private int? _ID_PRD_VARIANTE_FK;
        private int _ID_SKU;
    
        /// <summary>
        /// Create a new PRD_SKU_PRODUTO object.
        /// </summary>
        /// <param name="iD_ARTIGO_FK">Initial value of the ID_ARTIGO_FK property.</param>
        /// <param name="dESC_SKU">Initial value of the DESC_SKU property.</param>
        /// <param name="cOD_SKU">Initial value of the COD_SKU property.</param>
        /// <param name="iNDICA_SKU_COMPRA">Initial value of the INDICA_SKU_COMPRA property.</param>
        /// <param name="dESMEMBRA_ITEM_ESTOQUE">Initial value of the DESMEMBRA_ITEM_ESTOQUE property.</param>
        /// <param name="iNDICA_NUMERO_SERIE">Initial value of the INDICA_NUMERO_SERIE property.</param>
        /// <param name="dESMEMBRA_ITEM_FISCAL">Initial value of the DESMEMBRA_ITEM_FISCAL property.</param>
        /// <param name="dESMEMBRA_ITEM_VENDA">Initial value of the DESMEMBRA_ITEM_VENDA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNDICA_SKU_VENDA">Initial value of the INDICA_SKU_VENDA property.</param>
        /// <param name="lX_EMBALAGEM">Initial value of the LX_EMBALAGEM property.</param>
        /// <param name="iD_SKU">Initial value of the ID_SKU property.</param>
        public static PRD_SKU_PRODUTO CreatePRD_SKU_PRODUTO(global::System.Int32 iD_ARTIGO_FK, global::System.String dESC_SKU, global::System.String cOD_SKU, global::System.Boolean iNDICA_SKU_COMPRA, global::System.Boolean dESMEMBRA_ITEM_ESTOQUE, global::System.Boolean iNDICA_NUMERO_SERIE, global::System.Boolean dESMEMBRA_ITEM_FISCAL, global::System.Boolean dESMEMBRA_ITEM_VENDA, global::System.Boolean iNATIVO, global::System.Boolean iNDICA_SKU_VENDA, global::System.Byte lX_EMBALAGEM, global::System.Int32 iD_SKU)
        {
            PRD_SKU_PRODUTO pRD_SKU_PRODUTO = new PRD_SKU_PRODUTO();
            pRD_SKU_PRODUTO.ID_ARTIGO_FK = iD_ARTIGO_FK;
            pRD_SKU_PRODUTO.DESC_SKU = dESC_SKU;
            pRD_SKU_PRODUTO.COD_SKU = cOD_SKU;
            pRD_SKU_PRODUTO.INDICA_SKU_COMPRA = iNDICA_SKU_COMPRA;
            pRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE = dESMEMBRA_ITEM_ESTOQUE;
            pRD_SKU_PRODUTO.INDICA_NUMERO_SERIE = iNDICA_NUMERO_SERIE;
            pRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL = dESMEMBRA_ITEM_FISCAL;
            pRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA = dESMEMBRA_ITEM_VENDA;
            pRD_SKU_PRODUTO.INATIVO = iNATIVO;
            pRD_SKU_PRODUTO.INDICA_SKU_VENDA = iNDICA_SKU_VENDA;
            pRD_SKU_PRODUTO.LX_EMBALAGEM = lX_EMBALAGEM;
            pRD_SKU_PRODUTO.ID_SKU = iD_SKU;
            return pRD_SKU_PRODUTO;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OBS_SKU
        {
            get
            {
                return _OBS_SKU;
            }
            set
            {
                ReportPropertyChanging("OBS_SKU");
                _OBS_SKU = StructuralObject.SetValidValue(value, true, "OBS_SKU");
                ReportPropertyChanged("OBS_SKU");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_ARTIGO_FK
        {
            get
            {
                return _ID_ARTIGO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_ARTIGO_FK");
                _ID_ARTIGO_FK = StructuralObject.SetValidValue(value, "ID_ARTIGO_FK");
                ReportPropertyChanged("ID_ARTIGO_FK");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_SKU
        {
            get
            {
                return _DESC_SKU;
            }
            set
            {
                ReportPropertyChanging("DESC_SKU");
                _DESC_SKU = StructuralObject.SetValidValue(value, false, "DESC_SKU");
                ReportPropertyChanged("DESC_SKU");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string COD_SKU
        {
            get
            {
                return _COD_SKU;
            }
            set
            {
                ReportPropertyChanging("COD_SKU");
                _COD_SKU = StructuralObject.SetValidValue(value, false, "COD_SKU");
                ReportPropertyChanged("COD_SKU");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REF_FABRICANTE_MARCA
        {
            get
            {
                return _REF_FABRICANTE_MARCA;
            }
            set
            {
                ReportPropertyChanging("REF_FABRICANTE_MARCA");
                _REF_FABRICANTE_MARCA = StructuralObject.SetValidValue(value, true, "REF_FABRICANTE_MARCA");
                ReportPropertyChanged("REF_FABRICANTE_MARCA");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_SKU_COMPRA
        {
            get
            {
                return _INDICA_SKU_COMPRA;
            }
            set
            {
                ReportPropertyChanging("INDICA_SKU_COMPRA");
                _INDICA_SKU_COMPRA = StructuralObject.SetValidValue(value, "INDICA_SKU_COMPRA");
                ReportPropertyChanged("INDICA_SKU_COMPRA");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool DESMEMBRA_ITEM_ESTOQUE
        {
            get
            {
                return _DESMEMBRA_ITEM_ESTOQUE;
            }
            set
            {
                ReportPropertyChanging("DESMEMBRA_ITEM_ESTOQUE");
                _DESMEMBRA_ITEM_ESTOQUE = StructuralObject.SetValidValue(value, "DESMEMBRA_ITEM_ESTOQUE");
                ReportPropertyChanged("DESMEMBRA_ITEM_ESTOQUE");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ORDEM_VISUALIZACAO
        {
            get
            {
                return _ORDEM_VISUALIZACAO;
            }
            set
            {
                ReportPropertyChanging("ORDEM_VISUALIZACAO");
                _ORDEM_VISUALIZACAO = StructuralObject.SetValidValue(value, "ORDEM_VISUALIZACAO");
                ReportPropertyChanged("ORDEM_VISUALIZACAO");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_NUMERO_SERIE
        {
            get
            {
                return _INDICA_NUMERO_SERIE;
            }
            set
            {
                ReportPropertyChanging("INDICA_NUMERO_SERIE");
                _INDICA_NUMERO_SERIE = StructuralObject.SetValidValue(value, "INDICA_NUMERO_SERIE");
                ReportPropertyChanged("INDICA_NUMERO_SERIE");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool DESMEMBRA_ITEM_FISCAL
        {
            get
            {
                return _DESMEMBRA_ITEM_FISCAL;
            }
            set
            {
                ReportPropertyChanging("DESMEMBRA_ITEM_FISCAL");
                _DESMEMBRA_ITEM_FISCAL = StructuralObject.SetValidValue(value, "DESMEMBRA_ITEM_FISCAL");
                ReportPropertyChanged("DESMEMBRA_ITEM_FISCAL");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool DESMEMBRA_ITEM_VENDA
        {
            get
            {
                return _DESMEMBRA_ITEM_VENDA;
            }
            set
            {
                ReportPropertyChanging("DESMEMBRA_ITEM_VENDA");
                _DESMEMBRA_ITEM_VENDA = StructuralObject.SetValidValue(value, "DESMEMBRA_ITEM_VENDA");
                ReportPropertyChanged("DESMEMBRA_ITEM_VENDA");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ITEM_FISCAL
        {
            get
            {
                return _ID_ITEM_FISCAL;
            }
            set
            {
                ReportPropertyChanging("ID_ITEM_FISCAL");
                _ID_ITEM_FISCAL = StructuralObject.SetValidValue(value, "ID_ITEM_FISCAL");
                ReportPropertyChanged("ID_ITEM_FISCAL");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_SKU_VENDA
        {
            get
            {
                return _INDICA_SKU_VENDA;
            }
            set
            {
                ReportPropertyChanging("INDICA_SKU_VENDA");
                _INDICA_SKU_VENDA = StructuralObject.SetValidValue(value, "INDICA_SKU_VENDA");
                ReportPropertyChanged("INDICA_SKU_VENDA");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO_BRUTO
        {
            get
            {
                return _PESO_BRUTO;
            }
            set
            {
                ReportPropertyChanging("PESO_BRUTO");
                _PESO_BRUTO = StructuralObject.SetValidValue(value, "PESO_BRUTO");
                ReportPropertyChanged("PESO_BRUTO");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO_LIQUIDO
        {
            get
            {
                return _PESO_LIQUIDO;
            }
            set
            {
                ReportPropertyChanging("PESO_LIQUIDO");
                _PESO_LIQUIDO = StructuralObject.SetValidValue(value, "PESO_LIQUIDO");
                ReportPropertyChanged("PESO_LIQUIDO");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MULTIPLO_UNIDADE
        {
            get
            {
                return _MULTIPLO_UNIDADE;
            }
            set
            {
                ReportPropertyChanging("MULTIPLO_UNIDADE");
                _MULTIPLO_UNIDADE = StructuralObject.SetValidValue(value, "MULTIPLO_UNIDADE");
                ReportPropertyChanged("MULTIPLO_UNIDADE");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LX_EMBALAGEM
        {
            get
            {
                return _LX_EMBALAGEM;
            }
            set
            {
                ReportPropertyChanging("LX_EMBALAGEM");
                _LX_EMBALAGEM = StructuralObject.SetValidValue(value, "LX_EMBALAGEM");
                ReportPropertyChanged("LX_EMBALAGEM");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PRD_VARIANTE_FK
        {
            get
            {
                return _ID_PRD_VARIANTE_FK;
            }
            set
            {
                ReportPropertyChanging("ID_PRD_VARIANTE_FK");
                _ID_PRD_VARIANTE_FK = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_FK");
                ReportPropertyChanged("ID_PRD_VARIANTE_FK");
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_SKU
        {
            get
            {
                return _ID_SKU;
            }
            set
            {
                if (_ID_SKU != value)
                {
                    ReportPropertyChanging("ID_SKU");
                    _ID_SKU = StructuralObject.SetValidValue(value, "ID_SKU");
                    ReportPropertyChanged("ID_SKU");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_SKU_PRODUTO_3", "PRD_ARTIGO_VARIANTE")]
        public PRD_ARTIGO_VARIANTE PRD_ARTIGO_VARIANTE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_3", "PRD_ARTIGO_VARIANTE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_3", "PRD_ARTIGO_VARIANTE").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_3", "PRD_ARTIGO_VARIANTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_3", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_SKU_PRODUTO_2", "PRD_ARTIGO")]
        public PRD_ARTIGO PRD_ARTIGO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_2", "PRD_ARTIGO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_2", "PRD_ARTIGO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property - please check with the model designer.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO> PRD_ARTIGOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_2", "PRD_ARTIGO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_2", "PRD_ARTIGO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    #endregion
}
