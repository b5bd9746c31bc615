/*
 * Maps one row of the CADASTRO_ITEM_FISCAL entity set to an Entity Framework object keyed by the
 * string CODIGO_ITEM, holding nullable and required scalar columns plus three single-valued
 * references to related entities. Every scalar setter brackets its field write with
 * ReportPropertyChanging and ReportPropertyChanged so the owning context sees the edit. Each
 * setter also passes the value through StructuralObject.SetValidValue, which enforces the declared
 * nullability for strings. The navigation properties keep no fields of their own. Each reads and
 * writes through the RelationshipManager by relationship name and target role, so what they return
 * is whatever the context has placed in that reference.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Beltaro.POS9531.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CADASTRO_ITEM_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CADASTRO_ITEM_FISCAL : EntityObject
    {
        /// <summary>
        /// Sets only the four non-nullable members, so every nullable column stays null until
        /// assigned. A null code, description or unit makes the matching setter throw, and no
        /// instance is returned. For example, ("A1", "Item", "UN", false) yields an active item
        /// with every optional column empty.
        /// </summary>
        public static CADASTRO_ITEM_FISCAL CreateCADASTRO_ITEM_FISCAL(global::System.String cODIGO_ITEM, global::System.String iTEM_DESCRICAO, global::System.String uNIDADE, global::System.Boolean iNATIVO)
        {
            CADASTRO_ITEM_FISCAL cADASTRO_ITEM_FISCAL = new CADASTRO_ITEM_FISCAL();
            cADASTRO_ITEM_FISCAL.CODIGO_ITEM = cODIGO_ITEM;
            cADASTRO_ITEM_FISCAL.ITEM_DESCRICAO = iTEM_DESCRICAO;
            cADASTRO_ITEM_FISCAL.UNIDADE = uNIDADE;
            cADASTRO_ITEM_FISCAL.INATIVO = iNATIVO;
            return cADASTRO_ITEM_FISCAL;
        }
        private global::System.String _TRIBUT_ORIGEM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return this._TRIBUT_ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("TRIBUT_ORIGEM");
                // Passing true lets null through, because the column is declared nullable; a null
                // here is stored as null, not as an empty string.
                this._TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRIBUT_ORIGEM");
            }
        }
        private global::System.Nullable<global::System.Decimal> _COMISSAO_ITEM_GERENTE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> COMISSAO_ITEM_GERENTE
        {
            get
            {
                return this._COMISSAO_ITEM_GERENTE;
            }
            set
            {
                // Unlike the key setter, there is no equality check, so assigning the value
                // already held still raises both notifications and the tracker is told of an edit.
                this.ReportPropertyChanging("COMISSAO_ITEM_GERENTE");
                this._COMISSAO_ITEM_GERENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COMISSAO_ITEM_GERENTE");
            }
        }
        private global::System.Nullable<global::System.Byte> _INDICADOR_CFOP_FK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> INDICADOR_CFOP_FK
        {
            get
            {
                return this._INDICADOR_CFOP_FK;
            }
            set
            {
                this.ReportPropertyChanging("INDICADOR_CFOP_FK");
                // Nullable byte: null is kept apart from 0, and assigning an int outside 0–255
                // requires an explicit cast by the caller.
                this._INDICADOR_CFOP_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICADOR_CFOP_FK");
            }
        }
        private global::System.String _RATEIO_CENTRO_CUSTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RATEIO_CENTRO_CUSTO
        {
            get
            {
                return this._RATEIO_CENTRO_CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("RATEIO_CENTRO_CUSTO");
                this._RATEIO_CENTRO_CUSTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RATEIO_CENTRO_CUSTO");
            }
        }
        private global::System.String _CLASSIF_FISCAL_FK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_FK
        {
            get
            {
                return this._CLASSIF_FISCAL_FK;
            }
            set
            {
                this.ReportPropertyChanging("CLASSIF_FISCAL_FK");
                this._CLASSIF_FISCAL_FK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLASSIF_FISCAL_FK");
            }
        }
        private global::System.String _CODIGO_ITEM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return this._CODIGO_ITEM;
            }
            set
            {
                // The equality guard lets a same-value assignment pass on a tracked entity. A real
                // change to this key, reported through ReportPropertyChanging, is refused by
                // Entity Framework once the object is attached.
                if (this._CODIGO_ITEM != value)
                {
                    this.ReportPropertyChanging("CODIGO_ITEM");
                    // Passing false rejects null: SetValidValue throws a ConstraintException
                    // instead of storing a null key.
                    this._CODIGO_ITEM = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_ITEM");
                }
            }
        }
        private global::System.String _ITEM_DESCRICAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ITEM_DESCRICAO
        {
            get
            {
                return this._ITEM_DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_DESCRICAO");
                // Null is rejected here as well. With no equality guard, reassigning the same text
                // still raises both notifications.
                this._ITEM_DESCRICAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ITEM_DESCRICAO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_UNITARIO;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_UNITARIO
        {
            get
            {
                // Null means no price is stored, which is distinct from 0. Callers need HasValue
                // or ?? before doing arithmetic with it.
                return this._PRECO_UNITARIO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_UNITARIO");
                this._PRECO_UNITARIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_UNITARIO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _COMISSAO_ITEM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> COMISSAO_ITEM
        {
            get
            {
                return this._COMISSAO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("COMISSAO_ITEM");
                this._COMISSAO_ITEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COMISSAO_ITEM");
            }
        }
        private global::System.String _CONTA_CONTABIL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return this._CONTA_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CONTABIL");
                this._CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CONTABIL");
            }
        }
        private global::System.String _ITEM_FISCAL_GRUPO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ITEM_FISCAL_GRUPO
        {
            get
            {
                return this._ITEM_FISCAL_GRUPO;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_FISCAL_GRUPO");
                this._ITEM_FISCAL_GRUPO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ITEM_FISCAL_GRUPO");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_EXCECAO_GRUPO_FK;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_EXCECAO_GRUPO_FK
        {
            get
            {
                return this._ID_EXCECAO_GRUPO_FK;
            }
            set
            {
                // Nullable int stored without a range check here. Whether the number matches an
                // existing row is left to the related reference and the database.
                this.ReportPropertyChanging("ID_EXCECAO_GRUPO_FK");
                this._ID_EXCECAO_GRUPO_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_EXCECAO_GRUPO_FK");
            }
        }
        private global::System.String _RATEIO_FILIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RATEIO_FILIAL
        {
            get
            {
                return this._RATEIO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("RATEIO_FILIAL");
                this._RATEIO_FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RATEIO_FILIAL");
            }
        }
        private global::System.String _UNIDADE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            get
            {
                return this._UNIDADE;
            }
            set
            {
                this.ReportPropertyChanging("UNIDADE");
                // Required like ITEM_DESCRICAO: null throws, but an empty string is accepted by
                // this check.
                this._UNIDADE = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UNIDADE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Boolean _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // Being a non-nullable bool, a freshly constructed instance reads false until
                // assigned. The factory always assigns it.
                this._INATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_CEST_NCM;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_CEST_NCM
        {
            get
            {
                return this._ID_CEST_NCM;
            }
            set
            {
                this.ReportPropertyChanging("ID_CEST_NCM");
                this._ID_CEST_NCM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_CEST_NCM");
            }
        }
        /// <summary>
        /// Marked XmlIgnore and SoapIgnore so the XML and SOAP serializers do not walk into the
        /// related entity. DataMember keeps it in data-contract serialization, where
        /// IsReference=true on the class lets shared and cyclic references round-trip as
        /// references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13610_CADASTRO_ITEM_FISCAL", "CTB_EXCECAO_GRUPO")]
        public CTB_EXCECAO_GRUPO CTB_EXCECAO_GRUPO
        {
            get
            {
                // Reads Value of the reference for relationship XFK13610 and target role
                // CTB_EXCECAO_GRUPO. A null result means the reference holds no related object at
                // the moment.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK13610_CADASTRO_ITEM_FISCAL", "CTB_EXCECAO_GRUPO").Value;
            }
            // Assigning here changes the relationship through the reference, so the context
            // records a relationship change, not a scalar edit. Assigning null removes the current
            // related object from this end.
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK13610_CADASTRO_ITEM_FISCAL", "CTB_EXCECAO_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, hidden from designers by Browsable(false). Callers
        /// can use it to call Load, check IsLoaded or read the related row's key without going
        /// through Value.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<CTB_EXCECAO_GRUPO> CTB_EXCECAO_GRUPOReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK13610_CADASTRO_ITEM_FISCAL", "CTB_EXCECAO_GRUPO");
            }
            set
            {
                // A null assignment is ignored, so the reference already held by the
                // RelationshipManager stays in place. A non-null reference is bound to this
                // relationship name and role through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK13610_CADASTRO_ITEM_FISCAL", "CTB_EXCECAO_GRUPO", value);
                }
            }
        }
        /// <summary>
        /// Same pattern as CTB_EXCECAO_GRUPO, here over relationship XFK13609 with target role
        /// CTB_LX_INDICADOR_CFOP.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13609_CADASTRO_ITEM_FISCAL", "CTB_LX_INDICADOR_CFOP")]
        public CTB_LX_INDICADOR_CFOP CTB_LX_INDICADOR_CFOP
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13609_CADASTRO_ITEM_FISCAL", "CTB_LX_INDICADOR_CFOP").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13609_CADASTRO_ITEM_FISCAL", "CTB_LX_INDICADOR_CFOP").Value = value;
            }
        }
        /// <summary>
        /// The relationship name and role strings here must match those in the navigation property
        /// above. Otherwise the two would address different ends and a Load through this object
        /// would not fill that property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CTB_LX_INDICADOR_CFOP> CTB_LX_INDICADOR_CFOPReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13609_CADASTRO_ITEM_FISCAL", "CTB_LX_INDICADOR_CFOP");
            }
            set
            {
                // Only a non-null reference replaces the one already initialized; null leaves the
                // relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13609_CADASTRO_ITEM_FISCAL", "CTB_LX_INDICADOR_CFOP", value);
                }
            }
        }
        /// <summary>
        /// Same pattern over relationship XFK13607 with target role CLASSIF_FISCAL. The attributes
        /// are listed in a different order from the other two navigation properties, which has no
        /// effect on their meaning.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13607_CADASTRO_ITEM_FISCAL", "CLASSIF_FISCAL")]
        [SoapIgnoreAttribute()]
        public CLASSIF_FISCAL CLASSIF_FISCAL
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CLASSIF_FISCAL>("PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL", "CLASSIF_FISCAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CLASSIF_FISCAL>("PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL", "CLASSIF_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the CLASSIF_FISCAL end, hidden from designers. It gives access to
        /// Load, IsLoaded and the related key for this item.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<CLASSIF_FISCAL> CLASSIF_FISCALReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CLASSIF_FISCAL>("PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL", "CLASSIF_FISCAL");
            }
            set
            {
                // As with the other two references, a null assignment is dropped and the existing
                // reference stays bound.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CLASSIF_FISCAL>("PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL", "CLASSIF_FISCAL", value);
                }
            }
        }
    }
}
