/*
 * Maps one row of the LOJA_NOTA_FISCAL entity type in the PriviNia9503EDM model as an Entity
 * Framework EntityObject, with scalar properties for its columns and two child collections,
 * LOJA_NOTA_FISCAL_ITEM and LOJA_NOTA_FISCAL_IMPOSTO, reached through the relationship manager.
 * Every scalar setter runs the same steps: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue into a private backing field, ReportPropertyChanged, then a
 * partial Changed hook, so the change tracker and PropertyChanged listeners see each edit.
 * CODIGO_FILIAL, NF_NUMERO and SERIE_NF together form the entity key. The static factory fills all
 * thirteen non-nullable members through those same setters.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_NOTA_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_NOTA_FISCAL : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_NOTA_FISCAL object.
        /// </summary>
        /// <param name="vALOR_IMPOSTO_AGREGAR">Initial value of the VALOR_IMPOSTO_AGREGAR property.</param>
        /// <param name="nATUREZA_OPERACAO_CODIGO">Initial value of the NATUREZA_OPERACAO_CODIGO property.</param>
        /// <param name="qTDE_CANCELADA">Initial value of the QTDE_CANCELADA property.</param>
        /// <param name="nOTA_IMPRESSA">Initial value of the NOTA_IMPRESSA property.</param>
        /// <param name="fRETE_A_PAGAR">Initial value of the FRETE_A_PAGAR property.</param>
        /// <param name="tIPO_ORIGEM">Initial value of the TIPO_ORIGEM property.</param>
        /// <param name="tRANSP_RAZAO_SOCIAL">Initial value of the TRANSP_RAZAO_SOCIAL property.</param>
        /// <param name="nOTA_CANCELADA">Initial value of the NOTA_CANCELADA property.</param>
        /// <param name="iNDICA_CONSUMIDOR_FINAL">Initial value of the INDICA_CONSUMIDOR_FINAL property.</param>
        /// <param name="rECEBIMENTO">Initial value of the RECEBIMENTO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        public static LOJA_NOTA_FISCAL CreateLOJA_NOTA_FISCAL(global::System.Decimal vALOR_IMPOSTO_AGREGAR, global::System.String nATUREZA_OPERACAO_CODIGO, global::System.Decimal qTDE_CANCELADA, global::System.Boolean nOTA_IMPRESSA, global::System.Byte fRETE_A_PAGAR, global::System.Byte tIPO_ORIGEM, global::System.String tRANSP_RAZAO_SOCIAL, global::System.Boolean nOTA_CANCELADA, global::System.Boolean iNDICA_CONSUMIDOR_FINAL, global::System.Boolean rECEBIMENTO, global::System.String cODIGO_FILIAL, global::System.String nF_NUMERO, global::System.String sERIE_NF)
        {
            // The object starts detached from any context. All thirteen properties marked
            // IsNullable=false are assigned here, so a caller who uses the factory cannot leave a
            // required column out by accident. Each assignment goes through the public setter, not
            // the backing field, so the same validation and change notifications apply as for any
            // later edit.
            LOJA_NOTA_FISCAL lOJA_NOTA_FISCAL = new LOJA_NOTA_FISCAL();
            // Value-type arguments such as this decimal, the booleans and the bytes are stored as
            // given; zero or false is accepted, and SetValidValue performs no range check on them.
            lOJA_NOTA_FISCAL.VALOR_IMPOSTO_AGREGAR = vALOR_IMPOSTO_AGREGAR;
            // A null for this string throws from SetValidValue(value, false) inside the setter, so
            // the factory never returns an object with this member null. The same holds for
            // TRANSP_RAZAO_SOCIAL.
            lOJA_NOTA_FISCAL.NATUREZA_OPERACAO_CODIGO = nATUREZA_OPERACAO_CODIGO;
            lOJA_NOTA_FISCAL.QTDE_CANCELADA = qTDE_CANCELADA;
            lOJA_NOTA_FISCAL.NOTA_IMPRESSA = nOTA_IMPRESSA;
            // A byte argument is limited to 0 through 255 by its type alone; nothing here
            // restricts it to a smaller set of values.
            lOJA_NOTA_FISCAL.FRETE_A_PAGAR = fRETE_A_PAGAR;
            lOJA_NOTA_FISCAL.TIPO_ORIGEM = tIPO_ORIGEM;
            lOJA_NOTA_FISCAL.TRANSP_RAZAO_SOCIAL = tRANSP_RAZAO_SOCIAL;
            lOJA_NOTA_FISCAL.NOTA_CANCELADA = nOTA_CANCELADA;
            lOJA_NOTA_FISCAL.INDICA_CONSUMIDOR_FINAL = iNDICA_CONSUMIDOR_FINAL;
            lOJA_NOTA_FISCAL.RECEBIMENTO = rECEBIMENTO;
            // The three key members are assigned last. Their setters only run when the new value
            // differs from the field, and on a new object the field is null, so a non-null
            // argument always passes the guard. A null argument compares equal to the null field,
            // which skips the setter body, including the null check, and leaves that key member
            // null without an exception.
            lOJA_NOTA_FISCAL.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_NOTA_FISCAL.NF_NUMERO = nF_NUMERO;
            lOJA_NOTA_FISCAL.SERIE_NF = sERIE_NF;
            // The returned entity is not tracked. It has to be added to or attached to an
            // ObjectContext before SaveChanges can write it.
            return lOJA_NOTA_FISCAL;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_IMPOSTO_AGREGAR
        {
            // The getter only reads the backing field. It performs no loading, no validation and
            // no change tracking.
            get
            {
                return _VALOR_IMPOSTO_AGREGAR;
            }
            // Non-key setters have no equality guard. Assigning the value a property already holds
            // still runs every step and raises PropertyChanging and PropertyChanged. For a tracked
            // entity, that also reports the property as changed.
            set
            {
                // The Changing hook receives the proposed value before any state changes. An
                // implementation that throws stops the assignment before Entity Framework is told
                // about it.
                OnVALOR_IMPOSTO_AGREGARChanging(value);
                // ReportPropertyChanging has to come before the field is overwritten so the change
                // tracker can capture the old value as the original. Reordering these lines would
                // lose the original value that an update depends on.
                ReportPropertyChanging("VALOR_IMPOSTO_AGREGAR");
                // For a non-nullable decimal, SetValidValue returns the value unchanged. No
                // rounding, precision or sign check happens in this class.
                _VALOR_IMPOSTO_AGREGAR = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged completes the pair started by ReportPropertyChanging,
                // marks the property as modified on a tracked entity and raises PropertyChanged
                // for bound listeners.
                ReportPropertyChanged("VALOR_IMPOSTO_AGREGAR");
                // The Changed hook runs last, so it sees the new value already in the field and
                // already reported to the tracker.
                OnVALOR_IMPOSTO_AGREGARChanged();
            }
        }
        /// <summary>
        /// An instance made with new instead of the factory holds 0 here until something assigns
        /// it. The model still treats the column as required, so that default is what gets saved.
        /// </summary>
        private global::System.Decimal _VALOR_IMPOSTO_AGREGAR;
        /// <summary>
        /// C# drops a partial method that has no implementing declaration, together with every call
        /// to it. These hooks cost nothing until another part of this partial class implements
        /// them.
        /// </summary>
        partial void OnVALOR_IMPOSTO_AGREGARChanging(global::System.Decimal value);
        partial void OnVALOR_IMPOSTO_AGREGARChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_OPERACAO_CODIGO
        {
            get
            {
                return _NATUREZA_OPERACAO_CODIGO;
            }
            set
            {
                OnNATUREZA_OPERACAO_CODIGOChanging(value);
                ReportPropertyChanging("NATUREZA_OPERACAO_CODIGO");
                // Passing false marks the string as required. A null value throws a
                // ConstraintException here, after ReportPropertyChanging has already run, so the
                // field keeps its old value and the Changed steps are skipped.
                _NATUREZA_OPERACAO_CODIGO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NATUREZA_OPERACAO_CODIGO");
                OnNATUREZA_OPERACAO_CODIGOChanged();
            }
        }
        /// <summary>
        /// The field is null on an instance built with new until the setter or the factory assigns
        /// a non-null string.
        /// </summary>
        private global::System.String _NATUREZA_OPERACAO_CODIGO;
        partial void OnNATUREZA_OPERACAO_CODIGOChanging(global::System.String value);
        partial void OnNATUREZA_OPERACAO_CODIGOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AUTORIZACAO_NFE
        {
            get
            {
                return _DATA_AUTORIZACAO_NFE;
            }
            set
            {
                OnDATA_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("DATA_AUTORIZACAO_NFE");
                // For a nullable DateTime, SetValidValue passes the value through. Assigning null
                // clears the date, and this class makes no check of the Kind or range of the
                // value.
                _DATA_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AUTORIZACAO_NFE");
                OnDATA_AUTORIZACAO_NFEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_AUTORIZACAO_NFE;
        partial void OnDATA_AUTORIZACAO_NFEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_AUTORIZACAO_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                // A null DESCONTO is a distinct state from 0. Code that sums these nullable
                // decimals has to decide how to treat null, because this class does not supply a
                // default.
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_UF
        {
            get
            {
                return _TRANSP_UF;
            }
            set
            {
                OnTRANSP_UFChanging(value);
                ReportPropertyChanging("TRANSP_UF");
                // Passing true lets null through. SetValidValue only checks for null, so an empty
                // string or an over-long string is stored here as given, and any length limit is
                // left to the database.
                _TRANSP_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_UF");
                OnTRANSP_UFChanged();
            }
        }
        private global::System.String _TRANSP_UF;
        partial void OnTRANSP_UFChanging(global::System.String value);
        partial void OnTRANSP_UFChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> LOG_STATUS_NFE
        {
            get
            {
                return _LOG_STATUS_NFE;
            }
            set
            {
                OnLOG_STATUS_NFEChanging(value);
                ReportPropertyChanging("LOG_STATUS_NFE");
                // The nullable Int16 accepts null or any value from -32768 through 32767. The
                // meaning of the numbers is not defined anywhere in this class.
                _LOG_STATUS_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOG_STATUS_NFE");
                OnLOG_STATUS_NFEChanged();
            }
        }
        private Nullable<global::System.Int16> _LOG_STATUS_NFE;
        partial void OnLOG_STATUS_NFEChanging(Nullable<global::System.Int16> value);
        partial void OnLOG_STATUS_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FRETE
        {
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                // FRETE is stored exactly as assigned. No other property in this class derives it,
                // and it is not added into any total here.
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FRETE;
        partial void OnFRETEChanging(Nullable<global::System.Decimal> value);
        partial void OnFRETEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_EMISSAO_NFE
        {
            get
            {
                return _TIPO_EMISSAO_NFE;
            }
            set
            {
                OnTIPO_EMISSAO_NFEChanging(value);
                ReportPropertyChanging("TIPO_EMISSAO_NFE");
                // The nullable byte allows null plus 0 through 255. This class does not limit it
                // to specific values.
                _TIPO_EMISSAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_EMISSAO_NFE");
                OnTIPO_EMISSAO_NFEChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_EMISSAO_NFE;
        partial void OnTIPO_EMISSAO_NFEChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_EMISSAO_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_AUTORIZACAO_NFE
        {
            get
            {
                return _PROTOCOLO_AUTORIZACAO_NFE;
            }
            set
            {
                OnPROTOCOLO_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO_NFE");
                // Null is accepted. The string is stored without trimming or format checks.
                _PROTOCOLO_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO_NFE");
                OnPROTOCOLO_AUTORIZACAO_NFEChanged();
            }
        }
        private global::System.String _PROTOCOLO_AUTORIZACAO_NFE;
        partial void OnPROTOCOLO_AUTORIZACAO_NFEChanging(global::System.String value);
        partial void OnPROTOCOLO_AUTORIZACAO_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIAL_UNICO
        {
            get
            {
                return _SEQUENCIAL_UNICO;
            }
            set
            {
                OnSEQUENCIAL_UNICOChanging(value);
                ReportPropertyChanging("SEQUENCIAL_UNICO");
                // A nullable Int32 stored as assigned. Nothing in this class generates or
                // increments it, so any uniqueness depends on whoever sets it and on the database.
                _SEQUENCIAL_UNICO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIAL_UNICO");
                OnSEQUENCIAL_UNICOChanged();
            }
        }
        private Nullable<global::System.Int32> _SEQUENCIAL_UNICO;
        partial void OnSEQUENCIAL_UNICOChanging(Nullable<global::System.Int32> value);
        partial void OnSEQUENCIAL_UNICOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CANCELAMENTO
        {
            get
            {
                return _DATA_CANCELAMENTO;
            }
            set
            {
                OnDATA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CANCELAMENTO");
                OnDATA_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CANCELAMENTO;
        partial void OnDATA_CANCELAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> PRIORIZACAO
        {
            get
            {
                return _PRIORIZACAO;
            }
            set
            {
                OnPRIORIZACAOChanging(value);
                ReportPropertyChanging("PRIORIZACAO");
                // A nullable boolean has three states: true, false and null. Callers testing it
                // need to handle null explicitly, for example with GetValueOrDefault or a
                // comparison to true.
                _PRIORIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRIORIZACAO");
                OnPRIORIZACAOChanged();
            }
        }
        private Nullable<global::System.Boolean> _PRIORIZACAO;
        partial void OnPRIORIZACAOChanging(Nullable<global::System.Boolean> value);
        partial void OnPRIORIZACAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                // VALOR_TOTAL is a stored value, not a computed one. No setter in this class
                // recalculates it when VALOR_TOTAL_ITENS, DESCONTO, FRETE, SEGURO or ENCARGO
                // change, so keeping them consistent is up to the calling code.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VOLUMES
        {
            get
            {
                return _VOLUMES;
            }
            set
            {
                OnVOLUMESChanging(value);
                ReportPropertyChanging("VOLUMES");
                _VOLUMES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VOLUMES");
                OnVOLUMESChanged();
            }
        }
        private Nullable<global::System.Int32> _VOLUMES;
        partial void OnVOLUMESChanging(Nullable<global::System.Int32> value);
        partial void OnVOLUMESChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL_ITENS
        {
            get
            {
                return _VALOR_TOTAL_ITENS;
            }
            set
            {
                OnVALOR_TOTAL_ITENSChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_ITENS");
                // This value is also not derived from LOJA_NOTA_FISCAL_ITEM_LISTA. Adding or
                // removing items leaves it untouched.
                _VALOR_TOTAL_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_ITENS");
                OnVALOR_TOTAL_ITENSChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL_ITENS;
        partial void OnVALOR_TOTAL_ITENSChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTAL_ITENSChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                OnQTDE_CANCELADAChanging(value);
                ReportPropertyChanging("QTDE_CANCELADA");
                // Because this decimal is non-nullable, it cannot be cleared to null. Zero is the
                // only empty value, and it is also the default on an instance built with new.
                _QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANCELADA");
                OnQTDE_CANCELADAChanged();
            }
        }
        private global::System.Decimal _QTDE_CANCELADA;
        partial void OnQTDE_CANCELADAChanging(global::System.Decimal value);
        partial void OnQTDE_CANCELADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NOTA_IMPRESSA
        {
            get
            {
                return _NOTA_IMPRESSA;
            }
            set
            {
                OnNOTA_IMPRESSAChanging(value);
                ReportPropertyChanging("NOTA_IMPRESSA");
                // This required boolean defaults to false on a new instance. Each assignment, even
                // of the same value, reports a change to the tracker.
                _NOTA_IMPRESSA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_IMPRESSA");
                OnNOTA_IMPRESSAChanged();
            }
        }
        private global::System.Boolean _NOTA_IMPRESSA;
        partial void OnNOTA_IMPRESSAChanging(global::System.Boolean value);
        partial void OnNOTA_IMPRESSAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANCELADOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_VOLUME
        {
            get
            {
                return _TIPO_VOLUME;
            }
            set
            {
                OnTIPO_VOLUMEChanging(value);
                ReportPropertyChanging("TIPO_VOLUME");
                _TIPO_VOLUME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_VOLUME");
                OnTIPO_VOLUMEChanged();
            }
        }
        private global::System.String _TIPO_VOLUME;
        partial void OnTIPO_VOLUMEChanging(global::System.String value);
        partial void OnTIPO_VOLUMEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // A nullable decimal, so null and 0 are different stored states. Nothing here ties
                // it to the item collection.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FRETE_A_PAGAR
        {
            get
            {
                return _FRETE_A_PAGAR;
            }
            set
            {
                OnFRETE_A_PAGARChanging(value);
                ReportPropertyChanging("FRETE_A_PAGAR");
                // This required byte accepts 0 through 255. The factory forces a caller to choose
                // a value, while a new instance starts at 0.
                _FRETE_A_PAGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE_A_PAGAR");
                OnFRETE_A_PAGARChanged();
            }
        }
        private global::System.Byte _FRETE_A_PAGAR;
        partial void OnFRETE_A_PAGARChanging(global::System.Byte value);
        partial void OnFRETE_A_PAGARChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FK
        {
            get
            {
                return _CODIGO_CLIENTE_FK;
            }
            set
            {
                OnCODIGO_CLIENTE_FKChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FK");
                // This string is a plain scalar. No navigation property in this class follows it,
                // so setting it loads nothing and the model sees only a string column.
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
                OnCODIGO_CLIENTE_FKChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FK;
        partial void OnCODIGO_CLIENTE_FKChanging(global::System.String value);
        partial void OnCODIGO_CLIENTE_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                // Null is allowed. The string is kept as given, with no length or character check
                // in this setter.
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        private global::System.String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(global::System.String value);
        partial void OnCHAVE_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TIPO_ORIGEM
        {
            get
            {
                return _TIPO_ORIGEM;
            }
            set
            {
                OnTIPO_ORIGEMChanging(value);
                ReportPropertyChanging("TIPO_ORIGEM");
                // This required byte is set through the factory. Nothing in this class checks it
                // against FRETE_A_PAGAR or any other field.
                _TIPO_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_ORIGEM");
                OnTIPO_ORIGEMChanged();
            }
        }
        private global::System.Byte _TIPO_ORIGEM;
        partial void OnTIPO_ORIGEMChanging(global::System.Byte value);
        partial void OnTIPO_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_INSCRICAO
        {
            get
            {
                return _TRANSP_INSCRICAO;
            }
            set
            {
                OnTRANSP_INSCRICAOChanging(value);
                ReportPropertyChanging("TRANSP_INSCRICAO");
                _TRANSP_INSCRICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_INSCRICAO");
                OnTRANSP_INSCRICAOChanged();
            }
        }
        private global::System.String _TRANSP_INSCRICAO;
        partial void OnTRANSP_INSCRICAOChanging(global::System.String value);
        partial void OnTRANSP_INSCRICAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                // A nullable Int32 that is stored as assigned, with no range check.
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(Nullable<global::System.DateTime> value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_RAZAO_SOCIAL
        {
            get
            {
                return _TRANSP_RAZAO_SOCIAL;
            }
            set
            {
                OnTRANSP_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("TRANSP_RAZAO_SOCIAL");
                // Passing false makes this string required. A null value throws here just as it
                // does for NATUREZA_OPERACAO_CODIGO, and the factory requires a non-null value for
                // it as well.
                _TRANSP_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRANSP_RAZAO_SOCIAL");
                OnTRANSP_RAZAO_SOCIALChanged();
            }
        }
        private global::System.String _TRANSP_RAZAO_SOCIAL;
        partial void OnTRANSP_RAZAO_SOCIALChanging(global::System.String value);
        partial void OnTRANSP_RAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NOTA_CANCELADA
        {
            get
            {
                return _NOTA_CANCELADA;
            }
            set
            {
                OnNOTA_CANCELADAChanging(value);
                ReportPropertyChanging("NOTA_CANCELADA");
                // This flag is independent of DATA_CANCELAMENTO, VALOR_CANCELADO, QTDE_CANCELADA
                // and the cancellation protocol and reason strings. Setting it changes none of
                // them, so code that cancels has to update each one itself.
                _NOTA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_CANCELADA");
                OnNOTA_CANCELADAChanged();
            }
        }
        private global::System.Boolean _NOTA_CANCELADA;
        partial void OnNOTA_CANCELADAChanging(global::System.Boolean value);
        partial void OnNOTA_CANCELADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> STATUS_NFE
        {
            get
            {
                return _STATUS_NFE;
            }
            set
            {
                OnSTATUS_NFEChanging(value);
                ReportPropertyChanging("STATUS_NFE");
                // STATUS_NFE and LOG_STATUS_NFE are separate nullable Int16 columns. Setting one
                // does not touch the other.
                _STATUS_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_NFE");
                OnSTATUS_NFEChanged();
            }
        }
        private Nullable<global::System.Int16> _STATUS_NFE;
        partial void OnSTATUS_NFEChanging(Nullable<global::System.Int16> value);
        partial void OnSTATUS_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_CANCELAMENTO_NFE
        {
            get
            {
                return _PROTOCOLO_CANCELAMENTO_NFE;
            }
            set
            {
                OnPROTOCOLO_CANCELAMENTO_NFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_CANCELAMENTO_NFE");
                _PROTOCOLO_CANCELAMENTO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROTOCOLO_CANCELAMENTO_NFE");
                OnPROTOCOLO_CANCELAMENTO_NFEChanged();
            }
        }
        private global::System.String _PROTOCOLO_CANCELAMENTO_NFE;
        partial void OnPROTOCOLO_CANCELAMENTO_NFEChanging(global::System.String value);
        partial void OnPROTOCOLO_CANCELAMENTO_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TRANSP_PF_PJ
        {
            get
            {
                return _TRANSP_PF_PJ;
            }
            set
            {
                OnTRANSP_PF_PJChanging(value);
                ReportPropertyChanging("TRANSP_PF_PJ");
                // The nullable boolean has three states. Null is a value of its own, separate from
                // false.
                _TRANSP_PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TRANSP_PF_PJ");
                OnTRANSP_PF_PJChanged();
            }
        }
        private Nullable<global::System.Boolean> _TRANSP_PF_PJ;
        partial void OnTRANSP_PF_PJChanging(Nullable<global::System.Boolean> value);
        partial void OnTRANSP_PF_PJChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SEGURO
        {
            get
            {
                return _SEGURO;
            }
            set
            {
                OnSEGUROChanging(value);
                ReportPropertyChanging("SEGURO");
                _SEGURO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEGURO");
                OnSEGUROChanged();
            }
        }
        private Nullable<global::System.Decimal> _SEGURO;
        partial void OnSEGUROChanging(Nullable<global::System.Decimal> value);
        partial void OnSEGUROChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                OnDATA_SAIDAChanging(value);
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
                OnDATA_SAIDAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;
        partial void OnDATA_SAIDAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_SAIDAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_ENDERECO
        {
            get
            {
                return _TRANSP_ENDERECO;
            }
            set
            {
                OnTRANSP_ENDERECOChanging(value);
                ReportPropertyChanging("TRANSP_ENDERECO");
                _TRANSP_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_ENDERECO");
                OnTRANSP_ENDERECOChanged();
            }
        }
        private global::System.String _TRANSP_ENDERECO;
        partial void OnTRANSP_ENDERECOChanging(global::System.String value);
        partial void OnTRANSP_ENDERECOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGISTRO_DPEC
        {
            get
            {
                return _REGISTRO_DPEC;
            }
            set
            {
                OnREGISTRO_DPECChanging(value);
                ReportPropertyChanging("REGISTRO_DPEC");
                // Null is accepted. The string and DATA_REGISTRO_DPEC are set independently of
                // each other.
                _REGISTRO_DPEC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REGISTRO_DPEC");
                OnREGISTRO_DPECChanged();
            }
        }
        private global::System.String _REGISTRO_DPEC;
        partial void OnREGISTRO_DPECChanging(global::System.String value);
        partial void OnREGISTRO_DPECChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // The text is stored as given. Null is accepted, and this class applies no length
                // limit.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CONSUMIDOR_FINAL
        {
            get
            {
                return _INDICA_CONSUMIDOR_FINAL;
            }
            set
            {
                OnINDICA_CONSUMIDOR_FINALChanging(value);
                ReportPropertyChanging("INDICA_CONSUMIDOR_FINAL");
                // This required boolean is part of the factory's thirteen arguments and defaults
                // to false on an instance built with new.
                _INDICA_CONSUMIDOR_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CONSUMIDOR_FINAL");
                OnINDICA_CONSUMIDOR_FINALChanged();
            }
        }
        private global::System.Boolean _INDICA_CONSUMIDOR_FINAL;
        partial void OnINDICA_CONSUMIDOR_FINALChanging(global::System.Boolean value);
        partial void OnINDICA_CONSUMIDOR_FINALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO_BRUTO
        {
            get
            {
                return _PESO_BRUTO;
            }
            set
            {
                OnPESO_BRUTOChanging(value);
                ReportPropertyChanging("PESO_BRUTO");
                _PESO_BRUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO_BRUTO");
                OnPESO_BRUTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PESO_BRUTO;
        partial void OnPESO_BRUTOChanging(Nullable<global::System.Decimal> value);
        partial void OnPESO_BRUTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RECEBIMENTO
        {
            get
            {
                return _RECEBIMENTO;
            }
            set
            {
                OnRECEBIMENTOChanging(value);
                ReportPropertyChanging("RECEBIMENTO");
                // This required boolean is supplied through the factory. Assigning it has no
                // effect on any other property.
                _RECEBIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RECEBIMENTO");
                OnRECEBIMENTOChanged();
            }
        }
        private global::System.Boolean _RECEBIMENTO;
        partial void OnRECEBIMENTOChanging(global::System.Boolean value);
        partial void OnRECEBIMENTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO_CANCELAMENTO_NFE
        {
            get
            {
                return _MOTIVO_CANCELAMENTO_NFE;
            }
            set
            {
                OnMOTIVO_CANCELAMENTO_NFEChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO_NFE");
                _MOTIVO_CANCELAMENTO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO_NFE");
                OnMOTIVO_CANCELAMENTO_NFEChanged();
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO_NFE;
        partial void OnMOTIVO_CANCELAMENTO_NFEChanging(global::System.String value);
        partial void OnMOTIVO_CANCELAMENTO_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PIN
        {
            get
            {
                return _PIN;
            }
            set
            {
                OnPINChanging(value);
                ReportPropertyChanging("PIN");
                // A nullable string that is stored without checks, like the other optional
                // strings.
                _PIN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PIN");
                OnPINChanged();
            }
        }
        private global::System.String _PIN;
        partial void OnPINChanging(global::System.String value);
        partial void OnPINChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FIN_EMISSAO_NFE
        {
            get
            {
                return _FIN_EMISSAO_NFE;
            }
            set
            {
                OnFIN_EMISSAO_NFEChanging(value);
                ReportPropertyChanging("FIN_EMISSAO_NFE");
                // The nullable byte is stored as assigned, with values limited to 0 through 255 by
                // its type.
                _FIN_EMISSAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIN_EMISSAO_NFE");
                OnFIN_EMISSAO_NFEChanged();
            }
        }
        private Nullable<global::System.Byte> _FIN_EMISSAO_NFE;
        partial void OnFIN_EMISSAO_NFEChanging(Nullable<global::System.Byte> value);
        partial void OnFIN_EMISSAO_NFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_CIDADE
        {
            get
            {
                return _TRANSP_CIDADE;
            }
            set
            {
                OnTRANSP_CIDADEChanging(value);
                ReportPropertyChanging("TRANSP_CIDADE");
                _TRANSP_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_CIDADE");
                OnTRANSP_CIDADEChanged();
            }
        }
        private global::System.String _TRANSP_CIDADE;
        partial void OnTRANSP_CIDADEChanging(global::System.String value);
        partial void OnTRANSP_CIDADEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO_LIQUIDO
        {
            get
            {
                return _PESO_LIQUIDO;
            }
            set
            {
                OnPESO_LIQUIDOChanging(value);
                ReportPropertyChanging("PESO_LIQUIDO");
                _PESO_LIQUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO_LIQUIDO");
                OnPESO_LIQUIDOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PESO_LIQUIDO;
        partial void OnPESO_LIQUIDOChanging(Nullable<global::System.Decimal> value);
        partial void OnPESO_LIQUIDOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_CGC
        {
            get
            {
                return _TRANSP_CGC;
            }
            set
            {
                OnTRANSP_CGCChanging(value);
                ReportPropertyChanging("TRANSP_CGC");
                _TRANSP_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_CGC");
                OnTRANSP_CGCChanged();
            }
        }
        private global::System.String _TRANSP_CGC;
        partial void OnTRANSP_CGCChanging(global::System.String value);
        partial void OnTRANSP_CGCChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GERAR_AUTOMATICO
        {
            get
            {
                return _GERAR_AUTOMATICO;
            }
            set
            {
                OnGERAR_AUTOMATICOChanging(value);
                ReportPropertyChanging("GERAR_AUTOMATICO");
                // A nullable boolean where null is distinct from false.
                _GERAR_AUTOMATICO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_AUTOMATICO");
                OnGERAR_AUTOMATICOChanged();
            }
        }
        private Nullable<global::System.Boolean> _GERAR_AUTOMATICO;
        partial void OnGERAR_AUTOMATICOChanging(Nullable<global::System.Boolean> value);
        partial void OnGERAR_AUTOMATICOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                // This string is unrelated in this class to CODIGO_CLIENTE_FK. Each can hold a
                // different value, and neither setter updates the other.
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(global::System.String value);
        partial void OnCOD_CLIFORChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_REGISTRO_DPEC
        {
            get
            {
                return _DATA_REGISTRO_DPEC;
            }
            set
            {
                OnDATA_REGISTRO_DPECChanging(value);
                ReportPropertyChanging("DATA_REGISTRO_DPEC");
                _DATA_REGISTRO_DPEC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_REGISTRO_DPEC");
                OnDATA_REGISTRO_DPECChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_REGISTRO_DPEC;
        partial void OnDATA_REGISTRO_DPECChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_REGISTRO_DPECChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                OnENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                // A nullable decimal stored as assigned. VALOR_TOTAL does not change when it is
                // set.
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                OnENCARGOChanged();
            }
        }
        private Nullable<global::System.Decimal> _ENCARGO;
        partial void OnENCARGOChanging(Nullable<global::System.Decimal> value);
        partial void OnENCARGOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MARCA_VOLUME
        {
            get
            {
                return _MARCA_VOLUME;
            }
            set
            {
                OnMARCA_VOLUMEChanging(value);
                ReportPropertyChanging("MARCA_VOLUME");
                _MARCA_VOLUME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MARCA_VOLUME");
                OnMARCA_VOLUMEChanged();
            }
        }
        private global::System.String _MARCA_VOLUME;
        partial void OnMARCA_VOLUMEChanging(global::System.String value);
        partial void OnMARCA_VOLUMEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            // This is the first of the three key members. With NF_NUMERO and SERIE_NF, it
            // identifies the entity, and the item and tax collections are related to it through
            // that key.
            get
            {
                return _CODIGO_FILIAL;
            }
            // Unlike the non-key setters, this setter does nothing when the new value equals the
            // current one. Re-assigning a key, for example during materialization or in the
            // factory, therefore reports no change.
            set
            {
                // String != compares contents ordinally, so "A1" against "a1" counts as a change
                // while "A1" against "A1" does not. Entity Framework refuses key changes on an
                // entity it already tracks as unchanged or modified, so set key members before
                // attaching or adding the entity.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false means a non-null change reaching this point is stored, while
                    // null throws a ConstraintException. Null only gets past when the field is
                    // already null, because the guard above skips the whole body.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// The field is null on a new instance. If an entity is added to a context with this key
        /// member still null, it cannot be saved as a valid key.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CONTINGENCIA
        {
            get
            {
                return _DATA_CONTINGENCIA;
            }
            set
            {
                OnDATA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("DATA_CONTINGENCIA");
                _DATA_CONTINGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CONTINGENCIA");
                OnDATA_CONTINGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CONTINGENCIA;
        partial void OnDATA_CONTINGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_INTERESSE_FISCO
        {
            get
            {
                return _OBS_INTERESSE_FISCO;
            }
            set
            {
                OnOBS_INTERESSE_FISCOChanging(value);
                ReportPropertyChanging("OBS_INTERESSE_FISCO");
                // A nullable string stored as given, with no length or content check.
                _OBS_INTERESSE_FISCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_INTERESSE_FISCO");
                OnOBS_INTERESSE_FISCOChanged();
            }
        }
        private global::System.String _OBS_INTERESSE_FISCO;
        partial void OnOBS_INTERESSE_FISCOChanging(global::System.String value);
        partial void OnOBS_INTERESSE_FISCOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_REFERENCIADA
        {
            get
            {
                return _SERIE_NF_REFERENCIADA;
            }
            set
            {
                OnSERIE_NF_REFERENCIADAChanging(value);
                ReportPropertyChanging("SERIE_NF_REFERENCIADA");
                // SERIE_NF_REFERENCIADA and NF_NUMERO_REFERENCIADA are plain strings with no
                // navigation property. The model is not asked to confirm that they match another
                // row's key.
                _SERIE_NF_REFERENCIADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_REFERENCIADA");
                OnSERIE_NF_REFERENCIADAChanged();
            }
        }
        private global::System.String _SERIE_NF_REFERENCIADA;
        partial void OnSERIE_NF_REFERENCIADAChanging(global::System.String value);
        partial void OnSERIE_NF_REFERENCIADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUSTIFICATIVA_CONTINGENCIA
        {
            get
            {
                return _JUSTIFICATIVA_CONTINGENCIA;
            }
            set
            {
                OnJUSTIFICATIVA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                _JUSTIFICATIVA_CONTINGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
                OnJUSTIFICATIVA_CONTINGENCIAChanged();
            }
        }
        private global::System.String _JUSTIFICATIVA_CONTINGENCIA;
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanging(global::System.String value);
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO_REFERENCIADA
        {
            get
            {
                return _NF_NUMERO_REFERENCIADA;
            }
            set
            {
                OnNF_NUMERO_REFERENCIADAChanging(value);
                ReportPropertyChanging("NF_NUMERO_REFERENCIADA");
                // Null is accepted. The setter does not check that the SERIE_NF_REFERENCIADA pair
                // is filled together with this value.
                _NF_NUMERO_REFERENCIADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_REFERENCIADA");
                OnNF_NUMERO_REFERENCIADAChanged();
            }
        }
        private global::System.String _NF_NUMERO_REFERENCIADA;
        partial void OnNF_NUMERO_REFERENCIADAChanging(global::System.String value);
        partial void OnNF_NUMERO_REFERENCIADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                // The same equality guard as CODIGO_FILIAL applies here. An identical value is
                // ignored, while a different one goes through the full notification sequence and,
                // on a tracked entity, meets the key-change restriction.
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    // Required: a null value that differs from the current field throws a
                    // ConstraintException.
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // This is the third key member. The guard works as it does for the other two, so
                // reassigning the current value is silent and does not trigger a key-change error.
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    // False marks the member as required, so null throws once the guard lets the
                    // assignment through.
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        /// <summary>
        /// The field is null until the factory or the setter assigns it, and it is part of the
        /// composite key.
        /// </summary>
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM")]
        public EntityCollection<LOJA_NOTA_FISCAL_ITEM> LOJA_NOTA_FISCAL_ITEM_LISTA
        {
            // The getter asks the relationship manager for the collection on each call rather than
            // storing one in a field. The related collection comes from the relationship manager,
            // not from a field of this class.
            get
            {
                // The relationship name and target role strings must match the
                // EdmRelationshipNavigationProperty attribute and the model exactly, including the
                // PriviNia9503EDM prefix. A mismatch fails at runtime, not at build time. Adding
                // an entity to this collection relates it to this row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL_ITEM>("PriviNia9503EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM");
            }
            // The setter exists so DataMember deserialization can hand over a collection.
            // XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization,
            // while DataContract serialization with IsReference=true preserves shared object
            // references.
            set
            {
                // Assigning null is ignored. It neither clears the children nor throws, so
                // removing related items has to go through the collection's own Remove or Clear
                // methods.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL_ITEM>("PriviNia9503EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL_IMPOSTO")]
        public EntityCollection<LOJA_NOTA_FISCAL_IMPOSTO> LOJA_NOTA_FISCAL_IMPOSTO_LISTA
        {
            // This works the same way as the item collection but for a different relationship. It
            // has its own relationship name and role, and the two lists are independent.
            get
            {
                // This must use exactly the relationship name and role from the attribute above.
                // The collection returned is kept by the relationship manager, so repeated reads
                // refer to the same related set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL_IMPOSTO>("PriviNia9503EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL_IMPOSTO");
            }
            set
            {
                // As with the item list, a null value is skipped, and only a non-null collection
                // is passed to InitializeRelatedCollection for this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL_IMPOSTO>("PriviNia9503EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL_IMPOSTO", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
