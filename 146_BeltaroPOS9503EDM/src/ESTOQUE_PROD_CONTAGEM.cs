/*
 * Defines an Entity Framework entity class for the ESTOQUE_PROD_CONTAGEM entity type of the
 * PriviNia9503EDM model, holding one record plus its links to related records. The static factory
 * fills the key and the non-nullable values. Each scalar setter places its write between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees both the old and new
 * value, and it passes the value through SetValidValue, which applies the nullability declared in
 * the mapping attribute. The navigation properties keep no fields of their own. They read and
 * write through the entity's RelationshipManager, keyed by association and end names: two
 * collections and one single reference, the last exposed both as an entity and as an
 * EntityReference.
 */
namespace Beltaro.POS9503.EDM
{
    #region Entidades

    /// <summary>
    /// EdmEntityType binds the class to the model type by namespace and name. IsReference=true
    /// makes the data contract serializer preserve object identity, so graphs that loop back
    /// through the navigation properties can be serialized.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="ESTOQUE_PROD_CONTAGEM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ESTOQUE_PROD_CONTAGEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Criar um novo objeto ESTOQUE_PROD_CONTAGEM.
        /// </summary>
        /// <param name="nOME_CONTAGEM">Valor inicial da propriedade NOME_CONTAGEM.</param>
        /// <param name="cONTAGEM_POR_AREA_FECHADA">Valor inicial da propriedade CONTAGEM_POR_AREA_FECHADA.</param>
        /// <param name="eSTOQUE_AJUSTADO">Valor inicial da propriedade ESTOQUE_AJUSTADO.</param>
        /// <param name="sALDO_ARMAZENADO">Valor inicial da propriedade SALDO_ARMAZENADO.</param>
        /// <param name="eMISSAO">Valor inicial da propriedade EMISSAO.</param>
        public static ESTOQUE_PROD_CONTAGEM CreateESTOQUE_PROD_CONTAGEM(global::System.String nOME_CONTAGEM, global::System.Boolean cONTAGEM_POR_AREA_FECHADA, global::System.Boolean eSTOQUE_AJUSTADO, global::System.Boolean sALDO_ARMAZENADO, global::System.DateTime eMISSAO)
        {
            // Only the key and the non-nullable members are set here. OBS, TIPO, RESPONSAVEL and
            // FILIAL_FK stay null and DATA_AJUSTE stays without a value. Each assignment goes
            // through the property setters, so change notifications fire as it is built.
            ESTOQUE_PROD_CONTAGEM estoquE_PROD_CONTAGEM = new ESTOQUE_PROD_CONTAGEM();
            estoquE_PROD_CONTAGEM.NOME_CONTAGEM = nOME_CONTAGEM;
            estoquE_PROD_CONTAGEM.CONTAGEM_POR_AREA_FECHADA = cONTAGEM_POR_AREA_FECHADA;
            estoquE_PROD_CONTAGEM.ESTOQUE_AJUSTADO = eSTOQUE_AJUSTADO;
            estoquE_PROD_CONTAGEM.SALDO_ARMAZENADO = sALDO_ARMAZENADO;
            estoquE_PROD_CONTAGEM.EMISSAO = eMISSAO;
            return estoquE_PROD_CONTAGEM;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// NOME_CONTAGEM is the entity key, a non-nullable string. An entity created with new
        /// instead of the factory has a null key until it is assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String NOME_CONTAGEM
        {
            get
            {
                return _NOME_CONTAGEM;
            }
            set
            {
                // Unlike every other scalar setter in this class, this one skips the notifications
                // when the new string equals the current one. For example, assigning "A" to a key
                // that is already "A" does nothing.
                if (_NOME_CONTAGEM != value)
                {
                    ReportPropertyChanging("NOME_CONTAGEM");
                    // Passing false to SetValidValue marks the value as not nullable, so a null
                    // key is rejected by the Entity Framework instead of being stored.
                    _NOME_CONTAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CONTAGEM");
                }
            }
        }
        private global::System.String _NOME_CONTAGEM;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                // No equality check here: assigning the same text again still raises both
                // notifications.
                ReportPropertyChanging("OBS");
                // The true argument allows null, matching IsNullable=true in the attribute.
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TIPO
        {
            get
            {
                return _TIPO;
            }
            set
            {
                ReportPropertyChanging("TIPO");
                _TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO");
            }
        }
        private global::System.String _TIPO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_AJUSTE
        {
            get
            {
                return _DATA_AJUSTE;
            }
            set
            {
                ReportPropertyChanging("DATA_AJUSTE");
                // The Nullable<DateTime> overload of SetValidValue accepts a value with nothing in
                // it, so clearing the date is allowed.
                _DATA_AJUSTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AJUSTE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_AJUSTE;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean CONTAGEM_POR_AREA_FECHADA
        {
            get
            {
                return _CONTAGEM_POR_AREA_FECHADA;
            }
            set
            {
                ReportPropertyChanging("CONTAGEM_POR_AREA_FECHADA");
                // A Boolean cannot be null, so SetValidValue has no nullability flag to check
                // here. If the factory is not used, the field starts as false.
                _CONTAGEM_POR_AREA_FECHADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTAGEM_POR_AREA_FECHADA");
            }
        }
        private global::System.Boolean _CONTAGEM_POR_AREA_FECHADA;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private global::System.String _RESPONSAVEL;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean ESTOQUE_AJUSTADO
        {
            get
            {
                return _ESTOQUE_AJUSTADO;
            }
            set
            {
                ReportPropertyChanging("ESTOQUE_AJUSTADO");
                // Follows the same rule as the other Boolean members: no null check, and an equal
                // value still raises the notifications.
                _ESTOQUE_AJUSTADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_AJUSTADO");
            }
        }
        private global::System.Boolean _ESTOQUE_AJUSTADO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean SALDO_ARMAZENADO
        {
            get
            {
                return _SALDO_ARMAZENADO;
            }
            set
            {
                ReportPropertyChanging("SALDO_ARMAZENADO");
                // Follows the same pattern. With the factory, the caller must supply an explicit
                // value for this flag.
                _SALDO_ARMAZENADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_ARMAZENADO");
            }
        }
        private global::System.Boolean _SALDO_ARMAZENADO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                ReportPropertyChanging("EMISSAO");
                // EMISSAO is not nullable. An instance built with new and never assigned keeps
                // default(DateTime), that is DateTime.MinValue, until it is set.
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String FILIAL_FK
        {
            get
            {
                return _FILIAL_FK;
            }
            set
            {
                // FILIAL_FK is a plain nullable string scalar. Nothing in this class ties its
                // value to the FILIAIS navigation property.
                ReportPropertyChanging("FILIAL_FK");
                _FILIAL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_FK");
            }
        }
        private global::System.String _FILIAL_FK;

        #endregion

        #region Propriedades de Navegação
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember keeps it in data contract serialization.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CTG_AJUSTE")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ESTOQUE_PROD_CTG_AJUSTE> ESTOQUE_PROD_CTG_AJUSTE_LISTA
        {
            get
            {
                // Each call asks the RelationshipManager for the collection at the named end of
                // the association. The association name is qualified with the model namespace, and
                // both strings must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ESTOQUE_PROD_CTG_AJUSTE>("PriviNia9503EDM.XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CTG_AJUSTE");
            }
            set
            {
                // A null assignment is ignored, leaving the current collection in place. A
                // non-null one is handed to InitializeRelatedCollection so it becomes this
                // entity's collection for that association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PROD_CTG_AJUSTE>("PriviNia9503EDM.XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CTG_AJUSTE", value);
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CTG_ITENS")]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ESTOQUE_PROD_CTG_ITENS> ESTOQUE_PROD_CTG_ITENS_LISTA
        {
            get
            {
                // Same pattern as the other collection, but for the items association. The
                // attribute order differs here, which makes no difference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ESTOQUE_PROD_CTG_ITENS>("PriviNia9503EDM.XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CTG_ITENS");
            }
            set
            {
                // Again, null is ignored and any other collection is registered through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PROD_CTG_ITENS>("PriviNia9503EDM.XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CTG_ITENS", value);
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12859_ESTOQUE_PROD_CONTAGEM", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                // Returns the Value of the same EntityReference that FILIAISReference exposes. The
                // result is null when no related FILIAIS entity is attached to the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12859_ESTOQUE_PROD_CONTAGEM", "FILIAIS").Value;
            }
            // Writing goes to the reference's Value, so assigning null clears the relationship
            // instead of being ignored. That differs from the FILIAISReference setter below.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12859_ESTOQUE_PROD_CONTAGEM", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// Navegar para referência relacionada (se extremidade única de uma associação)
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                // Exposes the EntityReference itself, for callers who need its members rather than
                // just the related entity. Browsable(false) hides it from designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12859_ESTOQUE_PROD_CONTAGEM", "FILIAIS");
            }
            set
            {
                // Null is ignored. A non-null reference is registered with
                // InitializeRelatedReference under the same association and end names used by the
                // FILIAIS property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12859_ESTOQUE_PROD_CONTAGEM", "FILIAIS", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
