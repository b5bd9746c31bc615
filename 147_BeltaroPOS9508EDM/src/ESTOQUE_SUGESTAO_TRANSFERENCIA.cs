/*
 * Defines the Entity Framework entity that maps the ESTOQUE_SUGESTAO_TRANSFERENCIA entity type of
 * the BeltaroERPModel model onto a tracked .NET object. Callers build one through the static
 * factory, which fills the four non-nullable scalars, and then set the optional ones. Every setter
 * wraps the store in a ReportPropertyChanging and ReportPropertyChanged pair, so the owning
 * ObjectContext records the edit for the next save. Related ESTOQUE_SUGESTAO_PRODUTO rows are
 * reached through the relationship manager rather than a field of this class.
 */
namespace Beltaro.POS9508.EDM
{
    #region Entidades
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an entity
    /// reached twice through the navigation collection is written once and referenced instead of
    /// being serialized again.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="ESTOQUE_SUGESTAO_TRANSFERENCIA")]
    [global::System.Serializable()]
    public class ESTOQUE_SUGESTAO_TRANSFERENCIA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ESTOQUE_SUGESTAO_TRANSFERENCIA object.
        /// </summary>
        /// <param name="sUGESTAO_TRANSFERENCIA">Initial value of the SUGESTAO_TRANSFERENCIA property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="dESC_SUGESTAO">Initial value of the DESC_SUGESTAO property.</param>
        /// <param name="sTATUS_SUGESTAO">Initial value of the STATUS_SUGESTAO property.</param>
        public static ESTOQUE_SUGESTAO_TRANSFERENCIA CreateESTOQUE_SUGESTAO_TRANSFERENCIA(global::System.String sUGESTAO_TRANSFERENCIA, global::System.DateTime eMISSAO, global::System.String dESC_SUGESTAO, global::System.String sTATUS_SUGESTAO)
        {
            // Only the four non-nullable properties are set here, so RESPONSAVEL, OBS,
            // DATA_LIMITE_EFETIVACAO and DATA_PARA_TRANSFERENCIA start as null; passing null for
            // any of the three string arguments makes the matching setter throw.
            ESTOQUE_SUGESTAO_TRANSFERENCIA eSTOQUE_SUGESTAO_TRANSFERENCIA = new ESTOQUE_SUGESTAO_TRANSFERENCIA();
            eSTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA = sUGESTAO_TRANSFERENCIA;
            eSTOQUE_SUGESTAO_TRANSFERENCIA.EMISSAO = eMISSAO;
            eSTOQUE_SUGESTAO_TRANSFERENCIA.DESC_SUGESTAO = dESC_SUGESTAO;
            eSTOQUE_SUGESTAO_TRANSFERENCIA.STATUS_SUGESTAO = sTATUS_SUGESTAO;
            return eSTOQUE_SUGESTAO_TRANSFERENCIA;
        }
        #region Primitive Properties
        /// <summary>
        /// This is the entity key, so once the entity is tracked by a context, Entity Framework
        /// rejects a change to it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUGESTAO_TRANSFERENCIA
        {
            get
            {
                return this._SUGESTAO_TRANSFERENCIA;
            }
            set
            {
                // Unlike the other setters, this one compares first, so assigning the current key
                // again raises no change notifications and so does not trigger the key-change
                // check on a tracked entity.
                if (this._SUGESTAO_TRANSFERENCIA != value)
                {
                    this.ReportPropertyChanging("SUGESTAO_TRANSFERENCIA");
                    // The false argument forbids null, so SetValidValue throws a
                    // ConstraintException on a null key instead of storing it.
                    this._SUGESTAO_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SUGESTAO_TRANSFERENCIA");
                }
            }
        }
        private global::System.String _SUGESTAO_TRANSFERENCIA;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return this._EMISSAO;
            }
            set
            {
                // There is no equality check here, so assigning the value the property already
                // holds still raises both notifications.
                this.ReportPropertyChanging("EMISSAO");
                // DateTime is a value type and can never be null, so SetValidValue only returns
                // the value unchanged, which matches IsNullable=false on the attribute.
                this._EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_SUGESTAO
        {
            get
            {
                return this._DESC_SUGESTAO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_SUGESTAO");
                // The false argument makes a null description throw, keeping the column's non-null
                // rule on the client.
                this._DESC_SUGESTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_SUGESTAO");
            }
        }
        private global::System.String _DESC_SUGESTAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return this._RESPONSAVEL;
            }
            set
            {
                this.ReportPropertyChanging("RESPONSAVEL");
                // The true argument lets null through, matching IsNullable=true, so clearing the
                // responsible field is allowed.
                this._RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private global::System.String _RESPONSAVEL;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_LIMITE_EFETIVACAO
        {
            get
            {
                return this._DATA_LIMITE_EFETIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_LIMITE_EFETIVACAO");
                // This Nullable overload passes null through unchanged, so the limit date can be
                // unset.
                this._DATA_LIMITE_EFETIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_LIMITE_EFETIVACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_LIMITE_EFETIVACAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return this._OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                // The true argument allows null, so the observation text can be cleared.
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_SUGESTAO
        {
            get
            {
                return this._STATUS_SUGESTAO;
            }
            set
            {
                this.ReportPropertyChanging("STATUS_SUGESTAO");
                // The false argument forbids null, so a status must always be present; the values
                // it may hold are not checked here.
                this._STATUS_SUGESTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("STATUS_SUGESTAO");
            }
        }
        private global::System.String _STATUS_SUGESTAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // As with the limit date, null is accepted and leaves the transfer date unset.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Binds this property to the XFK12232_ESTOQUE_SUGESTAO_PRODUTO relationship, with
        /// ESTOQUE_SUGESTAO_PRODUTO as the target end; these names must match the model or the
        /// lookups below fail.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ESTOQUE_SUGESTAO_PRODUTO> ESTOQUE_SUGESTAO_PRODUTO
        {
            get
            {
                // The getter goes through the relationship manager instead of a backing field, so
                // every call returns the collection that manager tracks for this end, and the
                // context sees adds and removes on it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("BeltaroERPModel.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO");
            }
            set
            {
                // Assigning null is silently ignored and leaves the current collection in place; a
                // non-null value is handed to InitializeRelatedCollection, which is how
                // serializers restore the DataMember collection on an entity they rebuild.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("BeltaroERPModel.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
