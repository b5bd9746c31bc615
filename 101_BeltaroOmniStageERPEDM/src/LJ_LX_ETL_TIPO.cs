/*
 * Defines an Entity Framework entity for the LJ_LX_ETL_TIPO type of the StageOmniModel conceptual
 * model, deriving from EntityObject so that an ObjectContext can track its changes and
 * relationships. A static factory fills every non-nullable scalar. Every scalar setter follows the
 * same sequence: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Four collection-valued navigation properties
 * reach related entities through the RelationshipManager, looked up by association name and role
 * name. The class attributes allow data contract serialization with object references preserved,
 * while the navigation collections are kept out of XML and SOAP serialization.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_LX_ETL_TIPO")]
    public partial class LJ_LX_ETL_TIPO : EntityObject
    {
        /// <summary>
        /// Builds a detached instance in which every property marked IsNullable=false holds a value
        /// from the caller. The nullable columns are left null: DESC_EAD, DESC_EAD_DESTINO,
        /// ULTIMO_LOTE, PERIODO_FECHAMENTO_LOTE, DATA_HORA_ULTIMO_LOTE, FILTRO,
        /// TOTAL_REGISTROS_ARQUIVO and the three CTRL_ flags. Set them afterward if needed. Each
        /// assignment goes through the public setter, so the Changing and Changed hooks run during
        /// construction as well.
        /// </summary>
        public static LJ_LX_ETL_TIPO CreateLJ_LX_ETL_TIPO(string dESC_ETL_TIPO, bool eXCLUI_PROCESSO_CONCLUIDO, short iD_ETL_TIPO, bool iNATIVO, byte oRIGEM, bool uTILIZA_LOTE, 
bool iNDICA_SOMENTE_MASTER, bool iND_SOMENTE_ENTIDADE_PRINCIPAL, decimal iNICIO_PROCESSAMENTO_LOTE, decimal fIM_PROCESSAMENTO_LOTE)
        {
            LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO = new LJ_LX_ETL_TIPO();
            // DESC_ETL_TIPO is assigned first. A null dESC_ETL_TIPO therefore makes this setter
            // throw before any other field is written, and no instance is returned.
            lJ_LX_ETL_TIPO.DESC_ETL_TIPO = dESC_ETL_TIPO;
            lJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO = eXCLUI_PROCESSO_CONCLUIDO;
            // The key goes through its guarded setter, and a fresh instance starts with
            // _ID_ETL_TIPO at 0. Passing 0 skips the notifications and hooks but still leaves the
            // intended value. Passing 5 runs the full notify sequence and stores 5.
            lJ_LX_ETL_TIPO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_LX_ETL_TIPO.INATIVO = iNATIVO;
            lJ_LX_ETL_TIPO.ORIGEM = oRIGEM;
            lJ_LX_ETL_TIPO.UTILIZA_LOTE = uTILIZA_LOTE;
            lJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER = iNDICA_SOMENTE_MASTER;
            lJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL = iND_SOMENTE_ENTIDADE_PRINCIPAL;
            lJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE = iNICIO_PROCESSAMENTO_LOTE;
            lJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE = fIM_PROCESSAMENTO_LOTE;
            // The returned object is not attached to any context; adding it to one is the caller's
            // job.
            return lJ_LX_ETL_TIPO;
        }
        /// <summary>
        /// Required string column. The setter passes isNullable false to SetValidValue, which
        /// throws on null; an empty string is not null and is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_ETL_TIPO
        {
            get
            {
                return _DESC_ETL_TIPO;
            }
            set
            {
                // The Changing hook runs while the old value is still in the field. An
                // implementation in another part of this partial class can inspect the incoming
                // value, or throw to abort the assignment before any notification is sent.
                OnDESC_ETL_TIPOChanging(value);
                // ReportPropertyChanging must come before the field write so the change tracker of
                // an attached entity can capture the original value. Writing the field first would
                // lose that original for change detection.
                ReportPropertyChanging("DESC_ETL_TIPO");
                _DESC_ETL_TIPO = StructuralObject.SetValidValue(value, false, "DESC_ETL_TIPO");
                // ReportPropertyChanged follows the write and lets the tracker mark the property
                // as modified. The Changed hook then runs last, seeing the stored value.
                ReportPropertyChanged("DESC_ETL_TIPO");
                OnDESC_ETL_TIPOChanged();
            }
        }
        /// <summary>
        /// Backing field for DESC_ETL_TIPO. It is null on a new instance until the factory or the
        /// setter assigns it.
        /// </summary>
        private string _DESC_ETL_TIPO;
        /// <summary>
        /// Partial hooks like these have no effect unless another part of this partial class
        /// implements them. The same pair exists for every scalar property below.
        /// </summary>
        partial void OnDESC_ETL_TIPOChanging(string value);
        partial void OnDESC_ETL_TIPOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EXCLUI_PROCESSO_CONCLUIDO
        {
            get
            {
                return _EXCLUI_PROCESSO_CONCLUIDO;
            }
            set
            {
                OnEXCLUI_PROCESSO_CONCLUIDOChanging(value);
                ReportPropertyChanging("EXCLUI_PROCESSO_CONCLUIDO");
                // Value-type overloads of SetValidValue take no nullability flag, because a bool
                // cannot be null. The value passes through to the field unchanged.
                _EXCLUI_PROCESSO_CONCLUIDO = StructuralObject.SetValidValue(value, "EXCLUI_PROCESSO_CONCLUIDO");
                ReportPropertyChanged("EXCLUI_PROCESSO_CONCLUIDO");
                OnEXCLUI_PROCESSO_CONCLUIDOChanged();
            }
        }
        private bool _EXCLUI_PROCESSO_CONCLUIDO;
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanging(bool value);
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanged();
    
        /// <summary>
        /// Entity key of this type (EntityKeyProperty=true), stored as a short, so only -32768
        /// through 32767 fit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // Unlike every other setter here, the key setter returns without doing anything
                // when the value is unchanged. Re-assigning the current key fires no hooks and no
                // change notifications. Entity Framework rejects key changes on an attached
                // entity, so assign a different key only before the instance is attached.
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    // Reached only when the key actually differs; for example, changing it from 0
                    // to 7 on a detached instance runs the full sequence.
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, declared with the fully qualified Int16 name; it is the same
        /// type as the short property.
        /// </summary>
        private global::System.Int16 _ID_ETL_TIPO;
    
        partial void OnID_ETL_TIPOChanging(short value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// Required bool with no equality guard. Assigning the same value again still raises
        /// Changing and Changed notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// ORIGEM is a byte, so only 0 through 255 can be stored; the factory's oRIGEM parameter
        /// has the same range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                OnORIGEMChanging(value);
                ReportPropertyChanging("ORIGEM");
                _ORIGEM = StructuralObject.SetValidValue(value, "ORIGEM");
                ReportPropertyChanged("ORIGEM");
                OnORIGEMChanged();
            }
        }
        private byte _ORIGEM;
        partial void OnORIGEMChanging(byte value);
        partial void OnORIGEMChanged();
    
        /// <summary>
        /// Optional string: SetValidValue receives isNullable true, so null is accepted and stored.
        /// DESC_EAD_DESTINO and FILTRO below follow the same rule, and the factory sets none of the
        /// three.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESC_EAD
        {
            get
            {
                return _DESC_EAD;
            }
            set
            {
                OnDESC_EADChanging(value);
                ReportPropertyChanging("DESC_EAD");
                _DESC_EAD = StructuralObject.SetValidValue(value, true, "DESC_EAD");
                ReportPropertyChanged("DESC_EAD");
                OnDESC_EADChanged();
            }
        }
        private string _DESC_EAD;
        partial void OnDESC_EADChanging(string value);
        partial void OnDESC_EADChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                OnDESC_EAD_DESTINOChanging(value);
                ReportPropertyChanging("DESC_EAD_DESTINO");
                _DESC_EAD_DESTINO = StructuralObject.SetValidValue(value, true, "DESC_EAD_DESTINO");
                ReportPropertyChanged("DESC_EAD_DESTINO");
                OnDESC_EAD_DESTINOChanged();
            }
        }
        private string _DESC_EAD_DESTINO;
        partial void OnDESC_EAD_DESTINOChanging(string value);
        partial void OnDESC_EAD_DESTINOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool UTILIZA_LOTE
        {
            get
            {
                return _UTILIZA_LOTE;
            }
            set
            {
                OnUTILIZA_LOTEChanging(value);
                ReportPropertyChanging("UTILIZA_LOTE");
                _UTILIZA_LOTE = StructuralObject.SetValidValue(value, "UTILIZA_LOTE");
                ReportPropertyChanged("UTILIZA_LOTE");
                OnUTILIZA_LOTEChanged();
            }
        }
        private bool _UTILIZA_LOTE;
        partial void OnUTILIZA_LOTEChanging(bool value);
        partial void OnUTILIZA_LOTEChanged();
    
        /// <summary>
        /// Nullable Int32 not set by the factory, so a new instance reports null until it is
        /// assigned. PERIODO_FECHAMENTO_LOTE and DATA_HORA_ULTIMO_LOTE behave the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                OnULTIMO_LOTEChanging(value);
                ReportPropertyChanging("ULTIMO_LOTE");
                // The Nullable overload of SetValidValue accepts null as well as any Int32 value.
                // This class applies no range check here.
                _ULTIMO_LOTE = StructuralObject.SetValidValue(value, "ULTIMO_LOTE");
                ReportPropertyChanged("ULTIMO_LOTE");
                OnULTIMO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(Nullable<global::System.Int32> value);
        partial void OnULTIMO_LOTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? PERIODO_FECHAMENTO_LOTE
        {
            get
            {
                return _PERIODO_FECHAMENTO_LOTE;
            }
            set
            {
                OnPERIODO_FECHAMENTO_LOTEChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO_LOTE");
                _PERIODO_FECHAMENTO_LOTE = StructuralObject.SetValidValue(value, "PERIODO_FECHAMENTO_LOTE");
                ReportPropertyChanged("PERIODO_FECHAMENTO_LOTE");
                OnPERIODO_FECHAMENTO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _PERIODO_FECHAMENTO_LOTE;
        partial void OnPERIODO_FECHAMENTO_LOTEChanging(Nullable<global::System.Int32> value);
        partial void OnPERIODO_FECHAMENTO_LOTEChanged();
    
        /// <summary>
        /// Nullable DateTime. This setter applies no validation beyond what an implemented Changing
        /// hook adds, so null or any DateTime is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_ULTIMO_LOTE
        {
            get
            {
                return _DATA_HORA_ULTIMO_LOTE;
            }
            set
            {
                OnDATA_HORA_ULTIMO_LOTEChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMO_LOTE");
                _DATA_HORA_ULTIMO_LOTE = StructuralObject.SetValidValue(value, "DATA_HORA_ULTIMO_LOTE");
                ReportPropertyChanged("DATA_HORA_ULTIMO_LOTE");
                OnDATA_HORA_ULTIMO_LOTEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_LOTE;
        partial void OnDATA_HORA_ULTIMO_LOTEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_ULTIMO_LOTEChanged();
    
        /// <summary>
        /// Optional string accepted as null, for the same reason as DESC_EAD.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                _FILTRO = StructuralObject.SetValidValue(value, true, "FILTRO");
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private string _FILTRO;
        partial void OnFILTROChanging(string value);
        partial void OnFILTROChanged();
    
        /// <summary>
        /// Required bool supplied by the factory's iNDICA_SOMENTE_MASTER parameter; a new instance
        /// created without the factory holds false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_SOMENTE_MASTER
        {
            get
            {
                return _INDICA_SOMENTE_MASTER;
            }
            set
            {
                OnINDICA_SOMENTE_MASTERChanging(value);
                ReportPropertyChanging("INDICA_SOMENTE_MASTER");
                _INDICA_SOMENTE_MASTER = StructuralObject.SetValidValue(value, "INDICA_SOMENTE_MASTER");
                ReportPropertyChanged("INDICA_SOMENTE_MASTER");
                OnINDICA_SOMENTE_MASTERChanged();
            }
        }
        private bool _INDICA_SOMENTE_MASTER;
        partial void OnINDICA_SOMENTE_MASTERChanging(bool value);
        partial void OnINDICA_SOMENTE_MASTERChanged();
    
        /// <summary>
        /// Required bool supplied by the factory's iND_SOMENTE_ENTIDADE_PRINCIPAL parameter; it
        /// follows the same setter sequence as the other bools.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IND_SOMENTE_ENTIDADE_PRINCIPAL
        {
            get
            {
                return _IND_SOMENTE_ENTIDADE_PRINCIPAL;
            }
            set
            {
                OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(value);
                ReportPropertyChanging("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                _IND_SOMENTE_ENTIDADE_PRINCIPAL = StructuralObject.SetValidValue(value, "IND_SOMENTE_ENTIDADE_PRINCIPAL");
                ReportPropertyChanged("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
            }
        }
        private bool _IND_SOMENTE_ENTIDADE_PRINCIPAL;
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(bool value);
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
    
        /// <summary>
        /// Nullable byte, so it holds null or 0 through 255. A caller that converts a larger int
        /// into it must handle the overflow before assigning.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> TOTAL_REGISTROS_ARQUIVO
        {
            get
            {
                return _TOTAL_REGISTROS_ARQUIVO;
            }
            set
            {
                OnTOTAL_REGISTROS_ARQUIVOChanging(value);
                ReportPropertyChanging("TOTAL_REGISTROS_ARQUIVO");
                _TOTAL_REGISTROS_ARQUIVO = StructuralObject.SetValidValue(value, "TOTAL_REGISTROS_ARQUIVO");
                ReportPropertyChanged("TOTAL_REGISTROS_ARQUIVO");
                OnTOTAL_REGISTROS_ARQUIVOChanged();
            }
        }
        private Nullable<byte> _TOTAL_REGISTROS_ARQUIVO;
        partial void OnTOTAL_REGISTROS_ARQUIVOChanging(Nullable<byte> value);
        partial void OnTOTAL_REGISTROS_ARQUIVOChanged();
    
        /// <summary>
        /// CTRL_EMPRESA, CTRL_REDE and CTRL_FILIAL are Nullable&lt;bool&gt;, so each has three
        /// states: true, false and null. The factory sets none of them, so they stay null on
        /// creation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CTRL_EMPRESA
        {
            get
            {
                return _CTRL_EMPRESA;
            }
            set
            {
                OnCTRL_EMPRESAChanging(value);
                ReportPropertyChanging("CTRL_EMPRESA");
                _CTRL_EMPRESA = StructuralObject.SetValidValue(value, "CTRL_EMPRESA");
                ReportPropertyChanged("CTRL_EMPRESA");
                OnCTRL_EMPRESAChanged();
            }
        }
        private Nullable<bool> _CTRL_EMPRESA;
        partial void OnCTRL_EMPRESAChanging(Nullable<bool> value);
        partial void OnCTRL_EMPRESAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CTRL_REDE
        {
            get
            {
                return _CTRL_REDE;
            }
            set
            {
                OnCTRL_REDEChanging(value);
                ReportPropertyChanging("CTRL_REDE");
                _CTRL_REDE = StructuralObject.SetValidValue(value, "CTRL_REDE");
                ReportPropertyChanged("CTRL_REDE");
                OnCTRL_REDEChanged();
            }
        }
        private Nullable<bool> _CTRL_REDE;
        partial void OnCTRL_REDEChanging(Nullable<bool> value);
        partial void OnCTRL_REDEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CTRL_FILIAL
        {
            get
            {
                return _CTRL_FILIAL;
            }
            set
            {
                OnCTRL_FILIALChanging(value);
                ReportPropertyChanging("CTRL_FILIAL");
                _CTRL_FILIAL = StructuralObject.SetValidValue(value, "CTRL_FILIAL");
                ReportPropertyChanged("CTRL_FILIAL");
                OnCTRL_FILIALChanged();
            }
        }
        private Nullable<bool> _CTRL_FILIAL;
        partial void OnCTRL_FILIALChanging(Nullable<bool> value);
        partial void OnCTRL_FILIALChanged();
    
        /// <summary>
        /// Required decimal, set by the factory together with FIM_PROCESSAMENTO_LOTE. Nothing in
        /// this class relates the two values, so any pair, including a start above the end, is
        /// accepted here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal INICIO_PROCESSAMENTO_LOTE
        {
            get
            {
                return _INICIO_PROCESSAMENTO_LOTE;
            }
            set
            {
                OnINICIO_PROCESSAMENTO_LOTEChanging(value);
                ReportPropertyChanging("INICIO_PROCESSAMENTO_LOTE");
                _INICIO_PROCESSAMENTO_LOTE = StructuralObject.SetValidValue(value, "INICIO_PROCESSAMENTO_LOTE");
                ReportPropertyChanged("INICIO_PROCESSAMENTO_LOTE");
                OnINICIO_PROCESSAMENTO_LOTEChanged();
            }
        }
        private decimal _INICIO_PROCESSAMENTO_LOTE;
        partial void OnINICIO_PROCESSAMENTO_LOTEChanging(decimal value);
        partial void OnINICIO_PROCESSAMENTO_LOTEChanged();
    
        /// <summary>
        /// Required decimal with no range check in the setter; SetValidValue passes it through
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FIM_PROCESSAMENTO_LOTE
        {
            get
            {
                return _FIM_PROCESSAMENTO_LOTE;
            }
            set
            {
                OnFIM_PROCESSAMENTO_LOTEChanging(value);
                ReportPropertyChanging("FIM_PROCESSAMENTO_LOTE");
                _FIM_PROCESSAMENTO_LOTE = StructuralObject.SetValidValue(value, "FIM_PROCESSAMENTO_LOTE");
                ReportPropertyChanged("FIM_PROCESSAMENTO_LOTE");
                OnFIM_PROCESSAMENTO_LOTEChanged();
            }
        }
        private decimal _FIM_PROCESSAMENTO_LOTE;
        partial void OnFIM_PROCESSAMENTO_LOTEChanging(decimal value);
        partial void OnFIM_PROCESSAMENTO_LOTEChanged();
        /// <summary>
        /// Navigation collection for the FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO association, role
        /// LJ_ETL_ARQUIVO. XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while
        /// DataMember keeps it in data contract serialization. There, IsReference=true lets
        /// entities that point back at this one serialize as references instead of repeating.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_ETL_ARQUIVO")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            get
            {
                // Each call asks the RelationshipManager for the collection by fully qualified
                // association name (model namespace plus association) and target role name. Both
                // strings must match the model exactly for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ARQUIVO>("StageOmniModel.FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                // A null assignment is ignored and the current collection remains. A non-null
                // collection is attached through InitializeRelatedCollection, which lets a
                // deserializer supply the related items by setting this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ARQUIVO>("StageOmniModel.FK_LJ_ETL_ARQUIVO_LJ_LX_ETL_TIPO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }
        /// <summary>
        /// Same getter and setter pattern for the FK_XFK2777_LJ_ETL_ESTATISTICA association, role
        /// LJ_ETL_ESTATISTICA. Its association name follows a different form from the others, so it
        /// has to be copied as it stands rather than built from the type names.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA")]
        [DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ESTATISTICA>("StageOmniModel.FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA");
            }
            set
            {
                // As with LJ_ETL_ARQUIVO, null is skipped, so setting this property to null never
                // clears the related LJ_ETL_ESTATISTICA items.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ESTATISTICA>("StageOmniModel.FK_XFK2777_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA", value);
                }
            }
        }
        /// <summary>
        /// Navigation collection for FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO with role
        /// LJ_ETL_TIPO_COMPONENTE, excluded from XML and SOAP serialization like the other three.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_ETL_TIPO_COMPONENTE")]
        [DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<LJ_ETL_TIPO_COMPONENTE> LJ_ETL_TIPO_COMPONENTE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_TIPO_COMPONENTE>("StageOmniModel.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_ETL_TIPO_COMPONENTE");
            }
            set
            {
                // Only a non-null collection is handed to InitializeRelatedCollection; null leaves
                // the relationship as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_TIPO_COMPONENTE>("StageOmniModel.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_ETL_TIPO_COMPONENTE", value);
                }
            }
        }
        /// <summary>
        /// Navigation collection for FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO with role
        /// LJ_LX_ETL_TIPO_FILIAL. The attribute order differs from the other three, but the
        /// attributes, and therefore the serialization behaviour, are the same.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO_FILIAL")]
        [DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public EntityCollection<LJ_LX_ETL_TIPO_FILIAL> LJ_LX_ETL_TIPO_FILIAL
        {
            get
            {
                // The association string in this getter must stay identical to the one in the
                // setter and in the EdmRelationshipNavigationPropertyAttribute. Otherwise reads
                // and deserialized writes would refer to different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_LX_ETL_TIPO_FILIAL>("StageOmniModel.FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO_FILIAL");
            }
            set
            {
                // Null assignments are dropped here too, so the collection can be emptied only by
                // removing its items, not by replacing the property value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_LX_ETL_TIPO_FILIAL>("StageOmniModel.FK_LJ_LX_ETL_TIPO_FILIAL_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO_FILIAL", value);
                }
            }
        }
    }

    #endregion
    
}
