/*
 * Defines an Entity Framework entity class, MID_RETORNO_ARGENTINA, which maps one record of the
 * BeltaroMID6601EDM model and derives from EntityObject so that an ObjectContext can track it. The
 * static factory fills every non-nullable scalar through the public setters. Each setter wraps its
 * write in ReportPropertyChanging and ReportPropertyChanged, which lets the change tracker record
 * the old and new values, and uses StructuralObject.SetValidValue to enforce the nullability
 * declared in its attribute. The two navigation properties hold no fields of their own. Instead
 * they ask the entity's RelationshipManager for collections keyed by an association name and a
 * target role.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_RETORNO_ARGENTINA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_RETORNO_ARGENTINA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de Fábrica
        
        /// <summary>
        /// Create a new MID_RETORNO_ARGENTINA object.
        /// </summary>
        /// <param name="iD_RETORNO_ARGENTINA">Initial value of the ID_RETORNO_ARGENTINA property.</param>
        /// <param name="cODIGO">Initial value of the CODIGO property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="lX_NIVEL_LOG">Initial value of the LX_NIVEL_LOG property.</param>
        /// <param name="cOMPARTAMENTO_PDV">Initial value of the COMPARTAMENTO_PDV property.</param>
        public static MID_RETORNO_ARGENTINA CreateMID_RETORNO_ARGENTINA(int iD_RETORNO_ARGENTINA, string cODIGO, string dESCRICAO, bool iNATIVO, byte lX_NIVEL_LOG, string cOMPARTAMENTO_PDV)
        {
            // The object is built with the parameterless constructor and filled through the
            // setters rather than the backing fields. Any null string therefore fails here, before
            // the instance is returned. For example, CreateMID_RETORNO_ARGENTINA(1, null, "x",
            // false, 0, "y") throws at the CODIGO assignment.
            MID_RETORNO_ARGENTINA mID_RETORNO_ARGENTINA = new MID_RETORNO_ARGENTINA();
            mID_RETORNO_ARGENTINA.ID_RETORNO_ARGENTINA = iD_RETORNO_ARGENTINA;
            mID_RETORNO_ARGENTINA.CODIGO = cODIGO;
            mID_RETORNO_ARGENTINA.DESCRICAO = dESCRICAO;
            mID_RETORNO_ARGENTINA.INATIVO = iNATIVO;
            mID_RETORNO_ARGENTINA.LX_NIVEL_LOG = lX_NIVEL_LOG;
            mID_RETORNO_ARGENTINA.COMPARTAMENTO_PDV = cOMPARTAMENTO_PDV;
            return mID_RETORNO_ARGENTINA;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_RETORNO_ARGENTINA
        {
            get
            {
                return this._ID_RETORNO_ARGENTINA;
            }
            set
            {
                // Only the key setter compares before writing. Assigning the same ID again raises
                // no change notifications and changes no tracking state.
                if (this._ID_RETORNO_ARGENTINA != value)
                {
                    this.ReportPropertyChanging("ID_RETORNO_ARGENTINA");
                    // For a value type, SetValidValue has no null to reject and returns the value
                    // as given. The call mirrors the pattern used by the other setters.
                    this._ID_RETORNO_ARGENTINA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_RETORNO_ARGENTINA");
                    this.ReportPropertyChanged("ID_RETORNO_ARGENTINA");
                }
            }
        }
        private int _ID_RETORNO_ARGENTINA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO
        {
            get
            {
                return this._CODIGO;
            }
            set
            {
                // The setter has no equality check, so assigning the current value still raises
                // both notifications. This can mark the property as modified in the tracker.
                this.ReportPropertyChanging("CODIGO");
                // The false argument declares the column non-nullable, so a null assignment makes
                // SetValidValue throw. An empty string passes, because only null is rejected.
                this._CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO");
                this.ReportPropertyChanged("CODIGO");
            }
        }
        private string _CODIGO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCRICAO
        {
            get
            {
                return this._DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO");
                // Follows the same non-nullable rule as CODIGO. The Changing and Changed calls
                // must bracket the field write so that the tracker sees the original value before
                // it is overwritten.
                this._DESCRICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESCRICAO");
                this.ReportPropertyChanged("DESCRICAO");
            }
        }
        private string _DESCRICAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // A bool cannot be null, so every assignment is stored as given and is still
                // reported as a change.
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte LX_NIVEL_LOG
        {
            get
            {
                return this._LX_NIVEL_LOG;
            }
            set
            {
                this.ReportPropertyChanging("LX_NIVEL_LOG");
                // The byte type limits this value to 0 through 255. A caller converting a wider
                // number must handle overflow before assigning it here.
                this._LX_NIVEL_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_NIVEL_LOG");
                this.ReportPropertyChanged("LX_NIVEL_LOG");
            }
        }
        private byte _LX_NIVEL_LOG;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPARTAMENTO_PDV
        {
            get
            {
                return this._COMPARTAMENTO_PDV;
            }
            set
            {
                this.ReportPropertyChanging("COMPARTAMENTO_PDV");
                // Like CODIGO and DESCRICAO, this value must never be null. The factory is the
                // only path shown that sets all three strings together.
                this._COMPARTAMENTO_PDV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COMPARTAMENTO_PDV");
                this.ReportPropertyChanged("COMPARTAMENTO_PDV");
            }
        }
        private string _COMPARTAMENTO_PDV;
        #endregion
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_ARG_RET_2", "MID_NOTA_ARGENTINA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_ARGENTINA> MID_NOTA_ARGENTINA
        {
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
            // while DataMember keeps it in DataContract serialization. The getter looks up the
            // collection for the association XFK_MID_ID_NOTA_ARG_RET_2 under the target role
            // MID_NOTA_ARGENTINA. The association name must carry the model namespace prefix.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_2", "MID_NOTA_ARGENTINA");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection, which attaches it to this entity's relationship
                // manager, for example when DataContract deserialization sets the property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_2", "MID_NOTA_ARGENTINA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_ARG_RET_1", "MID_NOTA_ARGENTINA_RETORNO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_ARGENTINA_RETORNO> MID_NOTA_ARGENTINA_RETORNO
        {
            get
            {
                // This lookup uses a different association, XFK_MID_ID_NOTA_ARG_RET_1, with the
                // target role MID_NOTA_ARGENTINA_RETORNO. Swapping the name strings between the
                // two navigation properties would return the wrong related rows or fail when the
                // relationship manager resolves them.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_NOTA_ARGENTINA_RETORNO>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_1", "MID_NOTA_ARGENTINA_RETORNO");
            }
            set
            {
                // Follows the same rule as the other navigation setter: null is ignored and a
                // non-null collection is registered under the RET_1 association instead of
                // replacing the tracked one directly.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ARGENTINA_RETORNO>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_1", "MID_NOTA_ARGENTINA_RETORNO", value);
                }
            }
        }
        #endregion
    }

    #endregion

}
