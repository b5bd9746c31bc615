/*
 * Defines an Entity Framework entity for a parameter value. It has an int key, a nullable string
 * value, nullable activation and deactivation dates, a required ID_PARAMETRO_FK, a nullable
 * ID_PARAMETRO_VALIDO_FK and a required INATIVO flag. It has three relationships: a collection of
 * TCS_PARAMETRO_CHAVE_SELECAO, a reference to the TCS_PARAMETRO_VALIDO that lists it through
 * XFK_TCS_PARAMETRO_VALOR_2, and a reference to a TCS_PARAMETRO through XFK_TCS_PARAMETRO_VALOR_6.
 * Scalar setters notify the change tracker before and after each write. Each navigation property
 * is resolved through the RelationshipManager by association name and target role.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// IsReference=true keeps object identity in data-contract serialization, so the back-links to
    /// TCS_PARAMETRO_VALIDO and TCS_PARAMETRO do not recurse forever.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PARAMETRO_VALOR")]
    [DataContract(IsReference=true)]
    public class TCS_PARAMETRO_VALOR : EntityObject
    {
        /// <summary>
        /// Only the key, ID_PARAMETRO_FK and INATIVO are required. VALOR_PARAMETRO, both dates and
        /// ID_PARAMETRO_VALIDO_FK keep their defaults (null) until set.
        /// </summary>
        public static TCS_PARAMETRO_VALOR CreateTCS_PARAMETRO_VALOR(int iD_PARAMETRO_VALOR, int iD_PARAMETRO_FK, bool iNATIVO)
        {
            TCS_PARAMETRO_VALOR tCS_PARAMETRO_VALOR = new TCS_PARAMETRO_VALOR();
            tCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR = iD_PARAMETRO_VALOR;
            tCS_PARAMETRO_VALOR.ID_PARAMETRO_FK = iD_PARAMETRO_FK;
            tCS_PARAMETRO_VALOR.INATIVO = iNATIVO;
            return tCS_PARAMETRO_VALOR;
        }

        /// <summary>
        /// IsNullable=true here, unlike VALOR_PARAMETRO on TCS_PARAMETRO_VALIDO, which is required.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VALOR_PARAMETRO
        {
            get
            {
                return this._VALOR_PARAMETRO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_PARAMETRO");
                // The true argument accepts null, so clearing the value stores null without an
                // exception.
                this._VALOR_PARAMETRO = StructuralObject.SetValidValue(value, true, "VALOR_PARAMETRO");
                this.ReportPropertyChanged("VALOR_PARAMETRO");
            }
        }
        private string _VALOR_PARAMETRO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID_PARAMETRO_VALOR
        {
            get
            {
                return this._ID_PARAMETRO_VALOR;
            }
            set
            {
                // The key setter compares before writing. Assigning 3 when the key is 3 raises
                // nothing, while 3 to 4 raises changing, writes, then raises changed.
                if (this._ID_PARAMETRO_VALOR != value)
                {
                    this.ReportPropertyChanging("ID_PARAMETRO_VALOR");
                    this._ID_PARAMETRO_VALOR = StructuralObject.SetValidValue(value, "ID_PARAMETRO_VALOR");
                    this.ReportPropertyChanged("ID_PARAMETRO_VALOR");
                }
            }
        }
        private int _ID_PARAMETRO_VALOR;
    
        /// <summary>
        /// A null date means none is recorded. Nothing in this class orders DATA_ATIVACAO against
        /// DATA_DESATIVACAO or ties either date to INATIVO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return this._DATA_ATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ATIVACAO");
                // SetValidValue passes a Nullable<DateTime> through, including null, so any date
                // or none can be stored.
                this._DATA_ATIVACAO = StructuralObject.SetValidValue(value, "DATA_ATIVACAO");
                this.ReportPropertyChanged("DATA_ATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return this._DATA_DESATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_DESATIVACAO");
                // Like DATA_ATIVACAO, this setter reports a change on every assignment, even with
                // an equal date.
                this._DATA_DESATIVACAO = StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                this.ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ID_PARAMETRO_FK
        {
            get
            {
                return this._ID_PARAMETRO_FK;
            }
            set
            {
                // Required int with no equality check, so setting the same value still raises both
                // notifications.
                this.ReportPropertyChanging("ID_PARAMETRO_FK");
                this._ID_PARAMETRO_FK = StructuralObject.SetValidValue(value, "ID_PARAMETRO_FK");
                this.ReportPropertyChanged("ID_PARAMETRO_FK");
            }
        }
        private int _ID_PARAMETRO_FK;
    
        /// <summary>
        /// Optional int that can be absent while ID_PARAMETRO_FK is always present. Nothing in this
        /// class reads it when resolving TCS_PARAMETRO_VALIDO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<int> ID_PARAMETRO_VALIDO_FK
        {
            get
            {
                return this._ID_PARAMETRO_VALIDO_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_PARAMETRO_VALIDO_FK");
                this._ID_PARAMETRO_VALIDO_FK = StructuralObject.SetValidValue(value, "ID_PARAMETRO_VALIDO_FK");
                this.ReportPropertyChanged("ID_PARAMETRO_VALIDO_FK");
            }
        }
        private Nullable<int> _ID_PARAMETRO_VALIDO_FK;
    
        /// <summary>
        /// INATIVO is a required bool, so it has no null state, and the factory must supply it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;

        /// <summary>
        /// The association name has no underscore after XFK, unlike the others. It must be copied
        /// exactly in both accessors, or the relationship lookup fails at run time.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_CHAVE_SELECAO")]
        public EntityCollection<TCS_PARAMETRO_CHAVE_SELECAO> TCS_PARAMETRO_CHAVE_SELECAO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO_CHAVE_SELECAO>("BeltaroTCS0101EDM.XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_CHAVE_SELECAO");
            }
            set
            {
                // A null collection is ignored. A non-null one is bound as this entity's related
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO_CHAVE_SELECAO>("BeltaroTCS0101EDM.XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_CHAVE_SELECAO", value);
                }
            }
        }

        /// <summary>
        /// Other end of TCS_PARAMETRO_VALIDO.TCS_PARAMETRO_VALOR_LISTA, using the same association
        /// name. Setting this property and adding to that list describe one relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALIDO")]
        public TCS_PARAMETRO_VALIDO TCS_PARAMETRO_VALIDO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_VALIDO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALIDO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_VALIDO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALIDO").Value = value;
            }
        }
        /// <summary>
        /// Direct access to the EntityReference for TCS_PARAMETRO_VALIDO, hidden from property
        /// grids. A null assignment is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PARAMETRO_VALIDO> TCS_PARAMETRO_VALIDOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_VALIDO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO_VALIDO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALIDO", value);
                }
            }
        }

        /// <summary>
        /// This link to TCS_PARAMETRO is separate from the one reachable through
        /// TCS_PARAMETRO_VALIDO.TCS_PARAMETRO. Nothing here requires the two to name the same
        /// parameter.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO")]
        public TCS_PARAMETRO TCS_PARAMETRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference behind TCS_PARAMETRO, hidden from designers, under the same
        /// association name as the property above.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PARAMETRO> TCS_PARAMETROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO");
            }
            set
            {
                // Only a non-null reference is initialized. Null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO", value);
                }
            }
        }
    }
}
