using System;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CF_SAT_IMPOSTO")]
    [global::System.Serializable()]
    public class LOJA_CF_SAT_IMPOSTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LOJA_CF_SAT_IMPOSTO object.
        /// </summary>
        /// <param name="iD_LOJA_CF_SAT">Initial value of the ID_LOJA_CF_SAT property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="tAXA_IMPOSTO">Initial value of the TAXA_IMPOSTO property.</param>
        /// <param name="vALOR_IMPOSTO">Initial value of the VALOR_IMPOSTO property.</param>
        /// <param name="bASE_IMPOSTO">Initial value of the BASE_IMPOSTO property.</param>
        /// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
        /// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
        public static LOJA_CF_SAT_IMPOSTO CreateLOJA_CF_SAT_IMPOSTO(global::System.Int32 iD_LOJA_CF_SAT, global::System.String cODIGO_FILIAL, global::System.Int16 iTEM_IMPRESSAO, global::System.Int16 sUB_ITEM_TAMANHO, global::System.Byte iD_IMPOSTO, global::System.Decimal tAXA_IMPOSTO, global::System.Decimal vALOR_IMPOSTO, global::System.Decimal bASE_IMPOSTO, global::System.Boolean aGREGA_APOS_ENCARGO, global::System.Boolean aGREGA_APOS_DESCONTO)
        {
            LOJA_CF_SAT_IMPOSTO lOJA_CF_SAT_IMPOSTO = new LOJA_CF_SAT_IMPOSTO();
            lOJA_CF_SAT_IMPOSTO.ID_LOJA_CF_SAT = iD_LOJA_CF_SAT;
            lOJA_CF_SAT_IMPOSTO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CF_SAT_IMPOSTO.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            lOJA_CF_SAT_IMPOSTO.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            lOJA_CF_SAT_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            lOJA_CF_SAT_IMPOSTO.TAXA_IMPOSTO = tAXA_IMPOSTO;
            lOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO = vALOR_IMPOSTO;
            lOJA_CF_SAT_IMPOSTO.BASE_IMPOSTO = bASE_IMPOSTO;
            lOJA_CF_SAT_IMPOSTO.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
            lOJA_CF_SAT_IMPOSTO.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
            return lOJA_CF_SAT_IMPOSTO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOJA_CF_SAT
        {
            get
            {
                return _ID_LOJA_CF_SAT;
            }
            set
            {
                if (_ID_LOJA_CF_SAT != value)
                {
                    this.ReportPropertyChanging("ID_LOJA_CF_SAT");
                    _ID_LOJA_CF_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_LOJA_CF_SAT");
                }
            }
        }
        private global::System.Int32 _ID_LOJA_CF_SAT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                if (_ITEM_IMPRESSAO != value)
                {
                    this.ReportPropertyChanging("ITEM_IMPRESSAO");
                    _ITEM_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM_IMPRESSAO");
                }
            }
        }
        private global::System.Int16 _ITEM_IMPRESSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                if (_SUB_ITEM_TAMANHO != value)
                {
                    this.ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    _SUB_ITEM_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SUB_ITEM_TAMANHO");
                }
            }
        }
        private global::System.Int16 _SUB_ITEM_TAMANHO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _ID_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_IMPOSTO");
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TAXA_IMPOSTO
        {
            get
            {
                return _TAXA_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("TAXA_IMPOSTO");
                _TAXA_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAXA_IMPOSTO");
            }
        }
        private global::System.Decimal _TAXA_IMPOSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> INCIDENCIA
        {
            get
            {
                return _INCIDENCIA;
            }
            set
            {
                this.ReportPropertyChanging("INCIDENCIA");
                _INCIDENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INCIDENCIA");
            }
        }
        private Nullable<global::System.Byte> _INCIDENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_IMPOSTO
        {
            get
            {
                return _VALOR_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_IMPOSTO");
                _VALOR_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO");
            }
        }
        private global::System.Decimal _VALOR_IMPOSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal BASE_IMPOSTO
        {
            get
            {
                return _BASE_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("BASE_IMPOSTO");
                _BASE_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BASE_IMPOSTO");
            }
        }
        private global::System.Decimal _BASE_IMPOSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AGREGA_APOS_ENCARGO
        {
            get
            {
                return _AGREGA_APOS_ENCARGO;
            }
            set
            {
                this.ReportPropertyChanging("AGREGA_APOS_ENCARGO");
                _AGREGA_APOS_ENCARGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGREGA_APOS_ENCARGO");
            }
        }
        private global::System.Boolean _AGREGA_APOS_ENCARGO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AGREGA_APOS_DESCONTO
        {
            get
            {
                return _AGREGA_APOS_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("AGREGA_APOS_DESCONTO");
                _AGREGA_APOS_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGREGA_APOS_DESCONTO");
            }
        }
        private global::System.Boolean _AGREGA_APOS_DESCONTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_REGISTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> BASE_IMPOSTO_LF
        {
            get
            {
                return _BASE_IMPOSTO_LF;
            }
            set
            {
                this.ReportPropertyChanging("BASE_IMPOSTO_LF");
                _BASE_IMPOSTO_LF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BASE_IMPOSTO_LF");
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO_LF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXA_IMPOSTO_LF
        {
            get
            {
                return _TAXA_IMPOSTO_LF;
            }
            set
            {
                this.ReportPropertyChanging("TAXA_IMPOSTO_LF");
                _TAXA_IMPOSTO_LF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAXA_IMPOSTO_LF");
            }
        }
        private Nullable<global::System.Decimal> _TAXA_IMPOSTO_LF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_CONTABIL
        {
            get
            {
                return _VALOR_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_CONTABIL");
                _VALOR_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_CONTABIL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CONTABIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_ISENTO
        {
            get
            {
                return _VALOR_IMPOSTO_ISENTO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_IMPOSTO_ISENTO");
                _VALOR_IMPOSTO_ISENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO_ISENTO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_ISENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_LF
        {
            get
            {
                return _VALOR_IMPOSTO_LF;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_IMPOSTO_LF");
                _VALOR_IMPOSTO_LF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO_LF");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_LF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_NAO_TRIBUTAVEL
        {
            get
            {
                return _VALOR_IMPOSTO_NAO_TRIBUTAVEL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_IMPOSTO_NAO_TRIBUTAVEL");
                _VALOR_IMPOSTO_NAO_TRIBUTAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO_NAO_TRIBUTAVEL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_NAO_TRIBUTAVEL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IMPOSTO_OUTROS
        {
            get
            {
                return _VALOR_IMPOSTO_OUTROS;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_IMPOSTO_OUTROS");
                _VALOR_IMPOSTO_OUTROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO_OUTROS");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IMPOSTO_OUTROS;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_ITEM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_CF_SAT_ITEM LOJA_CF_SAT_ITEM
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CF_SAT_ITEM>("PriviNia9502EDM.XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_ITEM").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CF_SAT_ITEM>("PriviNia9502EDM.XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_ITEM").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_CF_SAT_ITEM> LOJA_CF_SAT_ITEMReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CF_SAT_ITEM>("PriviNia9502EDM.XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CF_SAT_ITEM>("PriviNia9502EDM.XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_ITEM", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
