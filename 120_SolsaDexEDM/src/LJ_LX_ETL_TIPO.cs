/*
 * Two Entity Framework entity classes, LJ_LX_ETL_TIPO and LJ_LX_ETL_TIPO_FILIAL, map rows of the
 * SolsaDexEDM conceptual model to objects that an ObjectContext can track and save. Every scalar
 * setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, a SetValidValue
 * check, the field write, ReportPropertyChanged and a partial Changed hook, so the change tracker
 * and any listeners see each assignment. Navigation properties keep no fields of their own; they
 * ask the entity's RelationshipManager for collections or references by association and role name.
 * The association XFK2240_LJ_LX_ETL_TIPO_FILIAL appears on both classes and links one
 * LJ_LX_ETL_TIPO to many LJ_LX_ETL_TIPO_FILIAL rows. Both classes use DataContract with
 * IsReference=true, so a graph in which the parent lists children that point back to it serializes
 * each object once instead of looping. Static Create methods build detached instances with every
 * non-nullable scalar filled in.
 */
namespace SolsaDex.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_LX_ETL_TIPO")]
    public partial class LJ_LX_ETL_TIPO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metodos de Fábrica
        
        /// <summary>
        /// Criar um novo objeto LJ_LX_ETL_TIPO.
        /// </summary>
        /// <param name="dESC_ETL_TIPO">Valor inicial da propriedade DESC_ETL_TIPO.</param>
        /// <param name="eXCLUI_PROCESSO_CONCLUIDO">Valor inicial da propriedade EXCLUI_PROCESSO_CONCLUIDO.</param>
        /// <param name="iD_ETL_TIPO">Valor inicial da propriedade ID_ETL_TIPO.</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO.</param>
        /// <param name="oRIGEM">Valor inicial da propriedade ORIGEM.</param>
        /// <param name="iNDICA_SOMENTE_MASTER">Valor inicial da propriedade INDICA_SOMENTE_MASTER.</param>
        /// <param name="iND_SOMENTE_ENTIDADE_PRINCIPAL">Valor inicial da propriedade IND_SOMENTE_ENTIDADE_PRINCIPAL.</param>
        /// <param name="iNICIO_PROCESSAMENTO_LOTE">Valor inicial da propriedade INICIO_PROCESSAMENTO_LOTE.</param>
        /// <param name="fIM_PROCESSAMENTO_LOTE">Valor inicial da propriedade FIM_PROCESSAMENTO_LOTE.</param>
        /// <param name="uTILIZA_LOTE">Valor inicial da propriedade UTILIZA_LOTE.</param>
        public static LJ_LX_ETL_TIPO CreateLJ_LX_ETL_TIPO(global::System.String dESC_ETL_TIPO, global::System.Boolean eXCLUI_PROCESSO_CONCLUIDO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNATIVO, global::System.Byte oRIGEM, global::System.Boolean iNDICA_SOMENTE_MASTER, global::System.Boolean iND_SOMENTE_ENTIDADE_PRINCIPAL, global::System.Decimal iNICIO_PROCESSAMENTO_LOTE, global::System.Decimal fIM_PROCESSAMENTO_LOTE, global::System.Boolean uTILIZA_LOTE)
        {
            // Builds a detached instance by assigning through the public setters, so change
            // notifications and any partial hooks fire even here; every property not taken as a
            // parameter is nullable and stays null until set.
            LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO = new LJ_LX_ETL_TIPO();
            // A null description makes SetValidValue throw ConstraintException inside the setter,
            // so the factory cannot return an instance without one.
            lJ_LX_ETL_TIPO.DESC_ETL_TIPO = dESC_ETL_TIPO;
            lJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO = eXCLUI_PROCESSO_CONCLUIDO;
            // The key setter acts only when the value differs from the current one; a fresh
            // instance holds 0, so passing 0 skips the setter body, with no notifications and no
            // hooks, and the key stays 0.
            lJ_LX_ETL_TIPO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_LX_ETL_TIPO.INATIVO = iNATIVO;
            lJ_LX_ETL_TIPO.ORIGEM = oRIGEM;
            lJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER = iNDICA_SOMENTE_MASTER;
            lJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL = iND_SOMENTE_ENTIDADE_PRINCIPAL;
            // Both batch bounds are non-nullable decimals stored exactly as given; the setters do
            // not compare them, so a start of 10 with an end of 5 is accepted.
            lJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE = iNICIO_PROCESSAMENTO_LOTE;
            lJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE = fIM_PROCESSAMENTO_LOTE;
            lJ_LX_ETL_TIPO.UTILIZA_LOTE = uTILIZA_LOTE;
            // The returned object is not attached to any ObjectContext; it has to be added to one
            // before SaveChanges can write it.
            return lJ_LX_ETL_TIPO;
        }
        #endregion

        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_ETL_TIPO
        {
            get
            {
                return _DESC_ETL_TIPO;
            }
            // The steps run in a fixed order: the Changing hook sees the incoming value while the
            // field still holds the old one, ReportPropertyChanging lets the change tracker
            // capture the original value, the field is written, and ReportPropertyChanged marks
            // the property modified and raises PropertyChanged. Calling ReportPropertyChanged
            // without the matching ReportPropertyChanging first makes the tracker throw.
            set
            {
                // A partial method: with no implementing part the call is removed entirely, and an
                // exception thrown from an implementation stops the assignment before any change
                // is reported.
                this.OnDESC_ETL_TIPOChanging(value);
                // The string given to ReportPropertyChanging and ReportPropertyChanged must match
                // the model property name exactly; a name the model does not know is rejected by
                // the change tracker.
                this.ReportPropertyChanging("DESC_ETL_TIPO");
                // Passing false makes SetValidValue throw ConstraintException on null, in line
                // with IsNullable=false on the attribute; only null is rejected, any other string
                // is stored unchanged.
                _DESC_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_ETL_TIPO");
                this.OnDESC_ETL_TIPOChanged();
            }
        }
        /// <summary>
        /// Backing field read directly by the getter; writing to it directly skips both reports, so
        /// the ObjectContext never learns of the change and will not save it.
        /// </summary>
        private global::System.String _DESC_ETL_TIPO;
        partial void OnDESC_ETL_TIPOChanging(global::System.String value);
        partial void OnDESC_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EXCLUI_PROCESSO_CONCLUIDO
        {
            get
            {
                return _EXCLUI_PROCESSO_CONCLUIDO;
            }
            set
            {
                this.OnEXCLUI_PROCESSO_CONCLUIDOChanging(value);
                this.ReportPropertyChanging("EXCLUI_PROCESSO_CONCLUIDO");
                // For a Boolean, SetValidValue just returns its argument; it is called so that
                // every setter keeps the same shape.
                _EXCLUI_PROCESSO_CONCLUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXCLUI_PROCESSO_CONCLUIDO");
                this.OnEXCLUI_PROCESSO_CONCLUIDOChanged();
            }
        }
        private global::System.Boolean _EXCLUI_PROCESSO_CONCLUIDO;
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanging(global::System.Boolean value);
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Because an unchanged key is never reported, reassigning the current value to a
                // tracked entity is harmless, whereas a real change goes to
                // ReportPropertyChanging, where the change tracker refuses modifications to key
                // properties of an entity it already tracks.
                if (_ID_ETL_TIPO != value)
                {
                    this.OnID_ETL_TIPOChanging(value);
                    this.ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_ETL_TIPO");
                    this.OnID_ETL_TIPOChanged();
                }
            }
        }
        /// <summary>
        /// The only member of this entity's key, an Int16 holding -32768 to 32767.
        /// </summary>
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.OnINATIVOChanging(value);
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
                this.OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                this.OnORIGEMChanging(value);
                this.ReportPropertyChanging("ORIGEM");
                // ORIGEM is a Byte, so callers holding an int must cast it first; SetValidValue
                // adds no range check of its own.
                _ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORIGEM");
                this.OnORIGEMChanged();
            }
        }
        private global::System.Byte _ORIGEM;
        partial void OnORIGEMChanging(global::System.Byte value);
        partial void OnORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_EAD
        {
            get
            {
                return _DESC_EAD;
            }
            set
            {
                this.OnDESC_EADChanging(value);
                this.ReportPropertyChanging("DESC_EAD");
                // Passing true lets null through, matching IsNullable=true; null and an empty
                // string stay distinct stored values.
                _DESC_EAD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_EAD");
                this.OnDESC_EADChanged();
            }
        }
        private global::System.String _DESC_EAD;
        partial void OnDESC_EADChanging(global::System.String value);
        partial void OnDESC_EADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                this.OnDESC_EAD_DESTINOChanging(value);
                this.ReportPropertyChanging("DESC_EAD_DESTINO");
                // Same nullable string handling as DESC_EAD: null is stored as null, and any other
                // string is stored unchanged.
                _DESC_EAD_DESTINO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_EAD_DESTINO");
                this.OnDESC_EAD_DESTINOChanged();
            }
        }
        private global::System.String _DESC_EAD_DESTINO;
        partial void OnDESC_EAD_DESTINOChanging(global::System.String value);
        partial void OnDESC_EAD_DESTINOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PERIODO_FECHAMENTO_LOTE
        {
            get
            {
                return _PERIODO_FECHAMENTO_LOTE;
            }
            set
            {
                // Nullable Int32, so null and 0 are different states; callers must test HasValue
                // before reading Value, which throws InvalidOperationException when the property
                // is null.
                this.OnPERIODO_FECHAMENTO_LOTEChanging(value);
                this.ReportPropertyChanging("PERIODO_FECHAMENTO_LOTE");
                _PERIODO_FECHAMENTO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERIODO_FECHAMENTO_LOTE");
                this.OnPERIODO_FECHAMENTO_LOTEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _PERIODO_FECHAMENTO_LOTE;
        partial void OnPERIODO_FECHAMENTO_LOTEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPERIODO_FECHAMENTO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_ULTIMO_LOTE
        {
            get
            {
                return _DATA_HORA_ULTIMO_LOTE;
            }
            set
            {
                // A plain DateTime converts implicitly to this nullable type on assignment;
                // assigning null clears the stored value.
                this.OnDATA_HORA_ULTIMO_LOTEChanging(value);
                this.ReportPropertyChanging("DATA_HORA_ULTIMO_LOTE");
                _DATA_HORA_ULTIMO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_ULTIMO_LOTE");
                this.OnDATA_HORA_ULTIMO_LOTEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_LOTE;
        partial void OnDATA_HORA_ULTIMO_LOTEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_ULTIMO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_SOMENTE_MASTER
        {
            get
            {
                return _INDICA_SOMENTE_MASTER;
            }
            set
            {
                this.OnINDICA_SOMENTE_MASTERChanging(value);
                this.ReportPropertyChanging("INDICA_SOMENTE_MASTER");
                // Non-nullable Boolean: a new instance starts at false, and SetValidValue passes
                // the value through unchanged.
                _INDICA_SOMENTE_MASTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_SOMENTE_MASTER");
                this.OnINDICA_SOMENTE_MASTERChanged();
            }
        }
        private global::System.Boolean _INDICA_SOMENTE_MASTER;
        partial void OnINDICA_SOMENTE_MASTERChanging(global::System.Boolean value);
        partial void OnINDICA_SOMENTE_MASTERChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IND_SOMENTE_ENTIDADE_PRINCIPAL
        {
            get
            {
                return _IND_SOMENTE_ENTIDADE_PRINCIPAL;
            }
            set
            {
                this.OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(value);
                this.ReportPropertyChanging("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                _IND_SOMENTE_ENTIDADE_PRINCIPAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                this.OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
            }
        }
        private global::System.Boolean _IND_SOMENTE_ENTIDADE_PRINCIPAL;
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(global::System.Boolean value);
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CTRL_EMPRESA
        {
            get
            {
                return _CTRL_EMPRESA;
            }
            set
            {
                // A three-state flag holding null, true or false; a test such as CTRL_EMPRESA ==
                // true treats null as false, while reading CTRL_EMPRESA.Value throws when it is
                // null.
                this.OnCTRL_EMPRESAChanging(value);
                this.ReportPropertyChanging("CTRL_EMPRESA");
                _CTRL_EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_EMPRESA");
                this.OnCTRL_EMPRESAChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _CTRL_EMPRESA;
        partial void OnCTRL_EMPRESAChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCTRL_EMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CTRL_REDE
        {
            get
            {
                return _CTRL_REDE;
            }
            set
            {
                // Same three-state behavior as CTRL_EMPRESA, so null must be handled separately
                // from false by any code that reads it.
                this.OnCTRL_REDEChanging(value);
                this.ReportPropertyChanging("CTRL_REDE");
                _CTRL_REDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_REDE");
                this.OnCTRL_REDEChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _CTRL_REDE;
        partial void OnCTRL_REDEChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCTRL_REDEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CTRL_FILIAL
        {
            get
            {
                return _CTRL_FILIAL;
            }
            set
            {
                this.OnCTRL_FILIALChanging(value);
                this.ReportPropertyChanging("CTRL_FILIAL");
                // Same three-state behavior as CTRL_EMPRESA; writing false and writing null are
                // different changes to the tracker.
                _CTRL_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_FILIAL");
                this.OnCTRL_FILIALChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _CTRL_FILIAL;
        partial void OnCTRL_FILIALChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCTRL_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TOTAL_REGISTROS_ARQUIVO
        {
            get
            {
                return _TOTAL_REGISTROS_ARQUIVO;
            }
            set
            {
                this.OnTOTAL_REGISTROS_ARQUIVOChanging(value);
                this.ReportPropertyChanging("TOTAL_REGISTROS_ARQUIVO");
                // Nullable Byte, so a stored count can only range from 0 to 255; an int such as
                // 300 must be cast, and in an unchecked context (byte)300 yields 44.
                _TOTAL_REGISTROS_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOTAL_REGISTROS_ARQUIVO");
                this.OnTOTAL_REGISTROS_ARQUIVOChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _TOTAL_REGISTROS_ARQUIVO;
        partial void OnTOTAL_REGISTROS_ARQUIVOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnTOTAL_REGISTROS_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal INICIO_PROCESSAMENTO_LOTE
        {
            get
            {
                return _INICIO_PROCESSAMENTO_LOTE;
            }
            set
            {
                this.OnINICIO_PROCESSAMENTO_LOTEChanging(value);
                this.ReportPropertyChanging("INICIO_PROCESSAMENTO_LOTE");
                // Non-nullable decimal, so a new instance starts at 0 until this setter or the
                // factory assigns a value.
                _INICIO_PROCESSAMENTO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_PROCESSAMENTO_LOTE");
                this.OnINICIO_PROCESSAMENTO_LOTEChanged();
            }
        }
        private global::System.Decimal _INICIO_PROCESSAMENTO_LOTE;
        partial void OnINICIO_PROCESSAMENTO_LOTEChanging(global::System.Decimal value);
        partial void OnINICIO_PROCESSAMENTO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal FIM_PROCESSAMENTO_LOTE
        {
            get
            {
                return _FIM_PROCESSAMENTO_LOTE;
            }
            set
            {
                this.OnFIM_PROCESSAMENTO_LOTEChanging(value);
                this.ReportPropertyChanging("FIM_PROCESSAMENTO_LOTE");
                _FIM_PROCESSAMENTO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_PROCESSAMENTO_LOTE");
                this.OnFIM_PROCESSAMENTO_LOTEChanged();
            }
        }
        private global::System.Decimal _FIM_PROCESSAMENTO_LOTE;
        partial void OnFIM_PROCESSAMENTO_LOTEChanging(global::System.Decimal value);
        partial void OnFIM_PROCESSAMENTO_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean UTILIZA_LOTE
        {
            get
            {
                return _UTILIZA_LOTE;
            }
            set
            {
                this.OnUTILIZA_LOTEChanging(value);
                this.ReportPropertyChanging("UTILIZA_LOTE");
                // Non-nullable Boolean set by the factory; SetValidValue returns it as given.
                _UTILIZA_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTILIZA_LOTE");
                this.OnUTILIZA_LOTEChanged();
            }
        }
        private global::System.Boolean _UTILIZA_LOTE;
        partial void OnUTILIZA_LOTEChanging(global::System.Boolean value);
        partial void OnUTILIZA_LOTEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                this.OnULTIMO_LOTEChanging(value);
                this.ReportPropertyChanging("ULTIMO_LOTE");
                // Nullable here, while ULTIMO_LOTE on LJ_LX_ETL_TIPO_FILIAL is a non-nullable
                // Int32; copying this value into that one needs .Value or GetValueOrDefault(), and
                // GetValueOrDefault() turns null into 0.
                _ULTIMO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMO_LOTE");
                this.OnULTIMO_LOTEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnULTIMO_LOTEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                this.OnFILTROChanging(value);
                this.ReportPropertyChanging("FILTRO");
                // Accepts any string, including null; the setter stores it without parsing or
                // checking its content.
                _FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILTRO");
                this.OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);
        partial void OnFILTROChanged();

        /// <summary>
        /// Campo determinando a ordem de execução entre tipos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ORDEM
        {
            get
            {
                return this._ORDEM;
            }
            set
            {
                // This property's hooks are named OnOrdemChanging and OnOrdemChanged instead of
                // using the column name, so a partial implementation in another part of the class
                // must declare exactly these names.
                this.OnOrdemChanging(value);
                this.ReportPropertyChanging("ORDEM");
                this._ORDEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORDEM");
                this.OnOrdemChanged();
            }
        }
        /// <summary>
        /// Nullable, so ordering by it in LINQ to Objects places nulls first: values 2, null and 1
        /// sort as null, 1, 2.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ORDEM;
        partial void OnOrdemChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnOrdemChanged();

        #endregion

        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO_FILIAL")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_LX_ETL_TIPO_FILIAL> LJ_LX_ETL_TIPO_FILIAL
        {
            get
            {
                // Returns the collection the RelationshipManager keeps for this association and
                // role, so repeated reads give the same EntityCollection. The qualified name and
                // role string must match the model and the matching reference on
                // LJ_LX_ETL_TIPO_FILIAL. Unless lazy loading is enabled on the context, related
                // rows show up only after Load() or an Include in the query.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_LX_ETL_TIPO_FILIAL>("SolsaDexEDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO_FILIAL");
            }
            set
            {
                // A null assignment is ignored; a non-null collection goes to
                // InitializeRelatedCollection, which serves the DataContract serializer when it
                // rebuilds a graph and throws if this entity's collection is already initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_LX_ETL_TIPO_FILIAL>("SolsaDexEDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO_FILIAL", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2577_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            get
            {
                // Same lookup pattern for the association XFK2577_LJ_ETL_ARQUIVO; the collection
                // properties differ only in their association and role strings, so a typo in one
                // breaks only that navigation.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get
            {
                // Collection of LJ_ETL_ESTATISTICA rows found through XFK2777_LJ_ETL_ESTATISTICA;
                // DataMember includes it in WCF data contracts, while XmlIgnore and SoapIgnore
                // keep it out of XML and SOAP serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ESTATISTICA>("SolsaDexEDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ESTATISTICA>("SolsaDexEDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_ETL_TIPO_COMPONENTE")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_TIPO_COMPONENTE> LJ_ETL_TIPO_COMPONENTE
        {
            get
            {
                // Here the association name carries an FK_ prefix rather than XFK; the string is
                // used verbatim and must equal the name in the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_TIPO_COMPONENTE>("SolsaDexEDM.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_ETL_TIPO_COMPONENTE");
            }
            set
            {
                // Same null guard as the other collection setters: assigning null leaves the
                // current collection in place rather than clearing it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_TIPO_COMPONENTE>("SolsaDexEDM.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_ETL_TIPO_COMPONENTE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_ETL_ESTATISTICA_ARQUIVO")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_ESTATISTICA_ARQUIVO> LJ_ETL_ESTATISTICA_ARQUIVO
        {
            get
            {
                // Collection of LJ_ETL_ESTATISTICA_ARQUIVO rows through
                // FK_LJ_ETL_ESTATISTICA_ARQUIVO; reading it never returns null, and an empty
                // collection means no related rows are loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ESTATISTICA_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_ETL_ESTATISTICA_ARQUIVO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ESTATISTICA_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO", "LJ_ETL_ESTATISTICA_ARQUIVO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_LX_ETL_TIPO_FILIAL")]
    public partial class LJ_LX_ETL_TIPO_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metodos de Fábrica
        
        /// <summary>
        /// Criar um novo objeto LJ_LX_ETL_TIPO_FILIAL.
        /// </summary>
        /// <param name="iD_ETL_TIPO">Valor inicial da propriedade ID_ETL_TIPO.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        /// <param name="uLTIMO_LOTE">Valor inicial da propriedade ULTIMO_LOTE.</param>
        public static LJ_LX_ETL_TIPO_FILIAL CreateLJ_LX_ETL_TIPO_FILIAL(global::System.Int16 iD_ETL_TIPO, global::System.String cODIGO_FILIAL, global::System.Int32 uLTIMO_LOTE)
        {
            // Builds a detached instance through the setters; ID_ETL_TIPO and CODIGO_FILIAL
            // together form the entity key, so two instances with the same pair, for example 5 and
            // the same CODIGO_FILIAL, cannot both be tracked by one ObjectContext.
            LJ_LX_ETL_TIPO_FILIAL lJ_LX_ETL_TIPO_FILIAL = new LJ_LX_ETL_TIPO_FILIAL();
            // Key member of the same Int16 type as the key of LJ_LX_ETL_TIPO; passing 0 leaves the
            // fresh field at 0 without running the setter body.
            lJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO = iD_ETL_TIPO;
            // The field starts as null, so passing null compares equal, skips the setter body and
            // never reaches SetValidValue; a non-null string goes through the full sequence.
            lJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            // Required here as a plain Int32, so a new instance always carries a number, 0 if the
            // caller passes 0.
            lJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE = uLTIMO_LOTE;
            return lJ_LX_ETL_TIPO_FILIAL;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same unchanged-key guard as in LJ_LX_ETL_TIPO: only a different value is
                // reported, and the change tracker refuses real key changes on an entity it
                // already tracks.
                if (_ID_ETL_TIPO != value)
                {
                    this.OnID_ETL_TIPOChanging(value);
                    this.ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_ETL_TIPO");
                    this.OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // String != compares by value and ordinal case, so changing "A" to "a" counts as a
                // difference and is reported as a key change.
                if (_CODIGO_FILIAL != value)
                {
                    this.OnCODIGO_FILIALChanging(value);
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    // With false, SetValidValue throws ConstraintException for null; given the
                    // guard above, that happens only when a non-null key is being replaced by
                    // null.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                    this.OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                // Unlike the key setters there is no equality guard, so assigning the current
                // value again still runs the hooks and raises PropertyChanging and
                // PropertyChanged.
                this.OnULTIMO_LOTEChanging(value);
                this.ReportPropertyChanging("ULTIMO_LOTE");
                _ULTIMO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMO_LOTE");
                this.OnULTIMO_LOTEChanged();
            }
        }
        private global::System.Int32 _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(global::System.Int32 value);
        partial void OnULTIMO_LOTEChanged();

        #endregion

        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                // Value is the related LJ_LX_ETL_TIPO, or null when none is attached or it has not
                // been loaded; the association and role strings match those on the parent's
                // LJ_LX_ETL_TIPO_FILIAL collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO").Value;
            }
            // Assigning an entity through Value links this row to it and the relationship manager
            // moves the row into that parent's LJ_LX_ETL_TIPO_FILIAL collection, out of any
            // previous parent's; assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                // Exposes the EntityReference itself, whose Load() and IsLoaded let callers fetch
                // the parent explicitly; Browsable(false) hides it from designers and property
                // grids, while DataMember still includes it in serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // Null is ignored; a non-null reference goes to InitializeRelatedReference, which
                // attaches a reference produced by deserialization to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("SolsaDexEDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
