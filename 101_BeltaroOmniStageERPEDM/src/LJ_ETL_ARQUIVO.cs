/*
 * Maps one record of the StageOmniModel LJ_ETL_ARQUIVO entity onto an Entity Framework
 * ObjectContext entity, holding an XML payload together with its type, branch code, creation time,
 * processing state, origin prefix and priority. Each scalar setter wraps its assignment between
 * ReportPropertyChanging and ReportPropertyChanged, so the owning context's change tracker records
 * the edit and writes it on save. Values pass through StructuralObject.SetValidValue, which
 * rejects null for the strings marked non-nullable. The related LJ_LX_ETL_TIPO and LJ_ETL_PROCESSO
 * entities are not held in fields; they are fetched through the RelationshipManager on every
 * access.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// DataContract with IsReference=true makes serialization write shared or circular object
    /// graphs, such as those reached through the navigation properties, as references instead of
    /// copying them or recursing without end.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_ARQUIVO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_ARQUIVO : EntityObject
    {
        /// <summary>
        /// Crie um novo objeto do tipo LJ_ETL_ARQUIVO
        /// </summary>
        /// <param name="iD_ETL_TIPO">Valor inicial da propriedade ID_ETL_TIPO.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        /// <param name="iD_ETL_ARQUIVO">Valor inicial da propriedade ID_ETL_ARQUIVO.</param>
        /// <param name="dATA_HORA_CRIACAO">Valor inicial da propriedade DATA_HORA_CRIACAO.</param>
        /// <param name="xML_ARQUIVO">Valor inicial da propriedade XML_ARQUIVO.</param>
        /// <param name="pROCESSADO">Valor inicial da propriedade PROCESSADO.</param>
        /// <param name="pREFIXO_ERP_ORIGEM">Valor inicial da propriedade PREFIXO_ERP_ORIGEM.</param>
        /// <param name="pRIORIDADE">Valor inicial da propriedade PRIORIDADE.</param>
        public static LJ_ETL_ARQUIVO CreateLJ_ETL_ARQUIVO(global::System.Int16 iD_ETL_TIPO, global::System.String cODIGO_FILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.DateTime dATA_HORA_CRIACAO, global::System.String xML_ARQUIVO, global::System.Int16 pROCESSADO, global::System.String pREFIXO_ERP_ORIGEM, global::System.Boolean pRIORIDADE)
        {
            // Only the non-nullable columns are set here, so DATA_HORA_PROXIMO_PROCESSO, VERSAO
            // and ID_MSG_ENSEMBLE start as null. Because the values go through the property
            // setters, a null cODIGO_FILIAL, xML_ARQUIVO or pREFIXO_ERP_ORIGEM throws here, at
            // creation. The returned object is detached until it is added to a context.
            LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO = new LJ_ETL_ARQUIVO();
            lJ_ETL_ARQUIVO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_ARQUIVO.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_ARQUIVO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_ARQUIVO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            lJ_ETL_ARQUIVO.XML_ARQUIVO = xML_ARQUIVO;
            lJ_ETL_ARQUIVO.PROCESSADO = pROCESSADO;
            lJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM = pREFIXO_ERP_ORIGEM;
            lJ_ETL_ARQUIVO.PRIORIDADE = pRIORIDADE;
            return lJ_ETL_ARQUIVO;
        }
        #region Propriedades primitivas
    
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
                // Changing must come before the assignment and Changed after it, because the
                // tracker captures the old value on the first call and marks the property modified
                // on the second. There is no equality check, so assigning the current value still
                // raises both notifications.
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                // The false argument declares the value non-nullable: null raises a
                // ConstraintException, while an empty string is accepted.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;

        /// <summary>
        /// EntityKeyProperty=true makes ID_ETL_ARQUIVO the identity the context uses to tell
        /// instances apart, so two objects with the same value cannot both be tracked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                // The guard skips notifications when the key is assigned its current value, for
                // example 42 onto 42. The framework refuses key changes on tracked entities, so
                // without the guard a harmless re-assignment during materialization or copying
                // would fail.
                if (_ID_ETL_ARQUIVO != value)
                {
                    ReportPropertyChanging("ID_ETL_ARQUIVO");
                    _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value, "ID_ETL_ARQUIVO");
                    ReportPropertyChanged("ID_ETL_ARQUIVO");
                }
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
    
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
                // DateTime is a value type, so no null check applies and default(DateTime) passes
                // this setter.
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value, "DATA_HORA_CRIACAO");
                ReportPropertyChanged("DATA_HORA_CRIACAO");
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String XML_ARQUIVO
        {
            get
            {
                return _XML_ARQUIVO;
            }
            set
            {
                ReportPropertyChanging("XML_ARQUIVO");
                // The payload is kept as an opaque string: only null is rejected, and its XML
                // content is neither parsed nor checked.
                _XML_ARQUIVO = StructuralObject.SetValidValue(value, false, "XML_ARQUIVO");
                ReportPropertyChanged("XML_ARQUIVO");
            }
        }
        private global::System.String _XML_ARQUIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 PROCESSADO
        {
            get
            {
                return _PROCESSADO;
            }
            set
            {
                ReportPropertyChanging("PROCESSADO");
                // Any Int16 is accepted. No range or set of allowed codes is enforced on this
                // property.
                _PROCESSADO = StructuralObject.SetValidValue(value, "PROCESSADO");
                ReportPropertyChanged("PROCESSADO");
            }
        }
        private global::System.Int16 _PROCESSADO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_PROXIMO_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROXIMO_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_PROXIMO_PROCESSO");
                // Null is a legal value here and is the state a factory-created object starts in.
                _DATA_HORA_PROXIMO_PROCESSO = StructuralObject.SetValidValue(value, "DATA_HORA_PROXIMO_PROCESSO");
                ReportPropertyChanged("DATA_HORA_PROXIMO_PROCESSO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_PROXIMO_PROCESSO;
    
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
                // Passing true allows null, unlike CODIGO_FILIAL and PREFIXO_ERP_ORIGEM, which
                // pass false for the same argument.
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PREFIXO_ERP_ORIGEM
        {
            get
            {
                return _PREFIXO_ERP_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("PREFIXO_ERP_ORIGEM");
                // A null origin prefix fails just as a null branch code does.
                _PREFIXO_ERP_ORIGEM = StructuralObject.SetValidValue(value, false, "PREFIXO_ERP_ORIGEM");
                ReportPropertyChanged("PREFIXO_ERP_ORIGEM");
            }
        }
        private global::System.String _PREFIXO_ERP_ORIGEM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_MSG_ENSEMBLE
        {
            get
            {
                return _ID_MSG_ENSEMBLE;
            }
            set
            {
                ReportPropertyChanging("ID_MSG_ENSEMBLE");
                // Left null unless set, so readers must check HasValue before using Value.
                _ID_MSG_ENSEMBLE = StructuralObject.SetValidValue(value, "ID_MSG_ENSEMBLE");
                ReportPropertyChanged("ID_MSG_ENSEMBLE");
            }
        }
        private Nullable<global::System.Int32> _ID_MSG_ENSEMBLE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PRIORIDADE
        {
            get
            {
                return _PRIORIDADE;
            }
            set
            {
                ReportPropertyChanging("PRIORIDADE");
                _PRIORIDADE = StructuralObject.SetValidValue(value, "PRIORIDADE");
                ReportPropertyChanged("PRIORIDADE");
            }
        }
        private global::System.Boolean _PRIORIDADE;

        #endregion
    
        #region Propriedades de navegação
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave this property out of XML and SOAP serialization, which
        /// cannot follow the cycles that relationships form. DataMember keeps it for DataContract
        /// serialization, which handles those cycles through IsReference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // Nothing is cached: each read asks the RelationshipManager for the reference, so
                // the result is null if the related row is neither loaded into the context nor
                // fetched by lazy loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value;
            }
            // Assigning an entity relates it to this one in the context; assigning null removes
            // the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load or check IsLoaded.
        /// Browsable(false) keeps it out of designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // Null is ignored so an absent value cannot clear an existing reference. A
                // non-null reference, such as one rebuilt by deserialization, is attached to this
                // entity instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO")]
        public EntityCollection<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO
        {
            get
            {
                // Returns the live collection: adding or removing items changes relationships that
                // the context tracks and saves. It is empty when nothing has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_PROCESSO>("StageOmniModel.FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO");
            }
            set
            {
                // As with the reference above, null is ignored and a non-null collection is
                // attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_PROCESSO>("StageOmniModel.FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO", value);
                }
            }
        }

        #endregion
    
    }
}
