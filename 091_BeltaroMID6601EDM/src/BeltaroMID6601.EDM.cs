/*
 * Entity classes for the BeltaroMID6601EDM model, built on the Entity Framework ObjectContext API,
 * where each class derives from EntityObject so that a context can track it. Every scalar setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged, which lets the
 * change tracker capture old and new values, and StructuralObject.SetValidValue applies the
 * nullability declared in the EdmScalarProperty attribute. Navigation properties hold no fields of
 * their own: they look up ends in the RelationshipManager by qualified relationship name and
 * target role. MID_XSD and MID_XSD_CONTEUDO are the two ends of XFK_MID_XSD_CONTEUDO_1, so the
 * collection on one side and the reference on the other describe the same links.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_URL_SOLUCAO")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class MID_URL_SOLUCAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_URL_SOLUCAO object.
        /// </summary>
        /// <param name="iD_URL_SOLUCAO">Initial value of the ID_URL_SOLUCAO property.</param>
        /// <param name="iD_SOLUCAO">Initial value of the ID_SOLUCAO property.</param>
        /// <param name="iD_URL">Initial value of the ID_URL property.</param>
        /// <param name="oRDEM">Initial value of the ORDEM property.</param>
        public static MID_URL_SOLUCAO CreateMID_URL_SOLUCAO(global::System.Int16 iD_URL_SOLUCAO, global::System.Byte iD_SOLUCAO, global::System.Int16 iD_URL, global::System.Byte oRDEM)
        {
            // The factory takes exactly the properties declared non-nullable; VERSAO and
            // TIPO_PROCESSAMENTO_URL stay null, and the new object is not attached to any context
            // here.
            MID_URL_SOLUCAO mID_URL_SOLUCAO = new MID_URL_SOLUCAO();
            // This goes through the key setter's equality guard; because a new instance holds 0,
            // passing iD_URL_SOLUCAO = 0 skips the change notifications entirely, while passing 5
            // raises them once.
            mID_URL_SOLUCAO.ID_URL_SOLUCAO = iD_URL_SOLUCAO;
            mID_URL_SOLUCAO.ID_SOLUCAO = iD_SOLUCAO;
            mID_URL_SOLUCAO.ID_URL = iD_URL;
            // ORDEM is a byte, so callers can only give order values from 0 to 255.
            mID_URL_SOLUCAO.ORDEM = oRDEM;
            return mID_URL_SOLUCAO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ID_URL_SOLUCAO
        {
            get
            {
                return _ID_URL_SOLUCAO;
            }
            set
            {
                // Only key setters compare before reporting, so re-assigning the current key never
                // reaches ReportPropertyChanging, which rejects a change to a key member of an
                // entity the context already tracks.
                if (_ID_URL_SOLUCAO != value)
                {
                    // Changing must be reported before the field is overwritten so the tracker can
                    // still read the original value; Changed afterwards marks the property as
                    // modified.
                    ReportPropertyChanging("ID_URL_SOLUCAO");
                    _ID_URL_SOLUCAO = StructuralObject.SetValidValue(value, "ID_URL_SOLUCAO");
                    ReportPropertyChanged("ID_URL_SOLUCAO");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it starts at 0 until the factory or a caller sets it.
        /// </summary>
        private global::System.Int16 _ID_URL_SOLUCAO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte ID_SOLUCAO
        {
            get
            {
                return _ID_SOLUCAO;
            }
            // Non-key setters have no equality check, so every assignment, even of the current
            // value, passes through both change notifications.
            set
            {
                ReportPropertyChanging("ID_SOLUCAO");
                // For a non-nullable value type there is nothing to reject, and the value is
                // stored as given.
                _ID_SOLUCAO = StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                ReportPropertyChanged("ID_SOLUCAO");
            }
        }
        private global::System.Byte _ID_SOLUCAO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ID_URL
        {
            get
            {
                return _ID_URL;
            }
            set
            {
                ReportPropertyChanging("ID_URL");
                // ID_URL is a plain Int16 column value; nothing in this setter looks at or changes
                // the MID_URL navigation property below.
                _ID_URL = StructuralObject.SetValidValue(value, "ID_URL");
                ReportPropertyChanged("ID_URL");
            }
        }
        private global::System.Int16 _ID_URL;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                ReportPropertyChanging("ORDEM");
                _ORDEM = StructuralObject.SetValidValue(value, "ORDEM");
                ReportPropertyChanged("ORDEM");
            }
        }
        private global::System.Byte _ORDEM;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                // Unlike the other getters, this one returns through
                // StructuralObject.GetValidValue instead of handing back the field directly.
                return StructuralObject.GetValidValue(_VERSAO);
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                // The true argument allows null, matching IsNullable=true on the attribute, so
                // clearing VERSAO is accepted.
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.Byte[] _VERSAO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> TIPO_PROCESSAMENTO_URL
        {
            get
            {
                return _TIPO_PROCESSAMENTO_URL;
            }
            set
            {
                ReportPropertyChanging("TIPO_PROCESSAMENTO_URL");
                // A Nullable<int> can hold null, so this column may be left unset; reading it
                // returns null in that case.
                _TIPO_PROCESSAMENTO_URL = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO_URL");
                ReportPropertyChanged("TIPO_PROCESSAMENTO_URL");
            }
        }
        private Nullable<global::System.Int32> _TIPO_PROCESSAMENTO_URL;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_URL_SOLUCAO_1", "MID_SOLUCAO")]
        public MID_SOLUCAO MID_SOLUCAO
        {
            get
            {
                // Each read fetches the EntityReference for role MID_SOLUCAO of
                // XFK_MID_URL_SOLUCAO_1 and returns its Value, which is null when no related
                // entity has been assigned or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_1", "MID_SOLUCAO").Value;
            }
            // Assigning through the reference's Value replaces the related end; assigning null
            // removes the current link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_1", "MID_SOLUCAO").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_SOLUCAO> MID_SOLUCAOReference
        {
            get
            {
                // Returns the reference object itself, which exposes Load and EntityKey for
                // working with the relation without reaching the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_1", "MID_SOLUCAO");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place; a
                // non-null one is handed to InitializeRelatedReference, which connects an
                // EntityReference built outside this entity, as after deserialization of a
                // DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_1", "MID_SOLUCAO", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_URL_SOLUCAO_2", "MID_URL")]
        public MID_URL MID_URL
        {
            get
            {
                // Same lookup pattern as MID_SOLUCAO, but through relationship
                // XFK_MID_URL_SOLUCAO_2 and role MID_URL; Value is null when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_2", "MID_URL").Value;
            }
            // Assigning null here drops the link to the MID_URL entity; a non-null value replaces
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_2", "MID_URL").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_URL> MID_URLReference
        {
            get
            {
                // Returns the EntityReference for XFK_MID_URL_SOLUCAO_2, the same object the
                // MID_URL property reads its Value from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_2", "MID_URL");
            }
            set
            {
                // As with MID_SOLUCAOReference, null is skipped so an incoming serialized graph
                // without this member cannot clear the relation.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_URL>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_2", "MID_URL", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_XSD")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class MID_XSD : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_XSD object.
        /// </summary>
        /// <param name="vERSAO_SCHEMA">Initial value of the VERSAO_SCHEMA property.</param>
        /// <param name="dESCR_XSD">Initial value of the DESCR_XSD property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_PRODUTO_FK">Initial value of the ID_PRODUTO_FK property.</param>
        /// <param name="iD_XSD">Initial value of the ID_XSD property.</param>
        public static MID_XSD CreateMID_XSD(global::System.Decimal vERSAO_SCHEMA, global::System.String dESCR_XSD, global::System.Boolean iNATIVO, global::System.Int32 iD_PRODUTO_FK, global::System.Guid iD_XSD)
        {
            // The five parameters are the properties declared non-nullable; DESCR_XSD must be
            // non-null or its setter rejects it.
            MID_XSD mID_XSD = new MID_XSD();
            mID_XSD.VERSAO_SCHEMA = vERSAO_SCHEMA;
            mID_XSD.DESCR_XSD = dESCR_XSD;
            mID_XSD.INATIVO = iNATIVO;
            mID_XSD.ID_PRODUTO_FK = iD_PRODUTO_FK;
            // ID_PRODUTO_FK is set as a plain integer; this factory does not assign the MPRODUTO
            // navigation property.
            mID_XSD.ID_XSD = iD_XSD;
            // The key ID_XSD is set last, but the order does not matter because no setter reads
            // another property.
            return mID_XSD;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal VERSAO_SCHEMA
        {
            get
            {
                return _VERSAO_SCHEMA;
            }
            set
            {
                ReportPropertyChanging("VERSAO_SCHEMA");
                // Decimal is a value type, so SetValidValue passes it through without a null
                // check.
                _VERSAO_SCHEMA = StructuralObject.SetValidValue(value, "VERSAO_SCHEMA");
                ReportPropertyChanged("VERSAO_SCHEMA");
            }
        }
        private global::System.Decimal _VERSAO_SCHEMA;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String DESCR_XSD
        {
            get
            {
                return _DESCR_XSD;
            }
            set
            {
                ReportPropertyChanging("DESCR_XSD");
                // The false argument marks the string as non-nullable, so assigning null throws
                // from SetValidValue before the field changes, leaving the old value in place
                // after Changing was already reported.
                _DESCR_XSD = StructuralObject.SetValidValue(value, false, "DESCR_XSD");
                ReportPropertyChanged("DESCR_XSD");
            }
        }
        private global::System.String _DESCR_XSD;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                // INATIVO defaults to false on a new instance until the factory or a caller sets
                // it.
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID_PRODUTO_FK
        {
            get
            {
                return _ID_PRODUTO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_PRODUTO_FK");
                _ID_PRODUTO_FK = StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }
        private global::System.Int32 _ID_PRODUTO_FK;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID_XSD
        {
            get
            {
                return _ID_XSD;
            }
            set
            {
                // Guid keys get the same equality guard as the Int16 key above, so reassigning an
                // equal Guid raises no notifications.
                if (_ID_XSD != value)
                {
                    ReportPropertyChanging("ID_XSD");
                    _ID_XSD = StructuralObject.SetValidValue(value, "ID_XSD");
                    ReportPropertyChanged("ID_XSD");
                }
            }
        }
        /// <summary>
        /// Backing field for the Guid entity key of MID_XSD.
        /// </summary>
        private global::System.Guid _ID_XSD;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_XSD_CONTEUDO_1", "MID_XSD_CONTEUDO")]
        public EntityCollection<MID_XSD_CONTEUDO> MXSD_CONTEUDO_LISTA
        {
            get
            {
                // Returns the live collection for role MID_XSD_CONTEUDO of XFK_MID_XSD_CONTEUDO_1;
                // because MXSD on MID_XSD_CONTEUDO uses the same relationship, adding an item here
                // makes that item's MXSD point back to this MID_XSD.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_XSD_CONTEUDO>("BeltaroMID6601EDM.XFK_MID_XSD_CONTEUDO_1", "MID_XSD_CONTEUDO");
            }
            set
            {
                // Null is ignored; a non-null collection is attached through
                // InitializeRelatedCollection, which connects a collection built elsewhere rather
                // than copying items into the existing one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_XSD_CONTEUDO>("BeltaroMID6601EDM.XFK_MID_XSD_CONTEUDO_1", "MID_XSD_CONTEUDO", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_XSD_1", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                // Reads the related MID_PRODUTO through relationship XFK_MID_XSD_1; the result is
                // null when no product is assigned or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_XSD_1", "MID_PRODUTO").Value;
            }
            // Setting MPRODUTO changes the relationship end only; this setter does not write
            // ID_PRODUTO_FK.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_XSD_1", "MID_PRODUTO").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                // Exposes the EntityReference behind MPRODUTO so callers can load it explicitly or
                // inspect its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_XSD_1", "MID_PRODUTO");
            }
            set
            {
                // Only non-null references are initialized; assigning null leaves the current
                // product reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_XSD_1", "MID_PRODUTO", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_XSD_CONTEUDO")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class MID_XSD_CONTEUDO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_XSD_CONTEUDO object.
        /// </summary>
        /// <param name="nOME_ARQUIVO">Initial value of the NOME_ARQUIVO property.</param>
        /// <param name="cONTEUDO">Initial value of the CONTEUDO property.</param>
        /// <param name="iD_XSD_CONTEUDO">Initial value of the ID_XSD_CONTEUDO property.</param>
        /// <param name="iD_XSD_FK">Initial value of the ID_XSD_FK property.</param>
        public static MID_XSD_CONTEUDO CreateMID_XSD_CONTEUDO(global::System.String nOME_ARQUIVO, global::System.String cONTEUDO, global::System.Guid iD_XSD_CONTEUDO, global::System.Guid iD_XSD_FK)
        {
            // Takes the four non-nullable properties; both strings must be non-null or their
            // setters throw.
            MID_XSD_CONTEUDO mID_XSD_CONTEUDO = new MID_XSD_CONTEUDO();
            mID_XSD_CONTEUDO.NOME_ARQUIVO = nOME_ARQUIVO;
            mID_XSD_CONTEUDO.CONTEUDO = cONTEUDO;
            // Sets the Guid key through its guarded setter, which skips notifications only when
            // the value equals the field's current content.
            mID_XSD_CONTEUDO.ID_XSD_CONTEUDO = iD_XSD_CONTEUDO;
            // ID_XSD_FK is stored as a plain Guid; the factory does not set the MXSD reference or
            // add the item to any MXSD_CONTEUDO_LISTA.
            mID_XSD_CONTEUDO.ID_XSD_FK = iD_XSD_FK;
            return mID_XSD_CONTEUDO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String NOME_ARQUIVO
        {
            get
            {
                return _NOME_ARQUIVO;
            }
            set
            {
                ReportPropertyChanging("NOME_ARQUIVO");
                // The false argument rejects a null file name, as the IsNullable=false attribute
                // above declares.
                _NOME_ARQUIVO = StructuralObject.SetValidValue(value, false, "NOME_ARQUIVO");
                ReportPropertyChanged("NOME_ARQUIVO");
            }
        }
        private global::System.String _NOME_ARQUIVO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CONTEUDO
        {
            get
            {
                return _CONTEUDO;
            }
            set
            {
                ReportPropertyChanging("CONTEUDO");
                // CONTENT is also non-nullable; null throws here, while an empty string passes the
                // check.
                _CONTEUDO = StructuralObject.SetValidValue(value, false, "CONTEUDO");
                ReportPropertyChanged("CONTEUDO");
            }
        }
        private global::System.String _CONTEUDO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID_XSD_CONTEUDO
        {
            get
            {
                return _ID_XSD_CONTEUDO;
            }
            set
            {
                // Key guard: an equal Guid skips the Changing/Changed pair, and with it the
                // rejection a tracked entity would raise for a key change.
                if (_ID_XSD_CONTEUDO != value)
                {
                    ReportPropertyChanging("ID_XSD_CONTEUDO");
                    _ID_XSD_CONTEUDO = StructuralObject.SetValidValue(value, "ID_XSD_CONTEUDO");
                    ReportPropertyChanged("ID_XSD_CONTEUDO");
                }
            }
        }
        private global::System.Guid _ID_XSD_CONTEUDO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID_XSD_FK
        {
            get
            {
                return _ID_XSD_FK;
            }
            set
            {
                ReportPropertyChanging("ID_XSD_FK");
                // Like the other non-key setters, this reports a change on every assignment even
                // when the Guid is unchanged.
                _ID_XSD_FK = StructuralObject.SetValidValue(value, "ID_XSD_FK");
                ReportPropertyChanged("ID_XSD_FK");
            }
        }
        private global::System.Guid _ID_XSD_FK;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_XSD_CONTEUDO_1", "MID_XSD")]
        public MID_XSD MXSD
        {
            get
            {
                // Reads the parent MID_XSD from the same relationship whose other end is
                // MXSD_CONTEUDO_LISTA, so the result matches the MID_XSD whose collection contains
                // this item.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_XSD>("BeltaroMID6601EDM.XFK_MID_XSD_CONTEUDO_1", "MID_XSD").Value;
            }
            // Assigning a MID_XSD here also places this item in that MID_XSD's
            // MXSD_CONTEUDO_LISTA, and null removes it from the current parent's list.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_XSD>("BeltaroMID6601EDM.XFK_MID_XSD_CONTEUDO_1", "MID_XSD").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_XSD> MXSDReference
        {
            get
            {
                // Returns the EntityReference for the MID_XSD role, from which callers can load
                // the parent or read its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_XSD>("BeltaroMID6601EDM.XFK_MID_XSD_CONTEUDO_1", "MID_XSD");
            }
            set
            {
                // Null is skipped, so the existing parent reference survives; a non-null reference
                // is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_XSD>("BeltaroMID6601EDM.XFK_MID_XSD_CONTEUDO_1", "MID_XSD", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
