/*
 * Defines an entity for one row that joins a filter to a user, built from columns of two tables,
 * TCS_USUARIO_TRANSACAO_FILTRO and TCS_FILTRO. Each column property validates its new value and
 * raises changing and changed notifications before and after storing it. CreateMetaDataMaps tells
 * the data layer which property goes to which table and column. FillDetails loads the child
 * TcsFiltroExpressaoView rows that share this IdFiltro, and AdjustHierarchyForSaving links
 * unattached children in a change set back to this parent before saving. Defaults come from the
 * constructor or OnAfterAdd, DescObjeto is filled lazily from UidObjeto, and the VisualStateRule
 * properties hold per-field UI state, including a nested holder for the child rows.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using LookUpTcsObjeto = Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.TCS0101.BO.Domains;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// The key is composite: IdFiltro from TCS_FILTRO plus UidUsuario from TCS_USUARIO, matching
    /// the two [Key] properties below. The view is marked IsUpdatable=false, and its SubQueryInfo
    /// ties rows to a parent TCS_USUARIO through UID_USUARIO.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TcsUsuarioTransacaoFiltro")]
    [BeltaroPublicationView(PrimaryKeys="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO,TCS_USUARIO_TRANSACAO_FILTRO.TCS_USUARIO.UID_USUARIO", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Filtro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_FILTRO:IdFiltro];SubQueryInfo[Select 1 From TCS_USUARIO_TRANSACAO_FILTRO as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_TRANSACAO_FILTRO];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
    public class TcsUsuarioTransacaoFiltro : Beltaro.Data.Entity
    {
        private string _DescFiltro;
        private int _IdFiltro;
        private bool _Inativo;
        private bool _IndicaUsoBeltaro;
        private byte _LxTipoFiltro;
        private string _ParametroFiltro;
        private bool _Publico;
        private System.Guid _UidObjeto;
        private System.Guid _UidUsuario;
        /// <summary>
        /// Cache for the DescObjeto property. The DescObjeto getter may write it directly, without
        /// validation or change notifications.
        /// </summary>
        private string _DescObjeto;
        /// <summary>
        /// Parent user entity. It is linked through UidUsuario by the association on the TcsUsuario
        /// property, and nothing in this class sets it.
        /// </summary>
        private TcsUsuario _TcsUsuario;
        /// <summary>
        /// Stays null until the TcsFiltroExpressaoViewList getter first runs, which swaps in an
        /// empty list, so readers of the property never see null.
        /// </summary>
        private System.Collections.Generic.IEnumerable<TcsFiltroExpressaoView> _TcsFiltroExpressaoViewList;
        /// <summary>
        /// Backing fields for the per-field VisualStateRule properties further down. All start
        /// null, and nothing in this class assigns them except their own setters.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescFiltroStateRule;
        private Beltaro.Tools.VisualStateRule _IdFiltroStateRule;
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        private Beltaro.Tools.VisualStateRule _IndicaUsoBeltaroStateRule;
        private Beltaro.Tools.VisualStateRule _LxTipoFiltroStateRule;
        private Beltaro.Tools.VisualStateRule _ParametroFiltroStateRule;
        private Beltaro.Tools.VisualStateRule _PublicoStateRule;
        private Beltaro.Tools.VisualStateRule _UidObjetoStateRule;
        private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
        private Beltaro.Tools.VisualStateRule _DescObjetoStateRule;
        /// <summary>
        /// Created on first read of TcsFiltroExpressaoViewListStateRule, which has no setter, so
        /// one instance serves each entity for its lifetime.
        /// </summary>
        private global::Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoViewVisualStateRule _TcsFiltroExpressaoViewListStateRule;

        /// <summary>
        /// Chains to the overload with true, so a plain new instance always starts with the
        /// defaults applied.
        /// </summary>
        public TcsUsuarioTransacaoFiltro() : 
                this(true)
        {
        }

        /// <summary>
        /// With setDefaults false, the fields keep their CLR defaults: LxTipoFiltro 0,
        /// ParametroFiltro null and Publico false.
        /// </summary>
        public TcsUsuarioTransacaoFiltro(bool setDefaults)
        {
            // The defaults are assigned through the properties, so ValidateProperty and the
            // changing and changed notifications already run during construction. The values match
            // the DefaultValue entries in each property's FunctionalPoint metadata (2,
            // String.Empty and true).
            if ((setDefaults == true))
            {
                // The number 2 here is repeated in OnAfterAdd and in the DefaultValue[2] metadata
                // of LxTipoFiltro, so a change must be made in all three places.
                this.LxTipoFiltro = 2;
                this.ParametroFiltro = string.Empty;
                this.Publico = true;
            }
        }

        /// <summary>
        /// Replaces the child list with the expression rows whose IdFilter equals this entity's
        /// IdFiltro. A null serializedEntitySearch is passed to the domain-service call unchanged.
        /// IdFiltro should therefore be set before this is called: with IdFiltro still 0, only
        /// children with IdFilter 0 would be kept.
        /// </summary>
        public virtual void FillDetails(TcsUsuarioDomainService context, string serializedEntitySearch=null)
        {
            // ToArray runs the query once and stores a fixed snapshot, so later reads of the list
            // do not call the domain service again. Assigning through the property raises a
            // TcsFiltroExpressaoViewList change notification only when the new array is a
            // different reference.
            this.TcsFiltroExpressaoViewList = context.GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(serializedEntitySearch).Where(r=>r.IdFilter == this.IdFiltro).ToArray();
        }

        /// <summary>
        /// Runs while a RIA change set is being processed, with entity being the change-set entry
        /// for this object. It returns true only when it attached orphaned children to this parent.
        /// Example: entries [0]=this filter with IdFiltro 16, [1] and [2]=views with IdFilter 16,
        /// [3]=a view with IdFilter 99. Entries 1 and 2 each get Associations
        /// {"TcsUsuarioTransacaoFiltro": [0]}, entry 0 gets "TcsFiltroExpressaoViewList": [1,2],
        /// this object's list becomes those two views, and the method returns true.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false when there are no matching orphans, or when this entity already holds
            // children, and in that case nothing in the change set is touched.
            bool hierarchyChanged = false;
            // A child is taken only if it is a TcsFiltroExpressaoView with no parent reference, no
            // Associations and no OriginalAssociations, and its IdFilter equals this IdFiltro.
            // Children already linked in either direction are left alone, which keeps a second
            // call from adding them twice.
            List<ChangeSetEntry> childChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsFiltroExpressaoView         && ((TcsFiltroExpressaoView)e.Entity).TcsUsuarioTransacaoFiltro == null && e.Associations == null         && e.OriginalAssociations == null         &&  ((TcsFiltroExpressaoView)(e.Entity)).IdFilter == this.IdFiltro        ).ToList();
            // The getter never returns null, so Count() is safe here. Children are attached only
            // when the current list is empty, so an existing child set is never merged with
            // incoming rows.
            if (childChangeSetEntries.Count > 0 && this.TcsFiltroExpressaoViewList.Count() == 0)
            {
                // The list is materialized with ToList so it stays fixed while the change-set
                // entries are changed below.
                this.TcsFiltroExpressaoViewList = childChangeSetEntries.Select(e => (TcsFiltroExpressaoView)e.Entity).ToList();
                // Positions in ChangeSetEntries, in the same order as childChangeSetEntries. They
                // become the parent's association array.
                List<int> childIndexes = new List<int>();
                // IndexOf compares by reference, so entity must be an element of this same change
                // set, or the children would point at index -1.
                int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry childEntry in childChangeSetEntries)
                {
                    // The index is taken before the entry is changed, but changing the entry does
                    // not move it, so either order gives the same index.
                    childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((TcsFiltroExpressaoView)childEntry.Entity).TcsUsuarioTransacaoFiltro = this;
                    // A fresh dictionary is safe here, because the filter above only admits
                    // entries whose Associations was null.
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("TcsUsuarioTransacaoFiltro", new int[] {
                                thisIndex});
                }
                // Set after every child is linked, so a true result means both sides of the
                // association have been written.
                hierarchyChanged = true;
                // Unlike the children, the parent may already have associations to other members.
                // The existing object is then reused, which requires it to be a Dictionary<string,
                // int[]> that does not yet hold the "TcsFiltroExpressaoViewList" key, since Add
                // rejects duplicate keys.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("TcsFiltroExpressaoViewList", childIndexes.ToArray());
            }
            // The caller gets no count, only whether the hierarchy changed.
            return hierarchyChanged;
        }

        /// <summary>
        /// Required, at most 60 characters, and stored in TCS_FILTRO.DESC_FILTRO according to
        /// CreateMetaDataMaps.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO]")]
        [DataMember(IsRequired=true, Name="DescFiltro", EmitDefaultValue=true)]
        [Display(Name="Descrição", Description="", Order=2, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public string DescFiltro
        {
            get
            {
                return this._DescFiltro;
            }
            set
            {
                // Assigning a value equal to the current one is a no-op: no validation and no
                // notifications. The order is validate, raise changing, store, raise changed, so
                // listeners on the changing event still see the old value. Every data-member
                // setter in this class follows the same pattern.
                if ((this._DescFiltro != value))
                {
                    // Runs before anything is stored, so the field keeps its old value if the
                    // validation stops the assignment.
                    this.ValidateProperty("DescFiltro", value);
                    this.RaiseDataMemberChanging("DescFiltro");
                    this._DescFiltro = value;
                    this.RaiseDataMemberChanged("DescFiltro");
                }
            }
        }

        /// <summary>
        /// First half of the composite key. Metadata marks it IsAutomaticSequency, and OnAfterAdd
        /// fills it with a random non-negative int. CreateMetaDataMaps maps it twice: as a foreign
        /// key in the link table and as the primary key of TCS_FILTRO.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO]")]
        [DataMember(IsRequired=true, Name="IdFiltro", EmitDefaultValue=true)]
        [Display(Name="Id Filtro", Description="", Order=3, ResourceType=null, AutoGenerateField=false, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Key()]
        [Editable(true)]
        public int IdFiltro
        {
            get
            {
                return this._IdFiltro;
            }
            set
            {
                // int equality, so writing the same id again raises no changing event and does not
                // re-run validation.
                if ((this._IdFiltro != value))
                {
                    this.ValidateProperty("IdFiltro", value);
                    this.RaiseDataMemberChanging("IdFiltro");
                    this._IdFiltro = value;
                    this.RaiseDataMemberChanged("IdFiltro");
                }
            }
        }

        /// <summary>
        /// Stored in TCS_FILTRO.INATIVO. No default is applied anywhere in this class, so a new
        /// instance starts as false.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO]")]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [Display(Name="Inativo", Description="", Order=4, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Stored in TCS_FILTRO.INDICA_USO_BELTARO. It is hidden from generated UI
        /// (AutoGenerateField=false) and has no default here, so it starts as false.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO]")]
        [DataMember(IsRequired=true, Name="IndicaUsoBeltaro", EmitDefaultValue=true)]
        [Display(Name="Indica Uso Beltaro", Description="", Order=5, ResourceType=null, AutoGenerateField=false, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public bool IndicaUsoBeltaro
        {
            get
            {
                return this._IndicaUsoBeltaro;
            }
            set
            {
                if ((this._IndicaUsoBeltaro != value))
                {
                    this.ValidateProperty("IndicaUsoBeltaro", value);
                    this.RaiseDataMemberChanging("IndicaUsoBeltaro");
                    this._IndicaUsoBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaUsoBeltaro");
                }
            }
        }

        /// <summary>
        /// A byte stored in TCS_FILTRO.LX_TIPO_FILTRO. It carries ForceAlways on its required rule
        /// and is shown as a combo box whose entries come from GetLxTipoFiltroValues. The
        /// constructor and OnAfterAdd both set it to 2.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoFiltro];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO]")]
        [DataMember(IsRequired=true, Name="LxTipoFiltro", EmitDefaultValue=true)]
        [Display(Name="Tipo", Description="", Order=6, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public byte LxTipoFiltro
        {
            get
            {
                return this._LxTipoFiltro;
            }
            set
            {
                if ((this._LxTipoFiltro != value))
                {
                    this.ValidateProperty("LxTipoFiltro", value);
                    this.RaiseDataMemberChanging("LxTipoFiltro");
                    this._LxTipoFiltro = value;
                    this.RaiseDataMemberChanged("LxTipoFiltro");
                }
            }
        }

        /// <summary>
        /// The only column of the link table itself apart from the keys: CreateMetaDataMaps sends
        /// it to TCS_USUARIO_TRANSACAO_FILTRO.PARAMETRO_FILTRO, not to TCS_FILTRO. It is optional
        /// and nullable, at most 250 characters, and set to an empty string by default.
        /// </summary>
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.PARAMETRO_FILTRO")]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[String.Empty];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.PARAMETRO_FILTRO]")]
        [DataMember(Name="ParametroFiltro", EmitDefaultValue=true)]
        [Display(Name="Parametro Filtro", Description="", Order=3, ResourceType=null, AutoGenerateField=false, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public string ParametroFiltro
        {
            get
            {
                return this._ParametroFiltro;
            }
            set
            {
                if ((this._ParametroFiltro != value))
                {
                    this.ValidateProperty("ParametroFiltro", value);
                    this.RaiseDataMemberChanging("ParametroFiltro");
                    this._ParametroFiltro = value;
                    this.RaiseDataMemberChanged("ParametroFiltro");
                }
            }
        }

        /// <summary>
        /// Stored in TCS_FILTRO.PUBLICO, and it defaults to true through the constructor and
        /// OnAfterAdd.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO]")]
        [DataMember(IsRequired=true, Name="Publico", EmitDefaultValue=true)]
        [Display(Name="Publico", Description="", Order=8, ResourceType=null, AutoGenerateField=false, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public bool Publico
        {
            get
            {
                return this._Publico;
            }
            set
            {
                if ((this._Publico != value))
                {
                    this.ValidateProperty("Publico", value);
                    this.RaiseDataMemberChanging("Publico");
                    this._Publico = value;
                    this.RaiseDataMemberChanged("Publico");
                }
            }
        }

        /// <summary>
        /// Required Guid stored in TCS_FILTRO.UID_OBJETO. Its lookup info refers to
        /// LookUpTcsObjeto, the type OnLookUpingLookUpTcsObjeto builds. It is also the value
        /// GetDescObjeto resolves into DescObjeto.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Guid#UidObjeto#true#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable"
                    , EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO]")]
        [DataMember(IsRequired=true, Name="UidObjeto", EmitDefaultValue=true)]
        [Display(Name="Uid Objeto", Description="", Order=9, ResourceType=null, AutoGenerateField=false, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public System.Guid UidObjeto
        {
            get
            {
                return this._UidObjeto;
            }
            set
            {
                if ((this._UidObjeto != value))
                {
                    this.ValidateProperty("UidObjeto", value);
                    this.RaiseDataMemberChanging("UidObjeto");
                    this._UidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key. It is the foreign key for both the TcsUsuario
        /// association and the TCS_USUARIO mapping in CreateMetaDataMaps.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_USUARIO.UID_USUARIO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_USUARIO.UID_USUARIO]")]
        [DataMember(IsRequired=true, Name="UidUsuario", EmitDefaultValue=true)]
        [Display(Name="Id Perfil", Description="", Order=2, ResourceType=null, AutoGenerateField=false, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Key()]
        [Editable(true)]
        public System.Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                if ((this._UidUsuario != value))
                {
                    this.ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    this._UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }

        /// <summary>
        /// A derived display value. Its EdmKey is empty, it is excluded as a filter, and
        /// CreateMetaDataMaps does not map it, so it is not written to either table through these
        /// maps.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescObjeto#false#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable"
                    , EdmKey="\"\"")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [DataMember(IsRequired=true, Name="DescObjeto", EmitDefaultValue=true)]
        [Display(Name="Objeto", Description="", Order=0, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Editable(true)]
        public string DescObjeto
        {
            get
            {
                // GetDescObjeto returns the cached value unless that value is empty and UidObjeto
                // is non-empty. The lookup therefore happens only while the cache is empty.
                // Example: _DescObjeto null and UidObjeto set means the first read fetches and
                // caches the text, and later reads return it without another lookup, even if
                // UidObjeto changes.
                if (((this._DescObjeto != this.GetDescObjeto()) 
                            == true))
                {
                    // This writes the field directly, so filling the cache from a getter raises no
                    // changing or changed events and skips ValidateProperty. GetDescObjeto is also
                    // called a second time here, which repeats the Utils lookup on this path.
                    this._DescObjeto = this.GetDescObjeto();
                }
                return this._DescObjeto;
            }
            set
            {
                // An explicit assignment goes through validation and notifications, and a
                // non-empty value assigned here stops GetDescObjeto from ever replacing it.
                if ((this._DescObjeto != value))
                {
                    this.ValidateProperty("DescObjeto", value);
                    this.RaiseDataMemberChanging("DescObjeto");
                    this._DescObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }

        /// <summary>
        /// Parent navigation property, matched to TcsUsuario by UidUsuario (IsForeignKey=true). Its
        /// setter raises plain RaisePropertyChanged rather than the data-member events and does no
        /// validation.
        /// </summary>
        [DataMember(Name="TcsUsuario", EmitDefaultValue=true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [Association("FK_TcsUsuario_TcsUsuarioTransacaoFiltro", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        [XmlAttribute()]
        public TcsUsuario TcsUsuario
        {
            get
            {
                return this._TcsUsuario;
            }
            set
            {
                // Compares by reference, so assigning another instance that holds the same user
                // still raises the notification.
                if ((this._TcsUsuario != value))
                {
                    this._TcsUsuario = value;
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }

        /// <summary>
        /// Composition of child expression rows, joined by this IdFiltro to the children's
        /// IdFilter. FillDetails fills it when loading, and AdjustHierarchyForSaving fills it when
        /// a change set arrives with orphaned children.
        /// </summary>
        [DataMember(Name="TcsFiltroExpressaoViewList", EmitDefaultValue=true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [Association("FK_TcsUsuarioTransacaoFiltro_TcsFiltroExpressaoView", "IdFiltro", "IdFilter", IsForeignKey=false)]
        [Composition()]
        [XmlAttribute()]
        public System.Collections.Generic.IEnumerable<TcsFiltroExpressaoView> TcsFiltroExpressaoViewList
        {
            get
            {
                // Lazily swaps null for an empty list, so callers such as AdjustHierarchyForSaving
                // can call Count() without a null check. The first read therefore changes the
                // field without raising any notification.
                if ((this._TcsFiltroExpressaoViewList == null))
                {
                    this._TcsFiltroExpressaoViewList = new System.Collections.Generic.List<TcsFiltroExpressaoView>();
                }
                return this._TcsFiltroExpressaoViewList;
            }
            set
            {
                // Reference comparison: handing back the same list instance raises nothing, even
                // if its contents changed, while a new array from FillDetails always raises a
                // notification.
                if ((this._TcsFiltroExpressaoViewList != value))
                {
                    this._TcsFiltroExpressaoViewList = value;
                    this.RaisePropertyChanged("TcsFiltroExpressaoViewList");
                }
            }
        }

        /// <summary>
        /// Adds this entity's column mappings to the list from the base class and returns that same
        /// list. Two entity sets are found or created, and ten property maps are appended: three
        /// for TCS_USUARIO_TRANSACAO_FILTRO (ParametroFiltro, IdFiltro and UidUsuario) and seven
        /// for TCS_FILTRO.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list may already hold entries for these entity sets, which is why each one
            // is looked up by QualifiedEntitySetName before a new entry is created.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the set is absent, and the block below then creates
            // the entry and appends it.
            Beltaro.Data.EdmEntityMetaData mapEntity = maps.Where(e=>e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_TRANSACAO_FILTRO").FirstOrDefault();
            // Newly created entries get CheckExistence false and the EDM type that matches the set
            // name.
            if ((mapEntity == null))
            {
                mapEntity = new Beltaro.Data.EdmEntityMetaData();
                mapEntity.CheckExistence = false;
                mapEntity.EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO_TRANSACAO_FILTRO);
                mapEntity.QualifiedEntitySetName = "TCS0101.TCS_USUARIO_TRANSACAO_FILTRO";
                maps.Add(mapEntity);
            }
            // PropertiesMap.Add appends, so each call to this method adds its maps to whatever the
            // entry already holds.
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="ParametroFiltro", Target="PARAMETRO_FILTRO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_USUARIO_TRANSACAO_FILTRO", RelationPropertyName="TCS_USUARIO_TRANSACAO_FILTRO"});
            // In the link table, IdFiltro and UidUsuario are both keys and foreign keys, pointing
            // at TCS_FILTRO and TCS_USUARIO through TargetKeyName and RelationPropertyName.
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="IdFiltro", Target="ID_FILTRO", TargetKeyName="ID_FILTRO",IsKey=true, IsFK=true, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="UidUsuario", Target="UID_USUARIO", TargetKeyName="UID_USUARIO",IsKey=true, IsFK=true, QualifiedEntitySetName="TCS0101.TCS_USUARIO", RelationPropertyName="TCS_USUARIO"});
            // mapEntity is reused for the second entity set. Every map below goes to TCS_FILTRO.
            mapEntity = maps.Where(e=>e.QualifiedEntitySetName == "TCS0101.TCS_FILTRO").FirstOrDefault();
            if ((mapEntity == null))
            {
                mapEntity = new Beltaro.Data.EdmEntityMetaData();
                mapEntity.CheckExistence = false;
                mapEntity.EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_FILTRO);
                mapEntity.QualifiedEntitySetName = "TCS0101.TCS_FILTRO";
                maps.Add(mapEntity);
            }
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="Inativo", Target="INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="Publico", Target="PUBLICO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            // Here IdFiltro is the primary key of TCS_FILTRO itself, so it is not a foreign key
            // and TargetKeyName is empty, unlike its mapping into the link table above.
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="IdFiltro", Target="ID_FILTRO", TargetKeyName="",IsKey=true, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="UidObjeto", Target="UID_OBJETO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="DescFiltro", Target="DESC_FILTRO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="LxTipoFiltro", Target="LX_TIPO_FILTRO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            mapEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source="IndicaUsoBeltaro", Target="INDICA_USO_BELTARO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101.TCS_FILTRO", RelationPropertyName="TCS_FILTRO"});
            // UidUsuario appears only in the link-table entry, and DescObjeto appears nowhere, so
            // neither of them is written to TCS_FILTRO through these maps.
            return maps;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Always returns null and is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The VisualStateRule properties from here on are not serialized (IgnoreDataMember,
        /// XmlIgnore). Each raises a plain property-changed notification only when a different
        /// reference is assigned, and each starts null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescFiltroStateRule
        {
            get
            {
                return this._DescFiltroStateRule;
            }
            set
            {
                if ((this._DescFiltroStateRule != value))
                {
                    this._DescFiltroStateRule = value;
                    this.RaisePropertyChanged("DescFiltroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdFiltroStateRule
        {
            get
            {
                return this._IdFiltroStateRule;
            }
            set
            {
                if ((this._IdFiltroStateRule != value))
                {
                    this._IdFiltroStateRule = value;
                    this.RaisePropertyChanged("IdFiltroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndicaUsoBeltaroStateRule
        {
            get
            {
                return this._IndicaUsoBeltaroStateRule;
            }
            set
            {
                if ((this._IndicaUsoBeltaroStateRule != value))
                {
                    this._IndicaUsoBeltaroStateRule = value;
                    this.RaisePropertyChanged("IndicaUsoBeltaroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxTipoFiltroStateRule
        {
            get
            {
                return this._LxTipoFiltroStateRule;
            }
            set
            {
                if ((this._LxTipoFiltroStateRule != value))
                {
                    this._LxTipoFiltroStateRule = value;
                    this.RaisePropertyChanged("LxTipoFiltroStateRule");
                }
            }
        }

        /// <summary>
        /// Returns the value and label pairs from TipoFiltro.GetValues(), which back the combo box
        /// for LxTipoFiltro. Each call asks TipoFiltro again, and nothing is cached here.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoFiltroValues()
        {
            return TipoFiltro.GetValues();
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ParametroFiltroStateRule
        {
            get
            {
                return this._ParametroFiltroStateRule;
            }
            set
            {
                if ((this._ParametroFiltroStateRule != value))
                {
                    this._ParametroFiltroStateRule = value;
                    this.RaisePropertyChanged("ParametroFiltroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PublicoStateRule
        {
            get
            {
                return this._PublicoStateRule;
            }
            set
            {
                if ((this._PublicoStateRule != value))
                {
                    this._PublicoStateRule = value;
                    this.RaisePropertyChanged("PublicoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidObjetoStateRule
        {
            get
            {
                return this._UidObjetoStateRule;
            }
            set
            {
                if ((this._UidObjetoStateRule != value))
                {
                    this._UidObjetoStateRule = value;
                    this.RaisePropertyChanged("UidObjetoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            set
            {
                if ((this._UidUsuarioStateRule != value))
                {
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescObjetoStateRule
        {
            get
            {
                return this._DescObjetoStateRule;
            }
            set
            {
                if ((this._DescObjetoStateRule != value))
                {
                    this._DescObjetoStateRule = value;
                    this.RaisePropertyChanged("DescObjetoStateRule");
                }
            }
        }

        /// <summary>
        /// Get-only. The holder is created on first read and then reused, so UI code can bind to
        /// its members without a null check.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public global::Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoViewVisualStateRule TcsFiltroExpressaoViewListStateRule
        {
            get
            {
                if ((this._TcsFiltroExpressaoViewListStateRule == null))
                {
                    this._TcsFiltroExpressaoViewListStateRule = new global::Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoViewVisualStateRule();
                }
                return this._TcsFiltroExpressaoViewListStateRule;
            }
        }

        /// <summary>
        /// Called after the entity is added. It assigns a new IdFiltro, then resets LxTipoFiltro,
        /// ParametroFiltro and Publico to the constructor defaults, overwriting any values set on
        /// the instance before this call.
        /// </summary>
        public void OnAfterAdd()

        {
            // The new key is built from the first four bytes of a fresh Guid, read as an Int32 and
            // made non-negative. For example, bytes 0x10 0x00 0x00 0x80 read little-endian give
            // -2147483632, and masking off the sign bit turns it into 16. Nothing here checks
            // whether the key is unique.
            this.IdFiltro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
            
            // Same default values as the constructor, so instances built with setDefaults false
            // still end up with them once added.
            this.LxTipoFiltro = 2;
            this.ParametroFiltro = string.Empty;
            this.Publico = true;
        }

        public void OnBeforeDelete()

        {
        }

        /// <summary>
        /// The incoming searchDefinition is ignored and replaced through the ref parameter. The new
        /// query projects every object from Utils.GetLookUpObjeto(entitySearch) into
        /// LookUpTcsObjeto, then keeps those whose LxTipoObjeto equals 10.
        /// </summary>
        public static void OnLookUpingLookUpTcsObjeto(ref global::System.Linq.IQueryable<LookUpTcsObjeto> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // The query is only composed here, not run, and it executes when the caller enumerates
            // searchDefinition. The filter is applied to the projected LookUpTcsObjeto values,
            // after the select.
            searchDefinition = from result in 
                                (from result in Utils.GetLookUpObjeto(entitySearch)
                                select new LookUpTcsObjeto
                                {
                                    // Only these three members are copied to each lookup row. Any
                                    // other members of LookUpTcsObjeto keep their default values.
                                    UidObjeto = result.UidObjeto, 
                                    DescObjeto = result.DescObjeto, 
                                    LxTipoObjeto = result.LxTipoObjeto
                                })
                                where 
                                    (result.LxTipoObjeto == 10)
                                select result;
        }

        /// <summary>
        /// Returns the cached _DescObjeto unless it is empty and UidObjeto is set. In that case it
        /// fetches the text for UidObjeto from Utils.GetDescObjeto and passes it through Extract
        /// with "[" and "]". It never writes the cache itself, because the DescObjeto getter does
        /// that.
        /// </summary>
        public string GetDescObjeto()
        {
            // Both checks use IsNullOrEmpty extension methods, one on a string and one on a Guid.
            // Once the cache holds a non-empty value, UidObjeto is no longer consulted.
            if (((this._DescObjeto.IsNullOrEmpty() == true) 
                        && (this.UidObjeto.IsNullOrEmpty() == false)))
            {
                // Each call on this path does a new lookup, with no caching inside this method.
                return Utils.GetDescObjeto(this.UidObjeto).Extract("[", "]");
            }
            else
            {
                // Covers both a filled cache and an empty UidObjeto. In the second case the empty
                // cached value is returned as it is.
                return this._DescObjeto;
            }
        }
        /// <summary>
        /// Holds one VisualStateRule per column of the child TcsFiltroExpressaoView rows, plus All.
        /// It implements INotifyPropertyChanged itself, so a binding can follow a rule being
        /// swapped on any single column.
        /// </summary>
        public class TcsFiltroExpressaoViewVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            private Beltaro.Tools.VisualStateRule _All;
            private Beltaro.Tools.VisualStateRule _Condition;
            private Beltaro.Tools.VisualStateRule _Field;
            private Beltaro.Tools.VisualStateRule _Id;
            private Beltaro.Tools.VisualStateRule _IdFilter;
            private Beltaro.Tools.VisualStateRule _Operator;
            private Beltaro.Tools.VisualStateRule _ParentId;
            private Beltaro.Tools.VisualStateRule _Value;
            /// <summary>
            /// Standard change event. Every property setter below raises it, and only when a
            /// different reference is assigned.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Checks for subscribers with the IsNull extension before invoking, so raising a
            /// change with no listeners does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if ((this.PropertyChanged.IsNull() == false))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs and sends it through OnPropertyChanged,
            /// so a subclass overriding OnPropertyChanged sees every change.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// The eight rule properties from here to the end are built the same way: not
            /// serialized, null until assigned, and raising PropertyChanged with their own name
            /// only when the reference changes.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Condition
            {
                get
                {
                    return this._Condition;
                }
                set
                {
                    if ((this._Condition != value))
                    {
                        this._Condition = value;
                        this.RaisePropertyChanged("Condition");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Field
            {
                get
                {
                    return this._Field;
                }
                set
                {
                    if ((this._Field != value))
                    {
                        this._Field = value;
                        this.RaisePropertyChanged("Field");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Id
            {
                get
                {
                    return this._Id;
                }
                set
                {
                    if ((this._Id != value))
                    {
                        this._Id = value;
                        this.RaisePropertyChanged("Id");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule IdFilter
            {
                get
                {
                    return this._IdFilter;
                }
                set
                {
                    if ((this._IdFilter != value))
                    {
                        this._IdFilter = value;
                        this.RaisePropertyChanged("IdFilter");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Operator
            {
                get
                {
                    return this._Operator;
                }
                set
                {
                    if ((this._Operator != value))
                    {
                        this._Operator = value;
                        this.RaisePropertyChanged("Operator");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ParentId
            {
                get
                {
                    return this._ParentId;
                }
                set
                {
                    if ((this._ParentId != value))
                    {
                        this._ParentId = value;
                        this.RaisePropertyChanged("ParentId");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Value
            {
                get
                {
                    return this._Value;
                }
                set
                {
                    if ((this._Value != value))
                    {
                        this._Value = value;
                        this.RaisePropertyChanged("Value");
                    }
                }
            }
        }
    }
}
