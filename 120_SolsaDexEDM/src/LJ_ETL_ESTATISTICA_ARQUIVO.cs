/*
 * Defines an Entity Framework entity, mapped to the SolsaDexEDM entity type
 * LJ_ETL_ESTATISTICA_ARQUIVO, that holds one statistics record per ETL run. The record stores a
 * type code, branch code, statistic date, start and end timestamps, record count, success flag and
 * an optional file id. A caller builds an instance with the static factory and then sets the
 * optional fields. Each scalar setter passes the value through StructuralObject.SetValidValue and
 * wraps the store in ReportPropertyChanging/ReportPropertyChanged, so an attached ObjectContext
 * tracks the edit. Three navigation properties and their EntityReference companions read and write
 * the related rows through the entity's RelationshipManager rather than through backing fields.
 */
namespace SolsaDex.EDM
{
    #region Entidades

    /// <summary>
    /// Nenhuma documentação de metadados disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_ESTATISTICA_ARQUIVO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LJ_ETL_ESTATISTICA_ARQUIVO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Construtor

        /// <summary>
        /// Criar um novo objeto LJ_ETL_ESTATISTICA_ARQUIVO.
        /// </summary>
        /// <param name="iD_ETL_ESTATISTICA_ARQUIVO">Valor inicial da propriedade ID_ETL_ESTATISTICA_ARQUIVO.</param>
        /// <param name="iD_ETL_TIPO">Valor inicial da propriedade ID_ETL_TIPO.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        /// <param name="dATA_ESTATISTICA">Valor inicial da propriedade DATA_ESTATISTICA.</param>
        /// <param name="dATA_HORA_INICIO">Valor inicial da propriedade DATA_HORA_INICIO.</param>
        /// <param name="dATA_HORA_FIM">Valor inicial da propriedade DATA_HORA_FIM.</param>
        /// <param name="qTDE_REGISTROS">Valor inicial da propriedade QTDE_REGISTROS.</param>
        /// <param name="sUCESSO">Valor inicial da propriedade SUCESSO.</param>
        public static LJ_ETL_ESTATISTICA_ARQUIVO CreateLJ_ETL_ESTATISTICA_ARQUIVO(global::System.Int32 iD_ETL_ESTATISTICA_ARQUIVO, global::System.Int16 iD_ETL_TIPO, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_ESTATISTICA, global::System.DateTime dATA_HORA_INICIO, global::System.DateTime dATA_HORA_FIM, global::System.Int32 qTDE_REGISTROS, global::System.Boolean sUCESSO)
        {
            // Sets every non-nullable column in one call, so the entity starts out valid for
            // saving. ID_ETL_ARQUIVO is not a parameter and stays null, and no navigation
            // reference is set. For example, passing qTDE_REGISTROS 0 and sUCESSO false gives an
            // entity with QTDE_REGISTROS 0, SUCESSO false and ID_ETL_ARQUIVO null.
            LJ_ETL_ESTATISTICA_ARQUIVO lJ_ETL_ESTATISTICA_ARQUIVO = new LJ_ETL_ESTATISTICA_ARQUIVO();
            // Each assignment goes through the public setter rather than the backing field, so
            // every value gets the same validation and change notification as later edits.
            lJ_ETL_ESTATISTICA_ARQUIVO.ID_ETL_ESTATISTICA_ARQUIVO = iD_ETL_ESTATISTICA_ARQUIVO;
            lJ_ETL_ESTATISTICA_ARQUIVO.ID_ETL_TIPO = iD_ETL_TIPO;
            // A null cODIGO_FILIAL makes this assignment throw, because the CODIGO_FILIAL setter
            // validates with isNullable false. The entity is then never returned.
            lJ_ETL_ESTATISTICA_ARQUIVO.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_ESTATISTICA_ARQUIVO.DATA_ESTATISTICA = dATA_ESTATISTICA;
            lJ_ETL_ESTATISTICA_ARQUIVO.DATA_HORA_INICIO = dATA_HORA_INICIO;
            lJ_ETL_ESTATISTICA_ARQUIVO.DATA_HORA_FIM = dATA_HORA_FIM;
            lJ_ETL_ESTATISTICA_ARQUIVO.QTDE_REGISTROS = qTDE_REGISTROS;
            lJ_ETL_ESTATISTICA_ARQUIVO.SUCESSO = sUCESSO;
            // The factory does not attach the entity to any context; the caller must add it before
            // saving.
            return lJ_ETL_ESTATISTICA_ARQUIVO;
        }

        #endregion

        #region Propriedades Primitivas

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ESTATISTICA_ARQUIVO
        {
            get
            {
                return _ID_ETL_ESTATISTICA_ARQUIVO;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the key its current
                // value raises no change events. Entity Framework does not allow a tracked
                // entity's key to change, so skipping the equal-value case keeps such a repeat
                // assignment harmless.
                if (_ID_ETL_ESTATISTICA_ARQUIVO != value)
                {
                    // Changing is reported before the field is written so the state manager can
                    // record the original value. Reversing the order would lose that original for
                    // tracking.
                    this.ReportPropertyChanging("ID_ETL_ESTATISTICA_ARQUIVO");
                    // For a plain Int32, SetValidValue has no null case to reject and returns the
                    // value as given.
                    _ID_ETL_ESTATISTICA_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_ETL_ESTATISTICA_ARQUIVO");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. EntityKeyProperty=true on the property makes this
        /// value the identity the context uses to match the object to its row.
        /// </summary>
        private global::System.Int32 _ID_ETL_ESTATISTICA_ARQUIVO;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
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
                // Unlike the key, this setter reports a change on every assignment, even when the
                // value is unchanged.
                this.ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                // The false argument declares the column non-nullable, so assigning null throws a
                // ConstraintException and leaves _CODIGO_FILIAL unchanged. Any other string,
                // including an empty one, is stored as given.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ESTATISTICA
        {
            get
            {
                return _DATA_ESTATISTICA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ESTATISTICA");
                // DateTime is a value type, so this call has no null case to reject; Kind and
                // precision are stored exactly as passed.
                _DATA_ESTATISTICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ESTATISTICA");
            }
        }
        private global::System.DateTime _DATA_ESTATISTICA;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_INICIO
        {
            get
            {
                return _DATA_HORA_INICIO;
            }
            set
            {
                // Start and end timestamps are separate, independent columns. No setter here
                // checks that DATA_HORA_FIM is not earlier than DATA_HORA_INICIO, so callers must
                // keep that order themselves.
                this.ReportPropertyChanging("DATA_HORA_INICIO");
                _DATA_HORA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_INICIO");
            }
        }
        private global::System.DateTime _DATA_HORA_INICIO;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_FIM
        {
            get
            {
                return _DATA_HORA_FIM;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_FIM");
                _DATA_HORA_FIM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_FIM");
            }
        }
        private global::System.DateTime _DATA_HORA_FIM;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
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
                // Any Int32 is accepted, including zero and negative values; nothing here limits
                // the count's range.
                _QTDE_REGISTROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_REGISTROS");
            }
        }
        private global::System.Int32 _QTDE_REGISTROS;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                this.ReportPropertyChanging("ID_ETL_ARQUIVO");
                // This is the only nullable scalar (IsNullable=true), so null is a valid value
                // here and the factory leaves it null. The Nullable<Int32> overload of
                // SetValidValue accepts both null and numbers.
                _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ETL_ARQUIVO");
            }
        }
        /// <summary>
        /// Null until set explicitly; the factory never touches it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_ETL_ARQUIVO;

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SUCESSO
        {
            get
            {
                return _SUCESSO;
            }
            set
            {
                this.ReportPropertyChanging("SUCESSO");
                // Holds the outcome flag; false is also the default for an entity created with
                // new, before the factory sets it.
                _SUCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUCESSO");
            }
        }
        private global::System.Boolean _SUCESSO;

        #endregion

        #region Propriedades de Navegação

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_LX_ETL_TIPO")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // The getter returns the Value of the reference found by relationship name and
                // role. It returns null when the related LJ_LX_ETL_TIPO is not loaded or not set,
                // so callers should load LJ_LX_ETL_TIPOReference first when lazy loading is off.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_LX_ETL_TIPO").Value;
            }
            // Assigning through Value lets the RelationshipManager change the relationship and its
            // change tracking. Null clears the related entity.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                // Returns the EntityReference itself, giving callers Load and IsLoaded for
                // explicit loading. Browsable(false) hides it from designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // A null value is ignored, leaving the existing reference in place.
                // InitializeRelatedReference is used to attach a reference object supplied from
                // outside, such as one rebuilt by DataContract deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Same pattern as LJ_LX_ETL_TIPO but through
                // FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO. It returns null when the related
                // LOJAS_VAREJO is not loaded or not set.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LOJAS_VAREJO").Value;
            }
            // XmlIgnore and SoapIgnore on this property keep XmlSerializer and SOAP serialization
            // from walking into the related store. DataMember still includes it for DataContract
            // serialization, where IsReference=true on the class preserves shared references and
            // cycles.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // The relationship and role names must match the SolsaDexEDM model exactly; a
                // mismatch fails at run time, not at compile time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LOJAS_VAREJO");
            }
            set
            {
                // As with the other Reference setters, null assignments are skipped rather than
                // clearing the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LOJAS_VAREJO", value);
                }
            }
        }

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LJ_ETL_ARQUIVO LJ_ETL_ARQUIVO
        {
            get
            {
                // Links to the optional LJ_ETL_ARQUIVO row through
                // FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO. It returns null when nothing is
                // loaded or related, which matches the nullable ID_ETL_ARQUIVO scalar above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO").Value;
            }
            // Setting null removes the relationship in the state manager, while a non-null entity
            // is related to this record.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVOReference
        {
            get
            {
                // Calling Load on the returned reference fetches the file row explicitly; before
                // that, IsLoaded is false and LJ_ETL_ARQUIVO reads null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                // Only a non-null EntityReference is passed on; assigning null here does nothing
                // and does not clear LJ_ETL_ARQUIVO.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
