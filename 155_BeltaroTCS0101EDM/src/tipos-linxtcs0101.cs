/*
 * Three Entity Framework entity classes live here, each deriving from EntityObject so that a
 * context's state manager can track their changes. Every scalar setter wraps its write between
 * ReportPropertyChanging and ReportPropertyChanged, and passes the value through
 * StructuralObject.SetValidValue, which rejects null for non-nullable string columns. The static
 * Create methods build a detached instance by assigning each required property through those same
 * setters, and they leave nullable properties at their defaults. Navigation properties have no
 * fields of their own. They read and write related entities through the RelationshipManager, using
 * a qualified relationship name and a target role that must match the
 * EdmRelationshipNavigationPropertyAttribute and the model. DataContract with IsReference lets
 * data-contract serialization carry object graphs in which entities refer back to each other.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.TCS0101.EDM
{
    #region Contexts
    #endregion
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroTCS0101EDM", Name = "TCS_PROPRIEDADE_VALOR")]
    public partial class TCS_PROPRIEDADE_VALOR : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TCS_PROPRIEDADE_VALOR object.
        /// </summary>
        /// <param name="iD_PROPRIEDADE_VALOR">Initial value of the ID_PROPRIEDADE_VALOR property.</param>
        /// <param name="iD_CHAVE">Initial value of the ID_CHAVE property.</param>
        /// <param name="iNATIVA">Initial value of the INATIVA property.</param>
        /// <param name="iD_PROPRIEDADE">Initial value of the ID_PROPRIEDADE property.</param>
        public static TCS_PROPRIEDADE_VALOR CreateTCS_PROPRIEDADE_VALOR(int iD_PROPRIEDADE_VALOR, int iD_CHAVE, bool iNATIVA, int iD_PROPRIEDADE)
        {
            // The instance starts with no context, so no state manager records the notifications
            // raised by the setters below until the object is added or attached.
            TCS_PROPRIEDADE_VALOR tCS_PROPRIEDADE_VALOR = new TCS_PROPRIEDADE_VALOR();
            // The key setters are guarded, but a fresh instance holds default field values. For
            // example, passing 5 differs from the default 0, so the change is reported and the
            // field becomes 5.
            tCS_PROPRIEDADE_VALOR.ID_PROPRIEDADE_VALOR = iD_PROPRIEDADE_VALOR;
            tCS_PROPRIEDADE_VALOR.ID_CHAVE = iD_CHAVE;
            tCS_PROPRIEDADE_VALOR.INATIVA = iNATIVA;
            tCS_PROPRIEDADE_VALOR.ID_PROPRIEDADE = iD_PROPRIEDADE;
            // VALOR_PROPRIEDADE and ID_PROPRIEDADE_VALIDA are nullable and stay null here, and the
            // TCS_PROPRIEDADE reference is also left unset.
            return tCS_PROPRIEDADE_VALOR;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string VALOR_PROPRIEDADE
        {
            get
            {
                return _VALOR_PROPRIEDADE;
            }
            set
            {
                // The changing notice must come before the field is written so that the state
                // entry can capture the original value. Writing first would lose the value that
                // was there before.
                ReportPropertyChanging("VALOR_PROPRIEDADE");
                // Passing true declares the column nullable, so null is accepted. A non-null
                // string is stored as given.
                _VALOR_PROPRIEDADE = StructuralObject.SetValidValue(value, true, "VALOR_PROPRIEDADE");
                // Reporting afterwards lets the state entry mark VALOR_PROPRIEDADE as modified and
                // raises PropertyChanged for any bound listeners.
                ReportPropertyChanged("VALOR_PROPRIEDADE");
            }
        }
        /// <summary>
        /// This stays null until it is assigned, because the factory method does not set it.
        /// </summary>
        private string _VALOR_PROPRIEDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PROPRIEDADE_VALOR
        {
            get
            {
                return _ID_PROPRIEDADE_VALOR;
            }
            set
            {
                // ID_PROPRIEDADE_VALOR is one of two key properties. Entity Framework refuses to
                // change a key property once the entity has an EntityKey, and it raises that error
                // from ReportPropertyChanging. The equality check lets an assignment of the
                // current value pass without reaching that call.
                if (_ID_PROPRIEDADE_VALOR != value)
                {
                    ReportPropertyChanging("ID_PROPRIEDADE_VALOR");
                    // For value types, SetValidValue returns the value as it is, so no range check
                    // is applied to the key.
                    _ID_PROPRIEDADE_VALOR = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE_VALOR");
                    ReportPropertyChanged("ID_PROPRIEDADE_VALOR");
                }
            }
        }
        /// <summary>
        /// Together with _ID_PROPRIEDADE, this field forms the composite entity key.
        /// </summary>
        private int _ID_PROPRIEDADE_VALOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_CHAVE
        {
            get
            {
                return _ID_CHAVE;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the value ID_CHAVE already
                // holds still goes through the changing and changed notifications.
                ReportPropertyChanging("ID_CHAVE");
                _ID_CHAVE = StructuralObject.SetValidValue(value, "ID_CHAVE");
                ReportPropertyChanged("ID_CHAVE");
            }
        }
        private int _ID_CHAVE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool INATIVA
        {
            get
            {
                return _INATIVA;
            }
            set
            {
                ReportPropertyChanging("INATIVA");
                // INATIVA follows the same unguarded pattern. Writing false over false is still
                // reported as a change.
                _INATIVA = StructuralObject.SetValidValue(value, "INATIVA");
                ReportPropertyChanged("INATIVA");
            }
        }
        private bool _INATIVA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ID_PROPRIEDADE_VALIDA
        {
            get
            {
                return _ID_PROPRIEDADE_VALIDA;
            }
            set
            {
                // This overload accepts null, which stands for a missing column value. Note that
                // this nullable, non-key int shares its name with a non-nullable key property on
                // TCS_PROPRIEDADE_VALOR_FILTRO.
                ReportPropertyChanging("ID_PROPRIEDADE_VALIDA");
                _ID_PROPRIEDADE_VALIDA = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE_VALIDA");
                ReportPropertyChanged("ID_PROPRIEDADE_VALIDA");
            }
        }
        private Nullable<int> _ID_PROPRIEDADE_VALIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PROPRIEDADE
        {
            get
            {
                return _ID_PROPRIEDADE;
            }
            set
            {
                // This is the second half of the composite key and uses the same guard. Once the
                // entity has a key, assigning a different value raises an error, so both parts
                // belong in the factory call or must be set before the object is attached.
                if (_ID_PROPRIEDADE != value)
                {
                    ReportPropertyChanging("ID_PROPRIEDADE");
                    _ID_PROPRIEDADE = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE");
                    ReportPropertyChanged("ID_PROPRIEDADE");
                }
            }
        }
        private int _ID_PROPRIEDADE;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMember()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE")]
        public TCS_PROPRIEDADE TCS_PROPRIEDADE
        {
            get
            {
                // The getter fetches the EntityReference for role TCS_PROPRIEDADE of relationship
                // XFK_TCS_PROPRIEDADE_VALOR_1 and returns its Value. That Value is null when the
                // reference holds no entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE").Value;
            }
            // Assigning an entity sets the relationship through the same reference, and assigning
            // null clears it. The qualified relationship name and the role string must match the
            // attribute above and the model, or the lookup fails.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PROPRIEDADE> TCS_PROPRIEDADEReference
        {
            get
            {
                // This returns the same EntityReference that the TCS_PROPRIEDADE property reads
                // and writes. It gives access to members such as Load, IsLoaded and EntityKey,
                // without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE");
            }
            set
            {
                // A null value is ignored and the existing reference stays in place. Because the
                // property is a DataMember, data-contract deserialization assigns through this
                // setter, and InitializeRelatedReference then installs the deserialized reference
                // on this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE", value);
                }
            }
        }
   
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroTCS0101EDM", Name = "TCS_PROPRIEDADE_VALOR_FILTRO")]
    public partial class TCS_PROPRIEDADE_VALOR_FILTRO : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TCS_PROPRIEDADE_VALOR_FILTRO object.
        /// </summary>
        /// <param name="iD_PROPRIEDADE_VALIDA_FILTRO">Initial value of the ID_PROPRIEDADE_VALIDA_FILTRO property.</param>
        /// <param name="iD_PROPRIEDADE_VALIDA">Initial value of the ID_PROPRIEDADE_VALIDA property.</param>
        public static TCS_PROPRIEDADE_VALOR_FILTRO CreateTCS_PROPRIEDADE_VALOR_FILTRO(int iD_PROPRIEDADE_VALIDA_FILTRO, int iD_PROPRIEDADE_VALIDA)
        {
            // Both arguments are key properties. Setting them here, while the object is still
            // detached, avoids the key-change error their setters would raise after the object has
            // a key.
            TCS_PROPRIEDADE_VALOR_FILTRO tCS_PROPRIEDADE_VALOR_FILTRO = new TCS_PROPRIEDADE_VALOR_FILTRO();
            tCS_PROPRIEDADE_VALOR_FILTRO.ID_PROPRIEDADE_VALIDA_FILTRO = iD_PROPRIEDADE_VALIDA_FILTRO;
            tCS_PROPRIEDADE_VALOR_FILTRO.ID_PROPRIEDADE_VALIDA = iD_PROPRIEDADE_VALIDA;
            return tCS_PROPRIEDADE_VALOR_FILTRO;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PROPRIEDADE_VALIDA_FILTRO
        {
            get
            {
                return _ID_PROPRIEDADE_VALIDA_FILTRO;
            }
            set
            {
                // The guard makes reassigning the current key value a no-op rather than an error
                // on an entity that is already keyed.
                if (_ID_PROPRIEDADE_VALIDA_FILTRO != value)
                {
                    ReportPropertyChanging("ID_PROPRIEDADE_VALIDA_FILTRO");
                    _ID_PROPRIEDADE_VALIDA_FILTRO = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE_VALIDA_FILTRO");
                    ReportPropertyChanged("ID_PROPRIEDADE_VALIDA_FILTRO");
                }
            }
        }
        /// <summary>
        /// Together with _ID_PROPRIEDADE_VALIDA, this field forms the composite key. This entity
        /// has no other scalar columns and no navigation properties, so the key is its whole
        /// content.
        /// </summary>
        private int _ID_PROPRIEDADE_VALIDA_FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PROPRIEDADE_VALIDA
        {
            get
            {
                return _ID_PROPRIEDADE_VALIDA;
            }
            set
            {
                // The same key guard applies here. Unlike the nullable property of the same name
                // on TCS_PROPRIEDADE_VALOR, this one is a non-nullable int and part of the key.
                if (_ID_PROPRIEDADE_VALIDA != value)
                {
                    ReportPropertyChanging("ID_PROPRIEDADE_VALIDA");
                    _ID_PROPRIEDADE_VALIDA = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE_VALIDA");
                    ReportPropertyChanged("ID_PROPRIEDADE_VALIDA");
                }
            }
        }
        private int _ID_PROPRIEDADE_VALIDA;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroTCS0101EDM", Name = "TCS_TRANSACAO")]
    public partial class TCS_TRANSACAO : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TCS_TRANSACAO object.
        /// </summary>
        /// <param name="uID_TRANSACAO">Initial value of the UID_TRANSACAO property.</param>
        /// <param name="cOD_TRANSACAO">Initial value of the COD_TRANSACAO property.</param>
        /// <param name="dESC_TRANSACAO">Initial value of the DESC_TRANSACAO property.</param>
        /// <param name="lX_TIPO_TRANSACAO">Initial value of the LX_TIPO_TRANSACAO property.</param>
        /// <param name="cLASSE_NOME">Initial value of the CLASSE_NOME property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="uID_OBJETO">Initial value of the UID_OBJETO property.</param>
        public static TCS_TRANSACAO CreateTCS_TRANSACAO(global::System.Guid uID_TRANSACAO, global::System.String cOD_TRANSACAO, global::System.String dESC_TRANSACAO, global::System.Byte lX_TIPO_TRANSACAO, global::System.String cLASSE_NOME, global::System.Boolean iNATIVO, global::System.Guid uID_OBJETO)
        {
            // Each required argument goes through its setter, so a null code, description or class
            // name makes SetValidValue throw a ConstraintException before any object is returned.
            // For example, passing null as cOD_TRANSACAO stops at the COD_TRANSACAO assignment,
            // after UID_TRANSACAO has already been set on the discarded instance.
            TCS_TRANSACAO tCS_TRANSACAO = new TCS_TRANSACAO();
            tCS_TRANSACAO.UID_TRANSACAO = uID_TRANSACAO;
            tCS_TRANSACAO.COD_TRANSACAO = cOD_TRANSACAO;
            tCS_TRANSACAO.DESC_TRANSACAO = dESC_TRANSACAO;
            tCS_TRANSACAO.LX_TIPO_TRANSACAO = lX_TIPO_TRANSACAO;
            tCS_TRANSACAO.CLASSE_NOME = cLASSE_NOME;
            tCS_TRANSACAO.INATIVO = iNATIVO;
            tCS_TRANSACAO.UID_OBJETO = uID_OBJETO;
            return tCS_TRANSACAO;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                // UID_TRANSACAO alone is the entity key, so this guard protects the only key
                // member of the transaction.
                if (_UID_TRANSACAO != value)
                {
                    ReportPropertyChanging("UID_TRANSACAO");
                    _UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                    ReportPropertyChanged("UID_TRANSACAO");
                }
            }
        }
        private global::System.Guid _UID_TRANSACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String COD_TRANSACAO
        {
            get
            {
                return _COD_TRANSACAO;
            }
            set
            {
                ReportPropertyChanging("COD_TRANSACAO");
                // Passing false declares the column non-nullable, so assigning null throws instead
                // of storing it. A non-null string is stored unchanged.
                _COD_TRANSACAO = StructuralObject.SetValidValue(value, false, "COD_TRANSACAO");
                ReportPropertyChanged("COD_TRANSACAO");
            }
        }
        private global::System.String _COD_TRANSACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DESC_TRANSACAO
        {
            get
            {
                return _DESC_TRANSACAO;
            }
            set
            {
                ReportPropertyChanging("DESC_TRANSACAO");
                // This follows the same non-nullable string rule as COD_TRANSACAO, so null is
                // rejected here too.
                _DESC_TRANSACAO = StructuralObject.SetValidValue(value, false, "DESC_TRANSACAO");
                ReportPropertyChanged("DESC_TRANSACAO");
            }
        }
        private global::System.String _DESC_TRANSACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LX_TIPO_TRANSACAO
        {
            get
            {
                return _LX_TIPO_TRANSACAO;
            }
            set
            {
                ReportPropertyChanging("LX_TIPO_TRANSACAO");
                // SetValidValue applies no range check to the byte, so any value from 0 to 255 is
                // stored exactly as given.
                _LX_TIPO_TRANSACAO = StructuralObject.SetValidValue(value, "LX_TIPO_TRANSACAO");
                ReportPropertyChanged("LX_TIPO_TRANSACAO");
            }
        }
        private global::System.Byte _LX_TIPO_TRANSACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CLASSE_NOME
        {
            get
            {
                return _CLASSE_NOME;
            }
            set
            {
                ReportPropertyChanging("CLASSE_NOME");
                // This is also non-nullable, so the factory and any later assignment both reject a
                // null class name.
                _CLASSE_NOME = StructuralObject.SetValidValue(value, false, "CLASSE_NOME");
                ReportPropertyChanged("CLASSE_NOME");
            }
        }
        private global::System.String _CLASSE_NOME;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                // INATIVO has no equality guard, so every assignment is reported to the tracker
                // even when the flag does not change.
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UID_OBJETO
        {
            get
            {
                return _UID_OBJETO;
            }
            set
            {
                ReportPropertyChanging("UID_OBJETO");
                // UID_OBJETO is a non-key Guid, so it is written without the equality check that
                // guards UID_TRANSACAO.
                _UID_OBJETO = StructuralObject.SetValidValue(value, "UID_OBJETO");
                ReportPropertyChanged("UID_OBJETO");
            }
        }
        private global::System.Guid _UID_OBJETO;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMember()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO_DEPENDENTE")]
        public EntityCollection<TCS_TRANSACAO_DEPENDENTE> TCS_TRANSACAO_DEPENDENTE_LISTA
        {
            get
            {
                // The getter returns the EntityCollection for role TCS_TRANSACAO_DEPENDENTE of
                // relationship XFK_TCS_TRANSACAO_DEPENDENTE_1. Adding items to it or removing
                // items from it creates or removes relationships with this transaction rather than
                // replacing the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_TRANSACAO_DEPENDENTE>("BeltaroTCS0101EDM.XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO_DEPENDENTE");
            }
            set
            {
                // A null value is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, which lets data-contract deserialization restore
                // the dependents list on this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_TRANSACAO_DEPENDENTE>("BeltaroTCS0101EDM.XFK_TCS_TRANSACAO_DEPENDENTE_1", "TCS_TRANSACAO_DEPENDENTE", value);
                }
            }
        }
    
        #endregion
    
    }

    #endregion

    
}
