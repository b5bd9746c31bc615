/*
 * Represents one row of the TRANSPORTADORAS entity set as an Entity Framework EntityObject, so a
 * context can track, persist and serialize it. Every scalar setter runs the same sequence: a
 * partial Changing hook, ReportPropertyChanging, a StructuralObject.SetValidValue check that also
 * stores the value, ReportPropertyChanged, then a partial Changed hook. The two report calls
 * bracket the field write, so the change tracker is told about the change while the old value is
 * still in place and again once the new one is stored. CreateTRANSPORTADORAS fills the six
 * properties mapped with IsNullable=false, and TRANSPORTADORA is the single key property.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;


namespace Beltaro.POS9531.EDM
{
    #region Entities

    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TRANSPORTADORAS")]
    [DataContractAttribute(IsReference=true)]
    public partial class TRANSPORTADORAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TRANSPORTADORAS object.
        /// </summary>
        /// <param name="tIPO_TRANSPORTE">Initial value of the TIPO_TRANSPORTE property.</param>
        /// <param name="tRANSPORTADORA">Initial value of the TRANSPORTADORA property.</param>
        /// <param name="cGC">Initial value of the CGC property.</param>
        /// <param name="cODIGO_TRANSP">Initial value of the CODIGO_TRANSP property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static TRANSPORTADORAS CreateTRANSPORTADORAS(global::System.String tIPO_TRANSPORTE, global::System.String tRANSPORTADORA, global::System.String cGC, global::System.String cODIGO_TRANSP, global::System.String uF, global::System.Boolean iNATIVO)
        {
            // Builds the entity through its own setters rather than its fields, so each argument
            // gets the same null checks and notifications as a later edit. A null tIPO_TRANSPORTE,
            // cGC, cODIGO_TRANSP or uF makes SetValidValue throw, and no instance is returned. A
            // null tRANSPORTADORA does not throw, because the key setter skips its body when the
            // value equals the field's initial null. The nullable columns, such as BAIRRO or
            // EMAIL, stay null until they are assigned.
            TRANSPORTADORAS transportadoras = new TRANSPORTADORAS();
            transportadoras.TIPO_TRANSPORTE = tIPO_TRANSPORTE;
            transportadoras.TRANSPORTADORA = tRANSPORTADORA;
            transportadoras.CGC = cGC;
            transportadoras.CODIGO_TRANSP = cODIGO_TRANSP;
            transportadoras.UF = uF;
            // INATIVO is a plain bool, so a new object already holds false; this assignment only
            // matters when the caller passes true.
            transportadoras.INATIVO = iNATIVO;
            return transportadoras;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Optional column: IsNullable=true on the attribute matches the true passed to
        /// SetValidValue in the setter, so null is accepted and stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                // Runs before anything is reported or stored. If no other part of this partial
                // class implements it, the call has no effect; an implementation sees the incoming
                // value while _BAIRRO still holds the old one.
                OnBAIRROChanging(value);
                // Must come before the field write, so the change tracker is notified while the
                // old value is still current; ReportPropertyChanged below completes the pair.
                ReportPropertyChanging("BAIRRO");
                // With isNullable true, SetValidValue returns any string unchanged, null and empty
                // included, and that result becomes the stored value.
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                // Runs only after the new value is stored and both reports have been made, so a
                // Changed hook reads the updated _BAIRRO.
                OnBAIRROChanged();
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly from another part of this partial
        /// class bypasses the hooks and change reports that the setter raises.
        /// </summary>
        private global::System.String _BAIRRO;
        partial void OnBAIRROChanging(global::System.String value);
        partial void OnBAIRROChanged();
    
        /// <summary>
        /// Required column: IsNullable=false matches the false passed to SetValidValue. Assigning
        /// null throws inside that call, which happens after OnTIPO_TRANSPORTEChanging and
        /// ReportPropertyChanging have already run, and the field keeps its old value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_TRANSPORTE
        {
            get
            {
                return _TIPO_TRANSPORTE;
            }
            set
            {
                OnTIPO_TRANSPORTEChanging(value);
                ReportPropertyChanging("TIPO_TRANSPORTE");
                // With isNullable false, SetValidValue rejects only null; an empty string or a
                // string of spaces is stored without complaint.
                _TIPO_TRANSPORTE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_TRANSPORTE");
                OnTIPO_TRANSPORTEChanged();
            }
        }
        private global::System.String _TIPO_TRANSPORTE;
        partial void OnTIPO_TRANSPORTEChanging(global::System.String value);
        partial void OnTIPO_TRANSPORTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD
        {
            get
            {
                return _DDD;
            }
            set
            {
                OnDDDChanging(value);
                ReportPropertyChanging("DDD");
                _DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD");
                OnDDDChanged();
            }
        }
        private global::System.String _DDD;
        partial void OnDDDChanging(global::System.String value);
        partial void OnDDDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL
        {
            get
            {
                return _RAZAO_SOCIAL;
            }
            set
            {
                OnRAZAO_SOCIALChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAZAO_SOCIAL");
                OnRAZAO_SOCIALChanged();
            }
        }
        private global::System.String _RAZAO_SOCIAL;
        partial void OnRAZAO_SOCIALChanging(global::System.String value);
        partial void OnRAZAO_SOCIALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        /// <summary>
        /// The entity key. Unlike the other setters, this one acts only when the new value differs
        /// from the stored one, so assigning the current key again raises no hooks and no change
        /// report.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA
        {
            get
            {
                return _TRANSPORTADORA;
            }
            set
            {
                // String != compares ordinally and is case sensitive: if the field holds "ABC",
                // assigning "ABC" does nothing, but assigning "abc" runs the full change sequence.
                if (_TRANSPORTADORA != value)
                {
                    OnTRANSPORTADORAChanging(value);
                    ReportPropertyChanging("TRANSPORTADORA");
                    // Null is rejected here only if it gets past the guard. A fresh object's field
                    // starts as null, so assigning null to it skips this block and never reaches
                    // the check; assigning null over "ABC" does reach it and throws.
                    _TRANSPORTADORA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TRANSPORTADORA");
                    OnTRANSPORTADORAChanged();
                }
            }
        }
        private global::System.String _TRANSPORTADORA;
        partial void OnTRANSPORTADORAChanging(global::System.String value);
        partial void OnTRANSPORTADORAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                OnTELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        partial void OnTELEFONEChanging(global::System.String value);
        partial void OnTELEFONEChanged();
    
        /// <summary>
        /// Required string like TIPO_TRANSPORTE; only null is refused, and no length or format rule
        /// is applied by this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CGC
        {
            get
            {
                return _CGC;
            }
            set
            {
                OnCGCChanging(value);
                ReportPropertyChanging("CGC");
                _CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC");
                OnCGCChanged();
            }
        }
        private global::System.String _CGC;
        partial void OnCGCChanging(global::System.String value);
        partial void OnCGCChanged();
    
        /// <summary>
        /// Another required string set by the factory; like CGC, it changes with no equality guard,
        /// so assigning the same value still raises both reports and both hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TRANSP
        {
            get
            {
                return _CODIGO_TRANSP;
            }
            set
            {
                OnCODIGO_TRANSPChanging(value);
                ReportPropertyChanging("CODIGO_TRANSP");
                _CODIGO_TRANSP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_TRANSP");
                OnCODIGO_TRANSPChanged();
            }
        }
        private global::System.String _CODIGO_TRANSP;
        partial void OnCODIGO_TRANSPChanging(global::System.String value);
        partial void OnCODIGO_TRANSPChanged();
    
        /// <summary>
        /// Last of the required strings; as with the others, only null is refused here, so an empty
        /// or one-character value is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// Optional string with the same pass-through handling as BAIRRO; null clears the stored
        /// city.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private global::System.String _FAX;
        partial void OnFAXChanging(global::System.String value);
        partial void OnFAXChanged();
    
        /// <summary>
        /// Nullable bool with three states: null, true and false. The SetValidValue overload
        /// without a flag returns the value unchanged, so null is a valid assignment here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> PF_PJ
        {
            get
            {
                return _PF_PJ;
            }
            set
            {
                OnPF_PJChanging(value);
                ReportPropertyChanging("PF_PJ");
                // No nullability argument is passed; the attribute's IsNullable=true is the only
                // statement that this column may be null.
                _PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ");
                OnPF_PJChanged();
            }
        }
        private Nullable<global::System.Boolean> _PF_PJ;
        partial void OnPF_PJChanging(Nullable<global::System.Boolean> value);
        partial void OnPF_PJChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        /// <summary>
        /// Nullable DateTime stored exactly as given; the setter applies no range, kind or
        /// time-zone adjustment, and null is accepted.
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
                // SetValidValue returns the DateTime? as is, so a value such as DateTime.MinValue
                // is stored here without any check.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Optional string handled like the other nullable text columns, with no format rule
        /// enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INSCRICAO
        {
            get
            {
                return _INSCRICAO;
            }
            set
            {
                OnINSCRICAOChanging(value);
                ReportPropertyChanging("INSCRICAO");
                _INSCRICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSCRICAO");
                OnINSCRICAOChanged();
            }
        }
        private global::System.String _INSCRICAO;
        partial void OnINSCRICAOChanging(global::System.String value);
        partial void OnINSCRICAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGIAO_ATUACAO
        {
            get
            {
                return _REGIAO_ATUACAO;
            }
            set
            {
                OnREGIAO_ATUACAOChanging(value);
                ReportPropertyChanging("REGIAO_ATUACAO");
                _REGIAO_ATUACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REGIAO_ATUACAO");
                OnREGIAO_ATUACAOChanged();
            }
        }
        private global::System.String _REGIAO_ATUACAO;
        partial void OnREGIAO_ATUACAOChanging(global::System.String value);
        partial void OnREGIAO_ATUACAOChanged();
    
        /// <summary>
        /// Required bool. A bool cannot be null, so SetValidValue has nothing to reject here and
        /// the setter's work is the hooks and change reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // Even when the same value is assigned again, for example false over false, the
                // reports and hooks still run, because there is no equality guard.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// Optional string, the last property here; the setter performs no address-format check,
        /// only the standard notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        /// <summary>
        /// Backing field for EMAIL. Like every field here it is written only through its property,
        /// which keeps the change tracker informed.
        /// </summary>
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();

        #endregion

    
    }

    #endregion

    
}
