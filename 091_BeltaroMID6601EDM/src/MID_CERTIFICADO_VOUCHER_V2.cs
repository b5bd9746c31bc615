#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CERTIFICADO_VOUCHER_V2")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_CERTIFICADO_VOUCHER_V2 : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_CERTIFICADO_VOUCHER_V2 object.
        /// </summary>
        /// <param name="iD_CERTIFICADO_VOUCHER">Initial value of the ID_CERTIFICADO_VOUCHER property.</param>
        /// <param name="rAIZ_CNPJ">Initial value of the RAIZ_CNPJ property.</param>
        /// <param name="cNPJ_REQUISICAO">Initial value of the CNPJ_REQUISICAO property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="lX_STATUS_VOUCHER">Initial value of the LX_STATUS_VOUCHER property.</param>
        /// <param name="lX_STATUS_VOUCHER_PORTAL">Initial value of the LX_STATUS_VOUCHER_PORTAL property.</param>
        public static MID_CERTIFICADO_VOUCHER_V2 CreateMID_CERTIFICADO_VOUCHER_V2(global::System.Int32 iD_CERTIFICADO_VOUCHER, global::System.String rAIZ_CNPJ, global::System.String cNPJ_REQUISICAO, global::System.DateTime dATA, global::System.Byte lX_STATUS_VOUCHER, global::System.Byte lX_STATUS_VOUCHER_PORTAL)
        {
            // Only the non-nullable columns are assigned, so VOUCHER, DATA_REENVIO, IDENTIFICADOR
            // and NUMERO_OP stay null until set later. Each assignment runs the property's setter,
            // so a null rAIZ_CNPJ or cNPJ_REQUISICAO makes SetValidValue throw here, while the
            // object is being built, rather than at save time.
            MID_CERTIFICADO_VOUCHER_V2 mID_CERTIFICADO_VOUCHER_V2 = new MID_CERTIFICADO_VOUCHER_V2();
            // On a fresh object the key field is already 0, so an iD_CERTIFICADO_VOUCHER of 0
            // fails the setter's inequality test and raises no notifications, while any other
            // value, for example 42, runs the full sequence.
            mID_CERTIFICADO_VOUCHER_V2.ID_CERTIFICADO_VOUCHER = iD_CERTIFICADO_VOUCHER;
            mID_CERTIFICADO_VOUCHER_V2.RAIZ_CNPJ = rAIZ_CNPJ;
            mID_CERTIFICADO_VOUCHER_V2.CNPJ_REQUISICAO = cNPJ_REQUISICAO;
            mID_CERTIFICADO_VOUCHER_V2.DATA = dATA;
            mID_CERTIFICADO_VOUCHER_V2.LX_STATUS_VOUCHER = lX_STATUS_VOUCHER;
            mID_CERTIFICADO_VOUCHER_V2.LX_STATUS_VOUCHER_PORTAL = lX_STATUS_VOUCHER_PORTAL;
            return mID_CERTIFICADO_VOUCHER_V2;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CERTIFICADO_VOUCHER
        {
            get
            {
                return _ID_CERTIFICADO_VOUCHER;
            }
            set
            {
                // Only a different value reaches ReportPropertyChanging, so writing back the
                // current key raises no change events and is not seen by the tracker as an edit to
                // a key member.
                if (_ID_CERTIFICADO_VOUCHER != value)
                {
                    // The Changing hook receives the incoming value before anything is reported,
                    // and the Changed hook runs only after the field is stored; each call compiles
                    // to nothing when no part of the partial class gives that hook a body.
                    OnID_CERTIFICADO_VOUCHERChanging(value);
                    ReportPropertyChanging("ID_CERTIFICADO_VOUCHER");
                    _ID_CERTIFICADO_VOUCHER = StructuralObject.SetValidValue(value, "ID_CERTIFICADO_VOUCHER");
                    ReportPropertyChanged("ID_CERTIFICADO_VOUCHER");
                    OnID_CERTIFICADO_VOUCHERChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _ID_CERTIFICADO_VOUCHER;
        partial void OnID_CERTIFICADO_VOUCHERChanging(global::System.Int32 value);
        partial void OnID_CERTIFICADO_VOUCHERChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RAIZ_CNPJ
        {
            get
            {
                return _RAIZ_CNPJ;
            }
            set
            {
                // Unlike the key setter there is no equality test, so assigning the same string
                // again still raises both changing and changed notifications.
                OnRAIZ_CNPJChanging(value);
                ReportPropertyChanging("RAIZ_CNPJ");
                // The false argument marks the column as non-nullable, so a null value throws from
                // SetValidValue after ReportPropertyChanging has already fired but before
                // _RAIZ_CNPJ is overwritten.
                _RAIZ_CNPJ = StructuralObject.SetValidValue(value, false, "RAIZ_CNPJ");
                ReportPropertyChanged("RAIZ_CNPJ");
                OnRAIZ_CNPJChanged();
            }
        }
        private global::System.String _RAIZ_CNPJ;
        partial void OnRAIZ_CNPJChanging(global::System.String value);
        partial void OnRAIZ_CNPJChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_REQUISICAO
        {
            get
            {
                return _CNPJ_REQUISICAO;
            }
            set
            {
                OnCNPJ_REQUISICAOChanging(value);
                ReportPropertyChanging("CNPJ_REQUISICAO");
                // Same non-null rule as RAIZ_CNPJ: a null throws here and the previous value of
                // _CNPJ_REQUISICAO is kept.
                _CNPJ_REQUISICAO = StructuralObject.SetValidValue(value, false, "CNPJ_REQUISICAO");
                ReportPropertyChanged("CNPJ_REQUISICAO");
                OnCNPJ_REQUISICAOChanged();
            }
        }
        private global::System.String _CNPJ_REQUISICAO;
        partial void OnCNPJ_REQUISICAOChanging(global::System.String value);
        partial void OnCNPJ_REQUISICAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // DateTime is a struct and can't be null, so an object created with new instead of
                // the factory keeps DateTime.MinValue here until DATA is assigned.
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VOUCHER
        {
            get
            {
                return _VOUCHER;
            }
            set
            {
                OnVOUCHERChanging(value);
                ReportPropertyChanging("VOUCHER");
                // The true argument lets VOUCHER be null, matching IsNullable=true on the
                // attribute; the factory never sets it, so it starts out null.
                _VOUCHER = StructuralObject.SetValidValue(value, true, "VOUCHER");
                ReportPropertyChanged("VOUCHER");
                OnVOUCHERChanged();
            }
        }
        private global::System.String _VOUCHER;
        partial void OnVOUCHERChanging(global::System.String value);
        partial void OnVOUCHERChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_VOUCHER
        {
            get
            {
                return _LX_STATUS_VOUCHER;
            }
            set
            {
                OnLX_STATUS_VOUCHERChanging(value);
                ReportPropertyChanging("LX_STATUS_VOUCHER");
                // The status is held in one byte, so any code stored here must fit 0 to 255; a
                // value outside that range has to be converted before it reaches this setter.
                _LX_STATUS_VOUCHER = StructuralObject.SetValidValue(value, "LX_STATUS_VOUCHER");
                ReportPropertyChanged("LX_STATUS_VOUCHER");
                OnLX_STATUS_VOUCHERChanged();
            }
        }
        private global::System.Byte _LX_STATUS_VOUCHER;
        partial void OnLX_STATUS_VOUCHERChanging(global::System.Byte value);
        partial void OnLX_STATUS_VOUCHERChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_REENVIO
        {
            get
            {
                return _DATA_REENVIO;
            }
            set
            {
                OnDATA_REENVIOChanging(value);
                ReportPropertyChanging("DATA_REENVIO");
                // Nullable DateTime, so null is accepted and kept as null; the factory leaves it
                // unset.
                _DATA_REENVIO = StructuralObject.SetValidValue(value, "DATA_REENVIO");
                ReportPropertyChanged("DATA_REENVIO");
                OnDATA_REENVIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_REENVIO;
        partial void OnDATA_REENVIOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_REENVIOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_VOUCHER_PORTAL
        {
            get
            {
                return _LX_STATUS_VOUCHER_PORTAL;
            }
            set
            {
                OnLX_STATUS_VOUCHER_PORTALChanging(value);
                ReportPropertyChanging("LX_STATUS_VOUCHER_PORTAL");
                // This byte is stored separately from LX_STATUS_VOUCHER; the two are set
                // independently, and nothing in this class keeps them in step.
                _LX_STATUS_VOUCHER_PORTAL = StructuralObject.SetValidValue(value, "LX_STATUS_VOUCHER_PORTAL");
                ReportPropertyChanged("LX_STATUS_VOUCHER_PORTAL");
                OnLX_STATUS_VOUCHER_PORTALChanged();
            }
        }
        private global::System.Byte _LX_STATUS_VOUCHER_PORTAL;
        partial void OnLX_STATUS_VOUCHER_PORTALChanging(global::System.Byte value);
        partial void OnLX_STATUS_VOUCHER_PORTALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> IDENTIFICADOR
        {
            get
            {
                return _IDENTIFICADOR;
            }
            set
            {
                OnIDENTIFICADORChanging(value);
                ReportPropertyChanging("IDENTIFICADOR");
                // Nullable Guid that the factory does not set, so it stays null until assigned.
                _IDENTIFICADOR = StructuralObject.SetValidValue(value, "IDENTIFICADOR");
                ReportPropertyChanged("IDENTIFICADOR");
                OnIDENTIFICADORChanged();
            }
        }
        private Nullable<global::System.Guid> _IDENTIFICADOR;
        partial void OnIDENTIFICADORChanging(Nullable<global::System.Guid> value);
        partial void OnIDENTIFICADORChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NUMERO_OP
        {
            get
            {
                return _NUMERO_OP;
            }
            set
            {
                OnNUMERO_OPChanging(value);
                ReportPropertyChanging("NUMERO_OP");
                // Nullable Int32 that the factory does not set, so it stays null until assigned.
                _NUMERO_OP = StructuralObject.SetValidValue(value, "NUMERO_OP");
                ReportPropertyChanged("NUMERO_OP");
                OnNUMERO_OPChanged();
            }
        }
        private Nullable<global::System.Int32> _NUMERO_OP;
        partial void OnNUMERO_OPChanging(Nullable<global::System.Int32> value);
        partial void OnNUMERO_OPChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_RASTREAMENTO_CERTIFICADO")]
        [SoapIgnore()]
        public EntityCollection<MID_RASTREAMENTO_CERTIFICADO> MID_RASTREAMENTO_CERTIFICADO
        {
            // Each read asks the RelationshipManager for the collection of the
            // XFK_MID_RASTREAMENTO_CERTIFICADO_1 relationship, so no copy is cached in a field of
            // this class.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_RASTREAMENTO_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_RASTREAMENTO_CERTIFICADO");
            }
            set
            {
                // A null assignment is ignored and the existing collection is left in place. A
                // non-null collection goes to InitializeRelatedCollection, which is the path
                // data-contract deserialization takes because the property carries
                // DataMemberAttribute, while XmlIgnore and SoapIgnore keep it out of XML and SOAP
                // serialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_RASTREAMENTO_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_RASTREAMENTO_CERTIFICADO_1", "MID_RASTREAMENTO_CERTIFICADO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
