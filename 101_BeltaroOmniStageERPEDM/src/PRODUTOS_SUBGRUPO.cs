/*
 * Defines the entity for a product subgroup row, keyed by GRUPO_PRODUTO, SUBGRUPO_PRODUTO and
 * ID_BELTARO. It carries a required code, commission percentage, order-acceptance byte, per-colour
 * flag and two warranty day counts, plus optional sequence code, part counts and lists, transfer
 * date, delivery turnover and min/max quantities. Every scalar setter follows the same sequence:
 * partial changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial
 * changed hook. Only the three key setters first check whether the value really differs.
 * Navigation members keep no fields; they go through the base class RelationshipManager by
 * relationship name. They expose the PRODUTOS and PRODUTOS_MODELO collections and the parent
 * PRODUTOS_GRUPO with its reference object. DataContract with IsReference=true preserves object
 * identity, so a group reached from several subgroups is serialized once.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using S = System;
using System.Data.Objects.DataClasses;
namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_SUBGRUPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_SUBGRUPO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_SUBGRUPO object.
        /// </summary>
        /// <param name="gRUPO_PRODUTO">Initial value of the GRUPO_PRODUTO property.</param>
        /// <param name="sUBGRUPO_PRODUTO">Initial value of the SUBGRUPO_PRODUTO property.</param>
        /// <param name="cODIGO_SUBGRUPO">Initial value of the CODIGO_SUBGRUPO property.</param>
        /// <param name="oP_POR_COR">Initial value of the OP_POR_COR property.</param>
        /// <param name="pERC_COMISSAO">Initial value of the PERC_COMISSAO property.</param>
        /// <param name="aCEITA_ENCOMENDA">Initial value of the ACEITA_ENCOMENDA property.</param>
        /// <param name="dIAS_GARANTIA_LOJA">Initial value of the DIAS_GARANTIA_LOJA property.</param>
        /// <param name="dIAS_GARANTIA_FABRICANTE">Initial value of the DIAS_GARANTIA_FABRICANTE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_SUBGRUPO CreatePRODUTOS_SUBGRUPO(global::System.String gRUPO_PRODUTO, global::System.String sUBGRUPO_PRODUTO, global::System.String cODIGO_SUBGRUPO, global::System.Boolean oP_POR_COR, global::System.Decimal pERC_COMISSAO, global::System.Byte aCEITA_ENCOMENDA, global::System.Int16 dIAS_GARANTIA_LOJA, global::System.Int16 dIAS_GARANTIA_FABRICANTE, global::System.Int32 iD_BELTARO)
        {
            // Every non-nullable member is required here, not just the keys. GRUPO_PRODUTO,
            // SUBGRUPO_PRODUTO and ID_BELTARO form the key. CODIGO_SUBGRUPO, OP_POR_COR,
            // PERC_COMISSAO, ACEITA_ENCOMENDA and both warranty fields are required values outside
            // the key. Nullable members stay null until set.
            PRODUTOS_SUBGRUPO pRODUTOS_SUBGRUPO = new PRODUTOS_SUBGRUPO();
            // Keys go first, through the guarded setters. On a fresh object GRUPO_PRODUTO is null,
            // so a value such as "G1" differs and is stored, while a null argument matches the
            // null field and is silently left unvalidated.
            pRODUTOS_SUBGRUPO.GRUPO_PRODUTO = gRUPO_PRODUTO;
            pRODUTOS_SUBGRUPO.SUBGRUPO_PRODUTO = sUBGRUPO_PRODUTO;
            // CODIGO_SUBGRUPO has no equality guard, so its value always reaches SetValidValue
            // with nullability false. A null here is rejected at once by Entity Framework, unlike
            // a null key above.
            pRODUTOS_SUBGRUPO.CODIGO_SUBGRUPO = cODIGO_SUBGRUPO;
            // The value-typed members also have no guard, so each of these assignments fires both
            // notices even when the argument equals the default. For example, false, 0 and 0 still
            // pass through every hook.
            pRODUTOS_SUBGRUPO.OP_POR_COR = oP_POR_COR;
            pRODUTOS_SUBGRUPO.PERC_COMISSAO = pERC_COMISSAO;
            pRODUTOS_SUBGRUPO.ACEITA_ENCOMENDA = aCEITA_ENCOMENDA;
            pRODUTOS_SUBGRUPO.DIAS_GARANTIA_LOJA = dIAS_GARANTIA_LOJA;
            pRODUTOS_SUBGRUPO.DIAS_GARANTIA_FABRICANTE = dIAS_GARANTIA_FABRICANTE;
            pRODUTOS_SUBGRUPO.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_SUBGRUPO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRUPO_PRODUTO
        {
            get
            {
                return _GRUPO_PRODUTO;
            }
            set
            {
                // Ordinal, case-sensitive string comparison. "Casa" replacing "casa" is treated as
                // a change, and the same string again skips hooks and notices entirely.
                if (_GRUPO_PRODUTO != value)
                {
                    OnGRUPO_PRODUTOChanging(value);
                    ReportPropertyChanging("GRUPO_PRODUTO");
                    // Non-nullable key string: SetValidValue rejects null, so after construction a
                    // key can be changed but never set to null through this setter.
                    _GRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "GRUPO_PRODUTO");
                    ReportPropertyChanged("GRUPO_PRODUTO");
                    OnGRUPO_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the group part of the key; it starts null and keeps that value if the
        /// factory was given null.
        /// </summary>
        private global::System.String _GRUPO_PRODUTO;
        /// <summary>
        /// These partial hooks run only if another part of the partial class implements them. The
        /// changing hook runs before any state change, so it can inspect the incoming value against
        /// the current field.
        /// </summary>
        partial void OnGRUPO_PRODUTOChanging(global::System.String value);
        partial void OnGRUPO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SUBGRUPO_PRODUTO
        {
            get
            {
                return _SUBGRUPO_PRODUTO;
            }
            set
            {
                // Together with GRUPO_PRODUTO and ID_BELTARO this forms the key. The same subgroup
                // name under two groups gives two distinct entities.
                if (_SUBGRUPO_PRODUTO != value)
                {
                    OnSUBGRUPO_PRODUTOChanging(value);
                    ReportPropertyChanging("SUBGRUPO_PRODUTO");
                    // Same non-nullable validation as GRUPO_PRODUTO. Null is refused once the
                    // guard lets the assignment through.
                    _SUBGRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "SUBGRUPO_PRODUTO");
                    ReportPropertyChanged("SUBGRUPO_PRODUTO");
                    OnSUBGRUPO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _SUBGRUPO_PRODUTO;
        partial void OnSUBGRUPO_PRODUTOChanging(global::System.String value);
        partial void OnSUBGRUPO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_SUBGRUPO
        {
            get
            {
                return _CODIGO_SUBGRUPO;
            }
            set
            {
                // Without an equality guard, writing the current code again still produces both
                // notices. This is the usual pattern for every non-key property in this class.
                OnCODIGO_SUBGRUPOChanging(value);
                ReportPropertyChanging("CODIGO_SUBGRUPO");
                // Required, non-key string. SetValidValue rejects null, but an empty string passes
                // since only nullability is checked.
                _CODIGO_SUBGRUPO = StructuralObject.SetValidValue(value, false, "CODIGO_SUBGRUPO");
                ReportPropertyChanged("CODIGO_SUBGRUPO");
                OnCODIGO_SUBGRUPOChanged();
            }
        }
        private global::System.String _CODIGO_SUBGRUPO;
        partial void OnCODIGO_SUBGRUPOChanging(global::System.String value);
        partial void OnCODIGO_SUBGRUPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_SEQUENCIAL
        {
            get
            {
                return _CODIGO_SEQUENCIAL;
            }
            set
            {
                OnCODIGO_SEQUENCIALChanging(value);
                ReportPropertyChanging("CODIGO_SEQUENCIAL");
                // Optional string: the true flag lets null be stored, and there is no format or
                // length check on the sequence code.
                _CODIGO_SEQUENCIAL = StructuralObject.SetValidValue(value, true, "CODIGO_SEQUENCIAL");
                ReportPropertyChanged("CODIGO_SEQUENCIAL");
                OnCODIGO_SEQUENCIALChanged();
            }
        }
        private global::System.String _CODIGO_SEQUENCIAL;
        partial void OnCODIGO_SEQUENCIALChanging(global::System.String value);
        partial void OnCODIGO_SEQUENCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NUMERO_PARTES_PRODUTO
        {
            get
            {
                return _NUMERO_PARTES_PRODUTO;
            }
            set
            {
                OnNUMERO_PARTES_PRODUTOChanging(value);
                ReportPropertyChanging("NUMERO_PARTES_PRODUTO");
                // Nullable Int16: null or any value from -32768 to 32767 is stored, with no check
                // that it matches PARTES_DO_PRODUTO.
                _NUMERO_PARTES_PRODUTO = StructuralObject.SetValidValue(value, "NUMERO_PARTES_PRODUTO");
                ReportPropertyChanged("NUMERO_PARTES_PRODUTO");
                OnNUMERO_PARTES_PRODUTOChanged();
            }
        }
        private Nullable<global::System.Int16> _NUMERO_PARTES_PRODUTO;
        partial void OnNUMERO_PARTES_PRODUTOChanging(Nullable<global::System.Int16> value);
        partial void OnNUMERO_PARTES_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PARTES_DO_PRODUTO
        {
            get
            {
                return _PARTES_DO_PRODUTO;
            }
            set
            {
                OnPARTES_DO_PRODUTOChanging(value);
                ReportPropertyChanging("PARTES_DO_PRODUTO");
                // Free-form nullable text stored as given. Nothing here parses it or relates it to
                // NUMERO_PARTES_PRODUTO.
                _PARTES_DO_PRODUTO = StructuralObject.SetValidValue(value, true, "PARTES_DO_PRODUTO");
                ReportPropertyChanged("PARTES_DO_PRODUTO");
                OnPARTES_DO_PRODUTOChanged();
            }
        }
        private global::System.String _PARTES_DO_PRODUTO;
        partial void OnPARTES_DO_PRODUTOChanging(global::System.String value);
        partial void OnPARTES_DO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PARTES_DO_PRODUTO_COM_DROP
        {
            get
            {
                return _PARTES_DO_PRODUTO_COM_DROP;
            }
            set
            {
                OnPARTES_DO_PRODUTO_COM_DROPChanging(value);
                ReportPropertyChanging("PARTES_DO_PRODUTO_COM_DROP");
                // Stored independently of PARTES_DO_PRODUTO with the same nullable rules. Neither
                // setter reads the other field.
                _PARTES_DO_PRODUTO_COM_DROP = StructuralObject.SetValidValue(value, true, "PARTES_DO_PRODUTO_COM_DROP");
                ReportPropertyChanged("PARTES_DO_PRODUTO_COM_DROP");
                OnPARTES_DO_PRODUTO_COM_DROPChanged();
            }
        }
        private global::System.String _PARTES_DO_PRODUTO_COM_DROP;
        partial void OnPARTES_DO_PRODUTO_COM_DROPChanging(global::System.String value);
        partial void OnPARTES_DO_PRODUTO_COM_DROPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Data_para_transferencia
        {
            get
            {
                return _Data_para_transferencia;
            }
            set
            {
                OnData_para_transferenciaChanging(value);
                // The string passed to the notices must match this property's exact name, mixed
                // case included. Change tracking finds the member by that name, so
                // "DATA_PARA_TRANSFERENCIA" would not resolve here.
                ReportPropertyChanging("Data_para_transferencia");
                _Data_para_transferencia = StructuralObject.SetValidValue(value, "Data_para_transferencia");
                ReportPropertyChanged("Data_para_transferencia");
                OnData_para_transferenciaChanged();
            }
        }
        private Nullable<global::System.DateTime> _Data_para_transferencia;
        partial void OnData_para_transferenciaChanging(Nullable<global::System.DateTime> value);
        partial void OnData_para_transferenciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GIRO_ENTREGA
        {
            get
            {
                return _GIRO_ENTREGA;
            }
            set
            {
                OnGIRO_ENTREGAChanging(value);
                ReportPropertyChanging("GIRO_ENTREGA");
                // Nullable Int32 with no range rule: null, 0 and negatives are all stored
                // unchanged.
                _GIRO_ENTREGA = StructuralObject.SetValidValue(value, "GIRO_ENTREGA");
                ReportPropertyChanged("GIRO_ENTREGA");
                OnGIRO_ENTREGAChanged();
            }
        }
        private Nullable<global::System.Int32> _GIRO_ENTREGA;
        partial void OnGIRO_ENTREGAChanging(Nullable<global::System.Int32> value);
        partial void OnGIRO_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OP_POR_COR
        {
            get
            {
                return _OP_POR_COR;
            }
            set
            {
                OnOP_POR_CORChanging(value);
                ReportPropertyChanging("OP_POR_COR");
                // Non-nullable bool: it is false on a new object until assigned, and the factory
                // always assigns it.
                _OP_POR_COR = StructuralObject.SetValidValue(value, "OP_POR_COR");
                ReportPropertyChanged("OP_POR_COR");
                OnOP_POR_CORChanged();
            }
        }
        private global::System.Boolean _OP_POR_COR;
        partial void OnOP_POR_CORChanging(global::System.Boolean value);
        partial void OnOP_POR_CORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OP_QTDE_MAXIMA
        {
            get
            {
                return _OP_QTDE_MAXIMA;
            }
            set
            {
                OnOP_QTDE_MAXIMAChanging(value);
                ReportPropertyChanging("OP_QTDE_MAXIMA");
                // Stored as given; this setter does not compare it with OP_QTDE_MINIMA, so the two
                // bounds are kept only as independent nullable integers.
                _OP_QTDE_MAXIMA = StructuralObject.SetValidValue(value, "OP_QTDE_MAXIMA");
                ReportPropertyChanged("OP_QTDE_MAXIMA");
                OnOP_QTDE_MAXIMAChanged();
            }
        }
        private Nullable<global::System.Int32> _OP_QTDE_MAXIMA;
        partial void OnOP_QTDE_MAXIMAChanging(Nullable<global::System.Int32> value);
        partial void OnOP_QTDE_MAXIMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OP_QTDE_MINIMA
        {
            get
            {
                return _OP_QTDE_MINIMA;
            }
            set
            {
                OnOP_QTDE_MINIMAChanging(value);
                ReportPropertyChanging("OP_QTDE_MINIMA");
                // Likewise independent of OP_QTDE_MAXIMA; null leaves this bound unset.
                _OP_QTDE_MINIMA = StructuralObject.SetValidValue(value, "OP_QTDE_MINIMA");
                ReportPropertyChanged("OP_QTDE_MINIMA");
                OnOP_QTDE_MINIMAChanged();
            }
        }
        private Nullable<global::System.Int32> _OP_QTDE_MINIMA;
        partial void OnOP_QTDE_MINIMAChanging(Nullable<global::System.Int32> value);
        partial void OnOP_QTDE_MINIMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PERC_COMISSAO
        {
            get
            {
                return _PERC_COMISSAO;
            }
            set
            {
                OnPERC_COMISSAOChanging(value);
                ReportPropertyChanging("PERC_COMISSAO");
                // Decimal is stored unchanged, with no percentage range enforced here. Both 12.5
                // and 250 are accepted as they are.
                _PERC_COMISSAO = StructuralObject.SetValidValue(value, "PERC_COMISSAO");
                ReportPropertyChanged("PERC_COMISSAO");
                OnPERC_COMISSAOChanged();
            }
        }
        private global::System.Decimal _PERC_COMISSAO;
        partial void OnPERC_COMISSAOChanging(global::System.Decimal value);
        partial void OnPERC_COMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ACEITA_ENCOMENDA
        {
            get
            {
                return _ACEITA_ENCOMENDA;
            }
            set
            {
                OnACEITA_ENCOMENDAChanging(value);
                ReportPropertyChanging("ACEITA_ENCOMENDA");
                // Byte limits the value to 0–255; SetValidValue performs no further check, so any
                // byte, not just 0 or 1, is stored.
                _ACEITA_ENCOMENDA = StructuralObject.SetValidValue(value, "ACEITA_ENCOMENDA");
                ReportPropertyChanged("ACEITA_ENCOMENDA");
                OnACEITA_ENCOMENDAChanged();
            }
        }
        private global::System.Byte _ACEITA_ENCOMENDA;
        partial void OnACEITA_ENCOMENDAChanging(global::System.Byte value);
        partial void OnACEITA_ENCOMENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 DIAS_GARANTIA_LOJA
        {
            get
            {
                return _DIAS_GARANTIA_LOJA;
            }
            set
            {
                OnDIAS_GARANTIA_LOJAChanging(value);
                ReportPropertyChanging("DIAS_GARANTIA_LOJA");
                // Int16 caps the count at 32767 days, and negatives are not rejected here.
                _DIAS_GARANTIA_LOJA = StructuralObject.SetValidValue(value, "DIAS_GARANTIA_LOJA");
                ReportPropertyChanged("DIAS_GARANTIA_LOJA");
                OnDIAS_GARANTIA_LOJAChanged();
            }
        }
        private global::System.Int16 _DIAS_GARANTIA_LOJA;
        partial void OnDIAS_GARANTIA_LOJAChanging(global::System.Int16 value);
        partial void OnDIAS_GARANTIA_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 DIAS_GARANTIA_FABRICANTE
        {
            get
            {
                return _DIAS_GARANTIA_FABRICANTE;
            }
            set
            {
                OnDIAS_GARANTIA_FABRICANTEChanging(value);
                ReportPropertyChanging("DIAS_GARANTIA_FABRICANTE");
                // Same Int16 range and absence of checks as DIAS_GARANTIA_LOJA; the two warranty
                // counts are set independently.
                _DIAS_GARANTIA_FABRICANTE = StructuralObject.SetValidValue(value, "DIAS_GARANTIA_FABRICANTE");
                ReportPropertyChanged("DIAS_GARANTIA_FABRICANTE");
                OnDIAS_GARANTIA_FABRICANTEChanged();
            }
        }
        private global::System.Int16 _DIAS_GARANTIA_FABRICANTE;
        partial void OnDIAS_GARANTIA_FABRICANTEChanging(global::System.Int16 value);
        partial void OnDIAS_GARANTIA_FABRICANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                OnID_ATRIBUTOChanging(value);
                ReportPropertyChanging("ID_ATRIBUTO");
                // Optional attribute id: null is allowed, and no lookup of the id is made.
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
                OnID_ATRIBUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
        partial void OnID_ATRIBUTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ATRIBUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // ID_BELTARO is part of the composite key. On an entity built with new and never
                // assigned it keeps the Int32 default of 0.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12602_PRODUTOS", "PRODUTOS")]
        public EntityCollection<PRODUTOS> PRODUTOS
        {
            get
            {
                // Fetched from the RelationshipManager on every read under the named relationship
                // and "PRODUTOS" end. No field caches it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12602_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // Null assignments are dropped. A non-null collection is attached through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12602_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_GRUPO")]
        public PRODUTOS_GRUPO PRODUTOS_GRUPO
        {
            get
            {
                // Returns the related group object, or null when none is related or it has not
                // been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRUPO>("StageOmniModel.FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_GRUPO").Value;
            }
            // Setting Value rewires the relationship to the given group; null detaches the parent
            // group instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRUPO>("StageOmniModel.FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_GRUPO> PRODUTOS_GRUPOReference
        {
            get
            {
                // Gives access to the EntityReference itself, for example to check IsLoaded or
                // call Load before reading PRODUTOS_GRUPO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRUPO>("StageOmniModel.FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_GRUPO");
            }
            set
            {
                // Unlike the PRODUTOS_GRUPO setter, a null here is ignored; only a non-null
                // reference is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_GRUPO>("StageOmniModel.FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_GRUPO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_MODELO")]
        public EntityCollection<PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            get
            {
                // Collection of models under this subgroup, resolved through its own relationship
                // name and end. It works the same way as PRODUTOS but with a separate
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_MODELO");
            }
            set
            {
                // Null is ignored. A non-null collection is attached to the PRODUTOS_MODELO end by
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_MODELO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
