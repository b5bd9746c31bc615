/*
 * Defines an Entity Framework entity object for the COLECOES entity type of the PriviNia9531EDM
 * model, keyed by the string COLECAO. The static factory fills the nine non-nullable values
 * through the public setters, so the same null checks and change notifications run as for any
 * later assignment. Each setter follows one sequence: call the OnXChanging hook with the incoming
 * value, notify the change tracker with ReportPropertyChanging, store through
 * StructuralObject.SetValidValue, then notify again with ReportPropertyChanged and call the
 * OnXChanged hook. The six nullable properties are not factory parameters and start as null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Beltaro.POS9531.EDM {
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="COLECOES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class COLECOES : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new COLECOES object.
        /// </summary>
        /// <param name="cOLECAO">Initial value of the COLECAO property.</param>
        /// <param name="dESC_COLECAO">Initial value of the DESC_COLECAO property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNIBE_DESCONTO_CLIENTE">Initial value of the INIBE_DESCONTO_CLIENTE property.</param>
        public static COLECOES CreateCOLECOES(global::System.String cOLECAO, global::System.String dESC_COLECAO, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean eNVIA_LOJA_ATACADO, global::System.Boolean eNVIA_REPRESENTANTE, global::System.Boolean eNVIA_VAREJO_INTERNET, global::System.Boolean eNVIA_ATACADO_INTERNET, global::System.Boolean iNATIVO, global::System.Boolean iNIBE_DESCONTO_CLIENTE) {
            // The six nullable properties (DATA_FINAL_META, DATA_INICIO_META, TEMPORADA,
            // DATA_PARA_TRANSFERENCIA, ID_ATRIBUTO, COD_COLECAO) are not set here, so the new
            // object holds null for each of them until a caller assigns it.
            COLECOES colecoes = new COLECOES();
            // A new instance's key field starts null and the key setter skips equal values, so a
            // null argument here is accepted with no exception and no change report; COLECAO then
            // stays null, unlike DESC_COLECAO, which throws on null.
            colecoes.COLECAO = cOLECAO;
            // A null description makes SetValidValue throw here, so the partly filled object is
            // never returned.
            colecoes.DESC_COLECAO = dESC_COLECAO;
            // The Boolean flags go through the full setters, so each assignment raises both hooks
            // and both change reports even though the object belongs to no context yet.
            colecoes.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            colecoes.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            colecoes.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            colecoes.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            colecoes.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            colecoes.INATIVO = iNATIVO;
            colecoes.INIBE_DESCONTO_CLIENTE = iNIBE_DESCONTO_CLIENTE;
            // The returned object is detached; it is tracked only once a caller adds or attaches
            // it to an object context.
            return colecoes;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// EntityKeyProperty=true makes COLECAO the entity key, and IsNullable=false matches the
        /// false flag passed to SetValidValue in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String COLECAO {
            get {
                return _COLECAO;
            }
            set {
                // Only the key setter compares before acting. ReportPropertyChanging throws when
                // the key of an entity attached to a context is changed, so this guard lets the
                // same value be reassigned harmlessly; the string comparison is ordinal, so "A"
                // and "a" count as different keys and the second assignment would still go through
                // the reports.
                if (_COLECAO != value) {
                    // The hook receives the new value while the old one is still in the field; if
                    // no other part of the partial class implements it, the call disappears.
                    this.OnCOLECAOChanging(value);
                    // The change tracker is told before the field is overwritten, so it can still
                    // read the original value.
                    this.ReportPropertyChanging("COLECAO");
                    // With the flag false, SetValidValue throws a ConstraintException for a null
                    // string and otherwise returns the value unchanged.
                    _COLECAO = StructuralObject.SetValidValue(value, false);
                    // Raised only after the store, so PropertyChanged listeners and the tracker
                    // read the new value.
                    this.ReportPropertyChanged("COLECAO");
                    this.OnCOLECAOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field of the key; a new instance starts with null here.
        /// </summary>
        private global::System.String _COLECAO;
    
        /// <summary>
        /// Required string with no equality guard, so assigning the current text again still runs
        /// both hooks and both change reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String DESC_COLECAO {
            get {
                return _DESC_COLECAO;
            }
            set {
                this.OnDESC_COLECAOChanging(value);
                this.ReportPropertyChanging("DESC_COLECAO");
                // Null throws here, before ReportPropertyChanged runs, but after
                // ReportPropertyChanging has already been sent.
                _DESC_COLECAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_COLECAO");
                this.OnDESC_COLECAOChanged();
            }
        }
        private global::System.String _DESC_COLECAO;
    
        /// <summary>
        /// The Boolean properties cannot hold null, so SetValidValue has nothing to reject and
        /// returns the value as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ENVIA_LOJA_VAREJO {
            get {
                return _ENVIA_LOJA_VAREJO;
            }
            set {
                // No equality check: setting true over true still notifies the tracker, which can
                // mark the property modified.
                this.OnENVIA_LOJA_VAREJOChanging(value);
                this.ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                this.OnENVIA_LOJA_VAREJOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ENVIA_LOJA_ATACADO {
            get {
                return _ENVIA_LOJA_ATACADO;
            }
            set {
                this.OnENVIA_LOJA_ATACADOChanging(value);
                this.ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_LOJA_ATACADO");
                this.OnENVIA_LOJA_ATACADOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_ATACADO;
    
        /// <summary>
        /// ENVIA_REPRESENTANTE follows the same unguarded Boolean pattern as the other ENVIA_
        /// flags.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ENVIA_REPRESENTANTE {
            get {
                return _ENVIA_REPRESENTANTE;
            }
            set {
                this.OnENVIA_REPRESENTANTEChanging(value);
                this.ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_REPRESENTANTE");
                this.OnENVIA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _ENVIA_REPRESENTANTE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ENVIA_VAREJO_INTERNET {
            get {
                return _ENVIA_VAREJO_INTERNET;
            }
            set {
                this.OnENVIA_VAREJO_INTERNETChanging(value);
                this.ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
                this.OnENVIA_VAREJO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_VAREJO_INTERNET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ENVIA_ATACADO_INTERNET {
            get {
                return _ENVIA_ATACADO_INTERNET;
            }
            set {
                this.OnENVIA_ATACADO_INTERNETChanging(value);
                this.ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
                this.OnENVIA_ATACADO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_ATACADO_INTERNET;
    
        /// <summary>
        /// INATIVO is stored as a plain Boolean; nothing in this class reads it or changes any
        /// other property when it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                this.OnINATIVOChanging(value);
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
                this.OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// INIBE_DESCONTO_CLIENTE is a required Boolean set only through the factory or this
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INIBE_DESCONTO_CLIENTE {
            get {
                return _INIBE_DESCONTO_CLIENTE;
            }
            set {
                this.OnINIBE_DESCONTO_CLIENTEChanging(value);
                this.ReportPropertyChanging("INIBE_DESCONTO_CLIENTE");
                _INIBE_DESCONTO_CLIENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INIBE_DESCONTO_CLIENTE");
                this.OnINIBE_DESCONTO_CLIENTEChanged();
            }
        }
        private global::System.Boolean _INIBE_DESCONTO_CLIENTE;
    
        /// <summary>
        /// Nullable date: IsNullable=true, and assigning null clears the stored value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_FINAL_META {
            get {
                return _DATA_FINAL_META;
            }
            set {
                this.OnDATA_FINAL_METAChanging(value);
                this.ReportPropertyChanging("DATA_FINAL_META");
                // The Nullable<DateTime> overload of SetValidValue accepts null, so this setter
                // never rejects a value.
                _DATA_FINAL_META = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FINAL_META");
                this.OnDATA_FINAL_METAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FINAL_META;
    
        /// <summary>
        /// DATA_INICIO_META and DATA_FINAL_META are set independently; this setter does not compare
        /// them against each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_INICIO_META {
            get {
                return _DATA_INICIO_META;
            }
            set {
                this.OnDATA_INICIO_METAChanging(value);
                this.ReportPropertyChanging("DATA_INICIO_META");
                _DATA_INICIO_META = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIO_META");
                this.OnDATA_INICIO_METAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO_META;
    
        /// <summary>
        /// Nullable byte, so a stored value ranges from 0 to 255; a larger int needs an explicit
        /// cast before it can be assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> TEMPORADA {
            get {
                return _TEMPORADA;
            }
            set {
                this.OnTEMPORADAChanging(value);
                this.ReportPropertyChanging("TEMPORADA");
                _TEMPORADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TEMPORADA");
                this.OnTEMPORADAChanged();
            }
        }
        private Nullable<global::System.Byte> _TEMPORADA;
    
        /// <summary>
        /// DATA_PARA_TRANSFERENCIA is an optional date handled exactly like the other nullable
        /// dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.OnDATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// Nullable Int32 held only as a scalar value; no navigation property in this class uses
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ID_ATRIBUTO {
            get {
                return _ID_ATRIBUTO;
            }
            set {
                this.OnID_ATRIBUTOChanging(value);
                this.ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ATRIBUTO");
                this.OnID_ATRIBUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
    
        /// <summary>
        /// COD_COLECAO is the only string in this class mapped as nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String COD_COLECAO {
            get {
                return _COD_COLECAO;
            }
            set {
                this.OnCOD_COLECAOChanging(value);
                this.ReportPropertyChanging("COD_COLECAO");
                // The true flag lets SetValidValue accept null here, unlike the false flag used
                // for COLECAO and DESC_COLECAO.
                _COD_COLECAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_COLECAO");
                this.OnCOD_COLECAOChanged();
            }
        }
        private global::System.String _COD_COLECAO;
        #endregion
    
    
        #region Partial Methods
    
        /// <summary>
        /// Each Changing/Changed pair is declared without a body; without an implementation in
        /// another part of the partial class, both the calls and their argument evaluation are
        /// dropped. A Changing hook returns void, so it can block a change only by throwing, which
        /// happens before any report or store.
        /// </summary>
        partial void OnCOLECAOChanging(global::System.String value);
        partial void OnCOLECAOChanged();
        partial void OnDESC_COLECAOChanging(global::System.String value);
        partial void OnDESC_COLECAOChanged();
        partial void OnENVIA_LOJA_VAREJOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_VAREJOChanged();
        partial void OnENVIA_LOJA_ATACADOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_ATACADOChanged();
        partial void OnENVIA_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnENVIA_REPRESENTANTEChanged();
        partial void OnENVIA_VAREJO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_VAREJO_INTERNETChanged();
        partial void OnENVIA_ATACADO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_ATACADO_INTERNETChanged();
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
        partial void OnINIBE_DESCONTO_CLIENTEChanging(global::System.Boolean value);
        partial void OnINIBE_DESCONTO_CLIENTEChanged();
        partial void OnDATA_FINAL_METAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FINAL_METAChanged();
        partial void OnDATA_INICIO_METAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIO_METAChanged();
        partial void OnTEMPORADAChanging(Nullable<global::System.Byte> value);
        partial void OnTEMPORADAChanged();
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        partial void OnID_ATRIBUTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ATRIBUTOChanged();
        /// <summary>
        /// This hook can receive null, because COD_COLECAO is nullable.
        /// </summary>
        partial void OnCOD_COLECAOChanging(global::System.String value);
        partial void OnCOD_COLECAOChanged();
        #endregion
    }
}
