/*
 * Maps one MID_CADASTRO_PRODUTO row as an Entity Framework EntityObject for the object-context
 * API. Each scalar property keeps a private backing field. Each scalar setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged, so the context's change tracking sees every edit. The navigation
 * properties keep no fields: they read and write links through the entity's RelationshipManager,
 * by association name and target role. These links go to one MID_CADASTRO, one MID_PRODUTO and a
 * collection of MID_CADASTRO_PRODUTO_EMAIL rows; the collection uses the same association that
 * MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO reaches from the other end.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// DataContract with IsReference=true makes the DataContractSerializer write each instance once
    /// and refer back to it afterwards. This lets the two-way link with MID_CADASTRO_PRODUTO_EMAIL
    /// serialize without looping.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_PRODUTO")]
    public class MID_CADASTRO_PRODUTO : EntityObject
    {
        /// <summary>
        /// Builds a detached instance and fills every non-nullable scalar through its setter. The
        /// nullable DATA_ENTRADA_CONTINGENCIA_AUTO, DATA_ENVIO_EMAIL and ERRO_ENVIO_EMAIL stay
        /// null, and no relationship is set, so MCADASTRO and MPRODUTO must be linked afterwards.
        /// Creating the object with new instead leaves every scalar at its type default, for
        /// example DateTime.MinValue for the two dates.
        /// </summary>
        public static MID_CADASTRO_PRODUTO CreateMID_CADASTRO_PRODUTO(global::System.DateTime dATA_INICIO_UTLIZACAO, global::System.Boolean iNATIVO, global::System.Byte lX_AMBIENTE, global::System.DateTime dATA_FINAL_UTILIZACAO, global::System.Int32 lX_SITUACAO_SERVICO, global::System.Boolean iNDICA_CONTINGENCIA_AUTO, global::System.Int32 iD_CADASTRO_FK, global::System.Int32 iD_PRODUTO_FK, global::System.Boolean iNDICA_AUTORIZA_SINCRONO, global::System.Int32 tEMPO_GUARDA, global::System.Guid iD_CADASTRO_PRODUTO)
        {
            global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO mID_CADASTRO_PRODUTO = new global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO();
            mID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO = dATA_INICIO_UTLIZACAO;
            mID_CADASTRO_PRODUTO.INATIVO = iNATIVO;
            mID_CADASTRO_PRODUTO.LX_AMBIENTE = lX_AMBIENTE;
            mID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO = dATA_FINAL_UTILIZACAO;
            mID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO = lX_SITUACAO_SERVICO;
            mID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO = iNDICA_CONTINGENCIA_AUTO;
            mID_CADASTRO_PRODUTO.ID_CADASTRO_FK = iD_CADASTRO_FK;
            mID_CADASTRO_PRODUTO.ID_PRODUTO_FK = iD_PRODUTO_FK;
            mID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO = iNDICA_AUTORIZA_SINCRONO;
            mID_CADASTRO_PRODUTO.TEMPO_GUARDA = tEMPO_GUARDA;
            mID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO = iD_CADASTRO_PRODUTO;
            return mID_CADASTRO_PRODUTO;
        }
        /// <summary>
        /// Required date: IsNullable=false together with a plain DateTime means "no value" cannot
        /// be expressed, so an unset instance carries DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_INICIO_UTLIZACAO
        {
            get
            {
                return _DATA_INICIO_UTLIZACAO;
            }
            set
            {
                // The Changing report comes before the field write so the change tracker can
                // capture the value being replaced. Moving the write ahead of it would leave the
                // tracker seeing the new value as the old one.
                ReportPropertyChanging("DATA_INICIO_UTLIZACAO");
                // For value types, SetValidValue hands the value back unchanged. Only the string
                // overload used by ERRO_ENVIO_EMAIL checks for null.
                _DATA_INICIO_UTLIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_INICIO_UTLIZACAO");
                ReportPropertyChanged("DATA_INICIO_UTLIZACAO");
            }
        }
        private global::System.DateTime _DATA_INICIO_UTLIZACAO;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// A Byte, so only 0 to 255 fit. A caller narrowing an int must cast, and in an unchecked
        /// context (byte)256 becomes 0 without any error here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_AMBIENTE
        {
            get
            {
                return _LX_AMBIENTE;
            }
            set
            {
                ReportPropertyChanging("LX_AMBIENTE");
                _LX_AMBIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_AMBIENTE");
                ReportPropertyChanged("LX_AMBIENTE");
            }
        }
        private global::System.Byte _LX_AMBIENTE;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_FINAL_UTILIZACAO
        {
            get
            {
                return _DATA_FINAL_UTILIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_FINAL_UTILIZACAO");
                _DATA_FINAL_UTILIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_FINAL_UTILIZACAO");
                ReportPropertyChanged("DATA_FINAL_UTILIZACAO");
            }
        }
        private global::System.DateTime _DATA_FINAL_UTILIZACAO;
    
        /// <summary>
        /// Any Int32 is accepted; the setter performs no range or code check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_SITUACAO_SERVICO
        {
            get
            {
                return _LX_SITUACAO_SERVICO;
            }
            set
            {
                ReportPropertyChanging("LX_SITUACAO_SERVICO");
                _LX_SITUACAO_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_SITUACAO_SERVICO");
                ReportPropertyChanged("LX_SITUACAO_SERVICO");
            }
        }
        private global::System.Int32 _LX_SITUACAO_SERVICO;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INDICA_CONTINGENCIA_AUTO
        {
            get
            {
                return _INDICA_CONTINGENCIA_AUTO;
            }
            set
            {
                ReportPropertyChanging("INDICA_CONTINGENCIA_AUTO");
                _INDICA_CONTINGENCIA_AUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_CONTINGENCIA_AUTO");
                ReportPropertyChanged("INDICA_CONTINGENCIA_AUTO");
            }
        }
        private global::System.Boolean _INDICA_CONTINGENCIA_AUTO;
    
        /// <summary>
        /// Stored as its own scalar. Setting it here does not assign MCADASTRO, and assigning
        /// MCADASTRO does not pass through this setter.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_FK
        {
            get
            {
                return _ID_CADASTRO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO_FK");
                _ID_CADASTRO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_FK");
                ReportPropertyChanged("ID_CADASTRO_FK");
            }
        }
        private global::System.Int32 _ID_CADASTRO_FK;
    
        /// <summary>
        /// Likewise kept apart from MPRODUTO: this setter only reports and stores the integer.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_PRODUTO_FK
        {
            get
            {
                return _ID_PRODUTO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_PRODUTO_FK");
                _ID_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }
        private global::System.Int32 _ID_PRODUTO_FK;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_AUTORIZA_SINCRONO
        {
            get
            {
                return _INDICA_AUTORIZA_SINCRONO;
            }
            set
            {
                ReportPropertyChanging("INDICA_AUTORIZA_SINCRONO");
                _INDICA_AUTORIZA_SINCRONO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_AUTORIZA_SINCRONO");
                ReportPropertyChanged("INDICA_AUTORIZA_SINCRONO");
            }
        }
        private global::System.Boolean _INDICA_AUTORIZA_SINCRONO;
    
        /// <summary>
        /// Any Int32 is taken, zero and negative numbers included, since no check is made before
        /// storing.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TEMPO_GUARDA
        {
            get
            {
                return _TEMPO_GUARDA;
            }
            set
            {
                ReportPropertyChanging("TEMPO_GUARDA");
                _TEMPO_GUARDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TEMPO_GUARDA");
                ReportPropertyChanged("TEMPO_GUARDA");
            }
        }
        private global::System.Int32 _TEMPO_GUARDA;
    
        /// <summary>
        /// Optional timestamp. The factory leaves it null, and assigning null is accepted because
        /// the Nullable&lt;DateTime&gt; overload of SetValidValue is used.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_ENTRADA_CONTINGENCIA_AUTO
        {
            get
            {
                return _DATA_ENTRADA_CONTINGENCIA_AUTO;
            }
            set
            {
                ReportPropertyChanging("DATA_ENTRADA_CONTINGENCIA_AUTO");
                _DATA_ENTRADA_CONTINGENCIA_AUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ENTRADA_CONTINGENCIA_AUTO");
                ReportPropertyChanged("DATA_ENTRADA_CONTINGENCIA_AUTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTRADA_CONTINGENCIA_AUTO;
    
        /// <summary>
        /// The sole entity key. Key-change handling differs from the other setters only by the
        /// equality guard below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CADASTRO_PRODUTO
        {
            get
            {
                return _ID_CADASTRO_PRODUTO;
            }
            set
            {
                // Reassigning the current key is a no-op with no notifications. A different value
                // is reported as a key change, and the object state manager refuses that once it
                // tracks the entity with a key, so the key must be set before Add or Attach.
                if (_ID_CADASTRO_PRODUTO != value)
                {
                    ReportPropertyChanging("ID_CADASTRO_PRODUTO");
                    _ID_CADASTRO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_PRODUTO");
                    ReportPropertyChanged("ID_CADASTRO_PRODUTO");
                }
            }
        }
        private global::System.Guid _ID_CADASTRO_PRODUTO;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_ENVIO_EMAIL
        {
            get
            {
                return _DATA_ENVIO_EMAIL;
            }
            set
            {
                ReportPropertyChanging("DATA_ENVIO_EMAIL");
                _DATA_ENVIO_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                ReportPropertyChanged("DATA_ENVIO_EMAIL");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
    
        /// <summary>
        /// Optional text. Unlike every other scalar here, it is a reference type, so null is a real
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ERRO_ENVIO_EMAIL
        {
            get
            {
                return _ERRO_ENVIO_EMAIL;
            }
            set
            {
                ReportPropertyChanging("ERRO_ENVIO_EMAIL");
                // The true argument tells SetValidValue that null is allowed, so clearing the text
                // stores null. With false, a null assignment would throw a ConstraintException.
                _ERRO_ENVIO_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ERRO_ENVIO_EMAIL");
                ReportPropertyChanged("ERRO_ENVIO_EMAIL");
            }
        }
        private global::System.String _ERRO_ENVIO_EMAIL;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XML and SOAP serializers from walking into the related
        /// email rows, while DataMember keeps the collection in DataContract output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO_EMAIL")]
        public EntityCollection<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL> MCADASTRO_PRODUTO_EMAIL_LISTA
        {
            get
            {
                // Each call asks the RelationshipManager for this end's collection instead of
                // caching it. The collection holds only what the context has loaded or what was
                // added to it; the getter itself runs no query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO_EMAIL");
            }
            set
            {
                // A null value is ignored, so a deserializer passing null leaves the current
                // collection in place. A non-null collection is handed to
                // InitializeRelatedCollection to become this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO_EMAIL", value);
                }
            }
        }
    
        /// <summary>
        /// Reads and writes the single related MID_CADASTRO through the EntityReference's Value.
        /// The getter yields null while the row is not loaded, and assigning null removes the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO")]
        public global::Beltaro.MID6601.EDM.MID_CADASTRO MCADASTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, hidden from designers by Browsable(false). Through
        /// it, callers can Load the related row, check IsLoaded or set its EntityKey without
        /// fetching it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Beltaro.MID6601.EDM.MID_CADASTRO> MCADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO");
            }
            set
            {
                // Same null rule as the collection setter: only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as MCADASTRO, over association XFK_MID_CADASTRO_PRODUTO_2 to one
        /// MID_PRODUTO. It is kept separate from the ID_PRODUTO_FK scalar.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_2", "MID_PRODUTO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public global::Beltaro.MID6601.EDM.MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_2", "MID_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_2", "MID_PRODUTO").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<global::Beltaro.MID6601.EDM.MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_2", "MID_PRODUTO");
            }
            set
            {
                // A null reference is skipped, leaving the existing link untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_2", "MID_PRODUTO", value);
                }
            }
        }
    }
}
