/*
 * Maps one row of the LOJA_STATUS_CONSERTO entity in the PriviNia9531EDM model onto an Entity
 * Framework EntityObject. CreateLOJA_STATUS_CONSERTO assigns each non-nullable column through the
 * same property setters used later, so the required-value check on DESC_STATUS_CONSERTO also runs
 * at creation. Every setter wraps the field write in ReportPropertyChanging and
 * ReportPropertyChanged so that the object context's change tracker sees the edit. STATUS_CONSERTO
 * is the entity key. LOJA_CONSERTO_ITEM_LISTA holds no field of its own: it reaches the related
 * LOJA_CONSERTO_ITEM rows through the relationship manager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
 namespace Beltaro.POS9531.EDM
{

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9531EDM", Name="LOJA_STATUS_CONSERTO")]
    public partial class LOJA_STATUS_CONSERTO:EntityObject
    {

    #region Factory Method

        
        /// <summary>
        /// Create a new LOJA_STATUS_CONSERTO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dESC_STATUS_CONSERTO">Initial value of the DESC_STATUS_CONSERTO property.</param>
        /// <param name="sTATUS_CONSERTO">Initial value of the STATUS_CONSERTO property.</param>
        /// <param name="lX_STATUS_CONSERTO">Initial value of the LX_STATUS_CONSERTO property.</param>
        
        public static LOJA_STATUS_CONSERTO CreateLOJA_STATUS_CONSERTO(global::System.Boolean iNATIVO, global::System.String dESC_STATUS_CONSERTO, global::System.Int32 sTATUS_CONSERTO, global::System.Byte lX_STATUS_CONSERTO)
        {
            // Assignments run in parameter order. CreateLOJA_STATUS_CONSERTO(false, null, 1, 0)
            // sets INATIVO and then throws a ConstraintException at the DESC_STATUS_CONSERTO
            // setter, so no object is returned. DATA_PARA_TRANSFERENCIA is not a parameter and
            // stays null.
            LOJA_STATUS_CONSERTO localLOJA_STATUS_CONSERTO = new LOJA_STATUS_CONSERTO();
            localLOJA_STATUS_CONSERTO.INATIVO = iNATIVO;
            localLOJA_STATUS_CONSERTO.DESC_STATUS_CONSERTO = dESC_STATUS_CONSERTO;
            localLOJA_STATUS_CONSERTO.STATUS_CONSERTO = sTATUS_CONSERTO;
            localLOJA_STATUS_CONSERTO.LX_STATUS_CONSERTO = lX_STATUS_CONSERTO;
            return localLOJA_STATUS_CONSERTO;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // The two reports bracket the write so the tracker can see the value both before
                // and after it. They fire even when the new value equals the old one.
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_STATUS_CONSERTO
        {
            get
            {
                return _DESC_STATUS_CONSERTO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_STATUS_CONSERTO");
                // The false argument marks the column as required, so assigning null throws
                // instead of storing the value.
                _DESC_STATUS_CONSERTO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_STATUS_CONSERTO");
            }
        }
        private global::System.String _DESC_STATUS_CONSERTO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The single-argument SetValidValue used for value types has no null rule, so it
                // stores the nullable date as given, including null.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 STATUS_CONSERTO
        {
            get
            {
                return _STATUS_CONSERTO;
            }
            set
            {
                // The equality guard exists because STATUS_CONSERTO is the key: reporting a change
                // to the key of an attached entity makes the context throw. On a new object the
                // field starts at 0, so assigning 0 does nothing, while assigning 5 raises both
                // notifications.
                if (_STATUS_CONSERTO != value)
                {
                    this.ReportPropertyChanging("STATUS_CONSERTO");
                    _STATUS_CONSERTO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("STATUS_CONSERTO");
                }
            }
        }
        private global::System.Int32 _STATUS_CONSERTO;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_CONSERTO
        {
            get
            {
                return _LX_STATUS_CONSERTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_CONSERTO");
                _LX_STATUS_CONSERTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_CONSERTO");
            }
        }
        /// <summary>
        /// The Byte type limits LX_STATUS_CONSERTO to values from 0 to 255 before the setter ever
        /// runs.
        /// </summary>
        private global::System.Byte _LX_STATUS_CONSERTO;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore leave the collection out of XML and SOAP output. DataMember
        /// keeps it in data contract serialization, where the class's IsReference setting lets an
        /// item point back to this object without the object being copied.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2526_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM")]
        public EntityCollection<LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEM_LISTA
        {
            get
            {
                // Each get asks the relationship manager for its collection under the
                // XFK2526_LOJA_CONSERTO_ITEM relationship, so these name strings must match the
                // model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO_ITEM>("PriviNia9531EDM.XFK2526_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM");
            }
            set
            {
                // Assigning null is ignored and the current collection stays in place. A non-null
                // collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO_ITEM>("PriviNia9531EDM.XFK2526_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM", value);
                }
            }
        }

        #endregion

    }
}
