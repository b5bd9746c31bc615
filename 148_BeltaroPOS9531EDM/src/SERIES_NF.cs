/*
 * Stores one SERIES_NF row as an Entity Framework EntityObject whose only key is the string
 * SERIE_NF. The row holds a required DESCRICAO and seven required boolean flags, plus optional
 * strings ANO_FISCAL, SEQUENCIAL and COD_SERIE_SINTEGRA, optional dates and an optional
 * ESPECIE_SERIE integer. The factory fills every member the model marks non-nullable, while the
 * optional members start null. Each setter calls its Changing hook, reports to the change tracker,
 * validates and stores through StructuralObject.SetValidValue, reports completion and calls its
 * Changed hook. Only SERIE_NF skips that sequence when the new value equals the old one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="SERIES_NF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SERIES_NF : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SERIES_NF object.
        /// </summary>
        /// <param name="sEQUENCIAL_POR_FILIAL">Initial value of the SEQUENCIAL_POR_FILIAL property.</param>
        /// <param name="uTILIZA_NA_ENTRADA">Initial value of the UTILIZA_NA_ENTRADA property.</param>
        /// <param name="uSO_PROPRIO">Initial value of the USO_PROPRIO property.</param>
        /// <param name="sERIE_EXPORTACAO">Initial value of the SERIE_EXPORTACAO property.</param>
        /// <param name="uTILIZA_NA_SAIDA">Initial value of the UTILIZA_NA_SAIDA property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        /// <param name="uTILIZA_NO_RECIBO">Initial value of the UTILIZA_NO_RECIBO property.</param>
        /// <param name="uTILIZA_ANO_FISCAL">Initial value of the UTILIZA_ANO_FISCAL property.</param>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        public static SERIES_NF CreateSERIES_NF(global::System.Boolean sEQUENCIAL_POR_FILIAL, global::System.Boolean uTILIZA_NA_ENTRADA, global::System.Boolean uSO_PROPRIO, global::System.Boolean sERIE_EXPORTACAO, global::System.Boolean uTILIZA_NA_SAIDA, global::System.String dESCRICAO, global::System.Boolean uTILIZA_NO_RECIBO, global::System.Boolean uTILIZA_ANO_FISCAL, global::System.String sERIE_NF)
        {
            // The object is detached at this point, so its key can still be assigned. Its seven
            // boolean fields already hold false before any setter runs.
            SERIES_NF sERIES_NF = new SERIES_NF();
            // The boolean flags have no equality guard, so passing false still raises both
            // notifications for each flag even though the field is already false.
            sERIES_NF.SEQUENCIAL_POR_FILIAL = sEQUENCIAL_POR_FILIAL;
            sERIES_NF.UTILIZA_NA_ENTRADA = uTILIZA_NA_ENTRADA;
            sERIES_NF.USO_PROPRIO = uSO_PROPRIO;
            sERIES_NF.SERIE_EXPORTACAO = sERIE_EXPORTACAO;
            sERIES_NF.UTILIZA_NA_SAIDA = uTILIZA_NA_SAIDA;
            // DESCRICAO is required but has no equality guard. A null here reaches SetValidValue
            // with false and throws ConstraintException, so a call with a null description fails
            // before SERIE_NF is ever assigned.
            sERIES_NF.DESCRICAO = dESCRICAO;
            sERIES_NF.UTILIZA_NO_RECIBO = uTILIZA_NO_RECIBO;
            sERIES_NF.UTILIZA_ANO_FISCAL = uTILIZA_ANO_FISCAL;
            // SERIE_NF is guarded, so null here equals the initial null field and is skipped
            // without an exception, leaving the key null. A value such as "1" is stored normally.
            sERIES_NF.SERIE_NF = sERIE_NF;
            return sERIES_NF;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ANO_FISCAL
        {
            get
            {
                return _ANO_FISCAL;
            }
            set
            {
                // The hook runs before the tracker is told, so throwing from it rejects the value
                // without any change being recorded.
                OnANO_FISCALChanging(value);
                ReportPropertyChanging("ANO_FISCAL");
                // True marks ANO_FISCAL nullable. Null is stored as is, and nothing in this class
                // ties it to UTILIZA_ANO_FISCAL.
                _ANO_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ANO_FISCAL");
                OnANO_FISCALChanged();
            }
        }
        private global::System.String _ANO_FISCAL;
        partial void OnANO_FISCALChanging(global::System.String value);
        partial void OnANO_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIO
        {
            get
            {
                return _DATA_INICIO;
            }
            set
            {
                // DATA_INICIO is optional. Null clears it, and each assignment, even of the same
                // date, marks the property modified.
                OnDATA_INICIOChanging(value);
                ReportPropertyChanging("DATA_INICIO");
                // Nothing here compares DATA_INICIO with DATA_FIM, so any pair of dates, in either
                // order, is stored.
                _DATA_INICIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INICIO");
                OnDATA_INICIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO;
        partial void OnDATA_INICIOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ESPECIE_SERIE
        {
            get
            {
                return _ESPECIE_SERIE;
            }
            set
            {
                // ESPECIE_SERIE is a Nullable<Int32>. Null and any Int32 value are stored
                // unchanged, since the code applies no range or list of allowed values.
                OnESPECIE_SERIEChanging(value);
                ReportPropertyChanging("ESPECIE_SERIE");
                _ESPECIE_SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESPECIE_SERIE");
                OnESPECIE_SERIEChanged();
            }
        }
        private Nullable<global::System.Int32> _ESPECIE_SERIE;
        partial void OnESPECIE_SERIEChanging(Nullable<global::System.Int32> value);
        partial void OnESPECIE_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FIM
        {
            get
            {
                return _DATA_FIM;
            }
            set
            {
                // As with DATA_INICIO, the date is stored without checking its order against the
                // other date.
                OnDATA_FIMChanging(value);
                ReportPropertyChanging("DATA_FIM");
                _DATA_FIM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FIM");
                OnDATA_FIMChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FIM;
        partial void OnDATA_FIMChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FIMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SEQUENCIAL_POR_FILIAL
        {
            get
            {
                return _SEQUENCIAL_POR_FILIAL;
            }
            set
            {
                // This is the first of the required flags. Being a value type, it cannot be null,
                // so the non-nullable mapping is met simply by the default false.
                OnSEQUENCIAL_POR_FILIALChanging(value);
                ReportPropertyChanging("SEQUENCIAL_POR_FILIAL");
                // The value-type overload of SetValidValue only stores the value; there is no null
                // check for a bool to apply.
                _SEQUENCIAL_POR_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIAL_POR_FILIAL");
                OnSEQUENCIAL_POR_FILIALChanged();
            }
        }
        private global::System.Boolean _SEQUENCIAL_POR_FILIAL;
        partial void OnSEQUENCIAL_POR_FILIALChanging(global::System.Boolean value);
        partial void OnSEQUENCIAL_POR_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_NA_ENTRADA
        {
            get
            {
                return _UTILIZA_NA_ENTRADA;
            }
            set
            {
                // Unlike the key setter, every write goes through both notifications. Toggling
                // true, then false, leaves the property marked modified even though it ends at its
                // original value.
                OnUTILIZA_NA_ENTRADAChanging(value);
                ReportPropertyChanging("UTILIZA_NA_ENTRADA");
                _UTILIZA_NA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_NA_ENTRADA");
                OnUTILIZA_NA_ENTRADAChanged();
            }
        }
        private global::System.Boolean _UTILIZA_NA_ENTRADA;
        partial void OnUTILIZA_NA_ENTRADAChanging(global::System.Boolean value);
        partial void OnUTILIZA_NA_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL
        {
            get
            {
                return _SEQUENCIAL;
            }
            set
            {
                // SEQUENCIAL is an optional string, separate from the SEQUENCIAL_POR_FILIAL flag.
                // The code keeps no rule linking the two.
                OnSEQUENCIALChanging(value);
                ReportPropertyChanging("SEQUENCIAL");
                // True allows null, so clearing the value is accepted and stored as null.
                _SEQUENCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIAL");
                OnSEQUENCIALChanged();
            }
        }
        private global::System.String _SEQUENCIAL;
        partial void OnSEQUENCIALChanging(global::System.String value);
        partial void OnSEQUENCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean USO_PROPRIO
        {
            get
            {
                return _USO_PROPRIO;
            }
            set
            {
                // Required flag with the same sequence as the others. Its default false is what
                // gets saved for an instance built without the factory.
                OnUSO_PROPRIOChanging(value);
                ReportPropertyChanging("USO_PROPRIO");
                _USO_PROPRIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USO_PROPRIO");
                OnUSO_PROPRIOChanged();
            }
        }
        private global::System.Boolean _USO_PROPRIO;
        partial void OnUSO_PROPRIOChanging(global::System.Boolean value);
        partial void OnUSO_PROPRIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SERIE_EXPORTACAO
        {
            get
            {
                return _SERIE_EXPORTACAO;
            }
            set
            {
                // The Changing hook receives the incoming bool while the field still holds the old
                // one. This is the only point where both values are visible together.
                OnSERIE_EXPORTACAOChanging(value);
                ReportPropertyChanging("SERIE_EXPORTACAO");
                _SERIE_EXPORTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SERIE_EXPORTACAO");
                OnSERIE_EXPORTACAOChanged();
            }
        }
        private global::System.Boolean _SERIE_EXPORTACAO;
        partial void OnSERIE_EXPORTACAOChanging(global::System.Boolean value);
        partial void OnSERIE_EXPORTACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_NA_SAIDA
        {
            get
            {
                return _UTILIZA_NA_SAIDA;
            }
            set
            {
                // Required flag. No check relates it to UTILIZA_NA_ENTRADA, so both may be true,
                // both false, or any mix.
                OnUTILIZA_NA_SAIDAChanging(value);
                ReportPropertyChanging("UTILIZA_NA_SAIDA");
                _UTILIZA_NA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_NA_SAIDA");
                OnUTILIZA_NA_SAIDAChanged();
            }
        }
        private global::System.Boolean _UTILIZA_NA_SAIDA;
        partial void OnUTILIZA_NA_SAIDAChanging(global::System.Boolean value);
        partial void OnUTILIZA_NA_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                // Because there is no equality guard, even re-assigning the current description
                // runs the null check and the notifications.
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                // False means null is rejected with ConstraintException, but an empty string
                // passes, since only null is tested.
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        private global::System.String _DESCRICAO;
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_NO_RECIBO
        {
            get
            {
                return _UTILIZA_NO_RECIBO;
            }
            set
            {
                // Required flag with the same unguarded notification sequence as the other
                // booleans.
                OnUTILIZA_NO_RECIBOChanging(value);
                ReportPropertyChanging("UTILIZA_NO_RECIBO");
                _UTILIZA_NO_RECIBO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_NO_RECIBO");
                OnUTILIZA_NO_RECIBOChanged();
            }
        }
        private global::System.Boolean _UTILIZA_NO_RECIBO;
        partial void OnUTILIZA_NO_RECIBOChanging(global::System.Boolean value);
        partial void OnUTILIZA_NO_RECIBOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_SERIE_SINTEGRA
        {
            get
            {
                return _COD_SERIE_SINTEGRA;
            }
            set
            {
                // COD_SERIE_SINTEGRA is an optional code. It is not part of the key, so duplicates
                // across rows are not prevented here.
                OnCOD_SERIE_SINTEGRAChanging(value);
                ReportPropertyChanging("COD_SERIE_SINTEGRA");
                // True as the nullability flag means null is stored rather than rejected.
                _COD_SERIE_SINTEGRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_SERIE_SINTEGRA");
                OnCOD_SERIE_SINTEGRAChanged();
            }
        }
        private global::System.String _COD_SERIE_SINTEGRA;
        partial void OnCOD_SERIE_SINTEGRAChanging(global::System.String value);
        partial void OnCOD_SERIE_SINTEGRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_ANO_FISCAL
        {
            get
            {
                return _UTILIZA_ANO_FISCAL;
            }
            set
            {
                // Required flag. Its value does not force ANO_FISCAL to be set or cleared, as the
                // code ties no rule between the two.
                OnUTILIZA_ANO_FISCALChanging(value);
                ReportPropertyChanging("UTILIZA_ANO_FISCAL");
                _UTILIZA_ANO_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_ANO_FISCAL");
                OnUTILIZA_ANO_FISCALChanged();
            }
        }
        private global::System.Boolean _UTILIZA_ANO_FISCAL;
        partial void OnUTILIZA_ANO_FISCALChanging(global::System.Boolean value);
        partial void OnUTILIZA_ANO_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // This is the sole key member. For a tracked entity, ReportPropertyChanging throws
                // on a key change, so re-assigning the identical string returns here first.
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    // A null that reaches this point, meaning the field held a non-null key, is
                    // rejected with ConstraintException because the flag is false.
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private global::System.String _SERIE_NF;
        /// <summary>
        /// The Changing hook only runs when the key actually changes. Re-assigning "1" over "1"
        /// triggers neither it nor OnSERIE_NFChanged.
        /// </summary>
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // This optional date behaves like the other date members: null clears it, and
                // there is no guard against re-assigning the same value.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Stored unchanged. The one-argument overload performs no validation on a
                // Nullable<DateTime>.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    }
    
    #endregion
    
}
