/*
 * A server-side entity that pairs a registration id and tax id with an access-key validator
 * string, and owns a list of item records. OnSearchingReplacement builds its rows from
 * MID_CADASTRO records that have a MID_CADASTRO_PRODUTO row with ID_PRODUTO_FK 7, optionally
 * narrowed by a tax-ID substring. FillDetails attaches the items that share the row's Id.
 * AdjustHierarchyForSaving links parent and child entries inside a change set before saving, and
 * OnSavingChanges then hands the CnpjCpf to MidPfjRules. The lookup method offers issuer choices
 * under the same product rule. The visual-state rules are excluded from serialization and only
 * signal property changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;

using Beltaro.MID6601.BO.Classes;


namespace Beltaro.MID6601.BO.MidChaveAcessoValidadorDS
{
    [Serializable]
    /// <summary>
    /// Representa a entidade MidChaveAcessoValidador.
    /// </summary>
    /// <remarks>
    /// <para><b>Layer:</b> Business Logic</para>
    /// </remarks>
    [BeltaroPublicationView(PrimaryKeys = "MidChaveAcessoValidador.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference = false, Name = "MidChaveAcessoValidador")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidChaveAcessoValidador,MidChaveAcessoValidador.MidChaveAcessoValidadorItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidChaveAcessoValidador : Entity
    {

        #region Propriedades

        private Int32 _Id;
        private Int32 _IdCadastroEmissor;
        private String _CnpjCpf;
        private String _ChaveAcessoValidador;
        /// <summary>
        /// Null until the list property is first read or set; the getter replaces null with an
        /// empty list.
        /// </summary>
        private IEnumerable<MidChaveAcessoValidadorItem> _MidChaveAcessoValidadorItemList;
        /// <summary>
        /// Replaces the item list with the items whose Id equals this entity's Id. ToArray fixes
        /// them as a snapshot at call time. The search string goes unchanged to the domain service,
        /// and the Id filter is applied on top of whatever that returns.
        /// </summary>
        public virtual void FillDetails(MidChaveAcessoValidadorDSDomainService context, String serializedEntitySearch = null)
        {
            this.MidChaveAcessoValidadorItemList = context.GetMidChaveAcessoValidadorItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Id == this.Id).ToArray();

        }
        /// <summary>
        /// Returns true only when it rewired the change set. Once it has run, the list is non-empty
        /// and the children have a parent and Associations, so a second call matches nothing and
        /// returns false.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            //A classe MidChaveAcessoValidador tem uma associação de mão dupla com a classe MidChaveAcessoValidadorItem.
            //Este método evita que o objeto seja salvo por completo duas vezes.
            Boolean result = false;
            // Only orphaned item entries qualify: no parent object, no current or original
            // association map, and the same Id as this entity. Items that already carry
            // association data are left as the client sent them.
            List<ChangeSetEntry> childEntries =
                    (from e in changeSet.ChangeSetEntries
                     where (e.Entity is MidChaveAcessoValidadorItem)
                          && (e.Entity as MidChaveAcessoValidadorItem).MidChaveAcessoValidador == null
                          && e.Associations == null
                          && e.OriginalAssociations == null
                          && (e.Entity as MidChaveAcessoValidadorItem).Id == this.Id
                     select e).ToList();
            // The list check keeps any items already loaded, for instance by FillDetails, from
            // being overwritten by change-set children.
            if ((childEntries.Count > 0) && (this.MidChaveAcessoValidadorItemList.Count() == 0))
            {
                this.MidChaveAcessoValidadorItemList = childEntries.Select(e => e.Entity as MidChaveAcessoValidadorItem).ToList();
                List<int> chaveMidChaveAcessoValidadorItemListList = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so
                // positions are recorded rather than object references.
                int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry ce in childEntries)
                {
                    // Example: with the parent at position 0 and two orphan items at positions 1
                    // and 2, this list becomes [1, 2], and each item gets
                    // {"MidChaveAcessoValidador": [0]}.
                    chaveMidChaveAcessoValidadorItemListList.Add(changeSet.ChangeSetEntries.IndexOf(ce));
                    (ce.Entity as MidChaveAcessoValidadorItem).MidChaveAcessoValidador = this;
                    // The new dictionary replaces nothing, because the query only selected entries
                    // whose Associations were null.
                    ce.Associations = new Dictionary<string,int[]>();
                    ce.Associations.Add("MidChaveAcessoValidador", new int[] { thisEntityIndex });
                }
                result = true;
                // The parent entry may already hold other associations, so an existing map is
                // reused rather than replaced.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws if the key is already present. The method therefore relies
                // on the parent entry not yet carrying an item-list association.
                entity.Associations.Add("MidChaveAcessoValidadorItemList", chaveMidChaveAcessoValidadorItemListList.ToArray());
            }
            return result;
        }
    
        [XmlAttribute]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = typeof(Beltaro.Resources.Localization.BrazilianPortugueseBeltaroResource))]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public Int32 Id
        {
            // Reads return the backing field directly; only the setter carries validation and
            // notification.
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the current value does nothing: no validation and no change events.
                // Otherwise the order is validate, announce changing, store, announce changed, and
                // the same pattern repeats in the other data-member setters.
                if (_Id != value)
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    _Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        [XmlAttribute]
        [Display(Name = "IdCadastroEmissor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = typeof(Beltaro.Resources.Localization.BrazilianPortugueseBeltaroResource))]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "IdCadastroEmissor", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastroEmissor#true#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidChaveAcessoValidadorDS#IQueryable", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public Int32 IdCadastroEmissor
        {
            get
            {
                return _IdCadastroEmissor;
            }
            set
            {
                if (_IdCadastroEmissor != value)
                {
                    this.ValidateProperty("IdCadastroEmissor", value);
                    this.RaiseDataMemberChanging("IdCadastroEmissor");
                    _IdCadastroEmissor = value;
                    this.RaiseDataMemberChanged("IdCadastroEmissor");
                }
            }
        }
        [Display(Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = typeof(Beltaro.Resources.Localization.BrazilianPortugueseBeltaroResource))]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CnpjCpf", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidChaveAcessoValidadorDS#IQueryable", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public String CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal but separate string
                // raises no events.
                if (_CnpjCpf != value)
                {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    _CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        [XmlAttribute]
        [Display(Name = "Chave Acesso Validador", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = typeof(Beltaro.Resources.Localization.BrazilianPortugueseBeltaroResource))]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ChaveAcessoValidador", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public String ChaveAcessoValidador
        {
            get
            {
                return _ChaveAcessoValidador;
            }
            set
            {
                if (_ChaveAcessoValidador != value)
                {
                    this.ValidateProperty("ChaveAcessoValidador", value);
                    this.RaiseDataMemberChanging("ChaveAcessoValidador");
                    _ChaveAcessoValidador = value;
                    this.RaiseDataMemberChanged("ChaveAcessoValidador");
                }
            }
        }
        /// <summary>
        /// The association pairs this entity's Id with the item's Id. FillDetails and
        /// AdjustHierarchyForSaving use that same equality to pick children.
        /// </summary>
        [Include()]
        [Display(AutoGenerateField = false)]
        [Association("FK_MidChaveAcessoValidador_MidChaveAcessoValidadorItem", "Id", "Id", IsForeignKey = false)]
        [DataMember(EmitDefaultValue = true, Name = "MidChaveAcessoValidadorItemList")]
        [XmlIgnore]
        [SoapIgnore]
        [Composition()]
        [XmlAttribute]
        public IEnumerable<MidChaveAcessoValidadorItem> MidChaveAcessoValidadorItemList
        {
            get
            {
                // Lazy creation guarantees callers such as AdjustHierarchyForSaving's Count()
                // never receive null.
                if (this._MidChaveAcessoValidadorItemList == null)
                {
                    this._MidChaveAcessoValidadorItemList = new List<MidChaveAcessoValidadorItem>();
                }
                return this._MidChaveAcessoValidadorItemList;
            }
            set
            {
                // Unlike the scalar setters, replacing the list raises only PropertyChanged and
                // calls no ValidateProperty.
                if (this._MidChaveAcessoValidadorItemList != value)
                {
                    this._MidChaveAcessoValidadorItemList = value;
                    this.RaisePropertyChanged("MidChaveAcessoValidadorItemList");
                }
            }
        }
        /// <summary>
        /// The records the service's queries return (no table holds them): the emitters of the
        /// companies with product 7 (as the issuer lookup limits them), each with its MID_CADASTRO
        /// access-key validator, narrowed by part of the tax ID when the search gives one. Id and
        /// IdCadastroEmissor are the emitter's ID_CADASTRO (the company's ID_MID_PFJ).
        /// </summary>
        public static IEnumerable<MidChaveAcessoValidador> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            // Stays null whenever there is no search, no matching entry, or no readable CnpjCpf
            // expression, and the query is then left unfiltered.
            String filtroCnpj = null;
            // Only the first search entry named "MidChaveAcessoValidador" is consulted; entries
            // for other entities are ignored.
            EntitySearch entitySearch = entitySearchList == null ? null : entitySearchList.FirstOrDefault(e => e.EntityName == "MidChaveAcessoValidador");
            // Any exception while reading the expression is discarded, leaving the filter null.
            try { filtroCnpj = entitySearch == null ? null : entitySearch.GetExpressionValue<string>("CnpjCpf"); }
            catch (Exception) { }
            // Percent signs are stripped because the later Contains already matches anywhere in
            // the value. For example, "%1234%" becomes "1234" and matches any CNPJ_CPF containing
            // 1234.
            if (!String.IsNullOrEmpty(filtroCnpj))
                filtroCnpj = filtroCnpj.Replace("%", "");

            using (Beltaro.MID6601.EDM.ExtendedMID6601 modelX = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // Any() is an existence test, so a MID_CADASTRO row appears once even if it has
                // several matching product rows; a join would repeat it.
                var query = from c in modelX.MID_CADASTRO
                            where modelX.MID_CADASTRO_PRODUTO.Any(p => p.ID_CADASTRO_FK == c.ID_CADASTRO && p.ID_PRODUTO_FK == 7)
                            select new { c.ID_CADASTRO, c.CADASTRO.CNPJ_CPF, c.CHAVE_ACESSO_VALIDADOR };
                // The substring filter is added to the query itself, so it runs in the database
                // and not on loaded rows.
                if (!String.IsNullOrEmpty(filtroCnpj))
                    query = query.Where(x => x.CNPJ_CPF.Contains(filtroCnpj));
                // The first ToList runs the query while modelX is still open. The Select after it
                // builds entities in memory, so their property setters run on plain objects. The
                // final ToList ensures nothing is evaluated after modelX is disposed.
                return query.OrderBy(x => x.CNPJ_CPF).ToList().Select(x => new MidChaveAcessoValidador { Id = x.ID_CADASTRO, IdCadastroEmissor = x.ID_CADASTRO, CnpjCpf = x.CNPJ_CPF, ChaveAcessoValidador = x.CHAVE_ACESSO_VALIDADOR }).ToList();
            }
        }

        public static void OnLookUpingLookUpMidPfj(ref IQueryable<LookUpMidPfj> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            List<Int32> listaPfj = null;
            using (Beltaro.MID6601.EDM.ExtendedMID6601 modelX = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // The join can produce one MID_PFJ row per product row, so Distinct collapses
                // duplicates before the ids are taken. The ids are loaded into a list before
                // modelX closes so they can be used with the second context.
                listaPfj = (from t in modelX.MID_PFJ
                            join c in modelX.MID_CADASTRO_PRODUTO on t.ID_MID_PFJ equals c.ID_CADASTRO_FK
                            where c.ID_PRODUTO_FK.Equals(7)
                            select t).Distinct().Select(x => x.ID_MID_PFJ).ToList();
            }

            // Starts as an empty string and keeps that value if the CnpjCpf expression cannot be
            // read, which means no tax-ID filter.
            String filtroCnpj = "";
            // entitySearch must be non-null. A null here is swallowed by the catch, but
            // EconomicGroups is read from it below outside any try.
            try { filtroCnpj = entitySearch.GetExpressionValue<string>("CnpjCpf"); }
            catch(Exception) {}
            if (!String.IsNullOrEmpty(filtroCnpj))
            {
                filtroCnpj = filtroCnpj.Replace("%", "");
            }

            // The candidate records come from the separate MidPfjDS domain service, restricted to
            // the ids gathered above.
            using (var context = new Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService())
            {
                // IdGpecon is projected only so it can be filtered on; it is not carried into
                // LookUpMidPfj.
                var temp = context.GetMidPfj().Where(t => listaPfj.Contains(t.IdMidPfj)).Select(t => new { t.CnpjCpf, t.CodigoPfj, t.IdMidPfj, t.NomeFantasiaApelido, t.IdGpecon }).Distinct();
                // EconomicGroups is treated as a single numeric id. For example, "12" keeps only
                // rows whose IdGpecon is 12.
                if (!String.IsNullOrEmpty(entitySearch.EconomicGroups)) 
                { 
                    temp = temp.Where(x => x.IdGpecon.Equals(Convert.ToInt32(entitySearch.EconomicGroups))); 
                }
                if (!String.IsNullOrEmpty(filtroCnpj))
                {
                    // Like the main search, this matches the stripped text anywhere in CnpjCpf.
                    temp = temp.Where(x => x.CnpjCpf.Contains(filtroCnpj));
                }
                // The incoming searchDefinition is never read; it is replaced by this ordered
                // query, which maps IdMidPfj to IdCadastroEmissor.
                searchDefinition = temp.OrderBy(t => t.CnpjCpf).Select(t => new LookUpMidPfj(){ IdCadastroEmissor = t.IdMidPfj, CnpjCpf = t.CnpjCpf, CodigoPfj = t.CodigoPfj, NomeFantasiaApelido = t.NomeFantasiaApelido});
            }

        }

        #endregion
        #region Partial Methods

        /// <summary>
        /// Runs once per saved entity regardless of the change operation, and passes only this
        /// row's CnpjCpf, with the other arguments null, to MidPfjRules. The rules object is
        /// disposed when the call returns.
        /// </summary>
        public void OnSavingChanges(MidChaveAcessoValidadorDSDomainService context, ChangeOperation changeOperation)
        {
            using (MidPfjRules rules = new MidPfjRules())
            {
                rules.Atualiza_Todos_Clientes(null, null, null, this.CnpjCpf);
            }
        }
        public void OnAfterAdd()
        {
        }
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region IPolymorphicControl members

        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #endregion

        #region VisualStates

        /// <summary>
        /// Per-property UI rules for this entity. They carry IgnoreDataMember and XmlIgnore, so
        /// they are not serialized, and their setters only raise PropertyChanged.
        /// </summary>
        private VisualStateRule _IdStateRule;
        private VisualStateRule _IdCadastroEmissorStateRule;
        private VisualStateRule _CnpjCpfStateRule;
        private VisualStateRule _ChaveAcessoValidadorStateRule;
        private MidChaveAcessoValidadorItemVisualStateRule _MidChaveAcessoValidadorItemListStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return _IdStateRule;
            }
            set
            {
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdCadastroEmissorStateRule
        {
            get
            {
                return _IdCadastroEmissorStateRule;
            }
            set
            {
                if (_IdCadastroEmissorStateRule != value)
                {
                    _IdCadastroEmissorStateRule = value;
                    this.RaisePropertyChanged("IdCadastroEmissorStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return _CnpjCpfStateRule;
            }
            set
            {
                if (_CnpjCpfStateRule != value)
                {
                    _CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoValidadorStateRule
        {
            get
            {
                return _ChaveAcessoValidadorStateRule;
            }
            set
            {
                if (_ChaveAcessoValidadorStateRule != value)
                {
                    _ChaveAcessoValidadorStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoValidadorStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public MidChaveAcessoValidadorItemVisualStateRule MidChaveAcessoValidadorItemListStateRule
        {
            get
            {
                // There is no setter, so each entity exposes one lazily created rule object.
                // Bindings see changes through that object's own PropertyChanged rather than
                // through this property.
                if (_MidChaveAcessoValidadorItemListStateRule == null)
                {
                    _MidChaveAcessoValidadorItemListStateRule = new MidChaveAcessoValidadorItemVisualStateRule();
                }
                return _MidChaveAcessoValidadorItemListStateRule;
            }
        }

        /// <summary>
        /// Holds one rule for the whole item list (All) plus one per item field. Each setter raises
        /// PropertyChanged only when the reference actually changes.
        /// </summary>
        public class MidChaveAcessoValidadorItemVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event is raised only when IsNull() reports that at least one handler is
                // attached.
                if (!PropertyChanged.IsNull()) PropertyChanged(this, e);
            }
            protected void RaisePropertyChanged(String propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            private VisualStateRule _All;
            private VisualStateRule _IdItem;
            private VisualStateRule _Id;
            private VisualStateRule _ChaveAcessoValidador;
            private VisualStateRule _CnpjCpf;

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdItem
            {
                get
                {
                    return _IdItem;
                }
                set
                {
                    if (_IdItem != value)
                    {
                        _IdItem = value;
                        this.RaisePropertyChanged("IdItem");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    if (_Id != value)
                    {
                        _Id = value;
                        this.RaisePropertyChanged("Id");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ChaveAcessoValidador
            {
                get
                {
                    return _ChaveAcessoValidador;
                }
                set
                {
                    if (_ChaveAcessoValidador != value)
                    {
                        _ChaveAcessoValidador = value;
                        this.RaisePropertyChanged("ChaveAcessoValidador");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CnpjCpf
            {
                get
                {
                    return _CnpjCpf;
                }
                set
                {
                    if (_CnpjCpf != value)
                    {
                        _CnpjCpf = value;
                        this.RaisePropertyChanged("CnpjCpf");
                    }
                }
            }
        }

        #endregion
    }
}
