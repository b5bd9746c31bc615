/*
 * Defines three entity types for an Entity Framework object context. Voucher certificates are
 * keyed by RAIZ_CNPJ, DFE records by ID_CONSUMO_DFE, and CSRT records by ID_CSRT; CSRT records
 * also link to a collection of MID_SOLUCAO_CSRT entities. Each type has a static factory that
 * fills every non-nullable scalar and leaves the nullable ones at null. Every scalar setter runs
 * in the same order: a partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. This lets
 * the change tracker and any PropertyChanged listeners see each assignment. Key setters differ
 * only in skipping all of this when the value is unchanged.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CERTIFICADO_VOUCHER")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_CERTIFICADO_VOUCHER : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CERTIFICADO_VOUCHER object.
        /// </summary>
        /// <param name="rAIZ_CNPJ">Initial value of the RAIZ_CNPJ property.</param>
        /// <param name="cNPJ_REQUISICAO">Initial value of the CNPJ_REQUISICAO property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="lX_STATUS_VOUCHER">Initial value of the LX_STATUS_VOUCHER property.</param>
        public static MID_CERTIFICADO_VOUCHER CreateMID_CERTIFICADO_VOUCHER(string rAIZ_CNPJ, string cNPJ_REQUISICAO, global::System.DateTime dATA, byte lX_STATUS_VOUCHER)
        {
            // The parameterless constructor leaves every field at its default: null strings,
            // DateTime.MinValue, a zero byte and a null DATA_REENVIO. The assignments below go
            // through the property setters, so validation and notification apply to each one.
            // VOUCHER and DATA_REENVIO are not set here and stay null.
            MID_CERTIFICADO_VOUCHER mID_CERTIFICADO_VOUCHER = new MID_CERTIFICADO_VOUCHER();
            // _RAIZ_CNPJ starts as null, so passing null here makes the key setter's inequality
            // check false. SetValidValue is then never reached, and the factory returns an object
            // with a null key instead of throwing.
            mID_CERTIFICADO_VOUCHER.RAIZ_CNPJ = rAIZ_CNPJ;
            // Unlike the key above, a null here reaches SetValidValue with nullability false, so
            // the factory throws.
            mID_CERTIFICADO_VOUCHER.CNPJ_REQUISICAO = cNPJ_REQUISICAO;
            mID_CERTIFICADO_VOUCHER.DATA = dATA;
            mID_CERTIFICADO_VOUCHER.LX_STATUS_VOUCHER = lX_STATUS_VOUCHER;
            // The returned entity is not yet tracked by any context; a caller must add or attach
            // it before changes are persisted.
            return mID_CERTIFICADO_VOUCHER;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RAIZ_CNPJ
        {
            get
            {
                return _RAIZ_CNPJ;
            }
            set
            {
                // This guard protects the key. Entity Framework rejects a change to a key property
                // of an entity a context is tracking, so reassigning the same value must not reach
                // ReportPropertyChanging. String inequality here compares values ordinally, so
                // assigning "123" when the key is already "123" does nothing.
                if (_RAIZ_CNPJ != value)
                {
                    // If no other part of this partial class implements OnRAIZ_CNPJChanging, this
                    // call does nothing. It runs before any state changes, so an implementation
                    // that throws leaves the old value in place and raises no notification.
                    OnRAIZ_CNPJChanging(value);
                    // This must come before the field write so the change tracker can record the
                    // original value before it is overwritten.
                    ReportPropertyChanging("RAIZ_CNPJ");
                    // The false flag marks the column non-nullable, so a null value throws here.
                    // The throw happens after ReportPropertyChanging has fired but before the
                    // field changes or ReportPropertyChanged is raised.
                    _RAIZ_CNPJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RAIZ_CNPJ");
                    // This pairs with the earlier Changing call; raising it completes the change
                    // so the context can mark the property as modified.
                    ReportPropertyChanged("RAIZ_CNPJ");
                    OnRAIZ_CNPJChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for RAIZ_CNPJ; writing it directly would skip validation, the hooks and
        /// change tracking.
        /// </summary>
        private string _RAIZ_CNPJ;
        /// <summary>
        /// These partial methods are only declared here. Another part of this partial class may
        /// implement them to check or react to a new key; without an implementation the calls in
        /// the setter have no effect.
        /// </summary>
        partial void OnRAIZ_CNPJChanging(string value);
        partial void OnRAIZ_CNPJChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CNPJ_REQUISICAO
        {
            get
            {
                return _CNPJ_REQUISICAO;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the current value still fires
                // both hooks and both notifications.
                OnCNPJ_REQUISICAOChanging(value);
                ReportPropertyChanging("CNPJ_REQUISICAO");
                // The same non-nullable string rule as RAIZ_CNPJ applies: null throws, while an
                // empty string passes, because only null is checked.
                _CNPJ_REQUISICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CNPJ_REQUISICAO");
                ReportPropertyChanged("CNPJ_REQUISICAO");
                OnCNPJ_REQUISICAOChanged();
            }
        }
        private string _CNPJ_REQUISICAO;
        partial void OnCNPJ_REQUISICAOChanging(string value);
        partial void OnCNPJ_REQUISICAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // DateTime is a value type, so this overload takes no nullability flag. The value
                // passes through unchanged, including DateTime.MinValue left by default
                // construction.
                _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOUCHER
        {
            get
            {
                return _VOUCHER;
            }
            set
            {
                OnVOUCHERChanging(value);
                ReportPropertyChanging("VOUCHER");
                // The true flag makes VOUCHER nullable, so null is stored without error; this is
                // why the factory can leave it unset.
                _VOUCHER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VOUCHER");
                ReportPropertyChanged("VOUCHER");
                OnVOUCHERChanged();
            }
        }
        private string _VOUCHER;
        partial void OnVOUCHERChanging(string value);
        partial void OnVOUCHERChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte LX_STATUS_VOUCHER
        {
            get
            {
                return _LX_STATUS_VOUCHER;
            }
            set
            {
                OnLX_STATUS_VOUCHERChanging(value);
                ReportPropertyChanging("LX_STATUS_VOUCHER");
                // LX_STATUS_VOUCHER is a byte, so its range of 0 to 255 is enforced by the type
                // before this call, not by the validation here.
                _LX_STATUS_VOUCHER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_VOUCHER");
                ReportPropertyChanged("LX_STATUS_VOUCHER");
                OnLX_STATUS_VOUCHERChanged();
            }
        }
        private byte _LX_STATUS_VOUCHER;
        partial void OnLX_STATUS_VOUCHERChanging(byte value);
        partial void OnLX_STATUS_VOUCHERChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_REENVIO
        {
            get
            {
                return _DATA_REENVIO;
            }
            set
            {
                OnDATA_REENVIOChanging(value);
                ReportPropertyChanging("DATA_REENVIO");
                // Nullable<DateTime> accepts null here, which is how an absent DATA_REENVIO is
                // held.
                _DATA_REENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_REENVIO");
                ReportPropertyChanged("DATA_REENVIO");
                OnDATA_REENVIOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_REENVIO;
        partial void OnDATA_REENVIOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_REENVIOChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CONSUMO_INDEVIDO_DFE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_CONSUMO_INDEVIDO_DFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CONSUMO_INDEVIDO_DFE object.
        /// </summary>
        /// <param name="iD_CONSUMO_DFE">Initial value of the ID_CONSUMO_DFE property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="nUMERO_DFE">Initial value of the NUMERO_DFE property.</param>
        /// <param name="dATA_CONSULTA">Initial value of the DATA_CONSULTA property.</param>
        public static MID_CONSUMO_INDEVIDO_DFE CreateMID_CONSUMO_INDEVIDO_DFE(int iD_CONSUMO_DFE, int iD_CADASTRO, long nUMERO_DFE, global::System.DateTime dATA_CONSULTA)
        {
            // The factory fills the key ID_CONSUMO_DFE and the three other non-nullable columns;
            // this type has no nullable scalars.
            MID_CONSUMO_INDEVIDO_DFE mID_CONSUMO_INDEVIDO_DFE = new MID_CONSUMO_INDEVIDO_DFE();
            mID_CONSUMO_INDEVIDO_DFE.ID_CONSUMO_DFE = iD_CONSUMO_DFE;
            mID_CONSUMO_INDEVIDO_DFE.ID_CADASTRO = iD_CADASTRO;
            mID_CONSUMO_INDEVIDO_DFE.NUMERO_DFE = nUMERO_DFE;
            mID_CONSUMO_INDEVIDO_DFE.DATA_CONSULTA = dATA_CONSULTA;
            return mID_CONSUMO_INDEVIDO_DFE;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CONSUMO_DFE
        {
            get
            {
                return _ID_CONSUMO_DFE;
            }
            set
            {
                // Integer keys start at 0. A factory call with iD_CONSUMO_DFE equal to 0 fails
                // this check, so no hook or notification runs. With 5, the check passes and the
                // full notify sequence runs once.
                if (_ID_CONSUMO_DFE != value)
                {
                    OnID_CONSUMO_DFEChanging(value);
                    ReportPropertyChanging("ID_CONSUMO_DFE");
                    // The int overload only passes the value through; the key guard above is the
                    // only condition on this path.
                    _ID_CONSUMO_DFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CONSUMO_DFE");
                    ReportPropertyChanged("ID_CONSUMO_DFE");
                    OnID_CONSUMO_DFEChanged();
                }
            }
        }
        private int _ID_CONSUMO_DFE;
        partial void OnID_CONSUMO_DFEChanging(int value);
        partial void OnID_CONSUMO_DFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // ID_CADASTRO is an ordinary int column with no key guard, so every assignment
                // notifies even when the number is unchanged.
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        private int _ID_CADASTRO;
        partial void OnID_CADASTROChanging(int value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long NUMERO_DFE
        {
            get
            {
                return _NUMERO_DFE;
            }
            set
            {
                OnNUMERO_DFEChanging(value);
                ReportPropertyChanging("NUMERO_DFE");
                // NUMERO_DFE is a long, so it holds 64-bit values, and as a value type it needs no
                // null check.
                _NUMERO_DFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NUMERO_DFE");
                ReportPropertyChanged("NUMERO_DFE");
                OnNUMERO_DFEChanged();
            }
        }
        private long _NUMERO_DFE;
        partial void OnNUMERO_DFEChanging(long value);
        partial void OnNUMERO_DFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_CONSULTA
        {
            get
            {
                return _DATA_CONSULTA;
            }
            set
            {
                OnDATA_CONSULTAChanging(value);
                ReportPropertyChanging("DATA_CONSULTA");
                // As with DATA, any DateTime is accepted here, so a default MinValue is stored if
                // the caller supplies it.
                _DATA_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_CONSULTA");
                ReportPropertyChanged("DATA_CONSULTA");
                OnDATA_CONSULTAChanged();
            }
        }
        private global::System.DateTime _DATA_CONSULTA;
        partial void OnDATA_CONSULTAChanging(global::System.DateTime value);
        partial void OnDATA_CONSULTAChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CSRT")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_CSRT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CSRT object.
        /// </summary>
        /// <param name="iD_CSRT">Initial value of the ID_CSRT property.</param>
        /// <param name="iD_CSRT_SEFAZ">Initial value of the ID_CSRT_SEFAZ property.</param>
        /// <param name="cSRT">Initial value of the CSRT property.</param>
        /// <param name="iD_UF">Initial value of the ID_UF property.</param>
        public static MID_CSRT CreateMID_CSRT(int iD_CSRT, int iD_CSRT_SEFAZ, string cSRT, short iD_UF)
        {
            // The factory fills the key, ID_CSRT_SEFAZ, CSRT and ID_UF. INATIVO stays null, and
            // the MID_SOLUCAO_CSRT collection is obtained through the relationship manager when
            // first read.
            MID_CSRT mID_CSRT = new MID_CSRT();
            mID_CSRT.ID_CSRT = iD_CSRT;
            mID_CSRT.ID_CSRT_SEFAZ = iD_CSRT_SEFAZ;
            mID_CSRT.CSRT = cSRT;
            mID_CSRT.ID_UF = iD_UF;
            return mID_CSRT;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CSRT
        {
            get
            {
                return _ID_CSRT;
            }
            set
            {
                // This is the same key guard as on the other entities: reassigning the current
                // ID_CSRT is a no-op, so an attached entity does not raise a key-change error.
                if (_ID_CSRT != value)
                {
                    OnID_CSRTChanging(value);
                    ReportPropertyChanging("ID_CSRT");
                    _ID_CSRT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CSRT");
                    ReportPropertyChanged("ID_CSRT");
                    OnID_CSRTChanged();
                }
            }
        }
        private int _ID_CSRT;
        partial void OnID_CSRTChanging(int value);
        partial void OnID_CSRTChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CSRT_SEFAZ
        {
            get
            {
                return _ID_CSRT_SEFAZ;
            }
            set
            {
                OnID_CSRT_SEFAZChanging(value);
                ReportPropertyChanging("ID_CSRT_SEFAZ");
                _ID_CSRT_SEFAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CSRT_SEFAZ");
                ReportPropertyChanged("ID_CSRT_SEFAZ");
                OnID_CSRT_SEFAZChanged();
            }
        }
        private int _ID_CSRT_SEFAZ;
        partial void OnID_CSRT_SEFAZChanging(int value);
        partial void OnID_CSRT_SEFAZChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CSRT
        {
            get
            {
                return _CSRT;
            }
            set
            {
                OnCSRTChanging(value);
                ReportPropertyChanging("CSRT");
                // CSRT is a non-nullable string, so null throws here while an empty string is
                // stored.
                _CSRT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CSRT");
                ReportPropertyChanged("CSRT");
                OnCSRTChanged();
            }
        }
        private string _CSRT;
        partial void OnCSRTChanging(string value);
        partial void OnCSRTChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_UF
        {
            get
            {
                return _ID_UF;
            }
            set
            {
                OnID_UFChanging(value);
                ReportPropertyChanging("ID_UF");
                // ID_UF is a short, so values outside -32768 to 32767 cannot reach this setter.
                _ID_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_UF");
                ReportPropertyChanged("ID_UF");
                OnID_UFChanged();
            }
        }
        private short _ID_UF;
        partial void OnID_UFChanging(short value);
        partial void OnID_UFChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // INATIVO can be true, false or null; the factory leaves it null, and the
                // validation accepts all three.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Nullable<bool> _INATIVO;
        partial void OnINATIVOChanging(global::System.Nullable<bool> value);
        partial void OnINATIVOChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SOLUCAO_CSRT2", "MID_SOLUCAO_CSRT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_SOLUCAO_CSRT> MID_SOLUCAO_CSRT
        {
            // Each read asks this entity's RelationshipManager for the collection it holds for
            // this relationship and role, rather than reading a field on the class.
            get
            {
                // The first argument is the relationship name qualified by the model namespace,
                // and the second is the target role. Both strings must match the model exactly, or
                // the call fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SOLUCAO_CSRT>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT2", "MID_SOLUCAO_CSRT");
            }
            // The setter lets DataContract deserialization, enabled by the DataMember attribute,
            // supply the collection. The XmlIgnore and SoapIgnore attributes keep the collection
            // out of XML and SOAP serialization.
            set
            {
                // A null assignment is ignored, so setting this property to null neither clears
                // nor detaches the related MID_SOLUCAO_CSRT entities.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SOLUCAO_CSRT>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT2", "MID_SOLUCAO_CSRT", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
