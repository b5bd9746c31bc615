#pragma warning disable 1591

using System;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="MEGA_EPC_DETALHE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEGA_EPC_DETALHE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MEGA_EPC_DETALHE object.
        /// </summary>
        /// <param name="ePC">Initial value of the EPC property.</param>
        /// <param name="iD_EPC">Initial value of the ID_EPC property.</param>
        public static MEGA_EPC_DETALHE CreateMEGA_EPC_DETALHE(global::System.String ePC, global::System.Int64 iD_EPC)
        {
            // The factory assigns through the public setters, so the hooks, change reporting and
            // null check run here just as they do for any later assignment. A new object's _EPC
            // starts null. CreateMEGA_EPC_DETALHE(null, 5) is therefore stopped by the key guard
            // before SetValidValue runs, and it returns an object with EPC null and ID_EPC 5. A
            // non-null key such as "E1" passes the guard and is stored. Properties not named here
            // keep their defaults, which is null for strings and nullables.
            MEGA_EPC_DETALHE megA_EPC_DETALHE = new MEGA_EPC_DETALHE();
            megA_EPC_DETALHE.EPC = ePC;
            megA_EPC_DETALHE.ID_EPC = iD_EPC;
            // If either setter or one of its hooks throws, the exception leaves the factory and no
            // half-built object is returned.
            return megA_EPC_DETALHE;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String EPC
        {
            get
            {
                // The getter returns the backing field directly; reading does not consult the
                // change tracker or load anything.
                return _EPC;
            }
            set
            {
                // Only key setters carry this guard. Assigning "E1" over "E1" raises no change
                // notification, which matters because the change tracker rejects key changes on an
                // entity it already tracks. String != compares ordinally and by value, so "e1"
                // over "E1" still counts as a change.
                if (_EPC != value)
                {
                    // The Changing hook sees the incoming value while the field still holds the
                    // old one. If it throws, the tracker has not been told anything and the field
                    // is left as it was.
                    OnEPCChanging(value);
                    // This must come before the field write so the tracker can capture the
                    // original value. The string must match the mapped property name exactly, so
                    // renaming the property means changing this argument as well.
                    ReportPropertyChanging("EPC");
                    // Passing false makes SetValidValue throw a ConstraintException on null, which
                    // enforces the required key at assignment time. Non-null strings come back as
                    // given, with no length or format check.
                    _EPC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Once the field holds the new value, this lets the tracker record it, mark
                    // the property modified and raise PropertyChanged for any bound listener.
                    ReportPropertyChanged("EPC");
                    // The Changed hook runs last, after the field and the tracker agree, so an
                    // implementation can read the new value through the property.
                    OnEPCChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key value. Within this class it is written only by the setter above, so every
        /// change to it passes through the reporting sequence.
        /// </summary>
        private global::System.String _EPC;
        /// <summary>
        /// If no other part of this partial class gives this hook a body, the language removes the
        /// call together with its argument evaluation, and the setter does no extra work.
        /// </summary>
        partial void OnEPCChanging(global::System.String value);
        partial void OnEPCChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 ID_EPC
        {
            get
            {
                return _ID_EPC;
            }
            set
            {
                // ID_EPC is required but is not part of the key, so its setter has no equality
                // guard. Assigning 5 over 5 still runs both hooks and both reports.
                OnID_EPCChanging(value);
                ReportPropertyChanging("ID_EPC");
                // The Int64 overload returns its argument unchanged, so any long, including 0 and
                // negative values, is stored.
                _ID_EPC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EPC");
                OnID_EPCChanged();
            }
        }
        /// <summary>
        /// This is 0 when the object is created with new instead of through the factory, because no
        /// setter has run yet.
        /// </summary>
        private global::System.Int64 _ID_EPC;
        partial void OnID_EPCChanging(global::System.Int64 value);
        partial void OnID_EPCChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Optional columns follow the same five steps as the key setter, but without the
                // equality guard and with null allowed.
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                // Passing true lets null through unchanged, so clearing PRODUTO is simply
                // assigning null; an empty string is kept as an empty string, not turned into
                // null.
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                // This is stored exactly as given, like PRODUTO; the setter does not trim the
                // value or change its case.
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                // For the nullable Int32, null means no value is set; any int, including 0 or a
                // negative, is stored unchanged.
                _TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private Nullable<global::System.Int32> _TAMANHO;
        partial void OnTAMANHOChanging(Nullable<global::System.Int32> value);
        partial void OnTAMANHOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                // The setter does not compare MATERIAL with any other property, so it can be set
                // independently of COR_MATERIAL and in either order.
                _MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private global::System.String _MATERIAL;
        partial void OnMATERIALChanging(global::System.String value);
        partial void OnMATERIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_MATERIAL
        {
            get
            {
                return _COR_MATERIAL;
            }
            set
            {
                OnCOR_MATERIALChanging(value);
                ReportPropertyChanging("COR_MATERIAL");
                _COR_MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_MATERIAL");
                OnCOR_MATERIALChanged();
            }
        }
        private global::System.String _COR_MATERIAL;
        partial void OnCOR_MATERIALChanging(global::System.String value);
        partial void OnCOR_MATERIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EAN13
        {
            get
            {
                return _EAN13;
            }
            set
            {
                OnEAN13Changing(value);
                ReportPropertyChanging("EAN13");
                // EAN13 is kept as free text. Neither this setter nor SetValidValue checks the
                // digit count or a check digit, so "123" is stored as it is.
                _EAN13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EAN13");
                OnEAN13Changed();
            }
        }
        private global::System.String _EAN13;
        partial void OnEAN13Changing(global::System.String value);
        partial void OnEAN13Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> SERIAL
        {
            get
            {
                return _SERIAL;
            }
            set
            {
                OnSERIALChanging(value);
                ReportPropertyChanging("SERIAL");
                // For the nullable Int64, null comes from the Nullable type itself rather than
                // from a flag argument, as it does for the strings. The overload returns the value
                // as given.
                _SERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SERIAL");
                OnSERIALChanged();
            }
        }
        private Nullable<global::System.Int64> _SERIAL;
        partial void OnSERIALChanging(Nullable<global::System.Int64> value);
        partial void OnSERIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The timestamp is stored exactly as passed, Kind included, with no conversion to
                // local time or UTC.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                // The same optional string setter appears on MEGA_EPC_MOV and MEGA_EPC_MOV_LOG. A
                // change to how COD_FILIAL is handled has to be made in each class.
                _COD_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ULTIMO_TIPO_MOV
        {
            get
            {
                return _ULTIMO_TIPO_MOV;
            }
            set
            {
                OnULTIMO_TIPO_MOVChanging(value);
                ReportPropertyChanging("ULTIMO_TIPO_MOV");
                // Any string or null is accepted; this class applies no list of allowed values to
                // ULTIMO_TIPO_MOV.
                _ULTIMO_TIPO_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ULTIMO_TIPO_MOV");
                OnULTIMO_TIPO_MOVChanged();
            }
        }
        private global::System.String _ULTIMO_TIPO_MOV;
        partial void OnULTIMO_TIPO_MOVChanging(global::System.String value);
        partial void OnULTIMO_TIPO_MOVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // The nullable Boolean has three states: true, false and null. A caller testing it
                // has to decide what null means, for example by using GetValueOrDefault().
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// The field starts null, so an object built by the factory reports neither true nor false
        /// here until it is assigned or loaded.
        /// </summary>
        private Nullable<global::System.Boolean> _INATIVO;
        partial void OnINATIVOChanging(Nullable<global::System.Boolean> value);
        partial void OnINATIVOChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="MEGA_EPC_MOV")]
    public partial class MEGA_EPC_MOV : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MEGA_EPC_MOV object.
        /// </summary>
        /// <param name="iD_ORIGEM">Initial value of the ID_ORIGEM property.</param>
        /// <param name="dATA_MOV">Initial value of the DATA_MOV property.</param>
        public static MEGA_EPC_MOV CreateMEGA_EPC_MOV(global::System.String iD_ORIGEM, global::System.DateTime dATA_MOV)
        {
            // The required values are the key ID_ORIGEM and DATA_MOV. DATA_MOV is a non-nullable
            // DateTime, so an object made with new whose DATA_MOV is never assigned holds
            // DateTime.MinValue.
            MEGA_EPC_MOV megA_EPC_MOV = new MEGA_EPC_MOV();
            megA_EPC_MOV.ID_ORIGEM = iD_ORIGEM;
            // DATA_MOV has no guard, so this assignment always runs the full reporting sequence,
            // even when dATA_MOV equals default(DateTime).
            megA_EPC_MOV.DATA_MOV = dATA_MOV;
            return megA_EPC_MOV;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_ORIGEM
        {
            get
            {
                return _ID_ORIGEM;
            }
            set
            {
                // This is the same guard as on the other keys. On a fresh object, passing null is
                // skipped here and never reaches the null check, because the field is already
                // null.
                if (_ID_ORIGEM != value)
                {
                    OnID_ORIGEMChanging(value);
                    ReportPropertyChanging("ID_ORIGEM");
                    // Null can reach this line only when the field already holds a value, for
                    // example assigning null over "A". By the time the ConstraintException is
                    // thrown, the Changing hook and ReportPropertyChanging have already run, while
                    // the field still keeps "A".
                    _ID_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_ORIGEM");
                    OnID_ORIGEMChanged();
                }
            }
        }
        private global::System.String _ID_ORIGEM;
        partial void OnID_ORIGEMChanging(global::System.String value);
        partial void OnID_ORIGEMChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO
        {
            get
            {
                return _TIPO;
            }
            set
            {
                // The Changing hook can inspect the incoming TIPO but cannot replace it, because
                // the setter goes on to use its own value parameter.
                OnTIPOChanging(value);
                ReportPropertyChanging("TIPO");
                _TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO");
                OnTIPOChanged();
            }
        }
        private global::System.String _TIPO;
        partial void OnTIPOChanging(global::System.String value);
        partial void OnTIPOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TRANSACAO
        {
            get
            {
                return _TRANSACAO;
            }
            set
            {
                OnTRANSACAOChanging(value);
                ReportPropertyChanging("TRANSACAO");
                // TRANSACAO is accepted as any string or null; the setter does not check it
                // against TIPO or any other property.
                _TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSACAO");
                OnTRANSACAOChanged();
            }
        }
        private global::System.String _TRANSACAO;
        partial void OnTRANSACAOChanging(global::System.String value);
        partial void OnTRANSACAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TABELA_PAI
        {
            get
            {
                return _TABELA_PAI;
            }
            set
            {
                OnTABELA_PAIChanging(value);
                ReportPropertyChanging("TABELA_PAI");
                // TABELA_PAI and CHAVE are plain strings here. Nothing in this class links them to
                // another entity or checks that they refer to anything.
                _TABELA_PAI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA_PAI");
                OnTABELA_PAIChanged();
            }
        }
        private global::System.String _TABELA_PAI;
        partial void OnTABELA_PAIChanging(global::System.String value);
        partial void OnTABELA_PAIChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE
        {
            get
            {
                return _CHAVE;
            }
            set
            {
                OnCHAVEChanging(value);
                ReportPropertyChanging("CHAVE");
                _CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE");
                OnCHAVEChanged();
            }
        }
        private global::System.String _CHAVE;
        partial void OnCHAVEChanging(global::System.String value);
        partial void OnCHAVEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_MOV
        {
            get
            {
                return _DATA_MOV;
            }
            set
            {
                // DATA_MOV is a required DateTime but not a key, so it has no guard. Every
                // assignment, even of the same instant, runs the hooks and is reported.
                OnDATA_MOVChanging(value);
                ReportPropertyChanging("DATA_MOV");
                // The DateTime overload returns its argument with no range check, so
                // DateTime.MinValue is stored without complaint here.
                _DATA_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_MOV");
                OnDATA_MOVChanged();
            }
        }
        private global::System.DateTime _DATA_MOV;
        partial void OnDATA_MOVChanging(global::System.DateTime value);
        partial void OnDATA_MOVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // This optional timestamp also exists with identical code on MEGA_EPC_DETALHE,
                // MEGA_EPC_MOV_LOG and MEGA_EPC_MOV_WS.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> NAO_ATUALIZA_TIPO
        {
            get
            {
                return _NAO_ATUALIZA_TIPO;
            }
            set
            {
                OnNAO_ATUALIZA_TIPOChanging(value);
                ReportPropertyChanging("NAO_ATUALIZA_TIPO");
                // The nullable Boolean keeps null distinct from false, so code reading it must not
                // treat a missing value as an explicit false.
                _NAO_ATUALIZA_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_ATUALIZA_TIPO");
                OnNAO_ATUALIZA_TIPOChanged();
            }
        }
        private Nullable<global::System.Boolean> _NAO_ATUALIZA_TIPO;
        partial void OnNAO_ATUALIZA_TIPOChanging(Nullable<global::System.Boolean> value);
        partial void OnNAO_ATUALIZA_TIPOChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="MEGA_EPC_MOV_ITEM")]
    public partial class MEGA_EPC_MOV_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MEGA_EPC_MOV_ITEM object.
        /// </summary>
        /// <param name="ePC">Initial value of the EPC property.</param>
        /// <param name="iD_ORIGEM">Initial value of the ID_ORIGEM property.</param>
        public static MEGA_EPC_MOV_ITEM CreateMEGA_EPC_MOV_ITEM(global::System.String ePC, global::System.String iD_ORIGEM)
        {
            // Both arguments together form the composite key, so both are set here; this entity
            // has no other properties.
            MEGA_EPC_MOV_ITEM megA_EPC_MOV_ITEM = new MEGA_EPC_MOV_ITEM();
            megA_EPC_MOV_ITEM.EPC = ePC;
            megA_EPC_MOV_ITEM.ID_ORIGEM = iD_ORIGEM;
            return megA_EPC_MOV_ITEM;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EPC
        {
            get
            {
                return _EPC;
            }
            set
            {
                // Each part of the composite key has its own guard. Changing only ID_ORIGEM
                // reports one property change and leaves EPC and its hooks untouched.
                if (_EPC != value)
                {
                    OnEPCChanging(value);
                    ReportPropertyChanging("EPC");
                    // Null is rejected only once the guard is passed. As with the other keys, a
                    // fresh object given a null EPC keeps null without an exception.
                    _EPC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EPC");
                    OnEPCChanged();
                }
            }
        }
        private global::System.String _EPC;
        partial void OnEPCChanging(global::System.String value);
        partial void OnEPCChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_ORIGEM
        {
            get
            {
                return _ID_ORIGEM;
            }
            set
            {
                // Setting ID_ORIGEM to the value it already holds reports nothing, even if EPC was
                // just changed in the same operation.
                if (_ID_ORIGEM != value)
                {
                    OnID_ORIGEMChanging(value);
                    ReportPropertyChanging("ID_ORIGEM");
                    _ID_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_ORIGEM");
                    OnID_ORIGEMChanged();
                }
            }
        }
        private global::System.String _ID_ORIGEM;
        partial void OnID_ORIGEMChanging(global::System.String value);
        partial void OnID_ORIGEMChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="MEGA_EPC_MOV_LOG")]
    public partial class MEGA_EPC_MOV_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MEGA_EPC_MOV_LOG object.
        /// </summary>
        /// <param name="iD_LOG">Initial value of the ID_LOG property.</param>
        public static MEGA_EPC_MOV_LOG CreateMEGA_EPC_MOV_LOG(global::System.String iD_LOG)
        {
            // Only ID_LOG is required. Every other column is a string or a Nullable type, so it
            // stays null until it is set or loaded.
            MEGA_EPC_MOV_LOG megA_EPC_MOV_LOG = new MEGA_EPC_MOV_LOG();
            megA_EPC_MOV_LOG.ID_LOG = iD_LOG;
            return megA_EPC_MOV_LOG;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ID_LOG
        {
            get
            {
                return _ID_LOG;
            }
            set
            {
                // This guard works the same way as on the other keys: an unchanged ID_LOG produces
                // no notification and bypasses the null check.
                if (_ID_LOG != value)
                {
                    OnID_LOGChanging(value);
                    ReportPropertyChanging("ID_LOG");
                    _ID_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_LOG");
                    OnID_LOGChanged();
                }
            }
        }
        private global::System.String _ID_LOG;
        partial void OnID_LOGChanging(global::System.String value);
        partial void OnID_LOGChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // This DATA is a nullable, non-key timestamp. MEGA_EPC_MOV_WS.DATA has the same
                // name but is a required key, and code shared between the two must not assume they
                // behave alike.
                _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA;
        partial void OnDATAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE
        {
            get
            {
                return _CHAVE;
            }
            set
            {
                OnCHAVEChanging(value);
                ReportPropertyChanging("CHAVE");
                // CHAVE is an optional free-text value on the log record, with no link enforced to
                // the CHAVE of MEGA_EPC_MOV.
                _CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE");
                OnCHAVEChanged();
            }
        }
        private global::System.String _CHAVE;
        partial void OnCHAVEChanging(global::System.String value);
        partial void OnCHAVEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO
        {
            get
            {
                return _TIPO;
            }
            set
            {
                OnTIPOChanging(value);
                ReportPropertyChanging("TIPO");
                _TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO");
                OnTIPOChanged();
            }
        }
        private global::System.String _TIPO;
        partial void OnTIPOChanging(global::System.String value);
        partial void OnTIPOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                OnUSUARIOChanging(value);
                ReportPropertyChanging("USUARIO");
                // USUARIO is stored as given; the setter does not resolve or check it against any
                // user list.
                _USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUARIO");
                OnUSUARIOChanged();
            }
        }
        private global::System.String _USUARIO;
        partial void OnUSUARIOChanging(global::System.String value);
        partial void OnUSUARIOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CONTEUDO
        {
            get
            {
                return _CONTEUDO;
            }
            set
            {
                OnCONTEUDOChanging(value);
                ReportPropertyChanging("CONTEUDO");
                // The setter applies no length limit, so a long CONTEUDO passes this layer
                // unchanged.
                _CONTEUDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTEUDO");
                OnCONTEUDOChanged();
            }
        }
        private global::System.String _CONTEUDO;
        partial void OnCONTEUDOChanging(global::System.String value);
        partial void OnCONTEUDOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Assigning null clears the timestamp and is still reported as a change, because
                // there is no equality guard.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                // The string is stored as given; null and empty are kept as different values.
                _COD_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="MEGA_EPC_MOV_WS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEGA_EPC_MOV_WS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MEGA_EPC_MOV_WS object.
        /// </summary>
        /// <param name="iD_ORIGEM">Initial value of the ID_ORIGEM property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static MEGA_EPC_MOV_WS CreateMEGA_EPC_MOV_WS(global::System.String iD_ORIGEM, global::System.DateTime dATA)
        {
            // The composite key is ID_ORIGEM plus DATA, and both are set here so a new instance
            // has a full key. If dATA equals default(DateTime), the DATA guard skips it and the
            // field stays at that same default.
            MEGA_EPC_MOV_WS megA_EPC_MOV_WS = new MEGA_EPC_MOV_WS();
            megA_EPC_MOV_WS.ID_ORIGEM = iD_ORIGEM;
            megA_EPC_MOV_WS.DATA = dATA;
            return megA_EPC_MOV_WS;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_ORIGEM
        {
            get
            {
                return _ID_ORIGEM;
            }
            set
            {
                if (_ID_ORIGEM != value)
                {
                    OnID_ORIGEMChanging(value);
                    ReportPropertyChanging("ID_ORIGEM");
                    // Passing false enforces a non-null ID_ORIGEM, but only when the guard is
                    // passed, that is, when the new value differs from the stored one.
                    _ID_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_ORIGEM");
                    OnID_ORIGEMChanged();
                }
            }
        }
        private global::System.String _ID_ORIGEM;
        partial void OnID_ORIGEMChanging(global::System.String value);
        partial void OnID_ORIGEMChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> INDICA_ESTORNO
        {
            get
            {
                return _INDICA_ESTORNO;
            }
            set
            {
                OnINDICA_ESTORNOChanging(value);
                ReportPropertyChanging("INDICA_ESTORNO");
                // The nullable Boolean is stored as given. null, false and true are three separate
                // states, and this class does not derive any of them from STATUS.
                _INDICA_ESTORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_ESTORNO");
                OnINDICA_ESTORNOChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_ESTORNO;
        partial void OnINDICA_ESTORNOChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_ESTORNOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks therefore count as unchanged and are not reported or
                // stored.
                if (_DATA != value)
                {
                    OnDATAChanging(value);
                    ReportPropertyChanging("DATA");
                    // The DateTime overload returns its argument, so no non-null check is needed
                    // here: a DateTime cannot be null.
                    _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA");
                    OnDATAChanged();
                }
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                // STATUS accepts any int or null; this class assigns no meaning to particular
                // codes and checks no range.
                _STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<global::System.Int32> _STATUS;
        partial void OnSTATUSChanging(Nullable<global::System.Int32> value);
        partial void OnSTATUSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOG_PROCESSO
        {
            get
            {
                return _LOG_PROCESSO;
            }
            set
            {
                OnLOG_PROCESSOChanging(value);
                ReportPropertyChanging("LOG_PROCESSO");
                // LOG_PROCESSO is an optional string stored without truncation, so its size limit
                // is whatever the mapped column imposes when changes are saved.
                _LOG_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOG_PROCESSO");
                OnLOG_PROCESSOChanged();
            }
        }
        private global::System.String _LOG_PROCESSO;
        partial void OnLOG_PROCESSOChanging(global::System.String value);
        partial void OnLOG_PROCESSOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PROCESSO
        {
            get
            {
                return _DATA_PROCESSO;
            }
            set
            {
                OnDATA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_PROCESSO");
                // DATA_PROCESSO is independent of STATUS and LOG_PROCESSO; setting one does not
                // update the others, so callers that keep them in step must assign each one.
                _DATA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROCESSO");
                OnDATA_PROCESSOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PROCESSO;
        partial void OnDATA_PROCESSOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PROCESSOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // This is the same optional timestamp pattern as on the other entities. It is
                // reported on every assignment, including null over null.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
