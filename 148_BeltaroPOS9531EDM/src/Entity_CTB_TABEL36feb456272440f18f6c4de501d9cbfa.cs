using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partir da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
    /// No Database &lt;br /&gt;&lt;br /&gt;Tabela de Configuração de Credenciadoras de Cartão
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CREDENCIADORA_CARTAO")]
    public partial class CREDENCIADORA_CARTAO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CREDENCIADORA_CARTAO object.
        /// </summary>
        /// <param name="cOD_CREDENCIADORA">Initial value of the COD_CREDENCIADORA property.</param>
        /// <param name="nOME_CREDENCIADORA">Initial value of the NOME_CREDENCIADORA property.</param>
        /// <param name="cNPJ_CREDENCIADORA">Initial value of the CNPJ_CREDENCIADORA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static CREDENCIADORA_CARTAO CreateCREDENCIADORA_CARTAO(global::System.Int16 cOD_CREDENCIADORA, global::System.String nOME_CREDENCIADORA, global::System.String cNPJ_CREDENCIADORA, global::System.Boolean iNATIVO)
        {
            CREDENCIADORA_CARTAO cREDENCIADORA_CARTAO = new CREDENCIADORA_CARTAO();
            // The key is set on a fresh, detached object, so the key guard never meets a tracked
            // entity here. Only non-nullable members are parameters. A null name or CNPJ throws
            // ConstraintException from its setter, and the object is never returned.
            cREDENCIADORA_CARTAO.COD_CREDENCIADORA = cOD_CREDENCIADORA;
            cREDENCIADORA_CARTAO.NOME_CREDENCIADORA = nOME_CREDENCIADORA;
            cREDENCIADORA_CARTAO.CNPJ_CREDENCIADORA = cNPJ_CREDENCIADORA;
            cREDENCIADORA_CARTAO.INATIVO = iNATIVO;
            return cREDENCIADORA_CARTAO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;&lt;p&gt; NÚMERO DE CONTROLE DA CREDENCIADORA.&lt;/p&gt;
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 COD_CREDENCIADORA
        {
            get
            {
                // The getter only reads the backing field. Entity Framework fills that field
                // through the setter during materialization, so the Changing and Changed hooks
                // also run then.
                return _COD_CREDENCIADORA;
            }
            set
            {
                // Key member: the equality guard makes assigning the current value a no-op, so a
                // materializer or deserializer writing the same key raises no notification. A
                // different value on an entity the context already tracks is refused by Entity
                // Framework, because key members cannot change once attached.
                if (_COD_CREDENCIADORA != value)
                {
                    // The Changing hook runs before anything is reported or stored. An
                    // implementation that throws here leaves the field and the tracker untouched.
                    OnCOD_CREDENCIADORAChanging(value);
                    // ReportPropertyChanging has to run before the field is written so the change
                    // tracker can record the original value. Moving the assignment above it would
                    // leave the tracker holding the new value as the original.
                    ReportPropertyChanging("COD_CREDENCIADORA");
                    _COD_CREDENCIADORA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COD_CREDENCIADORA");
                    OnCOD_CREDENCIADORAChanged();
                }
            }
        }
        /// <summary>
        /// If no other part of this partial class implements these hooks, calling them has no
        /// effect.
        /// </summary>
        private global::System.Int16 _COD_CREDENCIADORA;
        partial void OnCOD_CREDENCIADORAChanging(global::System.Int16 value);
        partial void OnCOD_CREDENCIADORAChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;&lt;p&gt; NOME DA CREDENCIADORA.&lt;/p&gt;
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CREDENCIADORA
        {
            get
            {
                return _NOME_CREDENCIADORA;
            }
            set
            {
                OnNOME_CREDENCIADORAChanging(value);
                ReportPropertyChanging("NOME_CREDENCIADORA");
                // This column is non-nullable, so null throws ConstraintException here. By then
                // the Changing hook and ReportPropertyChanging have already run, and the Changed
                // pair is skipped.
                _NOME_CREDENCIADORA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_CREDENCIADORA");
                OnNOME_CREDENCIADORAChanged();
            }
        }
        private global::System.String _NOME_CREDENCIADORA;
        partial void OnNOME_CREDENCIADORAChanging(global::System.String value);
        partial void OnNOME_CREDENCIADORAChanged();

        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;&lt;p&gt; CNPJ DA CREDENCIADORA. Valor atualizado diretamente a partir da Versão 6 do Sistena Pos.  O mesmo **NÃO** pode ser informado ou alterado a partir da transferência dos registros das administradoras do ERP.&lt;/p&gt;
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_CREDENCIADORA
        {
            get
            {
                return _CNPJ_CREDENCIADORA;
            }
            set
            {
                OnCNPJ_CREDENCIADORAChanging(value);
                ReportPropertyChanging("CNPJ_CREDENCIADORA");
                // Null is rejected because this column is non-nullable. Reassigning the same CNPJ
                // still marks it modified on a tracked entity, since this setter has no equality
                // guard.
                _CNPJ_CREDENCIADORA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CNPJ_CREDENCIADORA");
                OnCNPJ_CREDENCIADORAChanged();
            }
        }
        private global::System.String _CNPJ_CREDENCIADORA;
        partial void OnCNPJ_CREDENCIADORAChanging(global::System.String value);
        partial void OnCNPJ_CREDENCIADORAChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;&lt;p&gt; INDICA SE O REGISTRO DA CREDENCIADORA ESTÁ ATIVO OU NÃO.&lt;/p&gt;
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
                // Non-key members have no equality guard. Assigning the current value still raises
                // both notifications and, on a tracked entity, marks the property modified, so it
                // is sent in the next update.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database &lt;br /&gt;&lt;br /&gt;Data para transferência da história dessta tabela
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // For a nullable DateTime, SetValidValue accepts both null and a value. The
                // factory methods never set this member, so new objects start with null.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14189_ADMINISTRADORAS_CARTAO", "ADMINISTRADORAS_CARTAO")]
        public EntityCollection<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAO
        {
            get
            {
                // The association and role strings must match the model exactly. A mismatch
                // surfaces only at run time, when the relationship is first resolved. XmlIgnore
                // and SoapIgnore leave this collection out of XML and SOAP output, while
                // DataMember keeps it for DataContract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ADMINISTRADORAS_CARTAO>("PriviNia9531EDM.XFK14189_ADMINISTRADORAS_CARTAO", "ADMINISTRADORAS_CARTAO");
            }
            set
            {
                // Null is ignored, so the existing collection stays attached.
                // InitializeRelatedCollection is meant for attaching a collection handed in by
                // DataContract deserialization. Entity Framework refuses it for a collection that
                // is already initialized, so this setter is not a way to replace the related rows.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ADMINISTRADORAS_CARTAO>("PriviNia9531EDM.XFK14189_ADMINISTRADORAS_CARTAO", "ADMINISTRADORAS_CARTAO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO_EXCESSAO")]
        public EntityCollection<CREDENCIADORA_CARTAO_EXCESSAO> CREDENCIADORA_CARTAO_EXCESSAO
        {
            get
            {
                // XFK3CREDENCIADORA_CARTAO_EXCESSAO is also used by
                // CREDENCIADORA_CARTAO_EXCESSAO.CREDENCIADORA_CARTAO. Both ends must keep the same
                // association name so adding here and setting the reference there describe one
                // relationship. IsReference=true on both classes lets the cycle serialize each
                // object once instead of recursing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CREDENCIADORA_CARTAO_EXCESSAO>("PriviNia9531EDM.XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO_EXCESSAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CREDENCIADORA_CARTAO_EXCESSAO>("PriviNia9531EDM.XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO_EXCESSAO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
    /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
    /// No Database &lt;br /&gt;&lt;br /&gt;Tabela para registrar as excecoes de credenciadora de cartao
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CREDENCIADORA_CARTAO_EXCESSAO")]
    public partial class CREDENCIADORA_CARTAO_EXCESSAO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CREDENCIADORA_CARTAO_EXCESSAO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="cODIGO_ADMINISTRADORA">Initial value of the CODIGO_ADMINISTRADORA property.</param>
        /// <param name="cOD_CREDENCIADORA">Initial value of the COD_CREDENCIADORA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static CREDENCIADORA_CARTAO_EXCESSAO CreateCREDENCIADORA_CARTAO_EXCESSAO(global::System.String cODIGO_FILIAL, global::System.String cODIGO_ADMINISTRADORA, global::System.Int16 cOD_CREDENCIADORA, global::System.Boolean iNATIVO)
        {
            CREDENCIADORA_CARTAO_EXCESSAO cREDENCIADORA_CARTAO_EXCESSAO = new CREDENCIADORA_CARTAO_EXCESSAO();
            // All three key parts are required parameters. The assignments do not depend on one
            // another, so their order carries no meaning. A null CODIGO_FILIAL or
            // CODIGO_ADMINISTRADORA throws before the object is returned.
            cREDENCIADORA_CARTAO_EXCESSAO.CODIGO_FILIAL = cODIGO_FILIAL;
            cREDENCIADORA_CARTAO_EXCESSAO.CODIGO_ADMINISTRADORA = cODIGO_ADMINISTRADORA;
            cREDENCIADORA_CARTAO_EXCESSAO.COD_CREDENCIADORA = cOD_CREDENCIADORA;
            cREDENCIADORA_CARTAO_EXCESSAO.INATIVO = iNATIVO;
            return cREDENCIADORA_CARTAO_EXCESSAO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;filial.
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
                // This is one of three key members. CODIGO_FILIAL, CODIGO_ADMINISTRADORA and
                // COD_CREDENCIADORA together identify a row, so ("0001", "03", 5) and ("0001",
                // "03", 6) are two separate exceptions for the same store and issuer. A repeated
                // triple cannot be stored twice.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue throw a ConstraintException on null, so a
                    // key part can never be null. An empty string is not rejected here.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;administradora.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                if (_CODIGO_ADMINISTRADORA != value)
                {
                    OnCODIGO_ADMINISTRADORAChanging(value);
                    ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                    // Second key part. It carries the same null rule as CODIGO_FILIAL, and the
                    // same refusal to change once the entity is tracked.
                    _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                    OnCODIGO_ADMINISTRADORAChanged();
                }
            }
        }
        private global::System.String _CODIGO_ADMINISTRADORA;
        partial void OnCODIGO_ADMINISTRADORAChanging(global::System.String value);
        partial void OnCODIGO_ADMINISTRADORAChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;&lt;p&gt; NÚMERO DE CONTROLE DA CREDENCIADORA.&lt;/p&gt;
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 COD_CREDENCIADORA
        {
            get
            {
                return _COD_CREDENCIADORA;
            }
            set
            {
                // Third key part. It is Int16 like COD_CREDENCIADORA in CREDENCIADORA_CARTAO, so
                // values are limited to -32768 through 32767 in both types.
                if (_COD_CREDENCIADORA != value)
                {
                    OnCOD_CREDENCIADORAChanging(value);
                    ReportPropertyChanging("COD_CREDENCIADORA");
                    _COD_CREDENCIADORA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COD_CREDENCIADORA");
                    OnCOD_CREDENCIADORAChanged();
                }
            }
        }
        private global::System.Int16 _COD_CREDENCIADORA;
        partial void OnCOD_CREDENCIADORAChanging(global::System.Int16 value);
        partial void OnCOD_CREDENCIADORAChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;&lt;p&gt; INDICA SE O REGISTRO DA ADMINISTRADORA ESTÁ ATIVO OU NÃO.&lt;/p&gt;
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
                // INATIVO is non-nullable Boolean. A new object reads false until the factory or a
                // caller sets it, and every assignment is reported, even an unchanged one.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;Data para transferência para backup ou FRONT da tabelas
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // This is the same nullable rule as the other DATA_PARA_TRANSFERENCIA members:
                // null is accepted, and every assignment is reported as a change.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2CREDENCIADORA_CARTAO_EXCESSAO", "ADMINISTRADORAS_CARTAO")]
        public ADMINISTRADORAS_CARTAO ADMINISTRADORAS_CARTAO
        {
            get
            {
                // This returns the reference's Value, which is null while no related issuer is
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9531EDM.XFK2CREDENCIADORA_CARTAO_EXCESSAO", "ADMINISTRADORAS_CARTAO").Value;
            }
            // No null check here. Assigning null removes the relationship, and assigning another
            // entity replaces the current one. That differs from the Reference property setter,
            // which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9531EDM.XFK2CREDENCIADORA_CARTAO_EXCESSAO", "ADMINISTRADORAS_CARTAO").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAOReference
        {
            get
            {
                // This exposes the EntityReference itself so callers can load it or inspect its
                // key without touching Value. BrowsableAttribute(false) hides it from designer
                // property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9531EDM.XFK2CREDENCIADORA_CARTAO_EXCESSAO", "ADMINISTRADORAS_CARTAO");
            }
            set
            {
                // Null is ignored. InitializeRelatedReference exists for a reference handed in by
                // deserialization and is refused once the reference is initialized. To change the
                // related issuer, assign ADMINISTRADORAS_CARTAO instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9531EDM.XFK2CREDENCIADORA_CARTAO_EXCESSAO", "ADMINISTRADORAS_CARTAO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO")]
        public CREDENCIADORA_CARTAO CREDENCIADORA_CARTAO
        {
            get
            {
                // This reads the same XFK3 association as the collection on CREDENCIADORA_CARTAO.
                // The result is null while the acquirer is not loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CREDENCIADORA_CARTAO>("PriviNia9531EDM.XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO").Value;
            }
            // Assigning null removes the link to the acquirer, and assigning an entity replaces
            // it. The change also shows in that acquirer's CREDENCIADORA_CARTAO_EXCESSAO
            // collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CREDENCIADORA_CARTAO>("PriviNia9531EDM.XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<CREDENCIADORA_CARTAO> CREDENCIADORA_CARTAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CREDENCIADORA_CARTAO>("PriviNia9531EDM.XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO");
            }
            set
            {
                // Null is ignored. As with the other Reference setters, this is for
                // deserialization only and is refused for a reference that is already initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CREDENCIADORA_CARTAO>("PriviNia9531EDM.XFK3CREDENCIADORA_CARTAO_EXCESSAO", "CREDENCIADORA_CARTAO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK1CREDENCIADORA_CARTAO_EXCESSAO", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // This reads through association XFK1CREDENCIADORA_CARTAO_EXCESSAO and returns
                // null while the store is not loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK1CREDENCIADORA_CARTAO_EXCESSAO", "LOJAS_VAREJO").Value;
            }
            // Assigning null drops the store link, and assigning an entity replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK1CREDENCIADORA_CARTAO_EXCESSAO", "LOJAS_VAREJO").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de Credenciadora de cartão e suas informações de Informativo de Aquisição, Retenção de crédito e outros.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK1CREDENCIADORA_CARTAO_EXCESSAO", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored. This attaches a deserialized reference and is refused once the
                // reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK1CREDENCIADORA_CARTAO_EXCESSAO", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de espécie e subsérie com base na tabela da Receita Federal.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
    /// No Database &lt;br /&gt;&lt;br /&gt;Tabela de Espécie Serie dos Documentos Fiscais (SPED)
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_ESPECIE_SERIE")]
    public partial class CTB_ESPECIE_SERIE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CTB_ESPECIE_SERIE object.
        /// </summary>
        /// <param name="eSPECIE_SERIE">Initial value of the ESPECIE_SERIE property.</param>
        /// <param name="dESC_ESPECIE_SERIE">Initial value of the DESC_ESPECIE_SERIE property.</param>
        /// <param name="nUMERO_MODELO_FISCAL">Initial value of the NUMERO_MODELO_FISCAL property.</param>
        public static CTB_ESPECIE_SERIE CreateCTB_ESPECIE_SERIE(global::System.Int32 eSPECIE_SERIE, global::System.String dESC_ESPECIE_SERIE, global::System.String nUMERO_MODELO_FISCAL)
        {
            // Only the key and the two non-nullable strings are required. DATA_PARA_TRANSFERENCIA
            // stays null until it is set.
            CTB_ESPECIE_SERIE cTB_ESPECIE_SERIE = new CTB_ESPECIE_SERIE();
            cTB_ESPECIE_SERIE.ESPECIE_SERIE = eSPECIE_SERIE;
            cTB_ESPECIE_SERIE.DESC_ESPECIE_SERIE = dESC_ESPECIE_SERIE;
            cTB_ESPECIE_SERIE.NUMERO_MODELO_FISCAL = nUMERO_MODELO_FISCAL;
            return cTB_ESPECIE_SERIE;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de espécie e subsérie com base na tabela da Receita Federal.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;chave primaria da tabela de espécie e subséries dos documentos
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ESPECIE_SERIE
        {
            get
            {
                return _ESPECIE_SERIE;
            }
            set
            {
                // This is the only key member of CTB_ESPECIE_SERIE. Reassigning the same value is
                // a no-op, and a new value is refused once the entity is tracked.
                if (_ESPECIE_SERIE != value)
                {
                    OnESPECIE_SERIEChanging(value);
                    ReportPropertyChanging("ESPECIE_SERIE");
                    _ESPECIE_SERIE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ESPECIE_SERIE");
                    OnESPECIE_SERIEChanged();
                }
            }
        }
        private global::System.Int32 _ESPECIE_SERIE;
        partial void OnESPECIE_SERIEChanging(global::System.Int32 value);
        partial void OnESPECIE_SERIEChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de espécie e subsérie com base na tabela da Receita Federal.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;Descrição da espécie de documento . Tabela  5.4 da SEFAZ
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_ESPECIE_SERIE
        {
            get
            {
                return _DESC_ESPECIE_SERIE;
            }
            set
            {
                OnDESC_ESPECIE_SERIEChanging(value);
                ReportPropertyChanging("DESC_ESPECIE_SERIE");
                // Passing false makes a null description throw ConstraintException after
                // ReportPropertyChanging has already fired.
                _DESC_ESPECIE_SERIE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_ESPECIE_SERIE");
                OnDESC_ESPECIE_SERIEChanged();
            }
        }
        private global::System.String _DESC_ESPECIE_SERIE;
        partial void OnDESC_ESPECIE_SERIEChanging(global::System.String value);
        partial void OnDESC_ESPECIE_SERIEChanged();

        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de espécie e subsérie com base na tabela da Receita Federal.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;Tabela 9 do SEFAZ
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_MODELO_FISCAL
        {
            get
            {
                return _NUMERO_MODELO_FISCAL;
            }
            set
            {
                OnNUMERO_MODELO_FISCALChanging(value);
                ReportPropertyChanging("NUMERO_MODELO_FISCAL");
                // The value is held as a string, so a code written with leading zeros keeps them.
                // Null is rejected because the column is non-nullable.
                _NUMERO_MODELO_FISCAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_MODELO_FISCAL");
                OnNUMERO_MODELO_FISCALChanged();
            }
        }
        private global::System.String _NUMERO_MODELO_FISCAL;
        partial void OnNUMERO_MODELO_FISCALChanging(global::System.String value);
        partial void OnNUMERO_MODELO_FISCALChanged();

        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Configura valores de espécie e subsérie com base na tabela da Receita Federal.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database &lt;br /&gt;&lt;br /&gt;Data para transferência para backup ou FRONT da tabelas
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is accepted, and both notifications fire even when the value is unchanged.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
    /// No Database &lt;br /&gt;&lt;br /&gt;Cadastro de grupo de impostos excessão. Tabela independente de imposto. Ex: CSLL PIS etc
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_EXCECAO_GRUPO")]
    public partial class CTB_EXCECAO_GRUPO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CTB_EXCECAO_GRUPO object.
        /// </summary>
        /// <param name="dESC_EXCECAO_GRUPO">Initial value of the DESC_EXCECAO_GRUPO property.</param>
        /// <param name="iD_EXCECAO_GRUPO">Initial value of the ID_EXCECAO_GRUPO property.</param>
        public static CTB_EXCECAO_GRUPO CreateCTB_EXCECAO_GRUPO(global::System.String dESC_EXCECAO_GRUPO, global::System.Int32 iD_EXCECAO_GRUPO)
        {
            // The description comes first and the key second, which is the reverse of the other
            // factories here. Because the types differ (String, Int32), swapped positional
            // arguments fail to compile rather than silently mixing values.
            CTB_EXCECAO_GRUPO cTB_EXCECAO_GRUPO = new CTB_EXCECAO_GRUPO();
            cTB_EXCECAO_GRUPO.DESC_EXCECAO_GRUPO = dESC_EXCECAO_GRUPO;
            cTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO = iD_EXCECAO_GRUPO;
            return cTB_EXCECAO_GRUPO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;Descrição da exceção de grupo dos impostos como CPRB, PIS etc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_EXCECAO_GRUPO
        {
            get
            {
                return _DESC_EXCECAO_GRUPO;
            }
            set
            {
                OnDESC_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("DESC_EXCECAO_GRUPO");
                // The description is required. Null throws ConstraintException, while an empty
                // string is stored as given.
                _DESC_EXCECAO_GRUPO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_EXCECAO_GRUPO");
                OnDESC_EXCECAO_GRUPOChanged();
            }
        }
        private global::System.String _DESC_EXCECAO_GRUPO;
        partial void OnDESC_EXCECAO_GRUPOChanging(global::System.String value);
        partial void OnDESC_EXCECAO_GRUPOChanged();

        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;Observacao da exceção de grupo dos impostos como CPRB, PIS etc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_EXCECAO_GRUPO
        {
            get
            {
                return _OBS_EXCECAO_GRUPO;
            }
            set
            {
                OnOBS_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("OBS_EXCECAO_GRUPO");
                // This is the only string here passed true. Null is accepted and stored, matching
                // IsNullable=true on this member.
                _OBS_EXCECAO_GRUPO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_EXCECAO_GRUPO");
                OnOBS_EXCECAO_GRUPOChanged();
            }
        }
        private global::System.String _OBS_EXCECAO_GRUPO;
        partial void OnOBS_EXCECAO_GRUPOChanging(global::System.String value);
        partial void OnOBS_EXCECAO_GRUPOChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database &lt;br /&gt;&lt;br /&gt;Data para transferência para backup ou FRONT da tabelas
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is accepted. The factory leaves this member unset, so new groups start with
                // null.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database&lt;br /&gt;&lt;br /&gt;Código da exceção de grupo para configurar as excessões de imposto como cpr, csl, pis etc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                // This is the single key of CTB_EXCECAO_GRUPO. The same guard applies: the current
                // value is a no-op, and a new value on a tracked entity is refused.
                if (_ID_EXCECAO_GRUPO != value)
                {
                    OnID_EXCECAO_GRUPOChanging(value);
                    ReportPropertyChanging("ID_EXCECAO_GRUPO");
                    _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_EXCECAO_GRUPO");
                    OnID_EXCECAO_GRUPOChanged();
                }
            }
        }
        private global::System.Int32 _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(global::System.Int32 value);
        partial void OnID_EXCECAO_GRUPOChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2647_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR_LISTA
        {
            get
            {
                // The property is named CADASTRO_CLI_FOR_LISTA, but the role string stays
                // CADASTRO_CLI_FOR. Renaming the property does not affect the mapping, but
                // changing either string breaks it at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2647_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                // Null is ignored. InitializeRelatedCollection is only for attaching a
                // deserialized collection and is refused once one exists.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2647_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        public EntityCollection<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO_LISTA
        {
            get
            {
                // As with the other lists, the role string CTB_EXCECAO_IMPOSTO, not the property
                // name, ties this collection to the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc &lt;br /&gt;&lt;br /&gt;&lt;p&gt;Este cadastro permite identificar as exceções de grupos para geração da obrigação de retenção e recolhimento dos tributos. Neste cadastro devem ser informados os excessões que não são regra geral.&lt;/p&gt;**A partIR da versão 5, o sistema considera os dados configurados para status Inativo dos registros selecionados.**
        /// No Database
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13610_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL")]
        public EntityCollection<CADASTRO_ITEM_FISCAL> CADASTRO_ITEM_FISCAL_LISTA
        {
            get
            {
                // The role name is CADASTRO_ITEM_FISCAL, and association
                // XFK13610_CADASTRO_ITEM_FISCAL must match the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_ITEM_FISCAL>("PriviNia9531EDM.XFK13610_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL");
            }
            set
            {
                // Null is ignored, leaving the current collection attached. This is for
                // deserialization only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_ITEM_FISCAL>("PriviNia9531EDM.XFK13610_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Complex Types
    
    #endregion
    
    #region Entity Configuration Classes

    #endregion
}
