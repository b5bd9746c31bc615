/*
 * Maps one row of the LOJA_SAIDAS_ROMANEIO_FISCAL entity in the PriviNia9502EDM model onto an
 * Entity Framework EntityObject that an object context can track, query and save. Every scalar
 * lives in a private backing field behind a property whose setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged. That bracketing is how the change tracker
 * learns the original value and marks the property modified. Seven properties form the composite
 * entity key, and their setters do nothing when the value is unchanged; the remaining setters
 * report on every assignment. One navigation property and its EntityReference reach the related
 * LOJA_SAIDAS_ROMANEIO_PRODUTO through the RelationshipManager rather than through a stored field.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// The attributes bind the class to the conceptual type by namespace and name. IsReference=true
    /// makes the data contract serializer keep object identity, so an entity reached twice through
    /// relationships is written once and back-references do not loop.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_SAIDAS_ROMANEIO_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_SAIDAS_ROMANEIO_FISCAL : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with every non-nullable property filled, so it can be added
        /// to a context without breaking the model's not-null rules. DATA_PARA_TRANSFERENCIA is the
        /// only scalar left out and stays null. Each argument goes through its property setter, so
        /// a null string argument throws a ConstraintException here rather than at save time.
        /// </summary>
        public static LOJA_SAIDAS_ROMANEIO_FISCAL CreateLOJA_SAIDAS_ROMANEIO_FISCAL(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Int16 tAMANHO, global::System.Int16 qTD_RELACIONADA, global::System.Int16 qTD_DEVOLVIDA_LOJA, global::System.Decimal vALOR_UNIT_ENTRADA, global::System.Decimal vALOR_ENTRADA, global::System.String nOME_CLIFOR, global::System.String sERIE_NF_ENTRADA, global::System.String nF_ENTRADA, global::System.String iTEM_IMPRESSAO, global::System.Int16 sUB_ITEM_TAMANHO, global::System.String cHAVE_NFE, global::System.String cODIGO_ITEM, global::System.String rOMANEIO_PRODUTO_ENTRADA, global::System.Boolean nF_LOJA_GERADO)
        {
            // The new object is not attached to any context, so the key assignments below are
            // plain first-time writes.
            LOJA_SAIDAS_ROMANEIO_FISCAL lOJA_SAIDAS_ROMANEIO_FISCAL = new LOJA_SAIDAS_ROMANEIO_FISCAL();
            lOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_SAIDAS_ROMANEIO_FISCAL.FILIAL = fILIAL;
            lOJA_SAIDAS_ROMANEIO_FISCAL.PRODUTO = pRODUTO;
            lOJA_SAIDAS_ROMANEIO_FISCAL.COR_PRODUTO = cOR_PRODUTO;
            lOJA_SAIDAS_ROMANEIO_FISCAL.TAMANHO = tAMANHO;
            lOJA_SAIDAS_ROMANEIO_FISCAL.QTD_RELACIONADA = qTD_RELACIONADA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.QTD_DEVOLVIDA_LOJA = qTD_DEVOLVIDA_LOJA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_UNIT_ENTRADA = vALOR_UNIT_ENTRADA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_ENTRADA = vALOR_ENTRADA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.NOME_CLIFOR = nOME_CLIFOR;
            lOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA = nF_ENTRADA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            lOJA_SAIDAS_ROMANEIO_FISCAL.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            lOJA_SAIDAS_ROMANEIO_FISCAL.CHAVE_NFE = cHAVE_NFE;
            lOJA_SAIDAS_ROMANEIO_FISCAL.CODIGO_ITEM = cODIGO_ITEM;
            lOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO_ENTRADA = rOMANEIO_PRODUTO_ENTRADA;
            lOJA_SAIDAS_ROMANEIO_FISCAL.NF_LOJA_GERADO = nF_LOJA_GERADO;
            return lOJA_SAIDAS_ROMANEIO_FISCAL;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key member: together with FILIAL, PRODUTO, COR_PRODUTO, TAMANHO, SERIE_NF_ENTRADA and
        /// NF_ENTRADA it identifies the row, and all seven are needed to form the EntityKey.
        /// </summary>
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
                // The equality guard matters for key members. Assigning the value already held,
                // such as "001" over "001", raises nothing. A real change goes through
                // ReportPropertyChanging, which rejects edits to the key of an entity the context
                // already tracks; the field then keeps its old value.
                if (_ROMANEIO_PRODUTO != value)
                {
                    // This must run before the field is written so the tracker can capture the
                    // original value. Calling it afterwards would record the new value as the
                    // original.
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // The false argument declares the value non-nullable. A null throws a
                    // ConstraintException before the assignment, so the field keeps its previous
                    // content. An empty string is accepted.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        /// <summary>
        /// Writing a backing field directly skips both notifications, so the change tracker would
        /// never see that change.
        /// </summary>
        private global::System.String _ROMANEIO_PRODUTO;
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
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
    
        /// <summary>
        /// TAMANHO is the only numeric key member, and as an Int16 it holds values from -32768 to
        /// 32767.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                if (_TAMANHO != value)
                {
                    ReportPropertyChanging("TAMANHO");
                    // The value-type overload of SetValidValue has no null to reject and simply
                    // returns the value.
                    _TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TAMANHO");
                }
            }
        }
        private global::System.Int16 _TAMANHO;
    
        /// <summary>
        /// Non-key property: there is no equality guard, so assigning 3 over an existing 3 still
        /// raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 QTD_RELACIONADA
        {
            get
            {
                return _QTD_RELACIONADA;
            }
            // Because this setter reports even redundant assignments, code that must leave the
            // tracked entry untouched has to compare before setting.
            set
            {
                ReportPropertyChanging("QTD_RELACIONADA");
                _QTD_RELACIONADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTD_RELACIONADA");
            }
        }
        private global::System.Int16 _QTD_RELACIONADA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 QTD_DEVOLVIDA_LOJA
        {
            get
            {
                return _QTD_DEVOLVIDA_LOJA;
            }
            set
            {
                ReportPropertyChanging("QTD_DEVOLVIDA_LOJA");
                _QTD_DEVOLVIDA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTD_DEVOLVIDA_LOJA");
            }
        }
        private global::System.Int16 _QTD_DEVOLVIDA_LOJA;
    
        /// <summary>
        /// VALOR_UNIT_ENTRADA and VALOR_ENTRADA are stored independently. Nothing here derives one
        /// from the other or from QTD_RELACIONADA, so any consistency between them is up to the
        /// code that sets them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_UNIT_ENTRADA
        {
            get
            {
                return _VALOR_UNIT_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("VALOR_UNIT_ENTRADA");
                _VALOR_UNIT_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_UNIT_ENTRADA");
            }
        }
        private global::System.Decimal _VALOR_UNIT_ENTRADA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_ENTRADA
        {
            get
            {
                return _VALOR_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("VALOR_ENTRADA");
                _VALOR_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTRADA");
            }
        }
        private global::System.Decimal _VALOR_ENTRADA;
    
        /// <summary>
        /// Not part of the key, yet declared non-nullable: a null throws here, while an empty
        /// string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                ReportPropertyChanging("NOME_CLIFOR");
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_CLIFOR");
            }
        }
        private global::System.String _NOME_CLIFOR;
    
        /// <summary>
        /// SERIE_NF_ENTRADA and NF_ENTRADA are key members even though they sit among non-key
        /// fields. They therefore carry the same guarded setter and cannot change once the entity
        /// is tracked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                if (_SERIE_NF_ENTRADA != value)
                {
                    ReportPropertyChanging("SERIE_NF_ENTRADA");
                    _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF_ENTRADA");
                }
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                if (_NF_ENTRADA != value)
                {
                    ReportPropertyChanging("NF_ENTRADA");
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                }
            }
        }
        private global::System.String _NF_ENTRADA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                ReportPropertyChanging("ITEM_IMPRESSAO");
                _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ITEM_IMPRESSAO");
            }
        }
        private global::System.String _ITEM_IMPRESSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                ReportPropertyChanging("SUB_ITEM_TAMANHO");
                _SUB_ITEM_TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUB_ITEM_TAMANHO");
            }
        }
        private global::System.Int16 _SUB_ITEM_TAMANHO;
    
        /// <summary>
        /// Non-nullable like the other strings, so a null CHAVE_NFE is rejected at assignment
        /// rather than left for the database to refuse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _CHAVE_NFE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CHAVE_NFE");
            }
        }
        private global::System.String _CHAVE_NFE;
    
        /// <summary>
        /// The only nullable scalar. Because it is not a factory argument, instances built by the
        /// factory start with no value here until it is set explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable overload of SetValidValue passes null through unchanged, which is
                // how this value is cleared.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return _CODIGO_ITEM;
            }
            set
            {
                ReportPropertyChanging("CODIGO_ITEM");
                _CODIGO_ITEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_ITEM");
            }
        }
        private global::System.String _CODIGO_ITEM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO_ENTRADA
        {
            get
            {
                return _ROMANEIO_PRODUTO_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("ROMANEIO_PRODUTO_ENTRADA");
                _ROMANEIO_PRODUTO_ENTRADA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ROMANEIO_PRODUTO_ENTRADA");
            }
        }
        private global::System.String _ROMANEIO_PRODUTO_ENTRADA;
    
        /// <summary>
        /// A plain new instance starts at false, but the factory still requires the flag as an
        /// explicit argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NF_LOJA_GERADO
        {
            get
            {
                return _NF_LOJA_GERADO;
            }
            set
            {
                ReportPropertyChanging("NF_LOJA_GERADO");
                _NF_LOJA_GERADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NF_LOJA_GERADO");
            }
        }
        private global::System.Boolean _NF_LOJA_GERADO;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore drop the related entity from XML and SOAP output. DataMember
        /// keeps it in data contract serialization, where the IsReference setting on this class
        /// keeps the back-reference from looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_PRODUTO")]
        public LOJA_SAIDAS_ROMANEIO_PRODUTO LOJA_SAIDAS_ROMANEIO_PRODUTO
        {
            get
            {
                // Each read looks up the reference by the fully qualified relationship name and
                // the target role name. Value is null when no related entity is present in the
                // reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_PRODUTO").Value;
            }
            // Assigning an entity sets or replaces the single related row, and assigning null
            // removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load, test IsLoaded, or read the
        /// related EntityKey without touching the navigation property. Browsable(false) keeps it
        /// out of designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_SAIDAS_ROMANEIO_PRODUTO> LOJA_SAIDAS_ROMANEIO_PRODUTOReference
        {
            get
            {
                // Returns the same reference object that the navigation property reads, so a Load
                // through it fills that property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_PRODUTO");
            }
            set
            {
                // A null assignment is ignored. Otherwise InitializeRelatedReference attaches the
                // supplied reference to this entity's RelationshipManager, which lets a
                // deserialized reference carry the relationship over.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_FISCAL", "LOJA_SAIDAS_ROMANEIO_PRODUTO", value);
                }
            }
        }

        #endregion

    }
}
