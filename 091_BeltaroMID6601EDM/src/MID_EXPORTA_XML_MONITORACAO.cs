/*
 * Maps one row of the BeltaroMID6601EDM entity MID_EXPORTA_XML_MONITORACAO onto an Entity
 * Framework EntityObject that the framework can track and that WCF can serialize. DATA_HORA and
 * SEQUENCIA together form the entity key. The other eight columns are nullable scalars. Every
 * setter runs the same sequence: the partial Changing hook, ReportPropertyChanging, SetValidValue
 * into the backing field, ReportPropertyChanged, then the partial Changed hook. Because of that
 * sequence, the object context and any hook implementations in other parts of the partial class
 * see each assignment before and after it lands.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_EXPORTA_XML_MONITORACAO")]
    [DataContract(IsReference=true)]
    public partial class MID_EXPORTA_XML_MONITORACAO : EntityObject
    {
        /// <summary>
        /// Fills only the two non-nullable key columns, leaving every nullable column null. For
        /// example, passing a timestamp and 7 yields an entity whose key is (that timestamp, 7) and
        /// whose STATUS, MENSAGEM and the rest are null, ready to be added to a context.
        /// </summary>
        public static MID_EXPORTA_XML_MONITORACAO CreateMID_EXPORTA_XML_MONITORACAO(global::System.DateTime dATA_HORA, global::System.Int32 sEQUENCIA)
        {
            MID_EXPORTA_XML_MONITORACAO mID_EXPORTA_XML_MONITORACAO = new MID_EXPORTA_XML_MONITORACAO();
            mID_EXPORTA_XML_MONITORACAO.DATA_HORA = dATA_HORA;
            mID_EXPORTA_XML_MONITORACAO.SEQUENCIA = sEQUENCIA;
            return mID_EXPORTA_XML_MONITORACAO;
        }

        #region Primitive Properties
    
        /// <summary>
        /// First half of the composite key; EntityKeyProperty=true makes the framework identify
        /// rows by this value together with SEQUENCIA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA
        {
            get
            {
                return _DATA_HORA;
            }
            set
            {
                // Key setters return early when the value is unchanged. Re-assigning the same key
                // therefore raises no notifications, whereas a real key change on an attached
                // entity is rejected by the framework's change tracking.
                if (_DATA_HORA != value)
                {
                    // Hooks and reports run in a fixed order around the store. Partial hooks with
                    // no implementation in another part of the class are removed by the compiler,
                    // so these calls cost nothing unless implemented.
                    OnDATA_HORAChanging(value);
                    ReportPropertyChanging("DATA_HORA");
                    _DATA_HORA = StructuralObject.SetValidValue(value, "DATA_HORA");
                    ReportPropertyChanged("DATA_HORA");
                    OnDATA_HORAChanged();
                }
            }
        }
        /// <summary>
        /// Holds DateTime's default value until the factory or a setter assigns it.
        /// </summary>
        private global::System.DateTime _DATA_HORA;
        partial void OnDATA_HORAChanging(global::System.DateTime value);
        partial void OnDATA_HORAChanged();
    
        /// <summary>
        /// Second half of the composite key. Two rows may share DATA_HORA as long as SEQUENCIA
        /// differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SEQUENCIA
        {
            get
            {
                return _SEQUENCIA;
            }
            set
            {
                // Same early return as DATA_HORA; assigning the current number is a no-op.
                if (_SEQUENCIA != value)
                {
                    OnSEQUENCIAChanging(value);
                    ReportPropertyChanging("SEQUENCIA");
                    _SEQUENCIA = StructuralObject.SetValidValue(value, "SEQUENCIA");
                    ReportPropertyChanged("SEQUENCIA");
                    OnSEQUENCIAChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 when the entity is built with new instead of the factory.
        /// </summary>
        private global::System.Int32 _SEQUENCIA;
        partial void OnSEQUENCIAChanging(global::System.Int32 value);
        partial void OnSEQUENCIAChanged();
    
        /// <summary>
        /// Nullable Int16, so the column may hold null; the value is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_INFORMACAO
        {
            get
            {
                return _TIPO_INFORMACAO;
            }
            set
            {
                // Unlike the key setters, there is no equality check here, so assigning the
                // current value still reports a change to the change tracker and still runs both
                // hooks.
                OnTIPO_INFORMACAOChanging(value);
                ReportPropertyChanging("TIPO_INFORMACAO");
                _TIPO_INFORMACAO = StructuralObject.SetValidValue(value, "TIPO_INFORMACAO");
                ReportPropertyChanged("TIPO_INFORMACAO");
                OnTIPO_INFORMACAOChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_INFORMACAO;
        partial void OnTIPO_INFORMACAOChanging(Nullable<global::System.Int16> value);
        partial void OnTIPO_INFORMACAOChanged();
    
        /// <summary>
        /// Same nullable Int16 shape and unconditional notifications as TIPO_INFORMACAO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DETALHE_INFORMACAO
        {
            get
            {
                return _DETALHE_INFORMACAO;
            }
            set
            {
                OnDETALHE_INFORMACAOChanging(value);
                ReportPropertyChanging("DETALHE_INFORMACAO");
                _DETALHE_INFORMACAO = StructuralObject.SetValidValue(value, "DETALHE_INFORMACAO");
                ReportPropertyChanged("DETALHE_INFORMACAO");
                OnDETALHE_INFORMACAOChanged();
            }
        }
        private Nullable<global::System.Int16> _DETALHE_INFORMACAO;
        partial void OnDETALHE_INFORMACAOChanging(Nullable<global::System.Int16> value);
        partial void OnDETALHE_INFORMACAOChanged();
    
        /// <summary>
        /// Nullable Int16, with a change reported on every assignment, including repeated ones.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, "STATUS");
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<global::System.Int16> _STATUS;
        partial void OnSTATUSChanging(Nullable<global::System.Int16> value);
        partial void OnSTATUSChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                OnMENSAGEMChanging(value);
                ReportPropertyChanging("MENSAGEM");
                // The true argument lets SetValidValue accept null, matching IsNullable=true on
                // this column.
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
                OnMENSAGEMChanged();
            }
        }
        private global::System.String _MENSAGEM;
        partial void OnMENSAGEMChanging(global::System.String value);
        partial void OnMENSAGEMChanged();
    
        /// <summary>
        /// Nullable Int32. Null and 0 are distinct values and are stored and reported separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GRUPO_ECONOMICO
        {
            get
            {
                return _GRUPO_ECONOMICO;
            }
            set
            {
                OnGRUPO_ECONOMICOChanging(value);
                ReportPropertyChanging("GRUPO_ECONOMICO");
                _GRUPO_ECONOMICO = StructuralObject.SetValidValue(value, "GRUPO_ECONOMICO");
                ReportPropertyChanged("GRUPO_ECONOMICO");
                OnGRUPO_ECONOMICOChanged();
            }
        }
        private Nullable<global::System.Int32> _GRUPO_ECONOMICO;
        partial void OnGRUPO_ECONOMICOChanging(Nullable<global::System.Int32> value);
        partial void OnGRUPO_ECONOMICOChanged();
    
        /// <summary>
        /// Stored as a string rather than a number, so any leading zeros and formatting pass
        /// through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                OnCNPJChanging(value);
                ReportPropertyChanging("CNPJ");
                // Passing true allows null here as well, so clearing CNPJ is accepted instead of
                // rejected.
                _CNPJ = StructuralObject.SetValidValue(value, true, "CNPJ");
                ReportPropertyChanged("CNPJ");
                OnCNPJChanged();
            }
        }
        private global::System.String _CNPJ;
        partial void OnCNPJChanging(global::System.String value);
        partial void OnCNPJChanged();
    
        /// <summary>
        /// Separate from the key column DATA_HORA. It is nullable, and editing it never changes the
        /// entity's identity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PROCESSAMENTO
        {
            get
            {
                return _DATA_PROCESSAMENTO;
            }
            set
            {
                OnDATA_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("DATA_PROCESSAMENTO");
                _DATA_PROCESSAMENTO = StructuralObject.SetValidValue(value, "DATA_PROCESSAMENTO");
                ReportPropertyChanged("DATA_PROCESSAMENTO");
                OnDATA_PROCESSAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PROCESSAMENTO;
        partial void OnDATA_PROCESSAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PROCESSAMENTOChanged();
    
        /// <summary>
        /// Nullable Int32 count; no range check is applied, so negative values are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ARQUIVOS_GERADOS
        {
            get
            {
                return _ARQUIVOS_GERADOS;
            }
            set
            {
                // Same unconditional Changing/Changed sequence as the other non-key columns.
                OnARQUIVOS_GERADOSChanging(value);
                ReportPropertyChanging("ARQUIVOS_GERADOS");
                _ARQUIVOS_GERADOS = StructuralObject.SetValidValue(value, "ARQUIVOS_GERADOS");
                ReportPropertyChanged("ARQUIVOS_GERADOS");
                OnARQUIVOS_GERADOSChanged();
            }
        }
        private Nullable<global::System.Int32> _ARQUIVOS_GERADOS;
        partial void OnARQUIVOS_GERADOSChanging(Nullable<global::System.Int32> value);
        partial void OnARQUIVOS_GERADOSChanged();

        #endregion
    }
}
