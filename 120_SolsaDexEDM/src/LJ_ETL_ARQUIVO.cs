/*
 * Defines an Entity Framework entity mapped to the LJ_ETL_ARQUIVO type of the SolsaDexEDM model,
 * keyed by ID_ETL_ARQUIVO. It holds scalar columns, including an XML payload kept as a string, a
 * record count, a priority flag and several timestamps. It also holds links to one related
 * LJ_LX_ETL_TIPO, one LOJAS_VAREJO, and collections of LJ_ETL_PROCESSO and
 * LJ_ETL_ESTATISTICA_ARQUIVO rows. Every scalar setter follows the same order: it announces the
 * change to the change tracker, validates the value, stores it in a private backing field, then
 * confirms the change. The navigation properties store no state of their own. They read and write
 * through the RelationshipManager inherited from EntityObject, using relationship and role names
 * that must match the attributes above them.
 */
using System;

namespace SolsaDex.EDM
{
    #region Contextos
    
    /// <summary>
    /// There are no comments for SolsaDexEDM.LJ_ETL_ARQUIVO in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID_ETL_ARQUIVO
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_ARQUIVO")]
    [global::System.Serializable()]
    public class LJ_ETL_ARQUIVO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_ARQUIVO object.
        /// </summary>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cODIGO_FILIAL_FK">Initial value of the CODIGO_FILIAL_FK property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        /// <param name="xML_ARQUIVO">Initial value of the XML_ARQUIVO property.</param>
        /// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
        /// <param name="pREFIXO_ERP_ORIGEM">Initial value of the PREFIXO_ERP_ORIGEM property.</param>
        /// <param name="pRIORIDADE">Initial value of the PRIORIDADE property.</param>
        /// <param name="qTDE_REGISTROS">Initial value of the QTDE_REGISTROS property.</param>
        public static LJ_ETL_ARQUIVO CreateLJ_ETL_ARQUIVO(global::System.Int16 iD_ETL_TIPO, global::System.String cODIGO_FILIAL_FK, global::System.Int32 iD_ETL_ARQUIVO, global::System.DateTime dATA_HORA_CRIACAO, global::System.String xML_ARQUIVO, global::System.Int16 pROCESSADO, global::System.String pREFIXO_ERP_ORIGEM, global::System.Boolean pRIORIDADE, global::System.Int32 qTDE_REGISTROS)
        {
            // Builds a detached entity with every non-nullable scalar filled in.
            // DATA_HORA_PROXIMO_PROCESSO, VERSAO, ID_MSG_ENSEMBLE and DATA_HORA_INICIO are left
            // null, and no related entities are set. The assignments run through the public
            // setters, so the same validation applies here as anywhere else.
            LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO = new LJ_ETL_ARQUIVO();
            lJ_ETL_ARQUIVO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_ARQUIVO.CODIGO_FILIAL_FK = cODIGO_FILIAL_FK;
            // The key field starts at 0. Passing iD_ETL_ARQUIVO = 0 therefore fails the inequality
            // guard in the setter and raises no change notification, while 42 is stored and
            // reported.
            lJ_ETL_ARQUIVO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_ARQUIVO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            // Null for xML_ARQUIVO, cODIGO_FILIAL_FK or pREFIXO_ERP_ORIGEM is rejected by the
            // non-nullable string validation in their setters. The exception leaves the object
            // half-built and it is never returned. An empty string is accepted.
            lJ_ETL_ARQUIVO.XML_ARQUIVO = xML_ARQUIVO;
            lJ_ETL_ARQUIVO.PROCESSADO = pROCESSADO;
            lJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM = pREFIXO_ERP_ORIGEM;
            lJ_ETL_ARQUIVO.PRIORIDADE = pRIORIDADE;
            // QTDE_REGISTROS is stored as given, with no range check, so zero or negative counts
            // pass through unchanged.
            lJ_ETL_ARQUIVO.QTDE_REGISTROS = qTDE_REGISTROS;
            return lJ_ETL_ARQUIVO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ID_ETL_TIPO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // Changing must be reported before the field is written, and Changed after it. The
                // change tracker pairs the two calls to record the original value and mark the
                // property modified. The string passed must be the exact property name, or the
                // tracker cannot match it to the mapped member.
                this.ReportPropertyChanging("ID_ETL_TIPO");
                // For a non-nullable value type, SetValidValue returns the value unchanged, so any
                // Int16 is accepted.
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        /// <summary>
        /// Holds 0 until the factory method or a materialized query assigns a value.
        /// </summary>
        private global::System.Int16 _ID_ETL_TIPO;
    
        /// <summary>
        /// There are no comments for Property CODIGO_FILIAL_FK in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_FK
        {
            get
            {
                return _CODIGO_FILIAL_FK;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL_FK");
                // The false argument marks the string as non-nullable, so assigning null throws
                // and leaves the previous value in place.
                _CODIGO_FILIAL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_FILIAL_FK");
            }
        }
        private global::System.String _CODIGO_FILIAL_FK;
    
        /// <summary>
        /// There are no comments for Property ID_ETL_ARQUIVO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                // This is the only scalar setter guarded by an equality test. Assigning the
                // current key again is silent, whereas any real change is reported. The change
                // tracker does not allow the key of an entity it already tracks to be altered.
                if (_ID_ETL_ARQUIVO != value)
                {
                    this.ReportPropertyChanging("ID_ETL_ARQUIVO");
                    _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_ETL_ARQUIVO");
                }
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
    
        /// <summary>
        /// There are no comments for Property DATA_HORA_CRIACAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_CRIACAO");
                // No range or time-zone check is applied. If the factory is bypassed, the field
                // keeps default(DateTime) until something assigns it.
                _DATA_HORA_CRIACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_CRIACAO");
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
    
        /// <summary>
        /// There are no comments for Property XML_ARQUIVO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_ARQUIVO
        {
            get
            {
                return _XML_ARQUIVO;
            }
            set
            {
                this.ReportPropertyChanging("XML_ARQUIVO");
                // The XML is kept as raw text and is neither parsed nor checked for
                // well-formedness here. Only null is rejected.
                _XML_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("XML_ARQUIVO");
            }
        }
        private global::System.String _XML_ARQUIVO;
    
        /// <summary>
        /// There are no comments for Property PROCESSADO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 PROCESSADO
        {
            get
            {
                return _PROCESSADO;
            }
            set
            {
                this.ReportPropertyChanging("PROCESSADO");
                // Any Int16 is stored, and no set of allowed values is enforced in this class.
                _PROCESSADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROCESSADO");
            }
        }
        private global::System.Int16 _PROCESSADO;
    
        /// <summary>
        /// There are no comments for Property DATA_HORA_PROXIMO_PROCESSO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_PROXIMO_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROXIMO_PROCESSO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_PROXIMO_PROCESSO");
                // Nullable<DateTime> passes validation for both null and a value, so assigning
                // null clears the stored time.
                _DATA_HORA_PROXIMO_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_PROXIMO_PROCESSO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_PROXIMO_PROCESSO;
    
        /// <summary>
        /// There are no comments for Property VERSAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                this.ReportPropertyChanging("VERSAO");
                // The true argument allows null, unlike the three required string columns.
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.String _VERSAO;
    
        /// <summary>
        /// There are no comments for Property PREFIXO_ERP_ORIGEM in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PREFIXO_ERP_ORIGEM
        {
            get
            {
                return _PREFIXO_ERP_ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("PREFIXO_ERP_ORIGEM");
                // Required like CODIGO_FILIAL_FK: null throws and an empty string is stored.
                _PREFIXO_ERP_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PREFIXO_ERP_ORIGEM");
            }
        }
        private global::System.String _PREFIXO_ERP_ORIGEM;
    
        /// <summary>
        /// There are no comments for Property ID_MSG_ENSEMBLE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_MSG_ENSEMBLE
        {
            get
            {
                return _ID_MSG_ENSEMBLE;
            }
            set
            {
                this.ReportPropertyChanging("ID_MSG_ENSEMBLE");
                // Null is accepted and clears the stored identifier.
                _ID_MSG_ENSEMBLE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_MSG_ENSEMBLE");
            }
        }
        private Nullable<global::System.Int32> _ID_MSG_ENSEMBLE;
    
        /// <summary>
        /// There are no comments for Property PRIORIDADE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PRIORIDADE
        {
            get
            {
                return _PRIORIDADE;
            }
            set
            {
                this.ReportPropertyChanging("PRIORIDADE");
                // Both true and false are valid, and the factory method requires one to be
                // supplied.
                _PRIORIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRIORIDADE");
            }
        }
        private global::System.Boolean _PRIORIDADE;
    
        /// <summary>
        /// There are no comments for Property QTDE_REGISTROS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE_REGISTROS
        {
            get
            {
                return _QTDE_REGISTROS;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_REGISTROS");
                // Plain Int32 with no bounds, matching the unchecked value passed in by the
                // factory.
                _QTDE_REGISTROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_REGISTROS");
            }
        }
        private global::System.Int32 _QTDE_REGISTROS;
    
        /// <summary>
        /// There are no comments for Property DATA_HORA_INICIO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_INICIO
        {
            get
            {
                return _DATA_HORA_INICIO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_INICIO");
                // Nullable, so the factory leaves it null until a caller or the database supplies
                // a time.
                _DATA_HORA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_INICIO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_INICIO;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for LJ_LX_ETL_TIPO in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO")]
        public global::SolsaDex.EDM.LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // Returns the Value of the single-valued end of the association. It is null until
                // the related LJ_LX_ETL_TIPO has been loaded or attached, or fetched by lazy
                // loading if the context enables it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::SolsaDex.EDM.LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO").Value;
            }
            // Setting an entity links it through the relationship manager. Setting null removes
            // the current link rather than being ignored.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::SolsaDex.EDM.LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for LJ_LX_ETL_TIPO in the schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::SolsaDex.EDM.LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or
                // read the EntityKey without the related object being present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::SolsaDex.EDM.LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // Null is skipped, so assigning null here leaves the existing reference untouched.
                // A non-null reference is handed to InitializeRelatedReference, which attaches it
                // as this end of the association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::SolsaDex.EDM.LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LOJAS_VAREJO in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO")]
        public global::SolsaDex.EDM.LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Works like the LJ_LX_ETL_TIPO getter but over the LOJAS_VAREJO association, and
                // likewise yields null if nothing is loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO").Value;
            }
            // Assigning null detaches the store link, while assigning an entity replaces it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for LOJAS_VAREJO in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::SolsaDex.EDM.LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // The relationship and role strings must stay identical to the ones used by the
                // LOJAS_VAREJO property, or the two would address different ends.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored for the same reason as in LJ_LX_ETL_TIPOReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::SolsaDex.EDM.LOJAS_VAREJO>("SolsaDexEDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LJ_ETL_PROCESSO in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::SolsaDex.EDM.LJ_ETL_PROCESSO> LJ_ETL_PROCESSO
        {
            get
            {
                // Returns the live EntityCollection for the many side. It starts empty for a
                // detached or unloaded entity until Load is called or items are added, and adding
                // an item links it to this entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::SolsaDex.EDM.LJ_ETL_PROCESSO>("SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO");
            }
            set
            {
                // A null collection is ignored. A non-null one is installed as the collection for
                // this relationship end.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::SolsaDex.EDM.LJ_ETL_PROCESSO>("SolsaDexEDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for LJ_ETL_ESTATISTICA_ARQUIVO in the schema.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ESTATISTICA_ARQUIVO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::SolsaDex.EDM.LJ_ETL_ESTATISTICA_ARQUIVO> LJ_ETL_ESTATISTICA_ARQUIVO
        {
            get
            {
                // Another live collection over the statistics association. It follows the same
                // load and add rules as LJ_ETL_PROCESSO.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::SolsaDex.EDM.LJ_ETL_ESTATISTICA_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ESTATISTICA_ARQUIVO");
            }
            set
            {
                // Assigning null keeps the current collection, so clearing has to be done through
                // the collection's own methods.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::SolsaDex.EDM.LJ_ETL_ESTATISTICA_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ESTATISTICA_ARQUIVO", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
