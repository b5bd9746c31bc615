/*
 * Defines an Entity Framework entity keyed by the Int32 ID_DESTINACAO. Its scalar columns hold
 * NSU, CHAVE_NFE, CNPJ_CPF, NOME, INSCRICAO_ESTADUAL, several date-times, Int16 codes and a
 * decimal VALOR_NFE. It has an optional link to one MID_CADASTRO through both the nullable
 * ID_CADASTRO column and a navigation property. Each scalar setter reports the change before and
 * after writing its field, and the string setters also enforce nullability through
 * StructuralObject.SetValidValue. The static factory takes only the nine non-nullable columns; the
 * five nullable ones start as null and are set afterwards.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_DESTINACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_CADASTRO_DESTINACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_DESTINACAO object.
        /// </summary>
        /// <param name="iD_DESTINACAO">Initial value of the ID_DESTINACAO property.</param>
        /// <param name="nSU">Initial value of the NSU property.</param>
        /// <param name="cHAVE_NFE">Initial value of the CHAVE_NFE property.</param>
        /// <param name="cNPJ_CPF">Initial value of the CNPJ_CPF property.</param>
        /// <param name="nOME">Initial value of the NOME property.</param>
        /// <param name="dATA_EMISSAO">Initial value of the DATA_EMISSAO property.</param>
        /// <param name="tIPO_OPERACAO">Initial value of the TIPO_OPERACAO property.</param>
        /// <param name="vALOR_NFE">Initial value of the VALOR_NFE property.</param>
        /// <param name="sITUACAO_NFE">Initial value of the SITUACAO_NFE property.</param>
        public static MID_CADASTRO_DESTINACAO CreateMID_CADASTRO_DESTINACAO(global::System.Int32 iD_DESTINACAO, global::System.String nSU, global::System.String cHAVE_NFE, global::System.String cNPJ_CPF, global::System.String nOME, global::System.DateTime dATA_EMISSAO, global::System.Int16 tIPO_OPERACAO, global::System.Decimal vALOR_NFE, global::System.Int16 sITUACAO_NFE)
        {
            // Assignments run in parameter order through the setters, so a rejected value stops
            // construction part-way and the half-filled object is lost with the exception. For
            // example, passing null for cHAVE_NFE sets ID_DESTINACAO and NSU and then throws a
            // ConstraintException at the CHAVE_NFE setter.
            MID_CADASTRO_DESTINACAO mID_CADASTRO_DESTINACAO = new MID_CADASTRO_DESTINACAO();
            mID_CADASTRO_DESTINACAO.ID_DESTINACAO = iD_DESTINACAO;
            mID_CADASTRO_DESTINACAO.NSU = nSU;
            mID_CADASTRO_DESTINACAO.CHAVE_NFE = cHAVE_NFE;
            mID_CADASTRO_DESTINACAO.CNPJ_CPF = cNPJ_CPF;
            mID_CADASTRO_DESTINACAO.NOME = nOME;
            mID_CADASTRO_DESTINACAO.DATA_EMISSAO = dATA_EMISSAO;
            mID_CADASTRO_DESTINACAO.TIPO_OPERACAO = tIPO_OPERACAO;
            mID_CADASTRO_DESTINACAO.VALOR_NFE = vALOR_NFE;
            mID_CADASTRO_DESTINACAO.SITUACAO_NFE = sITUACAO_NFE;
            // The returned object is detached, so it has to be added to a context before
            // SaveChanges will insert it.
            return mID_CADASTRO_DESTINACAO;
        }

        #endregion

        #region ID_DESTINACAO

        private global::System.Int32 _ID_DESTINACAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_DESTINACAO
        {
            get
            {
                return _ID_DESTINACAO;
            }
            set
            {
                // Equal values are skipped, so re-assigning the current key on a tracked,
                // non-added entity does not reach ReportPropertyChanging. Entity Framework answers
                // a reported key change on such an entity with an exception.
                if (_ID_DESTINACAO != value)
                {
                    ReportPropertyChanging("ID_DESTINACAO");
                    // Changing is reported before the write so the tracker can keep the original
                    // key, and Changed after; every setter in the class uses this same bracket.
                    _ID_DESTINACAO = StructuralObject.SetValidValue(value, "ID_DESTINACAO");
                    ReportPropertyChanged("ID_DESTINACAO");
                }
            }
        }

        #endregion

        #region ID_CADASTRO

        /// <summary>
        /// Nullable, unlike ID_CADASTRO in MID_CADASTRO_LOGO, so a row here may carry no
        /// MID_CADASTRO key at all and null is stored as it is.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_CADASTRO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // Non-key setters have no equality check, so even writing the value already held
                // is reported to change tracking.
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
            }
        }

        #endregion

        #region NSU

        private global::System.String _NSU;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                ReportPropertyChanging("NSU");
                // The false argument marks the string as required, and SetValidValue throws a
                // ConstraintException when value is null. Only null is rejected here, with no
                // length or content check. CHAVE_NFE, CNPJ_CPF and NOME below follow the same
                // rule.
                _NSU = StructuralObject.SetValidValue(value, false, "NSU");
                ReportPropertyChanged("NSU");
            }
        }

        #endregion

        #region CHAVE_NFE

        private global::System.String _CHAVE_NFE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                ReportPropertyChanging("CHAVE_NFE");
                // Required like NSU; the setter checks for null only, not for length or content.
                _CHAVE_NFE = StructuralObject.SetValidValue(value, false, "CHAVE_NFE");
                ReportPropertyChanged("CHAVE_NFE");
            }
        }

        #endregion

        #region CNPJ_CPF

        private global::System.String _CNPJ_CPF;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CNPJ_CPF
        {
            get
            {
                return _CNPJ_CPF;
            }
            set
            {
                ReportPropertyChanging("CNPJ_CPF");
                _CNPJ_CPF = StructuralObject.SetValidValue(value, false, "CNPJ_CPF");
                ReportPropertyChanged("CNPJ_CPF");
            }
        }

        #endregion

        #region NOME

        private global::System.String _NOME;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                ReportPropertyChanging("NOME");
                _NOME = StructuralObject.SetValidValue(value, false, "NOME");
                ReportPropertyChanged("NOME");
            }
        }

        #endregion

        #region INSCRICAO_ESTADUAL

        private global::System.String _INSCRICAO_ESTADUAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String INSCRICAO_ESTADUAL
        {
            get
            {
                return _INSCRICAO_ESTADUAL;
            }
            set
            {
                ReportPropertyChanging("INSCRICAO_ESTADUAL");
                // Passing true lets null through, matching IsNullable=true; this is the only
                // string column in the class that accepts null.
                _INSCRICAO_ESTADUAL = StructuralObject.SetValidValue(value, true, "INSCRICAO_ESTADUAL");
                ReportPropertyChanged("INSCRICAO_ESTADUAL");
            }
        }

        #endregion

        #region DATA_EMISSAO

        /// <summary>
        /// Non-nullable DateTime, so an instance on which nothing sets it holds DateTime.MinValue
        /// here.
        /// </summary>
        private global::System.DateTime _DATA_EMISSAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_EMISSAO
        {
            get
            {
                return _DATA_EMISSAO;
            }
            set
            {
                ReportPropertyChanging("DATA_EMISSAO");
                _DATA_EMISSAO = StructuralObject.SetValidValue(value, "DATA_EMISSAO");
                ReportPropertyChanged("DATA_EMISSAO");
            }
        }

        #endregion

        #region TIPO_OPERACAO

        /// <summary>
        /// Int16 column, as are SITUACAO_NFE and SITUACAO_MANIFESTACAO. An int argument must be
        /// cast, and an unchecked cast wraps out-of-range values: (short)70000 becomes 4464 (70000
        /// − 65536), with no error from this setter.
        /// </summary>
        private global::System.Int16 _TIPO_OPERACAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 TIPO_OPERACAO
        {
            get
            {
                return _TIPO_OPERACAO;
            }
            set
            {
                ReportPropertyChanging("TIPO_OPERACAO");
                _TIPO_OPERACAO = StructuralObject.SetValidValue(value, "TIPO_OPERACAO");
                ReportPropertyChanged("TIPO_OPERACAO");
            }
        }

        #endregion

        #region VALOR_NFE

        /// <summary>
        /// The decimal passes through SetValidValue unchanged; neither scale nor precision is
        /// checked here.
        /// </summary>
        private global::System.Decimal _VALOR_NFE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal VALOR_NFE
        {
            get
            {
                return _VALOR_NFE;
            }
            set
            {
                ReportPropertyChanging("VALOR_NFE");
                _VALOR_NFE = StructuralObject.SetValidValue(value, "VALOR_NFE");
                ReportPropertyChanged("VALOR_NFE");
            }
        }

        #endregion

        #region DATA_HORA_AUTORIZACAO

        /// <summary>
        /// Nullable and left null by the factory; DATA_HORA_CANCELAMENTO below has the same shape.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_AUTORIZACAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_AUTORIZACAO
        {
            get
            {
                return _DATA_HORA_AUTORIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_AUTORIZACAO");
                // SetValidValue returns the nullable value unchanged, null included.
                _DATA_HORA_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_AUTORIZACAO");
            }
        }

        #endregion

        #region DATA_HORA_CANCELAMENTO

        private global::System.Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_CANCELAMENTO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
            }
        }

        #endregion

        #region SITUACAO_NFE

        private global::System.Int16 _SITUACAO_NFE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 SITUACAO_NFE
        {
            get
            {
                return _SITUACAO_NFE;
            }
            set
            {
                ReportPropertyChanging("SITUACAO_NFE");
                _SITUACAO_NFE = StructuralObject.SetValidValue(value, "SITUACAO_NFE");
                ReportPropertyChanged("SITUACAO_NFE");
            }
        }

        #endregion

        #region SITUACAO_MANIFESTACAO

        /// <summary>
        /// Nullable counterpart to SITUACAO_NFE: the factory requires SITUACAO_NFE but leaves this
        /// one null.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _SITUACAO_MANIFESTACAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> SITUACAO_MANIFESTACAO
        {
            get
            {
                return _SITUACAO_MANIFESTACAO;
            }
            set
            {
                ReportPropertyChanging("SITUACAO_MANIFESTACAO");
                _SITUACAO_MANIFESTACAO = StructuralObject.SetValidValue(value, "SITUACAO_MANIFESTACAO");
                ReportPropertyChanged("SITUACAO_MANIFESTACAO");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            // The property is named like its type MID_CADASTRO, which C# permits. The getter reads
            // the related object through the association XFK_MID_CADASTRO_DESTINACAO_1 and the
            // role MID_CADASTRO, and returns null when none is attached or loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO").Value;
            }
            // Assigning null removes the relationship rather than being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                // Returns the EntityReference, for Load, IsLoaded or EntityKey access, rather than
                // the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO");
            }
            set
            {
                // Used by DataContract deserialization. A null is ignored so the existing
                // reference stays, and a non-null reference goes to InitializeRelatedReference
                // rather than being assigned.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
