/*
 * Defines an Entity Framework entity, MID_HISTORICO_LOG, in the BeltaroMID6601EDM model, where
 * each scalar property keeps its value in a private backing field. Every setter brackets the store
 * with ReportPropertyChanging and ReportPropertyChanged, so a change tracker watching the entity
 * sees the edit. Each value also passes through StructuralObject.SetValidValue, which rejects null
 * for strings flagged non-nullable. The static factory fills the six non-nullable members through
 * those same setters and leaves the nullable ones null. The Serializable and DataContract
 * (IsReference=true) attributes let the entity be serialized with shared references preserved.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_HISTORICO_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_HISTORICO_LOG : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_HISTORICO_LOG object.
        /// </summary>
        /// <param name="iD_HISTORICO_LOG">Initial value of the ID_HISTORICO_LOG property.</param>
        /// <param name="sERVIDOR">Initial value of the SERVIDOR property.</param>
        /// <param name="tHREAD">Initial value of the THREAD property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="mETODO">Initial value of the METODO property.</param>
        /// <param name="iNDICA_ERRO">Initial value of the INDICA_ERRO property.</param>
        public static MID_HISTORICO_LOG CreateMID_HISTORICO_LOG(global::System.Int32 iD_HISTORICO_LOG, global::System.String sERVIDOR, global::System.String tHREAD, global::System.DateTime dATA, global::System.String mETODO, global::System.Byte iNDICA_ERRO)
        {
            // Assignments go through the property setters, not the fields, so the factory gets the
            // same validation as any caller. A null SERVIDOR, THREAD or METODO makes SetValidValue
            // throw, and no entity is returned.
            MID_HISTORICO_LOG mID_HISTORICO_LOG = new MID_HISTORICO_LOG();
            mID_HISTORICO_LOG.ID_HISTORICO_LOG = iD_HISTORICO_LOG;
            mID_HISTORICO_LOG.SERVIDOR = sERVIDOR;
            mID_HISTORICO_LOG.THREAD = tHREAD;
            // DATA is a value type, so no null check applies, and an unset DateTime such as
            // DateTime.MinValue is stored as given.
            mID_HISTORICO_LOG.DATA = dATA;
            mID_HISTORICO_LOG.METODO = mETODO;
            // Any byte from 0 to 255 is accepted for INDICA_ERRO. Members not set here, such as
            // TIPO_PROCESSAMENTO, ID_NOTA and the optional strings, keep their null defaults.
            mID_HISTORICO_LOG.INDICA_ERRO = iNDICA_ERRO;
            // Nothing in this method attaches the new object to a context; it is returned
            // detached.
            return mID_HISTORICO_LOG;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_HISTORICO_LOG
        {
            get
            {
                return _ID_HISTORICO_LOG;
            }
            set
            {
                // Only this key setter has an equality guard. Assigning the value it already holds
                // raises no change notifications, while every other setter here reports even when
                // the value does not change.
                if (_ID_HISTORICO_LOG != value)
                {
                    // Changing is reported before the field is overwritten and Changed after it,
                    // so a listener can read the old value first and the new one second.
                    ReportPropertyChanging("ID_HISTORICO_LOG");
                    // For Int32, SetValidValue has no null case to check, so the value is stored
                    // as passed.
                    _ID_HISTORICO_LOG = StructuralObject.SetValidValue(value, "ID_HISTORICO_LOG");
                    ReportPropertyChanged("ID_HISTORICO_LOG");
                }
            }
        }
        /// <summary>
        /// Holds 0 until a key is assigned, for example by the factory.
        /// </summary>
        private global::System.Int32 _ID_HISTORICO_LOG;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERVIDOR
        {
            get
            {
                return _SERVIDOR;
            }
            set
            {
                // Because Changing is reported first, a null here throws after that notification
                // but before the field changes and before Changed is reported.
                ReportPropertyChanging("SERVIDOR");
                // The false argument marks SERVIDOR as non-nullable, matching IsNullable=false on
                // the attribute. Null is refused, while an empty string passes.
                _SERVIDOR = StructuralObject.SetValidValue(value, false, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
            }
        }
        private global::System.String _SERVIDOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String THREAD
        {
            get
            {
                return _THREAD;
            }
            set
            {
                ReportPropertyChanging("THREAD");
                // THREAD follows the same non-nullable rule as SERVIDOR: null throws, and any
                // other string, including an empty one, is stored.
                _THREAD = StructuralObject.SetValidValue(value, false, "THREAD");
                ReportPropertyChanged("THREAD");
            }
        }
        private global::System.String _THREAD;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TIPO_PROCESSAMENTO
        {
            get
            {
                return _TIPO_PROCESSAMENTO;
            }
            set
            {
                ReportPropertyChanging("TIPO_PROCESSAMENTO");
                // TIPO_PROCESSAMENTO is a Nullable Int32, so null is a valid value here and clears
                // the column value.
                _TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                ReportPropertyChanged("TIPO_PROCESSAMENTO");
            }
        }
        private Nullable<global::System.Int32> _TIPO_PROCESSAMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("DATA");
                // Any DateTime is stored unchanged. This setter neither converts nor checks its
                // Kind.
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
            }
        }
        private global::System.DateTime _DATA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String METODO
        {
            get
            {
                return _METODO;
            }
            set
            {
                ReportPropertyChanging("METODO");
                // The false flag makes METODO required, the third string that the factory must
                // supply with a non-null value.
                _METODO = StructuralObject.SetValidValue(value, false, "METODO");
                ReportPropertyChanged("METODO");
            }
        }
        private global::System.String _METODO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                ReportPropertyChanging("ID_NOTA");
                // ID_NOTA is a nullable Int64, so it takes null or any long without a range check.
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
            }
        }
        private Nullable<global::System.Int64> _ID_NOTA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO_IP
        {
            get
            {
                return _ENDERECO_IP;
            }
            set
            {
                ReportPropertyChanging("ENDERECO_IP");
                // The true flag marks ENDERECO_IP as nullable, so null is stored. This setter does
                // not check its length or format.
                _ENDERECO_IP = StructuralObject.SetValidValue(value, true, "ENDERECO_IP");
                ReportPropertyChanged("ENDERECO_IP");
            }
        }
        private global::System.String _ENDERECO_IP;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UID_USUARIO
        {
            get
            {
                return _UID_USUARIO;
            }
            set
            {
                ReportPropertyChanging("UID_USUARIO");
                // UID_USUARIO accepts null like the other optional strings. Its value is stored as
                // passed, with no trimming or validation.
                _UID_USUARIO = StructuralObject.SetValidValue(value, true, "UID_USUARIO");
                ReportPropertyChanged("UID_USUARIO");
            }
        }
        private global::System.String _UID_USUARIO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("MENSAGEM");
                // MENSAGEM is nullable through the true flag. Any string, of any length, reaches
                // the field unchanged.
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
            }
        }
        private global::System.String _MENSAGEM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBJETO
        {
            get
            {
                return _OBJETO;
            }
            set
            {
                ReportPropertyChanging("OBJETO");
                // OBJETO is nullable as well, so assigning null clears it and still raises both
                // notifications.
                _OBJETO = StructuralObject.SetValidValue(value, true, "OBJETO");
                ReportPropertyChanged("OBJETO");
            }
        }
        private global::System.String _OBJETO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("COMPLEMENTO");
                // COMPLEMENTO follows the same nullable string rule as MENSAGEM and OBJETO.
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COMPLEMENTO");
                ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte INDICA_ERRO
        {
            get
            {
                return _INDICA_ERRO;
            }
            set
            {
                ReportPropertyChanging("INDICA_ERRO");
                // INDICA_ERRO is a non-nullable byte, so every value from 0 to 255 passes
                // SetValidValue unchanged, and larger numbers cannot be assigned without an
                // explicit cast.
                _INDICA_ERRO = StructuralObject.SetValidValue(value, "INDICA_ERRO");
                ReportPropertyChanged("INDICA_ERRO");
            }
        }
        /// <summary>
        /// Defaults to 0 when no value is supplied, for example on an instance built with the
        /// parameterless constructor instead of the factory.
        /// </summary>
        private global::System.Byte _INDICA_ERRO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_ARQUIVO_LOG
        {
            get
            {
                return _NOME_ARQUIVO_LOG;
            }
            set
            {
                ReportPropertyChanging("NOME_ARQUIVO_LOG");
                // NOME_ARQUIVO_LOG is an optional string: null is allowed, and no path or
                // file-name checks happen here.
                _NOME_ARQUIVO_LOG = StructuralObject.SetValidValue(value, true, "NOME_ARQUIVO_LOG");
                ReportPropertyChanged("NOME_ARQUIVO_LOG");
            }
        }
        private global::System.String _NOME_ARQUIVO_LOG;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_CPF
        {
            get
            {
                return _CNPJ_CPF;
            }
            set
            {
                ReportPropertyChanging("CNPJ_CPF");
                // CNPJ_CPF accepts null or any string. This setter applies no format or digit
                // checks.
                _CNPJ_CPF = StructuralObject.SetValidValue(value, true, "CNPJ_CPF");
                ReportPropertyChanged("CNPJ_CPF");
            }
        }
        private global::System.String _CNPJ_CPF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_NOTA_SERIE
        {
            get
            {
                return _CNPJ_NOTA_SERIE;
            }
            set
            {
                ReportPropertyChanging("CNPJ_NOTA_SERIE");
                // CNPJ_NOTA_SERIE, the last optional string, is stored exactly as given, with both
                // change notifications raised on every assignment.
                _CNPJ_NOTA_SERIE = StructuralObject.SetValidValue(value, true, "CNPJ_NOTA_SERIE");
                ReportPropertyChanged("CNPJ_NOTA_SERIE");
            }
        }
        /// <summary>
        /// Stays null until assigned, because neither the factory nor any other member here sets
        /// it.
        /// </summary>
        private global::System.String _CNPJ_NOTA_SERIE;

        #endregion

    
    }

    #endregion

    
}
