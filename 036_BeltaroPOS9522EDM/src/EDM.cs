/*
 * Maps three entity types of the PriviNia9522EDM conceptual model (LJ_ETL_REPOSITORIO,
 * LJ_ID_PAF_ECF and LJ_ID_PAF_ECF_FILIAL) onto Entity Framework EntityObject classes that an
 * ObjectContext can track. Each class has a static factory that fills exactly its non-nullable
 * properties. Each scalar property wraps a private field, and every scalar setter runs the same
 * three steps: ReportPropertyChanging, storing the value through StructuralObject.SetValidValue,
 * then ReportPropertyChanged. That order lets change tracking see both the old and the new value.
 * Key property setters skip all three steps when the value is unchanged, and LJ_ID_PAF_ECF_FILIAL
 * reaches a LOJAS_VAREJO entity through its RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LJ_ETL_REPOSITORIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_REPOSITORIO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_REPOSITORIO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="fILTRO">Initial value of the FILTRO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNDICA_EXCLUSAO">Initial value of the INDICA_EXCLUSAO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        public static LJ_ETL_REPOSITORIO CreateLJ_ETL_REPOSITORIO(global::System.Int64 id, global::System.String tABELA, global::System.String fILTRO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNDICA_EXCLUSAO, global::System.DateTime dATA_HORA_CRIACAO)
        {
            // The object is new and not yet attached to any context, so the factory can set the
            // key ID freely. Each assignment below runs the full property setter. A null TABELA or
            // FILTRO therefore throws from SetValidValue before anything is returned:
            // CreateLJ_ETL_REPOSITORIO(1, "A", null, 2, false, DateTime.MinValue) stops at the
            // FILTRO line. The nullable CODIGO_FILIAL, VERSAO and USUARIO are not parameters and
            // start as null.
            LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO = new LJ_ETL_REPOSITORIO();
            // The key is assigned first. Each remaining assignment raises its own change
            // notifications, so the order among them matters only for which invalid argument fails
            // first.
            lJ_ETL_REPOSITORIO.ID = id;
            lJ_ETL_REPOSITORIO.TABELA = tABELA;
            lJ_ETL_REPOSITORIO.FILTRO = fILTRO;
            lJ_ETL_REPOSITORIO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_REPOSITORIO.INDICA_EXCLUSAO = iNDICA_EXCLUSAO;
            lJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            return lJ_ETL_REPOSITORIO;
        }
        #endregion    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                // Returns the backing field directly. On an instance built with new instead of the
                // factory, this is 0 until assigned.
                return _ID;
            }
            set
            {
                // Key guard that compares Int64 values. Setting ID to 5 when it is already 5 skips
                // both notifications and the write, so the tracker sees no key change at all. Any
                // different value goes through the full sequence.
                if (_ID != value)
                {
                    // ReportPropertyChanging must run before the field is overwritten so the
                    // tracker can still read the original value. ReportPropertyChanged must run
                    // after, so it sees the new one and can raise PropertyChanged.
                    ReportPropertyChanging("ID");
                    // For a value type, SetValidValue returns the argument unchanged, so the
                    // stored ID equals the value passed in.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key that identifies this row to the context.
        /// </summary>
        private global::System.Int64 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            // Not a key, so there is no equality guard. Assigning the same string again still
            // raises both notifications and is reported as a change.
            set
            {
                ReportPropertyChanging("TABELA");
                // The false flag makes null illegal, so SetValidValue throws a ConstraintException
                // on null. That throw comes after ReportPropertyChanging has already run and
                // before ReportPropertyChanged, leaving the old value in the field.
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
            }
        }
        /// <summary>
        /// Null until assigned. An instance made with new instead of the factory can therefore hold
        /// null here despite the non-nullable mapping.
        /// </summary>
        private global::System.String _TABELA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                ReportPropertyChanging("FILTRO");
                // Same rule as TABELA: only null is rejected, while an empty string passes
                // SetValidValue and is stored.
                _FILTRO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
            }
        }
        private global::System.String _FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // Plain Int16 property with no range check and no equality guard. Every assignment
                // is reported.
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_EXCLUSAO
        {
            get
            {
                return _INDICA_EXCLUSAO;
            }
            set
            {
                ReportPropertyChanging("INDICA_EXCLUSAO");
                // Plain bool. An instance made with new instead of the factory reads false until
                // the property is set.
                _INDICA_EXCLUSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_EXCLUSAO");
            }
        }
        private global::System.Boolean _INDICA_EXCLUSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            // Nullable column. The property is not a factory parameter, so it stays null unless
            // assigned.
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                // The true flag lets null through and stores it as is.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                // DateTime is a value type, so an unset value is DateTime.MinValue rather than
                // null. The factory always supplies one.
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                // Optional string. Null and the empty string are both stored unchanged.
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                ReportPropertyChanging("USUARIO");
                // Same pattern as VERSAO: nullable, and reported on every assignment even if the
                // value is equal.
                _USUARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUARIO");
            }
        }
        private global::System.String _USUARIO;
        #endregion
    
    }
    #endregion


    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LJ_ID_PAF_ECF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ID_PAF_ECF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ID_PAF_ECF object.
        /// </summary>
        /// <param name="vERSAO_APLICATIVO">Initial value of the VERSAO_APLICATIVO property.</param>
        public static LJ_ID_PAF_ECF CreateLJ_ID_PAF_ECF(global::System.String vERSAO_APLICATIVO)
        {
            // VERSAO_APLICATIVO is this entity's only key and only non-nullable property, so it is
            // the factory's one argument. Everything else, including the nullable
            // DATA_PARA_TRANSFERENCIA and the LX_HASH array, starts as null.
            LJ_ID_PAF_ECF lJ_ID_PAF_ECF = new LJ_ID_PAF_ECF();
            lJ_ID_PAF_ECF.VERSAO_APLICATIVO = vERSAO_APLICATIVO;
            return lJ_ID_PAF_ECF;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_APLICATIVO
        {
            get
            {
                return _VERSAO_APLICATIVO;
            }
            set
            {
                // String != is ordinal and case-sensitive. Changing "1.0a" to "1.0A" counts as a
                // key change and is reported, while reassigning an equal string reports nothing.
                if (_VERSAO_APLICATIVO != value)
                {
                    ReportPropertyChanging("VERSAO_APLICATIVO");
                    // A null key throws ConstraintException after ReportPropertyChanging has
                    // already been raised, leaving the previous key in the field.
                    _VERSAO_APLICATIVO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VERSAO_APLICATIVO");
                }
            }
        }
        private global::System.String _VERSAO_APLICATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_RAZAO_SOCIAL
        {
            get
            {
                return _SH_RAZAO_SOCIAL;
            }
            set
            {
                // This property, and the other descriptive string properties down to SH_IM, accept
                // null (flag true). They have no equality guard, so every assignment is reported.
                ReportPropertyChanging("SH_RAZAO_SOCIAL");
                _SH_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_RAZAO_SOCIAL");
            }
        }
        private global::System.String _SH_RAZAO_SOCIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_CNPJ
        {
            get
            {
                return _SH_CNPJ;
            }
            set
            {
                ReportPropertyChanging("SH_CNPJ");
                // Stored exactly as given; nothing here checks its length or format.
                _SH_CNPJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_CNPJ");
            }
        }
        private global::System.String _SH_CNPJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_ENDERECO
        {
            get
            {
                return _SH_ENDERECO;
            }
            set
            {
                ReportPropertyChanging("SH_ENDERECO");
                // Nullable free-text column with the same unguarded notify-then-store sequence.
                _SH_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_ENDERECO");
            }
        }
        private global::System.String _SH_ENDERECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_TELEFONE
        {
            get
            {
                return _SH_TELEFONE;
            }
            set
            {
                ReportPropertyChanging("SH_TELEFONE");
                // Like the other optional strings, null clears the value and is reported as a
                // change.
                _SH_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_TELEFONE");
            }
        }
        private global::System.String _SH_TELEFONE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_CONTATO
        {
            get
            {
                return _SH_CONTATO;
            }
            set
            {
                ReportPropertyChanging("SH_CONTATO");
                // Optional string; the tracker records every write, including one with an
                // unchanged value.
                _SH_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_CONTATO");
            }
        }
        private global::System.String _SH_CONTATO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LAUDO_PAF_ECF
        {
            get
            {
                return _LAUDO_PAF_ECF;
            }
            set
            {
                ReportPropertyChanging("LAUDO_PAF_ECF");
                // Nullable string with no format check in this class.
                _LAUDO_PAF_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAUDO_PAF_ECF");
            }
        }
        private global::System.String _LAUDO_PAF_ECF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_COMERCIAL
        {
            get
            {
                return _NOME_COMERCIAL;
            }
            set
            {
                ReportPropertyChanging("NOME_COMERCIAL");
                // Optional string stored unchanged through the nullable SetValidValue overload.
                _NOME_COMERCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_COMERCIAL");
            }
        }
        private global::System.String _NOME_COMERCIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRINCIPAL_EXE
        {
            get
            {
                return _PRINCIPAL_EXE;
            }
            set
            {
                ReportPropertyChanging("PRINCIPAL_EXE");
                // Stored as an ordinary nullable string; this class neither reads nor checks it.
                _PRINCIPAL_EXE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRINCIPAL_EXE");
            }
        }
        private global::System.String _PRINCIPAL_EXE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MD5_PRINCIPAL_EXE
        {
            get
            {
                return _MD5_PRINCIPAL_EXE;
            }
            set
            {
                ReportPropertyChanging("MD5_PRINCIPAL_EXE");
                // Held as a string; nothing here computes it or compares it with PRINCIPAL_EXE.
                _MD5_PRINCIPAL_EXE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MD5_PRINCIPAL_EXE");
            }
        }
        private global::System.String _MD5_PRINCIPAL_EXE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MD5_LISTA
        {
            get
            {
                return _MD5_LISTA;
            }
            set
            {
                ReportPropertyChanging("MD5_LISTA");
                // Nullable string, replaced and reported on each assignment.
                _MD5_LISTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MD5_LISTA");
            }
        }
        private global::System.String _MD5_LISTA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_ER_PAF_ECF
        {
            get
            {
                return _VERSAO_ER_PAF_ECF;
            }
            set
            {
                ReportPropertyChanging("VERSAO_ER_PAF_ECF");
                // Optional string with the standard unguarded setter.
                _VERSAO_ER_PAF_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO_ER_PAF_ECF");
            }
        }
        private global::System.String _VERSAO_ER_PAF_ECF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_IE
        {
            get
            {
                return _SH_IE;
            }
            set
            {
                ReportPropertyChanging("SH_IE");
                // Nullable string; an empty string and null are both accepted.
                _SH_IE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_IE");
            }
        }
        private global::System.String _SH_IE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SH_IM
        {
            get
            {
                return _SH_IM;
            }
            set
            {
                ReportPropertyChanging("SH_IM");
                // Last of the optional string properties; same notify, store, notify order.
                _SH_IM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SH_IM");
            }
        }
        private global::System.String _SH_IM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // Unlike the other getters, this one returns the array through GetValidValue,
                // which hands back a copy. Changing elements of the returned array does not alter
                // the tracked value; only a call to the setter does.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                ReportPropertyChanging("LX_HASH");
                // The byte-array overload of SetValidValue also stores a copy, so later edits to
                // the caller's array are not seen by the entity. The true flag allows null.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
            }
        }
        private global::System.Byte[] _LX_HASH;
    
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload keeps null as null. By contrast, the property of
                // the same name on LJ_ID_PAF_ECF_FILIAL is a non-nullable DateTime and defaults to
                // DateTime.MinValue.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        #endregion
    
    }


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LJ_ID_PAF_ECF_FILIAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ID_PAF_ECF_FILIAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ID_PAF_ECF_FILIAL object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="vERSAO_APLICATIVO">Initial value of the VERSAO_APLICATIVO property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="vERSAO_APLICATIVO_COMPLEMENTO">Initial value of the VERSAO_APLICATIVO_COMPLEMENTO property.</param>
        public static LJ_ID_PAF_ECF_FILIAL CreateLJ_ID_PAF_ECF_FILIAL(global::System.String cODIGO_FILIAL, global::System.String vERSAO_APLICATIVO, global::System.DateTime dATA, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.String vERSAO_APLICATIVO_COMPLEMENTO)
        {
            // All five properties are non-nullable, and CODIGO_FILIAL, VERSAO_APLICATIVO and DATA
            // together form a composite key, so the factory requires every one. A null
            // CODIGO_FILIAL, VERSAO_APLICATIVO or VERSAO_APLICATIVO_COMPLEMENTO throws inside its
            // setter before the object is returned. The LOJAS_VAREJO navigation is left unset.
            LJ_ID_PAF_ECF_FILIAL lJ_ID_PAF_ECF_FILIAL = new LJ_ID_PAF_ECF_FILIAL();
            lJ_ID_PAF_ECF_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO = vERSAO_APLICATIVO;
            lJ_ID_PAF_ECF_FILIAL.DATA = dATA;
            lJ_ID_PAF_ECF_FILIAL.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO_COMPLEMENTO = vERSAO_APLICATIVO_COMPLEMENTO;
            return lJ_ID_PAF_ECF_FILIAL;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // One part of a three-part key. Like the other two key setters, it does nothing
                // when the new string is ordinally equal to the current one.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_APLICATIVO
        {
            get
            {
                return _VERSAO_APLICATIVO;
            }
            set
            {
                // Same guard as CODIGO_FILIAL. This key part is compared independently of the
                // other two, so changing only the version reports only this property.
                if (_VERSAO_APLICATIVO != value)
                {
                    ReportPropertyChanging("VERSAO_APLICATIVO");
                    _VERSAO_APLICATIVO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VERSAO_APLICATIVO");
                }
            }
        }
        private global::System.String _VERSAO_APLICATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                // DateTime != compares Ticks only, ignoring Kind. Assigning the same instant
                // tagged Utc instead of Local therefore counts as no change: no notification is
                // raised, the field is not written, and the old Kind stays.
                if (_DATA != value)
                {
                    ReportPropertyChanging("DATA");
                    _DATA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA");
                }
            }
        }
        private global::System.DateTime _DATA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Not a key, so any assignment, even of an equal date, is reported. Being
                // non-nullable, it cannot be cleared, only overwritten.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_APLICATIVO_COMPLEMENTO
        {
            get
            {
                return _VERSAO_APLICATIVO_COMPLEMENTO;
            }
            set
            {
                ReportPropertyChanging("VERSAO_APLICATIVO_COMPLEMENTO");
                // Required string. A null value throws ConstraintException, while an empty string
                // is accepted.
                _VERSAO_APLICATIVO_COMPLEMENTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VERSAO_APLICATIVO_COMPLEMENTO");
            }
        }
        private global::System.String _VERSAO_APLICATIVO_COMPLEMENTO;
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2906_LJ_ID_PAF_ECF_FILIAL", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Fetches the EntityReference for the LOJAS_VAREJO role of relationship
                // PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL and returns its Value. The result
                // is null when the reference currently holds no related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL", "LOJAS_VAREJO").Value;
            }
            // Assigning Value makes the relationship manager record the relationship, and
            // assigning null removes it. The related entity's scalar key is not a property of this
            // class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Returns the same reference object the navigation property reads, giving access
                // to Load, IsLoaded and EntityKey on this relationship end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL", "LOJAS_VAREJO");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference, and assigning
                // null is ignored without error. The DataMember attribute means the data-contract
                // serializer assigns this property during deserialization, and that is the path
                // that reaches InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL", "LOJAS_VAREJO", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
