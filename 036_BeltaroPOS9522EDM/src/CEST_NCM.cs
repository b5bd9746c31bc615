namespace Beltaro.POS9522.EDM
{
    #region Entidades de Contexto
    /// <summary>
    /// Não há documentação disponível na fonte do Modelo.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="CEST_NCM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CEST_NCM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica
        /// <summary>
        /// Criar um novo objeto CEST_NCM.
        /// </summary>
        /// <param name="id">Valor inicial da propriedade ID</param>
        /// <param name="iD_CEST">Valor inicial da propriedade ID_CEST</param>
        /// <param name="iD_NCM">Valor inicial da propriedade ID_NCM</param>
        public static CEST_NCM CreateCEST_NCM(global::System.Int32 id, global::System.Int32 iD_CEST, global::System.Int32 iD_NCM)
        {
            // Sets the key and the two required integer columns. DATA_PARA_TRANSFERENCIA starts as
            // null, and no TABELA_LX_CEST, TABELA_LX_NCM or LOJA_NOTA_FISCAL_ITEM entities are
            // related yet.
            CEST_NCM cEST_NCM = new CEST_NCM();
            cEST_NCM.ID = id;
            cEST_NCM.ID_CEST = iD_CEST;
            cEST_NCM.ID_NCM = iD_NCM;
            return cEST_NCM;
        }
        #endregion
        
        #region Propriedades Primitivas
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a real change of the key is reported, and the context refuses key edits on
                // entities it tracks.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CEST
        {
            get
            {
                return _ID_CEST;
            }
            set
            {
                // There is no equality guard, so every assignment raises change notifications,
                // even with the same value. Being a non-nullable Int32, an unset value reads as 0,
                // not null.
                this.ReportPropertyChanging("ID_CEST");
                _ID_CEST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_CEST");
            }
        }
        private global::System.Int32 _ID_CEST;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NCM
        {
            get
            {
                return _ID_NCM;
            }
            set
            {
                this.ReportPropertyChanging("ID_NCM");
                // This follows the same rules as ID_CEST: no equality guard, and 0 when unset.
                _ID_NCM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_NCM");
            }
        }
        private global::System.Int32 _ID_NCM;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable DateTime, so null is stored as given.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    
        #region Propriedades de Navegação
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK1_CEST_NCM", "TABELA_LX_CEST")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TABELA_LX_CEST TABELA_LX_CEST
        {
            // Navigation properties are skipped by XML and SOAP serialization but kept by the
            // data-contract serializer. IsReference on the class lets cycles between related
            // entities serialize.
            get
            {
                // Returns null when no TABELA_LX_CEST is related or it has not been loaded yet.
                // The lookup uses the "PriviNia9522EDM.XFK1_CEST_NCM" relationship and the
                // "TABELA_LX_CEST" role, which must match the model or the call fails at runtime.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELA_LX_CEST>("PriviNia9522EDM.XFK1_CEST_NCM", "TABELA_LX_CEST").Value;
            }
            // Assigning null removes the relationship, and a non-null entity becomes the related
            // end.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELA_LX_CEST>("PriviNia9522EDM.XFK1_CEST_NCM", "TABELA_LX_CEST").Value = value;
            }
        }
        /// <summary>
        /// <para>Não há documentação disponível na fonte do Modelo.</para>
        /// <para>As alterações feitas a essa propriedade serão previstas automaticamente em várias instâncias de entidade.</para> Isso pode alterar significativamente os resultados de algumas operações LINQ envolvendo a conversão entre tipos (especificamente operações 'OfType'), em algumas operações que envolvem bind depois de contexto ter sido recriado e em qualquer cenário onde você está associando um grafo de entidade de um contexto para outro.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TABELA_LX_CEST> TABELA_LX_CESTReference
        {
            get
            {
                // Exposes the reference object itself, for example to call Load() or read its
                // EntityKey, without going through Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELA_LX_CEST>("PriviNia9522EDM.XFK1_CEST_NCM", "TABELA_LX_CEST");
            }
            set
            {
                // Null is ignored, so this setter cannot clear the reference. A non-null value
                // goes through InitializeRelatedReference, which is how a deserialized reference
                // is restored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TABELA_LX_CEST>("PriviNia9522EDM.XFK1_CEST_NCM", "TABELA_LX_CEST", value);
                }
            }
        }
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK1_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_NOTA_FISCAL_ITEM> LOJA_NOTA_FISCAL_ITEM
        {
            get
            {
                // Empty until the related invoice items are loaded or added. The relationship
                // manager keeps this collection, so each call returns the same instance.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL_ITEM>("PriviNia9522EDM.XFK1_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM");
            }
            set
            {
                // As with the reference setters, null is ignored and a non-null collection goes
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL_ITEM>("PriviNia9522EDM.XFK1_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM", value);
                }
            }
        }
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2_CEST_NCM", "TABELA_LX_NCM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TABELA_LX_NCM TABELA_LX_NCM
        {
            get
            {
                // The same rules as TABELA_LX_CEST apply, but through XFK2_CEST_NCM. It is null
                // when nothing is related or the entity has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELA_LX_NCM>("PriviNia9522EDM.XFK2_CEST_NCM", "TABELA_LX_NCM").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELA_LX_NCM>("PriviNia9522EDM.XFK2_CEST_NCM", "TABELA_LX_NCM").Value = value;
            }
        }
        /// <summary>
        /// <para>Não há documentação disponível na fonte do Modelo.</para>
        /// <para>As alterações feitas a essa propriedade serão previstas automaticamente em várias instâncias de entidade.</para> Isso pode alterar significativamente os resultados de algumas operações LINQ envolvendo a conversão entre tipos (especificamente operações 'OfType'), em algumas operações que envolvem bind depois de contexto ter sido recriado e em qualquer cenário onde você está associando um grafo de entidade de um contexto para outro.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TABELA_LX_NCM> TABELA_LX_NCMReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELA_LX_NCM>("PriviNia9522EDM.XFK2_CEST_NCM", "TABELA_LX_NCM");
            }
            set
            {
                // Null is ignored here as well, so the reference cannot be cleared through this
                // setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TABELA_LX_NCM>("PriviNia9522EDM.XFK2_CEST_NCM", "TABELA_LX_NCM", value);
                }
            }
        }

        #endregion
    
    }
    #endregion
    
}
