/*
 * Entity Framework entity mapped to the EDM type MID_SERVICO_TIPO in the BeltaroMID6601EDM model,
 * with data-contract attributes so it can also be serialized. Callers build it with the factory or
 * a plain constructor and then set properties. Each scalar setter brackets its assignment with
 * change notifications so the change tracker can see edits. The two collection properties hold no
 * fields of their own and read and write through the entity's relationship manager.
 */
namespace Beltaro.MID6601.EDM {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SERVICO_TIPO")]
    public class MID_SERVICO_TIPO : EntityObject {
        #region Factory Method
        /// <summary>
        /// Sets only the three non-nullable scalars and leaves URL_COMPLEMENTAR null. Each
        /// assignment goes through the property setter, so the same validation and notifications
        /// apply as for later edits.
        /// </summary>
        public static MID_SERVICO_TIPO CreateMID_SERVICO_TIPO(string dESCR_SERVICO_TIPO, byte lX_GRUPO_SERVICO, int iD_SERVICO_TIPO) {
            MID_SERVICO_TIPO mID_SERVICO_TIPO = new MID_SERVICO_TIPO();
            mID_SERVICO_TIPO.DESCR_SERVICO_TIPO = dESCR_SERVICO_TIPO;
            mID_SERVICO_TIPO.LX_GRUPO_SERVICO = lX_GRUPO_SERVICO;
            mID_SERVICO_TIPO.ID_SERVICO_TIPO = iD_SERVICO_TIPO;
            return mID_SERVICO_TIPO;
        }
        #endregion
        #region Primitive Properties
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string DESCR_SERVICO_TIPO {
            get {
                return _DESCR_SERVICO_TIPO;
            }
            set {
                // The changing and changed calls must wrap the assignment in this order so that
                // tracking records the old value first. Passing false to SetValidValue makes a
                // null description throw a ConstraintException instead of being stored.
                this.ReportPropertyChanging("DESCR_SERVICO_TIPO");
                _DESCR_SERVICO_TIPO = StructuralObject.SetValidValue(value, false, "DESCR_SERVICO_TIPO");
                this.ReportPropertyChanged("DESCR_SERVICO_TIPO");
            }
        }
        private string _DESCR_SERVICO_TIPO;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte LX_GRUPO_SERVICO {
            get {
                return _LX_GRUPO_SERVICO;
            }
            set {
                this.ReportPropertyChanging("LX_GRUPO_SERVICO");
                // A byte cannot be null, so this overload only passes the value through, with no
                // nullability flag.
                _LX_GRUPO_SERVICO = StructuralObject.SetValidValue(value, "LX_GRUPO_SERVICO");
                this.ReportPropertyChanged("LX_GRUPO_SERVICO");
            }
        }
        private byte _LX_GRUPO_SERVICO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_SERVICO_TIPO {
            get {
                return _ID_SERVICO_TIPO;
            }
            set {
                // This is the entity key, and tracking rejects key changes on an attached entity.
                // The equality guard lets code assign the same key again, for example 5 over 5,
                // without raising a notification or an error.
                if (_ID_SERVICO_TIPO != value) {
                    this.ReportPropertyChanging("ID_SERVICO_TIPO");
                    _ID_SERVICO_TIPO = StructuralObject.SetValidValue(value, "ID_SERVICO_TIPO");
                    this.ReportPropertyChanged("ID_SERVICO_TIPO");
                }
            }
        }
        private int _ID_SERVICO_TIPO;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string URL_COMPLEMENTAR {
            get {
                return _URL_COMPLEMENTAR;
            }
            set {
                this.ReportPropertyChanging("URL_COMPLEMENTAR");
                // Here true permits null, matching IsNullable=true on the attribute.
                _URL_COMPLEMENTAR = StructuralObject.SetValidValue(value, true, "URL_COMPLEMENTAR");
                this.ReportPropertyChanged("URL_COMPLEMENTAR");
            }
        }
        private string _URL_COMPLEMENTAR;
        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_DETALHE")]
        public EntityCollection<MID_SERVICO_DETALHE> MSERVICO_DETALHE_LISTA {
            get {
                // Each call asks the relationship manager for the collection under this
                // relationship and target role, so every read reflects the entity's current
                // related set.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_DETALHE");
            }
            set {
                // A null assignment is silently ignored. A non-null collection, such as one
                // produced by deserialization, is handed to the relationship manager to become
                // this end's collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_DETALHE", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XPK_MID_DISTRIBUICAO_DFE_1", "MID_DISTRIBUICAO_DFE")]
        public EntityCollection<MID_DISTRIBUICAO_DFE> MID_DISTRIBUICAO_DFE {
            get {
                // Uses a different relationship name from the property above, so the two
                // collections track separate associations even though both hang off this entity.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_DISTRIBUICAO_DFE>("BeltaroMID6601EDM.XPK_MID_DISTRIBUICAO_DFE_1", "MID_DISTRIBUICAO_DFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_DISTRIBUICAO_DFE>("BeltaroMID6601EDM.XPK_MID_DISTRIBUICAO_DFE_1", "MID_DISTRIBUICAO_DFE", value);
                }
            }
        }
        #endregion
    }
}
