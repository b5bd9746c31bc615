/*
 * Declares Entity Framework entity classes, built on EntityObject, for four tables: per-branch ETL
 * statistics, an application error log, a status record of failed processing per branch and file,
 * and sales not yet finalized. Each class has a static factory that fills only its non-nullable
 * properties, so nullable ones stay null until a caller sets them. Every property setter sends its
 * write through ReportPropertyChanging, StructuralObject.SetValidValue and ReportPropertyChanged,
 * in that order, so the tracking ObjectContext can record the original value before the change and
 * the modified state after it. Key properties add an equality guard before notifying. Only the
 * statistics class links to other entities, through relationship-manager references to a branch
 * and to an ETL type.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entidades

    /// <summary>
    /// AGRUPA OS DADOS DE ESTATÍSTICA DE CADA FILIAL.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_ESTATISTICA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LJ_ETL_ESTATISTICA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_ETL_ESTATISTICA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_ESTATISTICA">Initial value of the DATA_ESTATISTICA property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="qTDE_PROCESSADA">Initial value of the QTDE_PROCESSADA property.</param>
        /// <param name="qTDE_ERRO">Initial value of the QTDE_ERRO property.</param>
        public static LJ_ETL_ESTATISTICA CreateLJ_ETL_ESTATISTICA(global::System.String cODIGO_FILIAL, global::System.DateTime dATA_ESTATISTICA, global::System.Int16 iD_ETL_TIPO, global::System.Int32 qTDE_PROCESSADA, global::System.Int32 qTDE_ERRO)
        {
            // Values go in through the public setters rather than the backing fields, so each one
            // passes SetValidValue. A null cODIGO_FILIAL therefore throws a ConstraintException on
            // the next line, because that string is declared non-nullable.
            // DATA_HORA_ULTIMO_PROCESSO is not a parameter and stays null.
            LJ_ETL_ESTATISTICA lJ_ETL_ESTATISTICA = new LJ_ETL_ESTATISTICA();
            lJ_ETL_ESTATISTICA.CODIGO_FILIAL = cODIGO_FILIAL;
            // DATA_ESTATISTICA is the second member of the three-part key together with
            // CODIGO_FILIAL and ID_ETL_TIPO. It is a full DateTime, so any time-of-day part passed
            // in becomes part of the key.
            lJ_ETL_ESTATISTICA.DATA_ESTATISTICA = dATA_ESTATISTICA;
            // This completes the composite key. For example, one branch on one date with
            // ID_ETL_TIPO 1 and ID_ETL_TIPO 2 gives two distinct statistics entities, not one.
            lJ_ETL_ESTATISTICA.ID_ETL_TIPO = iD_ETL_TIPO;
            // The counters accept any Int32, including zero and negatives, because SetValidValue
            // passes integers through unchanged. A call with 120 and 3 stores exactly 120
            // processed and 3 with errors.
            lJ_ETL_ESTATISTICA.QTDE_PROCESSADA = qTDE_PROCESSADA;
            lJ_ETL_ESTATISTICA.QTDE_ERRO = qTDE_ERRO;
            return lJ_ETL_ESTATISTICA;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Código da Filial
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // A key member only reports a change when the value differs. String != compares
                // contents, so a different string instance with the same characters counts as
                // equal. An equal assignment never reaches ReportPropertyChanging, where the
                // tracker refuses changes to key members of an entity it is tracking.
                if (_CODIGO_FILIAL != value)
                {
                    // The changing notice must come before the field write so the tracker can
                    // capture the original value while it still exists.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument makes the string non-nullable. A null is rejected with a
                    // ConstraintException before the field is replaced, so the old value survives
                    // and ReportPropertyChanged is not reached.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly. Writing to it from elsewhere in the class would
        /// skip both change notifications and the null check.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// Data da Estatística
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ESTATISTICA
        {
            get
            {
                return _DATA_ESTATISTICA;
            }
            set
            {
                // DateTime equality includes the time of day. Two values on the same calendar day
                // but at different times are unequal, so the guard lets the change through and the
                // key changes.
                if (_DATA_ESTATISTICA != value)
                {
                    ReportPropertyChanging("DATA_ESTATISTICA");
                    // For DateTime, SetValidValue takes no nullability flag and performs no range
                    // check. Only nullable types and strings carry that argument in these setters.
                    _DATA_ESTATISTICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_ESTATISTICA");
                }
            }
        }
        private global::System.DateTime _DATA_ESTATISTICA;
        
        /// <summary>
        /// Chave Estrangeira do Tipo de Transferencia
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // An Int16 key, so values are limited to -32768 through 32767. Widening the column
                // would change the factory signature as well.
                if (_ID_ETL_TIPO != value)
                {
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        
        /// <summary>
        /// Quantidade de Registros Processados
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE_PROCESSADA
        {
            get
            {
                return _QTDE_PROCESSADA;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the current value again still
                // raises both notifications, and the tracker counts that as a modification of this
                // property.
                ReportPropertyChanging("QTDE_PROCESSADA");
                _QTDE_PROCESSADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PROCESSADA");
            }
        }
        private global::System.Int32 _QTDE_PROCESSADA;
        
        /// <summary>
        /// Quantidade de Registros com erro
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE_ERRO
        {
            get
            {
                return _QTDE_ERRO;
            }
            set
            {
                // This setter follows the same unguarded pattern as QTDE_PROCESSADA. The two
                // counters are independent, and nothing here checks that errors do not exceed
                // processed records.
                ReportPropertyChanging("QTDE_ERRO");
                _QTDE_ERRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ERRO");
            }
        }
        private global::System.Int32 _QTDE_ERRO;
        
        /// <summary>
        /// Data e Hora da respectiva Processo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_ULTIMO_PROCESSO
        {
            get
            {
                return _DATA_HORA_ULTIMO_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_ULTIMO_PROCESSO");
                // Null is accepted here, matching IsNullable=true. The factory never sets this
                // property, so a new statistic holds null until a caller assigns a time.
                _DATA_HORA_ULTIMO_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_ULTIMO_PROCESSO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_PROCESSO;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property para buscar Filial no ETL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.POS9502.EDM.LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // The reference is looked up by relationship name and target role. These strings
                // must match the model's association exactly, or the relationship manager cannot
                // resolve it. Value yields the related branch, or null when none is associated.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJAS_VAREJO>("PriviNia9502EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO").Value;
            }
            // Assigning Value sets or replaces the association on the same reference the getter
            // reads. Assigning null removes the association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJAS_VAREJO>("PriviNia9502EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Navigation Property para buscar Filial no ETL.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9502.EDM.LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // This returns the EntityReference object itself rather than its Value. Callers
                // can then use Load or read EntityKey without touching the related entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJAS_VAREJO>("PriviNia9502EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null reference is passed to InitializeRelatedReference, which installs it as
                // this entity's end of the relationship, as the DataContract serializer does when
                // it restores this member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9502.EDM.LOJAS_VAREJO>("PriviNia9502EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// Navigation Property para buscar Tipo de Transferência dentro do ETL
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.POS9502.EDM.LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // This uses the same pattern as the branch navigation, but with its own
                // relationship name and role. The two references are independent, so setting the
                // type never affects the branch, and the reverse also holds.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// Navigation Property para buscar Tipo de Transferência dentro do ETL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9502.EDM.LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                // The DataMember attribute lets serialization carry this reference, while the
                // XmlIgnore and SoapIgnore attributes on the navigation property keep XML and SOAP
                // serializers from following the related entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // As with the branch reference, a null here is ignored rather than clearing the
                // link.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9502.EDM.LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// REALIZA O LOG DOS ERROS DA APLICAÇÃO.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_LOG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LJ_ETL_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_ETL_LOG object.
        /// </summary>
        /// <param name="iD_ETL_LOG">Initial value of the ID_ETL_LOG property.</param>
        /// <param name="mETODO">Initial value of the METODO property.</param>
        public static LJ_ETL_LOG CreateLJ_ETL_LOG(global::System.Int32 iD_ETL_LOG, global::System.String mETODO)
        {
            // Only the key ID_ETL_LOG and the non-nullable METODO are required. ERRO,
            // DATA_HORA_LOG and CODIGO_FILIAL are left null. A null mETODO throws a
            // ConstraintException at the next assignment.
            LJ_ETL_LOG lJ_ETL_LOG = new LJ_ETL_LOG();
            lJ_ETL_LOG.ID_ETL_LOG = iD_ETL_LOG;
            lJ_ETL_LOG.METODO = mETODO;
            return lJ_ETL_LOG;
        }
        #region Primitive Properties
    
        /// <summary>
        /// IDENTIFICAÇÃO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_LOG
        {
            get
            {
                return _ID_ETL_LOG;
            }
            set
            {
                // The single-column key is guarded the same way as the string keys. Integer
                // comparison means re-assigning, for example, 5 to an entity whose key is already
                // 5 raises no notifications.
                if (_ID_ETL_LOG != value)
                {
                    ReportPropertyChanging("ID_ETL_LOG");
                    _ID_ETL_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_LOG");
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG;
        
        /// <summary>
        /// MÉTODO QUE GEROU O ERRO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String METODO
        {
            get
            {
                return _METODO;
            }
            set
            {
                ReportPropertyChanging("METODO");
                // METODO is required, so null throws. It is not a key, so repeating the same value
                // still marks the property modified.
                _METODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("METODO");
            }
        }
        private global::System.String _METODO;
        
        /// <summary>
        /// MENSAGEM DETALHADA COM CRITICA DO ERRO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ERRO
        {
            get
            {
                return _ERRO;
            }
            set
            {
                ReportPropertyChanging("ERRO");
                // The true argument permits null, so ERRO can be cleared, unlike METODO.
                _ERRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ERRO");
            }
        }
        private global::System.String _ERRO;
        
        /// <summary>
        /// DATA HORA DO LOG.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_LOG
        {
            get
            {
                return _DATA_HORA_LOG;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_LOG");
                // This timestamp is optional and is never filled by the factory. Whatever DateTime
                // the caller supplies is stored as is.
                _DATA_HORA_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_LOG");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_LOG;
        
        /// <summary>
        /// CODIGO DA FILIAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FILIAL");
                // Here CODIGO_FILIAL is nullable and not part of the key, unlike in the other
                // three classes. A log entry therefore need not name a branch, and this class
                // declares no link to a branch entity.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        #endregion
    }
    
    /// <summary>
    /// ARMAZENA AS FILIAS QUE ESTÃO COM PROCESSAMENTO ERRADO.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_LOG_STATUS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LJ_ETL_LOG_STATUS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_ETL_LOG_STATUS object.
        /// </summary>
        /// <param name="iD_ETL_LOG_STATUS">Initial value of the ID_ETL_LOG_STATUS property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        /// <param name="cRITICA_PROCESSO">Initial value of the CRITICA_PROCESSO property.</param>
        public static LJ_ETL_LOG_STATUS CreateLJ_ETL_LOG_STATUS(global::System.Int32 iD_ETL_LOG_STATUS, global::System.String cODIGO_FILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int16 iD_ETL_TIPO, global::System.Int32 cOD_RETORNO, global::System.String cRITICA_PROCESSO)
        {
            // All six parameters are required. cODIGO_FILIAL and cRITICA_PROCESSO are non-nullable
            // strings, so a null in either throws a ConstraintException partway through
            // construction. XML_ARQUIVO and DATA_HORA_PROCESSO stay null.
            LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS = new LJ_ETL_LOG_STATUS();
            lJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS = iD_ETL_LOG_STATUS;
            lJ_ETL_LOG_STATUS.CODIGO_FILIAL = cODIGO_FILIAL;
            // ID_ETL_ARQUIVO and ID_ETL_TIPO are stored as plain numbers. This class declares no
            // navigation properties, so no file or type entity is resolved through them here.
            lJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_LOG_STATUS.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_LOG_STATUS.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_LOG_STATUS.CRITICA_PROCESSO = cRITICA_PROCESSO;
            return lJ_ETL_LOG_STATUS;
        }
        #region Primitive Properties
    
        /// <summary>
        /// IDENTIFICAÇÃO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_LOG_STATUS
        {
            get
            {
                return _ID_ETL_LOG_STATUS;
            }
            set
            {
                // ID_ETL_LOG_STATUS is the only key member of this class. Branch, file and type
                // can therefore repeat across many status rows.
                if (_ID_ETL_LOG_STATUS != value)
                {
                    ReportPropertyChanging("ID_ETL_LOG_STATUS");
                    _ID_ETL_LOG_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_LOG_STATUS");
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG_STATUS;
        
        /// <summary>
        /// Código da Filial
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
                ReportPropertyChanging("CODIGO_FILIAL");
                // The string is required but is not a key, so it has no equality guard. Null
                // throws, and any non-null value, even the current one, is reported as a change.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// Chave Estrangeira de ETL Arquivo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                // Any Int32 is accepted. Whether the number matches an existing file is not
                // checked in this setter.
                _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_ARQUIVO");
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        
        /// <summary>
        /// Chave Estrangeira do Tipo de Transferencia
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
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        
        /// <summary>
        /// Código de Retorno do Processamento
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 COD_RETORNO
        {
            get
            {
                return _COD_RETORNO;
            }
            set
            {
                ReportPropertyChanging("COD_RETORNO");
                // The return code is a required Int32 with no range restriction here. Zero and
                // negative codes are stored as given.
                _COD_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RETORNO");
            }
        }
        private global::System.Int32 _COD_RETORNO;
        
        /// <summary>
        /// Críticas de erro do processo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CRITICA_PROCESSO
        {
            get
            {
                return _CRITICA_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("CRITICA_PROCESSO");
                // CRITICA_PROCESSO is required, so null is rejected even though it holds free text
                // describing the failure.
                _CRITICA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CRITICA_PROCESSO");
            }
        }
        private global::System.String _CRITICA_PROCESSO;
        
        /// <summary>
        /// XML do Arquivo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_ARQUIVO
        {
            get
            {
                return _XML_ARQUIVO;
            }
            set
            {
                ReportPropertyChanging("XML_ARQUIVO");
                // The file content is kept as a plain string. This setter does no XML parsing or
                // validation, and null is allowed.
                _XML_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_ARQUIVO");
            }
        }
        private global::System.String _XML_ARQUIVO;
        
        /// <summary>
        /// Data e Hora da respectiva Processo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_PROCESSO");
                // This timestamp is optional and the factory leaves it null, as it does for
                // DATA_HORA_ULTIMO_PROCESSO in the statistics class.
                _DATA_HORA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_PROCESSO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_PROCESSO;
    
        #endregion
    }
    
    /// <summary>
    /// VENDAS NÃO FINALIZADAS DE CADA FILIAL, POR TICKET E DATA DA VENDA.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_LOJA_VENDA_NAO_FINALIZADA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LJ_ETL_LOJA_VENDA_NAO_FINALIZADA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_ETL_LOJA_VENDA_NAO_FINALIZADA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        public static LJ_ETL_LOJA_VENDA_NAO_FINALIZADA CreateLJ_ETL_LOJA_VENDA_NAO_FINALIZADA(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA)
        {
            // All three parameters are key members, and the entity has no other scalar properties,
            // so the factory returns a complete object. Because the key is the combination of the
            // three, the same TICKET on two branches, or on one branch on two sale dates, gives
            // two distinct entities.
            LJ_ETL_LOJA_VENDA_NAO_FINALIZADA lJ_ETL_LOJA_VENDA_NAO_FINALIZADA = new LJ_ETL_LOJA_VENDA_NAO_FINALIZADA();
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET = tICKET;
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA = dATA_VENDA;
            return lJ_ETL_LOJA_VENDA_NAO_FINALIZADA;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Chave Estrangeira para o Codigo da Filial
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // The guard keeps an equal branch code from reaching the tracker, where a key
                // change on a tracked entity would be refused.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// Número do Ticket processado.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                // String != is an ordinal, case-sensitive comparison. Tickets that differ only in
                // letter case count as different values and trigger the notifications.
                if (_TICKET != value)
                {
                    ReportPropertyChanging("TICKET");
                    // Null is rejected with a ConstraintException because the ticket is a
                    // non-nullable key member.
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                }
            }
        }
        private global::System.String _TICKET;
        
        /// <summary>
        /// Data da Venda (Emissão) da Venda
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // The sale date is compared with its time of day included. Moving the time within
                // the same day is still a key change and follows the same notification path.
                if (_DATA_VENDA != value)
                {
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
    
        #endregion
    }
    #endregion
}
