/*
 * Defines an entity for the LJ_ETL_MONITOR table with a six-part composite key (CodigoFilial,
 * Filial, Dia, Mes, Ano, Id), the int columns Dia1 to Dia31, Empresa and Ping, the string column
 * Uf, and a collection of LjEtlMonitorDetalhes children. Each data setter skips unchanged values,
 * calls ValidateProperty, and raises the data-member notifications around the write. FillDetails
 * loads children whose six key values equal this entity's. AdjustHierarchyForSaving links child
 * inserts that arrive in a change set without associations to this parent by their positions in
 * that change set. CreateMetaDataMaps maps properties to columns, and a nested class holds visual
 * state rules for the child collection.
 */
namespace Beltaro.ETL9003.BO.Monitor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// The class attributes tie the type to its table. PrimaryKeys names the same six columns that
    /// carry [Key] on the properties below and that CreateMetaDataMaps flags with IsKey = true, so
    /// adding, removing or renaming a key column means changing all three places together.
    /// CompositionHierarchy pairs this type with LjEtlMonitorDetalhes, in step with the Composition
    /// attribute on LjEtlMonitorDetalhesList. The InjectClientsideCode text replaces a null
    /// _codigoFilial or _filial with String.Empty, the same normalization the CodigoFilial and
    /// Filial getters below perform.
    /// </summary>
    [Serializable()]    
    [BeltaroPublicationViewAttribute(PrimaryKeys="LJ_ETL_MONITOR.ANO,LJ_ETL_MONITOR.CODIGO_FILIAL,LJ_ETL_MONITOR.DIA,LJ_ETL_MONITOR.FILIAL,LJ_ETL_MONITOR" +
        ".ID,LJ_ETL_MONITOR.MES", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Lj" +
        "EtlMonitor,LjEtlMonitor.LjEtlMonitorDetalhes];IsOlap[false];IsAggregationVie" +
        "w[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Lo" +
        "adDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];Edm" +
        "EntityName[LJ_ETL_MONITOR];EdmParentEntityName[];IsIQueryable[true]")]
    
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
    [DataContract(IsReference = false, Name="LjEtlMonitor")]
    public class LjEtlMonitor : Entity {
        
        /// <summary>
        /// Backing field for the Ano key column. As an int it starts at 0; OnAfterAdd overwrites it
        /// with a random non-negative value, and it otherwise changes only through the Ano setter.
        /// </summary>
        private int _Ano;
        
        /// <summary>
        /// Backing field for the CodigoFilial key. It can hold null after construction, but the
        /// CodigoFilial getter replaces null with an empty string the first time it is read, so
        /// callers of the property never receive null.
        /// </summary>
        private string _CodigoFilial;
        
        /// <summary>
        /// Backing field for the Dia key. Unlike Dia1 to Dia31, Dia is part of the six-column
        /// composite key and is compared in both FillDetails and AdjustHierarchyForSaving.
        /// </summary>
        private int _Dia;
        
        /// <summary>
        /// First of the thirty-one int fields Dia1 to Dia31. None of them is a key, each starts at
        /// 0, and each maps one-to-one to the column DIA1 to DIA31 with the same number in
        /// CreateMetaDataMaps.
        /// </summary>
        private int _Dia1;
        
        private int _Dia10;
        
        private int _Dia11;
        
        private int _Dia12;
        
        private int _Dia13;
        
        private int _Dia14;
        
        private int _Dia15;
        
        private int _Dia16;
        
        private int _Dia17;
        
        private int _Dia18;
        
        private int _Dia19;
        
        private int _Dia2;
        
        private int _Dia20;
        
        private int _Dia21;
        
        private int _Dia22;
        
        private int _Dia23;
        
        private int _Dia24;
        
        private int _Dia25;
        
        private int _Dia26;
        
        private int _Dia27;
        
        private int _Dia28;
        
        private int _Dia29;
        
        private int _Dia3;
        
        private int _Dia30;
        
        private int _Dia31;
        
        private int _Dia4;
        
        private int _Dia5;
        
        private int _Dia6;
        
        private int _Dia7;
        
        private int _Dia8;
        
        private int _Dia9;
        
        /// <summary>
        /// Backing field for Empresa, a plain int column that is neither a key nor part of the
        /// parent-child match.
        /// </summary>
        private int _Empresa;
        
        /// <summary>
        /// Backing field for the Filial key. Like _CodigoFilial it can be null until the getter
        /// first reads it and stores an empty string in its place.
        /// </summary>
        private string _Filial;
        
        /// <summary>
        /// Backing field for the Id key. OnAfterAdd seeds it with a random value, as it does for
        /// Ano, Dia and Mes.
        /// </summary>
        private int _Id;
        
        private int _Mes;
        
        /// <summary>
        /// Backing field for Ping. Unlike every other data property, Ping has no entry in
        /// CreateMetaDataMaps, so the property-to-column map built there never covers it.
        /// </summary>
        private int _Ping;
        
        /// <summary>
        /// Backing field for Uf. Its getter returns it unchanged, so Uf can be null, unlike
        /// CodigoFilial and Filial.
        /// </summary>
        private string _Uf;
        
        /// <summary>
        /// Child rows of this record. The field stays null until the LjEtlMonitorDetalhesList
        /// getter creates an empty list, or until FillDetails or AdjustHierarchyForSaving assign a
        /// filled collection through the setter.
        /// </summary>
        private IEnumerable<LjEtlMonitorDetalhes> _LjEtlMonitorDetalhesList;
        
        /// <summary>
        /// Start of one VisualStateRule field for each data property, Ping included. They default
        /// to null and change only through their own properties, which are excluded from XML and
        /// data contract serialization.
        /// </summary>
        private VisualStateRule _AnoStateRule;
        
        private VisualStateRule _CodigoFilialStateRule;
        
        private VisualStateRule _DiaStateRule;
        
        private VisualStateRule _Dia1StateRule;
        
        private VisualStateRule _Dia10StateRule;
        
        private VisualStateRule _Dia11StateRule;
        
        private VisualStateRule _Dia12StateRule;
        
        private VisualStateRule _Dia13StateRule;
        
        private VisualStateRule _Dia14StateRule;
        
        private VisualStateRule _Dia15StateRule;
        
        private VisualStateRule _Dia16StateRule;
        
        private VisualStateRule _Dia17StateRule;
        
        private VisualStateRule _Dia18StateRule;
        
        private VisualStateRule _Dia19StateRule;
        
        private VisualStateRule _Dia2StateRule;
        
        private VisualStateRule _Dia20StateRule;
        
        private VisualStateRule _Dia21StateRule;
        
        private VisualStateRule _Dia22StateRule;
        
        private VisualStateRule _Dia23StateRule;
        
        private VisualStateRule _Dia24StateRule;
        
        private VisualStateRule _Dia25StateRule;
        
        private VisualStateRule _Dia26StateRule;
        
        private VisualStateRule _Dia27StateRule;
        
        private VisualStateRule _Dia28StateRule;
        
        private VisualStateRule _Dia29StateRule;
        
        private VisualStateRule _Dia3StateRule;
        
        private VisualStateRule _Dia30StateRule;
        
        private VisualStateRule _Dia31StateRule;
        
        private VisualStateRule _Dia4StateRule;
        
        private VisualStateRule _Dia5StateRule;
        
        private VisualStateRule _Dia6StateRule;
        
        private VisualStateRule _Dia7StateRule;
        
        private VisualStateRule _Dia8StateRule;
        
        private VisualStateRule _Dia9StateRule;
        
        private VisualStateRule _EmpresaStateRule;
        
        private VisualStateRule _FilialStateRule;
        
        private VisualStateRule _IdStateRule;
        
        private VisualStateRule _MesStateRule;
        
        private VisualStateRule _PingStateRule;
        
        private VisualStateRule _UfStateRule;
        
        /// <summary>
        /// Rules for the child collection. The field has no setter; the
        /// LjEtlMonitorDetalhesListStateRule getter creates it on first read, so callers never see
        /// null.
        /// </summary>
        private LjEtlMonitorDetalhesVisualStateRule _LjEtlMonitorDetalhesListStateRule;

        /// <summary>
        /// Load children entities.
        /// </summary>           
        public virtual void FillDetails(Beltaro.ETL9003.BO.Monitor.MonitorDomainService context, string serializedEntitySearch = null) {
            // Fetches the candidate children through the domain service and passes
            // serializedEntitySearch on unchanged; with the default null, the service's handling
            // of a missing search decides the starting set. The key filter below only narrows that
            // set, so the final collection can never contain a child that the service query left
            // out.
            var baseQuery = context.GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
            // A single parameter expression named r stands for the candidate child. The same
            // instance appears in every comparison and in the parameter array given to
            // Expression.Lambda. A second Expression.Parameter call with the same name would
            // create a different variable that the lambda does not bind.
            ParameterExpression parameter = Expression.Parameter(typeof(LjEtlMonitorDetalhes), "r");
            // Builds by hand the predicate r => r.CodigoFilial == this.CodigoFilial && r.Filial ==
            // this.Filial && r.Dia == this.Dia && r.Mes == this.Mes && r.Ano == this.Ano && r.Id
            // == this.Id, nesting AndAlso leftwards so Id is tested last.
            // Expression.Constant(this) embeds the entity, so its key values are read when the
            // query runs; ToArray runs it at once, making the list a snapshot of the keys at call
            // time. Getters are found by name, so a renamed property makes GetMethod return null
            // and Expression.Property throw at run time.
            this.LjEtlMonitorDetalhesList = baseQuery
                                              .Where(Expression.Lambda<Func<LjEtlMonitorDetalhes, bool>>(
                                                                Expression.AndAlso(
                                                                Expression.AndAlso(
                                                                Expression.AndAlso(
                                                                Expression.AndAlso(
                                                                Expression.AndAlso(Expression.Equal(Expression.Property(parameter, typeof(LjEtlMonitorDetalhes).GetMethod("get_CodigoFilial")), Expression.Property(Expression.Constant(this), typeof(LjEtlMonitor).GetMethod("get_CodigoFilial"))), Expression.Equal(Expression.Property(parameter, typeof(LjEtlMonitorDetalhes).GetMethod("get_Filial")), Expression.Property(Expression.Constant(this), typeof(LjEtlMonitor).GetMethod("get_Filial")))), Expression.Equal(Expression.Property(parameter, typeof(LjEtlMonitorDetalhes).GetMethod("get_Dia")), Expression.Property(Expression.Constant(this), typeof(LjEtlMonitor).GetMethod("get_Dia")))), Expression.Equal(Expression.Property(parameter, typeof(LjEtlMonitorDetalhes).GetMethod("get_Mes")), Expression.Property(Expression.Constant(this), typeof(LjEtlMonitor).GetMethod("get_Mes")))), Expression.Equal(Expression.Property(parameter, typeof(LjEtlMonitorDetalhes).GetMethod("get_Ano")), Expression.Property(Expression.Constant(this), typeof(LjEtlMonitor).GetMethod("get_Ano")))), Expression.Equal(Expression.Property(parameter, typeof(LjEtlMonitorDetalhes).GetMethod("get_Id")), Expression.Property(Expression.Constant(this), typeof(LjEtlMonitor).GetMethod("get_Id")))), new ParameterExpression[] {
                                                                                parameter})).ToArray();
        }

        /// <summary>
        /// Links child inserts in a change set to this parent when they arrived without association
        /// data. A child qualifies when its entry holds a LjEtlMonitorDetalhes whose LjEtlMonitor
        /// reference is null, whose entry has neither Associations nor OriginalAssociations, and
        /// whose six key values (CodigoFilial, Filial, Dia, Mes, Ano, Id) all equal this entity's.
        /// The entity argument should be this object's own entry in changeSet, because its index
        /// becomes the parent position recorded on every child.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            
            // Stays false unless the linking branch runs, and that branch is the only path that
            // modifies the change set or this entity.
            bool isReorganized = false;
            //Get UnCalled insert 
            var childList = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlMonitorDetalhes && ((LjEtlMonitorDetalhes)e.Entity).LjEtlMonitor == null && e.Associations == null && e.OriginalAssociations == null && ((LjEtlMonitorDetalhes)e.Entity).CodigoFilial == this.CodigoFilial && ((LjEtlMonitorDetalhes)e.Entity).Filial == this.Filial && ((LjEtlMonitorDetalhes)e.Entity).Dia == this.Dia && ((LjEtlMonitorDetalhes)e.Entity).Mes == this.Mes && ((LjEtlMonitorDetalhes)e.Entity).Ano == this.Ano && ((LjEtlMonitorDetalhes)e.Entity).Id == this.Id).ToList();


            // Linking happens only when at least one orphan child was found and this parent has no
            // children yet. If LjEtlMonitorDetalhesList already holds any item, for example after
            // FillDetails, nothing is changed and false is returned. The getter creates an empty
            // list when none exists, so Count() sees 0 rather than a null reference on a fresh
            // entity.
            if (childList.Count > 0 && LjEtlMonitorDetalhesList.Count() == 0)
            {

                // The child entities themselves, not their change set entries, become the parent's
                // collection. The assignment goes through the setter, so it raises the
                // LjEtlMonitorDetalhesList property change.
                this.LjEtlMonitorDetalhesList = childList.Select(e => (LjEtlMonitorDetalhes)e.Entity).ToList();
                // Collects each child's position in changeSet.ChangeSetEntries. Where preserves
                // source order, so the positions come out in ascending change set order.
                var childKeyList = new List<int>();
                // Position of this parent's own entry. If entity is not an element of
                // ChangeSetEntries, IndexOf returns -1, and that -1 is then written into every
                // child's association.
                int keyParentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                // For each child, the loop records its position, sets the back-reference to this
                // parent, and records the parent's position. This keeps both the object graph and
                // the index-based associations consistent with each other.
                foreach (var item in childList)
                {
                    // Each child came from this same list, so its IndexOf result is always a valid
                    // position. Example: with the parent at index 0 and qualifying children at 2
                    // and 3, childKeyList ends as [2, 3].
                    childKeyList.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjEtlMonitorDetalhes)item.Entity).LjEtlMonitor = this;
                    // Creating a new dictionary discards nothing, because the filter admitted only
                    // entries whose Associations was null.
                    item.Associations = new Dictionary<string, int[]>();
                    // Points the child at its parent by change set position under the key
                    // LjEtlMonitor. In the example above, both children end up with LjEtlMonitor
                    // mapped to [0].
                    item.Associations.Add("LjEtlMonitor", new int[] { keyParentPosition });
                    
                }
                // Set before the parent's own association is written. If the Add below throws, the
                // exception leaves the method and the true value is never returned.
                isReorganized = true;
                // The parent entry may already carry associations of its own. A dictionary is
                // created only when it has none, so existing entries are kept.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Records the reverse link from the parent to its children; in the example, the
                // parent gains LjEtlMonitorDetalhesList mapped to [2, 3]. Dictionary.Add throws
                // ArgumentException when the key is already present, so the parent entry must not
                // hold a LjEtlMonitorDetalhesList association before this call.
                entity.Associations.Add("LjEtlMonitorDetalhesList", childKeyList.ToArray());

            }
            // True tells the caller that the change set and this entity were rewired. False means
            // neither was touched.
            return isReorganized;
        }
        
        /// <summary>
        /// Get or set Ano property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Ano", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.ANO")]
        [Editable(true)]
        [Key()]
        [Display(Name="Ano", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.ANO]")]
        public int Ano        {
            get {
                return this._Ano;
            }
            // Every data setter in this class follows the same sequence: return if the value is
            // unchanged, call ValidateProperty with the new value, raise the changing
            // notification, write the field, then raise the changed notification.
            set {
                // An unchanged value returns at once, so assigning the same number again neither
                // validates nor raises any notification.
                if ((this._Ano != value))
                {
                    // Validation receives the incoming value before the field changes. If
                    // ValidateProperty throws, the field keeps its old value and no notification
                    // has been raised.
                    this.ValidateProperty("Ano", value);
                    // Raised while _Ano still holds the old value, so a listener on the changing
                    // notification can still read the previous key.
                    this.RaiseDataMemberChanging("Ano");
                    // The write sits between the two notifications. Moving it before
                    // RaiseDataMemberChanging would hide the old value from changing listeners.
                    this._Ano = value;
                    // Raised after the write, so listeners read the new value. Ano is one of the
                    // six keys, so changing it after FillDetails leaves LjEtlMonitorDetalhesList
                    // holding the children that matched the old key until FillDetails runs again.
                    this.RaiseDataMemberChanged("Ano");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set CodigoFilial property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.CODIGO_FILIAL")]
        [Editable(true)]
        [Key()]
        [Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.CODIGO_FILIAL]")]
        public string CodigoFilial        {
            get {
                // Both null and empty enter the block, but only null actually changes anything,
                // since an empty string is replaced by another empty string. The write bypasses
                // the setter, so turning null into empty raises no validation and no notification.
                if (((this._CodigoFilial == null) 
                            || (this._CodigoFilial == string.Empty)))
                {
                    // From here on the field is not null until a caller assigns null through the
                    // setter. That is why CodigoFilial compares as an empty string in FillDetails
                    // and AdjustHierarchyForSaving.
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set {
                // String != compares contents, so an equal string held in a different object
                // counts as no change. Assigning null while the getter has already stored an empty
                // string does count as a change and runs validation with null.
                if ((this._CodigoFilial != value))
                {
                    // Validation receives the raw value, which can still be null, because the
                    // empty-string normalization happens only in the getter.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // Stores the value exactly as given; a null stored here becomes an empty
                    // string on the next read of CodigoFilial.
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA")]
        [Editable(true)]
        [Key()]
        [Display(Name="Dia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA]")]
        public int Dia        {
            get {
                return this._Dia;
            }
            // Dia is a key seeded by OnAfterAdd and used in the child match. Its setter follows
            // the same sequence described on Ano.
            set {
                if ((this._Dia != value))
                {
                    this.ValidateProperty("Dia", value);
                    this.RaiseDataMemberChanging("Dia");
                    this._Dia = value;
                    this.RaiseDataMemberChanged("Dia");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia1 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia1", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA1")]
        [Editable(true)]
        [Display(Name="Dia1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA1]")]
        public int Dia1        {
            // Plain read that returns 0 when the column was never set, because neither an
            // initializer nor OnAfterAdd assigns Dia1.
            get {
                return this._Dia1;
            }
            // The Dia1 to Dia31 setters share the Ano sequence but change no key. Setting them has
            // no effect on which children FillDetails or AdjustHierarchyForSaving match.
            set {
                if ((this._Dia1 != value))
                {
                    this.ValidateProperty("Dia1", value);
                    this.RaiseDataMemberChanging("Dia1");
                    this._Dia1 = value;
                    this.RaiseDataMemberChanged("Dia1");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia10 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia10", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA10")]
        [Editable(true)]
        [Display(Name="Dia10", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA10]")]
        public int Dia10        {
            get {
                return this._Dia10;
            }
            // The Display Order values follow the string sort of the names, not the numbers: Dia1
            // is 4, Dia10 is 5, Dia11 is 6, and Dia2 is only 15. Ordering by Order therefore
            // places Dia10 through Dia19 between Dia1 and Dia2.
            set {
                if ((this._Dia10 != value))
                {
                    this.ValidateProperty("Dia10", value);
                    this.RaiseDataMemberChanging("Dia10");
                    this._Dia10 = value;
                    this.RaiseDataMemberChanged("Dia10");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia11 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia11", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA11")]
        [Editable(true)]
        [Display(Name="Dia11", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA11]")]
        public int Dia11        {
            get {
                return this._Dia11;
            }
            set {
                if ((this._Dia11 != value))
                {
                    this.ValidateProperty("Dia11", value);
                    this.RaiseDataMemberChanging("Dia11");
                    this._Dia11 = value;
                    this.RaiseDataMemberChanged("Dia11");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia12 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia12", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA12")]
        [Editable(true)]
        [Display(Name="Dia12", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA12]")]
        public int Dia12        {
            get {
                return this._Dia12;
            }
            set {
                if ((this._Dia12 != value))
                {
                    this.ValidateProperty("Dia12", value);
                    this.RaiseDataMemberChanging("Dia12");
                    this._Dia12 = value;
                    this.RaiseDataMemberChanged("Dia12");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia13 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia13", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA13")]
        [Editable(true)]
        [Display(Name="Dia13", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA13]")]
        public int Dia13        {
            get {
                return this._Dia13;
            }
            set {
                if ((this._Dia13 != value))
                {
                    this.ValidateProperty("Dia13", value);
                    this.RaiseDataMemberChanging("Dia13");
                    this._Dia13 = value;
                    this.RaiseDataMemberChanged("Dia13");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia14 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia14", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA14")]
        [Editable(true)]
        [Display(Name="Dia14", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA14]")]
        public int Dia14        {
            get {
                return this._Dia14;
            }
            set {
                if ((this._Dia14 != value))
                {
                    this.ValidateProperty("Dia14", value);
                    this.RaiseDataMemberChanging("Dia14");
                    this._Dia14 = value;
                    this.RaiseDataMemberChanged("Dia14");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia15 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia15", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA15")]
        [Editable(true)]
        [Display(Name="Dia15", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA15]")]
        public int Dia15        {
            get {
                return this._Dia15;
            }
            set {
                if ((this._Dia15 != value))
                {
                    this.ValidateProperty("Dia15", value);
                    this.RaiseDataMemberChanging("Dia15");
                    this._Dia15 = value;
                    this.RaiseDataMemberChanged("Dia15");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia16 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia16", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA16")]
        [Editable(true)]
        [Display(Name="Dia16", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA16]")]
        public int Dia16        {
            get {
                return this._Dia16;
            }
            set {
                if ((this._Dia16 != value))
                {
                    this.ValidateProperty("Dia16", value);
                    this.RaiseDataMemberChanging("Dia16");
                    this._Dia16 = value;
                    this.RaiseDataMemberChanged("Dia16");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia17 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia17", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA17")]
        [Editable(true)]
        [Display(Name="Dia17", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA17]")]
        public int Dia17        {
            get {
                return this._Dia17;
            }
            set {
                if ((this._Dia17 != value))
                {
                    this.ValidateProperty("Dia17", value);
                    this.RaiseDataMemberChanging("Dia17");
                    this._Dia17 = value;
                    this.RaiseDataMemberChanged("Dia17");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia18 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia18", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA18")]
        [Editable(true)]
        [Display(Name="Dia18", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA18]")]
        public int Dia18        {
            get {
                return this._Dia18;
            }
            set {
                if ((this._Dia18 != value))
                {
                    this.ValidateProperty("Dia18", value);
                    this.RaiseDataMemberChanging("Dia18");
                    this._Dia18 = value;
                    this.RaiseDataMemberChanged("Dia18");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia19 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia19", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA19")]
        [Editable(true)]
        [Display(Name="Dia19", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA19]")]
        public int Dia19        {
            get {
                return this._Dia19;
            }
            set {
                if ((this._Dia19 != value))
                {
                    this.ValidateProperty("Dia19", value);
                    this.RaiseDataMemberChanging("Dia19");
                    this._Dia19 = value;
                    this.RaiseDataMemberChanged("Dia19");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia2 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia2", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA2")]
        [Editable(true)]
        [Display(Name="Dia2", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA2]")]
        public int Dia2        {
            get {
                return this._Dia2;
            }
            // Dia2 takes Order 15, right after Dia19 at 14, and Dia20 continues at 16, following
            // the same name-sorted sequence.
            set {
                if ((this._Dia2 != value))
                {
                    this.ValidateProperty("Dia2", value);
                    this.RaiseDataMemberChanging("Dia2");
                    this._Dia2 = value;
                    this.RaiseDataMemberChanged("Dia2");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia20 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia20", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA20")]
        [Editable(true)]
        [Display(Name="Dia20", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA20]")]
        public int Dia20        {
            get {
                return this._Dia20;
            }
            set {
                if ((this._Dia20 != value))
                {
                    this.ValidateProperty("Dia20", value);
                    this.RaiseDataMemberChanging("Dia20");
                    this._Dia20 = value;
                    this.RaiseDataMemberChanged("Dia20");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia21 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia21", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA21")]
        [Editable(true)]
        [Display(Name="Dia21", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA21]")]
        public int Dia21        {
            get {
                return this._Dia21;
            }
            set {
                if ((this._Dia21 != value))
                {
                    this.ValidateProperty("Dia21", value);
                    this.RaiseDataMemberChanging("Dia21");
                    this._Dia21 = value;
                    this.RaiseDataMemberChanged("Dia21");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia22 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia22", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA22")]
        [Editable(true)]
        [Display(Name="Dia22", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA22]")]
        public int Dia22        {
            get {
                return this._Dia22;
            }
            set {
                if ((this._Dia22 != value))
                {
                    this.ValidateProperty("Dia22", value);
                    this.RaiseDataMemberChanging("Dia22");
                    this._Dia22 = value;
                    this.RaiseDataMemberChanged("Dia22");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia23 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia23", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA23")]
        [Editable(true)]
        [Display(Name="Dia23", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA23]")]
        public int Dia23        {
            get {
                return this._Dia23;
            }
            set {
                if ((this._Dia23 != value))
                {
                    this.ValidateProperty("Dia23", value);
                    this.RaiseDataMemberChanging("Dia23");
                    this._Dia23 = value;
                    this.RaiseDataMemberChanged("Dia23");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia24 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia24", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA24")]
        [Editable(true)]
        [Display(Name="Dia24", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA24]")]
        public int Dia24        {
            get {
                return this._Dia24;
            }
            set {
                if ((this._Dia24 != value))
                {
                    this.ValidateProperty("Dia24", value);
                    this.RaiseDataMemberChanging("Dia24");
                    this._Dia24 = value;
                    this.RaiseDataMemberChanged("Dia24");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia25 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia25", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA25")]
        [Editable(true)]
        [Display(Name="Dia25", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA25]")]
        public int Dia25        {
            get {
                return this._Dia25;
            }
            set {
                if ((this._Dia25 != value))
                {
                    this.ValidateProperty("Dia25", value);
                    this.RaiseDataMemberChanging("Dia25");
                    this._Dia25 = value;
                    this.RaiseDataMemberChanged("Dia25");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia26 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia26", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA26")]
        [Editable(true)]
        [Display(Name="Dia26", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA26]")]
        public int Dia26        {
            get {
                return this._Dia26;
            }
            set {
                if ((this._Dia26 != value))
                {
                    this.ValidateProperty("Dia26", value);
                    this.RaiseDataMemberChanging("Dia26");
                    this._Dia26 = value;
                    this.RaiseDataMemberChanged("Dia26");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia27 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia27", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA27")]
        [Editable(true)]
        [Display(Name="Dia27", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA27]")]
        public int Dia27        {
            get {
                return this._Dia27;
            }
            set {
                if ((this._Dia27 != value))
                {
                    this.ValidateProperty("Dia27", value);
                    this.RaiseDataMemberChanging("Dia27");
                    this._Dia27 = value;
                    this.RaiseDataMemberChanged("Dia27");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia28 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia28", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA28")]
        [Editable(true)]
        [Display(Name="Dia28", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA28]")]
        public int Dia28        {
            get {
                return this._Dia28;
            }
            set {
                if ((this._Dia28 != value))
                {
                    this.ValidateProperty("Dia28", value);
                    this.RaiseDataMemberChanging("Dia28");
                    this._Dia28 = value;
                    this.RaiseDataMemberChanged("Dia28");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia29 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia29", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA29")]
        [Editable(true)]
        [Display(Name="Dia29", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA29]")]
        public int Dia29        {
            get {
                return this._Dia29;
            }
            set {
                if ((this._Dia29 != value))
                {
                    this.ValidateProperty("Dia29", value);
                    this.RaiseDataMemberChanging("Dia29");
                    this._Dia29 = value;
                    this.RaiseDataMemberChanged("Dia29");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia3 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia3", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA3")]
        [Editable(true)]
        [Display(Name="Dia3", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA3]")]
        public int Dia3        {
            get {
                return this._Dia3;
            }
            // Dia3 takes Order 26, after Dia29 at 25; Dia30 and Dia31 follow at 27 and 28 before
            // Dia4 at 29.
            set {
                if ((this._Dia3 != value))
                {
                    this.ValidateProperty("Dia3", value);
                    this.RaiseDataMemberChanging("Dia3");
                    this._Dia3 = value;
                    this.RaiseDataMemberChanged("Dia3");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia30 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia30", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA30")]
        [Editable(true)]
        [Display(Name="Dia30", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA30]")]
        public int Dia30        {
            get {
                return this._Dia30;
            }
            set {
                if ((this._Dia30 != value))
                {
                    this.ValidateProperty("Dia30", value);
                    this.RaiseDataMemberChanging("Dia30");
                    this._Dia30 = value;
                    this.RaiseDataMemberChanged("Dia30");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia31 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia31", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA31")]
        [Editable(true)]
        [Display(Name="Dia31", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA31]")]
        public int Dia31        {
            get {
                return this._Dia31;
            }
            set {
                if ((this._Dia31 != value))
                {
                    this.ValidateProperty("Dia31", value);
                    this.RaiseDataMemberChanging("Dia31");
                    this._Dia31 = value;
                    this.RaiseDataMemberChanged("Dia31");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia4 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia4", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA4")]
        [Editable(true)]
        [Display(Name="Dia4", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA4]")]
        public int Dia4        {
            get {
                return this._Dia4;
            }
            set {
                if ((this._Dia4 != value))
                {
                    this.ValidateProperty("Dia4", value);
                    this.RaiseDataMemberChanging("Dia4");
                    this._Dia4 = value;
                    this.RaiseDataMemberChanged("Dia4");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia5 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia5", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA5")]
        [Editable(true)]
        [Display(Name="Dia5", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA5]")]
        public int Dia5        {
            get {
                return this._Dia5;
            }
            set {
                if ((this._Dia5 != value))
                {
                    this.ValidateProperty("Dia5", value);
                    this.RaiseDataMemberChanging("Dia5");
                    this._Dia5 = value;
                    this.RaiseDataMemberChanged("Dia5");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia6 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia6", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA6")]
        [Editable(true)]
        [Display(Name="Dia6", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA6]")]
        public int Dia6        {
            get {
                return this._Dia6;
            }
            set {
                if ((this._Dia6 != value))
                {
                    this.ValidateProperty("Dia6", value);
                    this.RaiseDataMemberChanging("Dia6");
                    this._Dia6 = value;
                    this.RaiseDataMemberChanged("Dia6");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia7 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia7", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA7")]
        [Editable(true)]
        [Display(Name="Dia7", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA7]")]
        public int Dia7        {
            get {
                return this._Dia7;
            }
            set {
                if ((this._Dia7 != value))
                {
                    this.ValidateProperty("Dia7", value);
                    this.RaiseDataMemberChanging("Dia7");
                    this._Dia7 = value;
                    this.RaiseDataMemberChanged("Dia7");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia8 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia8", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA8")]
        [Editable(true)]
        [Display(Name="Dia8", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA8]")]
        public int Dia8        {
            get {
                return this._Dia8;
            }
            set {
                if ((this._Dia8 != value))
                {
                    this.ValidateProperty("Dia8", value);
                    this.RaiseDataMemberChanging("Dia8");
                    this._Dia8 = value;
                    this.RaiseDataMemberChanged("Dia8");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Dia9 property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Dia9", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.DIA9")]
        [Editable(true)]
        [Display(Name="Dia9", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.DIA9]")]
        public int Dia9        {
            get {
                return this._Dia9;
            }
            // Dia9 holds the last DiaN Order, 34. Empresa follows at 35, Filial 36, Id 37, Mes 38
            // and Uf 39, while Ping uses Order 0 with an empty display name.
            set {
                if ((this._Dia9 != value))
                {
                    this.ValidateProperty("Dia9", value);
                    this.RaiseDataMemberChanging("Dia9");
                    this._Dia9 = value;
                    this.RaiseDataMemberChanged("Dia9");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Empresa property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.EMPRESA")]
        [Editable(true)]
        [Display(Name="Empresa", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.EMPRESA]")]
        public int Empresa        {
            get {
                return this._Empresa;
            }
            set {
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Filial property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.FILIAL")]
        [Editable(true)]
        [Key()]
        [BeltaroStringLength(25)]
        [Display(Name="Filial", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.FILIAL]")]
        public string Filial        {
            get {
                // Same normalization as CodigoFilial: a null field becomes an empty string on read
                // without validation or notification, so Filial takes part in both key matches as
                // an empty string rather than null.
                if (((this._Filial == null) 
                            || (this._Filial == string.Empty)))
                {
                    this._Filial = string.Empty;
                }
                return this._Filial;
            }
            set {
                // As with CodigoFilial, the comparison is by string content, and a null assigned
                // here is stored as null until the getter next reads it.
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Id property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Id", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.ID")]
        [Editable(true)]
        [Key()]
        [Display(Name="Id", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.ID]")]
        public int Id        {
            get {
                return this._Id;
            }
            // Id is the last key compared in the FillDetails predicate and one of the four ints
            // seeded by OnAfterAdd. Its setter follows the Ano sequence.
            set {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Mes property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Mes", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.MES")]
        [Editable(true)]
        [Key()]
        [Display(Name="Mes", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.MES]")]
        public int Mes        {
            get {
                return this._Mes;
            }
            set {
                if ((this._Mes != value))
                {
                    // Mes is validated with its raw int value. Nothing in this setter limits it to
                    // a calendar range, and OnAfterAdd assigns it values up to int.MaxValue.
                    this.ValidateProperty("Mes", value);
                    this.RaiseDataMemberChanging("Mes");
                    this._Mes = value;
                    this.RaiseDataMemberChanged("Mes");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Ping property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Ping", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="100")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[100]")]
        public int Ping        {
            get {
                return this._Ping;
            }
            // Ping's EdmKey and FilterDataKey do not follow the LJ_ETL_MONITOR.COLUMN form used by
            // the other properties, and Ping is absent from CreateMetaDataMaps. Its setter still
            // validates and raises the data-member notifications.
            set {
                if ((this._Ping != value))
                {
                    this.ValidateProperty("Ping", value);
                    this.RaiseDataMemberChanging("Ping");
                    this._Ping = value;
                    this.RaiseDataMemberChanged("Ping");                    
                }
            }
        }
        
        /// <summary>
        /// Get or set Uf property value.
        /// </summary>
        [DataMember(IsRequired=true, Name="Uf", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ETL_MONITOR.UF")]
        [Editable(true)]
        [BeltaroStringLength(2)]
        [Display(Name="Uf", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR.UF]")]
        public string Uf        {
            // Returns the field as stored, so Uf is null until assigned, unlike CodigoFilial and
            // Filial, whose getters substitute an empty string.
            get {
                return this._Uf;
            }
            set {
                // A null Uf compared with a null value counts as unchanged, so assigning null to a
                // fresh entity raises nothing.
                if ((this._Uf != value))
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");                    
                }
            }
        }
        
        /// <summary>
        /// Get list of LjEtlMonitorDetalhes.
        /// </summary>
        [Include()]
        [Association("FK_LjEtlMonitor_LjEtlMonitorDetalhes", "CodigoFilial,Filial,Dia,Mes,Ano,Id", "CodigoFilial,Filial,Dia,Mes,Ano,Id", IsForeignKey=false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name="LjEtlMonitorDetalhesList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        public IEnumerable<LjEtlMonitorDetalhes> LjEtlMonitorDetalhesList        {
            get {
                // Lazily creates an empty list so that callers such as AdjustHierarchyForSaving
                // can call Count() without a null check. The new list is stored, so later reads
                // return the same instance.
                if ((this._LjEtlMonitorDetalhesList == null))
                {
                    this._LjEtlMonitorDetalhesList = new System.Collections.Generic.List<LjEtlMonitorDetalhes>();
                }
                return this._LjEtlMonitorDetalhesList;
            }
            // Unlike the data setters, this one skips ValidateProperty and the data-member
            // notifications and raises only RaisePropertyChanged. It does so when the reference
            // differs, so assigning a different collection with the same items still notifies.
            set {
                if ((this._LjEtlMonitorDetalhesList != value))
                {
                    this._LjEtlMonitorDetalhesList = value;
                    this.RaisePropertyChanged("LjEtlMonitorDetalhesList");
                }
            }
        }
        
        /// <summary>
        /// Extends the base metadata with this type's column map and returns the list obtained from
        /// the base call, modified in place. Either the existing ETL.LJ_ETL_MONITOR entry receives
        /// the property maps, or a new entry is created and added first.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();
            
            // Finds the entry by its qualified set name. FirstOrDefault yields null when the base
            // list has none and takes the first when several share the name.
            EdmEntityMetaData mainMetaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_MONITOR").FirstOrDefault();
            if (mainMetaDataMap == null)
            {
                // A new entry is created with CheckExistence false and bound to the
                // SolsaDex.EDM.LJ_ETL_MONITOR entity type. PropertiesMap is not set in this
                // initializer, so the Add calls below depend on EdmEntityMetaData supplying a
                // non-null collection on construction.
                mainMetaDataMap = new EdmEntityMetaData{
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_MONITOR),
                    QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR"};
                // Added before the property maps are filled. The list holds the reference, so the
                // entries appended below still reach the returned list.
                metaDataMaps.Add(mainMetaDataMap);
            }
                // Each entry maps a property name (Source) to a column name (Target). Key entries
                // set IsKey true and an empty TargetKeyName, while non-key entries omit
                // TargetKeyName. The six keys mapped here, Id, Ano, Dia, Mes, Filial and
                // CodigoFilial, are the same six the PrimaryKeys attribute lists.
                mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            // Uf is mapped as a plain column. The entries are not in property declaration order,
            // and this method only appends them.
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            // Ano, Dia and Mes follow as key entries, in the same shape as Id.
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Ano", Target = "ANO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia", Target = "DIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Mes", Target = "MES", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            // Dia1 to Dia31 follow in numeric order, each Source DiaN mapped to Target DIAN, and
            // none of them is a key.
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia1", Target = "DIA1", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia2", Target = "DIA2", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia3", Target = "DIA3", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia4", Target = "DIA4", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia5", Target = "DIA5", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia6", Target = "DIA6", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia7", Target = "DIA7", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia8", Target = "DIA8", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia9", Target = "DIA9", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia10", Target = "DIA10", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia11", Target = "DIA11", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia12", Target = "DIA12", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia13", Target = "DIA13", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia14", Target = "DIA14", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia15", Target = "DIA15", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia16", Target = "DIA16", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia17", Target = "DIA17", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia18", Target = "DIA18", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia19", Target = "DIA19", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia20", Target = "DIA20", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia21", Target = "DIA21", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia22", Target = "DIA22", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia23", Target = "DIA23", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia24", Target = "DIA24", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia25", Target = "DIA25", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia26", Target = "DIA26", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia27", Target = "DIA27", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia28", Target = "DIA28", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia29", Target = "DIA29", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia30", Target = "DIA30", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            // Dia31 closes the block of thirty-one DiaN entries. With the five entries above and
            // the three below, each call appends 39 property maps in total; Ping and the child
            // collection are not mapped.
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Dia31", Target = "DIA31", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            // Filial and CodigoFilial are the two string keys, added last together with the
            // non-key Empresa.
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            mainMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR", RelationPropertyName = "LJ_ETL_MONITOR" });
            // Returns the list the base call produced, so anything else holding a reference to
            // that list sees the added entry and property maps.
            return metaDataMaps;
        }
        
        /// <summary>
        /// Seeds the four int key properties with random values right after the entity is added,
        /// and leaves the string keys CodigoFilial and Filial as they are. Each assignment goes
        /// through its setter, so validation and change notifications run once per key unless the
        /// new value equals the current one.
        /// </summary>
        public void OnAfterAdd()
        {
            // Gives the key field Ano a provisional value right after the entity is added. Four
            // bytes of a fresh Guid are read as an Int32, and masking off the sign bit makes
            // the value non-negative.
            this.Ano = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Same technique for Dia, with its own Guid, so the four keys are drawn independently.
            // Example: if the first four bytes read as -5 (0xFFFFFFFB), masking with int.MaxValue
            // (0x7FFFFFFF) gives 0x7FFFFFFB, which is 2147483643. Every result lies between 0 and
            // 2147483647 inclusive.
            this.Dia = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Id gets its own independent draw in the same range.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Mes is seeded last. Because each setter raises notifications, listeners see Ano,
            // Dia, Id and Mes change in that order.
            this.Mes = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Get BusinessControl property value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl        {
            // The getter returns null on every call and there is no setter, so any code that reads
            // BusinessControl from this type has to handle a null result.
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Ano's visual state rule. Like every StateRule property on this class, it is excluded
        /// from XML and data contract serialization, is null until set, and has a setter with no
        /// validation step that raises RaisePropertyChanged when != reports a different rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AnoStateRule {
            get {
                return this._AnoStateRule;
            }
            // When != reports the new rule equal to the current one, the setter returns without
            // notifying.
            set {
                if ((this._AnoStateRule != value))
                {
                    this._AnoStateRule = value;
                    this.RaisePropertyChanged("AnoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule {
            get {
                return this._CodigoFilialStateRule;
            }
            set {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    // The literal passed to RaisePropertyChanged equals the property name and has
                    // to be kept in step by hand. Renaming the property without the string would
                    // leave listeners watching a name that is never raised.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DiaStateRule {
            get {
                return this._DiaStateRule;
            }
            set {
                if ((this._DiaStateRule != value))
                {
                    this._DiaStateRule = value;
                    this.RaisePropertyChanged("DiaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Dia1StateRule to Dia31StateRule follow, one for each DiaN property, declared in the same
        /// name-sorted order as the fields, so Dia10StateRule comes before Dia2StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia1StateRule {
            get {
                return this._Dia1StateRule;
            }
            set {
                if ((this._Dia1StateRule != value))
                {
                    this._Dia1StateRule = value;
                    this.RaisePropertyChanged("Dia1StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia10StateRule {
            get {
                return this._Dia10StateRule;
            }
            set {
                if ((this._Dia10StateRule != value))
                {
                    this._Dia10StateRule = value;
                    this.RaisePropertyChanged("Dia10StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia11StateRule {
            get {
                return this._Dia11StateRule;
            }
            set {
                if ((this._Dia11StateRule != value))
                {
                    this._Dia11StateRule = value;
                    this.RaisePropertyChanged("Dia11StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia12StateRule {
            get {
                return this._Dia12StateRule;
            }
            set {
                if ((this._Dia12StateRule != value))
                {
                    this._Dia12StateRule = value;
                    this.RaisePropertyChanged("Dia12StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia13StateRule {
            get {
                return this._Dia13StateRule;
            }
            set {
                if ((this._Dia13StateRule != value))
                {
                    this._Dia13StateRule = value;
                    this.RaisePropertyChanged("Dia13StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia14StateRule {
            get {
                return this._Dia14StateRule;
            }
            set {
                if ((this._Dia14StateRule != value))
                {
                    this._Dia14StateRule = value;
                    this.RaisePropertyChanged("Dia14StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia15StateRule {
            get {
                return this._Dia15StateRule;
            }
            set {
                if ((this._Dia15StateRule != value))
                {
                    this._Dia15StateRule = value;
                    this.RaisePropertyChanged("Dia15StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia16StateRule {
            get {
                return this._Dia16StateRule;
            }
            set {
                if ((this._Dia16StateRule != value))
                {
                    this._Dia16StateRule = value;
                    this.RaisePropertyChanged("Dia16StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia17StateRule {
            get {
                return this._Dia17StateRule;
            }
            set {
                if ((this._Dia17StateRule != value))
                {
                    this._Dia17StateRule = value;
                    this.RaisePropertyChanged("Dia17StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia18StateRule {
            get {
                return this._Dia18StateRule;
            }
            set {
                if ((this._Dia18StateRule != value))
                {
                    this._Dia18StateRule = value;
                    this.RaisePropertyChanged("Dia18StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia19StateRule {
            get {
                return this._Dia19StateRule;
            }
            set {
                if ((this._Dia19StateRule != value))
                {
                    this._Dia19StateRule = value;
                    this.RaisePropertyChanged("Dia19StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia2StateRule {
            get {
                return this._Dia2StateRule;
            }
            set {
                if ((this._Dia2StateRule != value))
                {
                    this._Dia2StateRule = value;
                    this.RaisePropertyChanged("Dia2StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia20StateRule {
            get {
                return this._Dia20StateRule;
            }
            set {
                if ((this._Dia20StateRule != value))
                {
                    this._Dia20StateRule = value;
                    this.RaisePropertyChanged("Dia20StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia21StateRule {
            get {
                return this._Dia21StateRule;
            }
            set {
                if ((this._Dia21StateRule != value))
                {
                    this._Dia21StateRule = value;
                    this.RaisePropertyChanged("Dia21StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia22StateRule {
            get {
                return this._Dia22StateRule;
            }
            set {
                if ((this._Dia22StateRule != value))
                {
                    this._Dia22StateRule = value;
                    this.RaisePropertyChanged("Dia22StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia23StateRule {
            get {
                return this._Dia23StateRule;
            }
            set {
                if ((this._Dia23StateRule != value))
                {
                    this._Dia23StateRule = value;
                    this.RaisePropertyChanged("Dia23StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia24StateRule {
            get {
                return this._Dia24StateRule;
            }
            set {
                if ((this._Dia24StateRule != value))
                {
                    this._Dia24StateRule = value;
                    this.RaisePropertyChanged("Dia24StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia25StateRule {
            get {
                return this._Dia25StateRule;
            }
            set {
                if ((this._Dia25StateRule != value))
                {
                    this._Dia25StateRule = value;
                    this.RaisePropertyChanged("Dia25StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia26StateRule {
            get {
                return this._Dia26StateRule;
            }
            set {
                if ((this._Dia26StateRule != value))
                {
                    this._Dia26StateRule = value;
                    this.RaisePropertyChanged("Dia26StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia27StateRule {
            get {
                return this._Dia27StateRule;
            }
            set {
                if ((this._Dia27StateRule != value))
                {
                    this._Dia27StateRule = value;
                    this.RaisePropertyChanged("Dia27StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia28StateRule {
            get {
                return this._Dia28StateRule;
            }
            set {
                if ((this._Dia28StateRule != value))
                {
                    this._Dia28StateRule = value;
                    this.RaisePropertyChanged("Dia28StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia29StateRule {
            get {
                return this._Dia29StateRule;
            }
            set {
                if ((this._Dia29StateRule != value))
                {
                    this._Dia29StateRule = value;
                    this.RaisePropertyChanged("Dia29StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia3StateRule {
            get {
                return this._Dia3StateRule;
            }
            set {
                if ((this._Dia3StateRule != value))
                {
                    this._Dia3StateRule = value;
                    this.RaisePropertyChanged("Dia3StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia30StateRule {
            get {
                return this._Dia30StateRule;
            }
            set {
                if ((this._Dia30StateRule != value))
                {
                    this._Dia30StateRule = value;
                    this.RaisePropertyChanged("Dia30StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia31StateRule {
            get {
                return this._Dia31StateRule;
            }
            set {
                if ((this._Dia31StateRule != value))
                {
                    this._Dia31StateRule = value;
                    this.RaisePropertyChanged("Dia31StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia4StateRule {
            get {
                return this._Dia4StateRule;
            }
            set {
                if ((this._Dia4StateRule != value))
                {
                    this._Dia4StateRule = value;
                    this.RaisePropertyChanged("Dia4StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia5StateRule {
            get {
                return this._Dia5StateRule;
            }
            set {
                if ((this._Dia5StateRule != value))
                {
                    this._Dia5StateRule = value;
                    this.RaisePropertyChanged("Dia5StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia6StateRule {
            get {
                return this._Dia6StateRule;
            }
            set {
                if ((this._Dia6StateRule != value))
                {
                    this._Dia6StateRule = value;
                    this.RaisePropertyChanged("Dia6StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia7StateRule {
            get {
                return this._Dia7StateRule;
            }
            set {
                if ((this._Dia7StateRule != value))
                {
                    this._Dia7StateRule = value;
                    this.RaisePropertyChanged("Dia7StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia8StateRule {
            get {
                return this._Dia8StateRule;
            }
            set {
                if ((this._Dia8StateRule != value))
                {
                    this._Dia8StateRule = value;
                    this.RaisePropertyChanged("Dia8StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Dia9StateRule {
            get {
                return this._Dia9StateRule;
            }
            set {
                if ((this._Dia9StateRule != value))
                {
                    this._Dia9StateRule = value;
                    this.RaisePropertyChanged("Dia9StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmpresaStateRule {
            get {
                return this._EmpresaStateRule;
            }
            set {
                if ((this._EmpresaStateRule != value))
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule {
            get {
                return this._FilialStateRule;
            }
            set {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// IdStateRule and the Id value live in separate fields. Assigning the rule never alters
        /// Id, and changing Id never replaces the rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdStateRule {
            get {
                return this._IdStateRule;
            }
            set {
                if ((this._IdStateRule != value))
                {
                    this._IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MesStateRule {
            get {
                return this._MesStateRule;
            }
            set {
                if ((this._MesStateRule != value))
                {
                    this._MesStateRule = value;
                    this.RaisePropertyChanged("MesStateRule");
                }
            }
        }
        
        /// <summary>
        /// PingStateRule exists even though Ping has no column map. The rule properties follow the
        /// data properties, not the entries built in CreateMetaDataMaps.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PingStateRule {
            get {
                return this._PingStateRule;
            }
            set {
                if ((this._PingStateRule != value))
                {
                    this._PingStateRule = value;
                    this.RaisePropertyChanged("PingStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UfStateRule {
            get {
                return this._UfStateRule;
            }
            set {
                if ((this._UfStateRule != value))
                {
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }
        
        /// <summary>
        /// The child collection's rules are grouped in a LjEtlMonitorDetalhesVisualStateRule object
        /// instead of a single VisualStateRule, so each child column can carry its own rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public LjEtlMonitorDetalhesVisualStateRule LjEtlMonitorDetalhesListStateRule {
            // Created on first read and stored, so every read returns the same instance and
            // handlers attached to its PropertyChanged stay attached. With no setter, the instance
            // can never be replaced.
            get {
                if ((this._LjEtlMonitorDetalhesListStateRule == null))
                {
                    this._LjEtlMonitorDetalhesListStateRule = new LjEtlMonitorDetalhesVisualStateRule();
                }
                return this._LjEtlMonitorDetalhesListStateRule;
            }
        }
        
        /// <summary>
        /// Holds one VisualStateRule for each child column, plus All, and raises PropertyChanged
        /// itself through INotifyPropertyChanged rather than through the entity base. Its
        /// properties hold rules, not data values, and some of them, such as DataProcesso, Terminal
        /// and Ticket, have no counterpart property on LjEtlMonitor.
        /// </summary>
        public class LjEtlMonitorDetalhesVisualStateRule : INotifyPropertyChanged {
            
            /// <summary>
            /// _All is kept separately from the per-column rules. Nothing in this class derives a
            /// column rule from it or the reverse.
            /// </summary>
            private VisualStateRule _All;
            
            private VisualStateRule _Ano;
            
            private VisualStateRule _CodigoFilial;
            
            private VisualStateRule _DataProcesso;
            
            private VisualStateRule _Dia;
            
            private VisualStateRule _Filial;
            
            private VisualStateRule _Id;
            
            private VisualStateRule _IdEtlArquivo;
            
            private VisualStateRule _IdEtlProcesso;
            
            private VisualStateRule _LancamentoCaixa;
            
            private VisualStateRule _Mensagem;
            
            private VisualStateRule _Mes;
            
            private VisualStateRule _Origem;
            
            private VisualStateRule _StatusMovimento;
            
            private VisualStateRule _Terminal;
            
            private VisualStateRule _Ticket;
            
            /// <summary>
            /// Raised by every setter in this class under that property's own name. Listeners
            /// follow changes to child-collection rules here, not on the outer entity.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Invokes PropertyChanged only when the IsNull extension reports a handler is set.
            /// IsNull has to be an extension method, since it is called on a delegate that may be
            /// null. A derived class can override this method to intercept every notification.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if ((PropertyChanged.IsNull() == false))
                {
                    this.PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Wraps the name in a new PropertyChangedEventArgs on each call and passes it to
            /// OnPropertyChanged, so an override sees every change.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// All is raised under the name All and, like every rule here, is null until assigned.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// This Ano rule applies to the child collection and is independent of the outer
            /// AnoStateRule; setting one never changes the other.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Ano {
                get {
                    return this._Ano;
                }
                set {
                    if ((this._Ano != value))
                    {
                        this._Ano = value;
                        this.RaisePropertyChanged("Ano");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CodigoFilial {
                get {
                    return this._CodigoFilial;
                }
                set {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            
            /// <summary>
            /// DataProcesso is one of the rules with no matching data property on the outer entity.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataProcesso {
                get {
                    return this._DataProcesso;
                }
                set {
                    if ((this._DataProcesso != value))
                    {
                        this._DataProcesso = value;
                        this.RaisePropertyChanged("DataProcesso");
                    }
                }
            }
            
            /// <summary>
            /// The class has a single Dia rule and no Dia1 to Dia31 rules, so the thirty-one DiaN
            /// columns get rules only on the outer entity.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Dia {
                get {
                    return this._Dia;
                }
                set {
                    if ((this._Dia != value))
                    {
                        this._Dia = value;
                        this.RaisePropertyChanged("Dia");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Filial {
                get {
                    return this._Filial;
                }
                set {
                    if ((this._Filial != value))
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
            
            /// <summary>
            /// Id here covers the child's Id, one of the six values FillDetails compares against
            /// the parent's keys.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Id {
                get {
                    return this._Id;
                }
                set {
                    if ((this._Id != value))
                    {
                        this._Id = value;
                        this.RaisePropertyChanged("Id");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdEtlArquivo {
                get {
                    return this._IdEtlArquivo;
                }
                set {
                    if ((this._IdEtlArquivo != value))
                    {
                        this._IdEtlArquivo = value;
                        this.RaisePropertyChanged("IdEtlArquivo");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdEtlProcesso {
                get {
                    return this._IdEtlProcesso;
                }
                set {
                    if ((this._IdEtlProcesso != value))
                    {
                        this._IdEtlProcesso = value;
                        this.RaisePropertyChanged("IdEtlProcesso");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule LancamentoCaixa {
                get {
                    return this._LancamentoCaixa;
                }
                set {
                    if ((this._LancamentoCaixa != value))
                    {
                        this._LancamentoCaixa = value;
                        this.RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Mensagem {
                get {
                    return this._Mensagem;
                }
                set {
                    if ((this._Mensagem != value))
                    {
                        this._Mensagem = value;
                        this.RaisePropertyChanged("Mensagem");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Mes {
                get {
                    return this._Mes;
                }
                set {
                    if ((this._Mes != value))
                    {
                        this._Mes = value;
                        this.RaisePropertyChanged("Mes");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Origem {
                get {
                    return this._Origem;
                }
                set {
                    if ((this._Origem != value))
                    {
                        this._Origem = value;
                        this.RaisePropertyChanged("Origem");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule StatusMovimento {
                get {
                    return this._StatusMovimento;
                }
                set {
                    if ((this._StatusMovimento != value))
                    {
                        this._StatusMovimento = value;
                        this.RaisePropertyChanged("StatusMovimento");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Terminal {
                get {
                    return this._Terminal;
                }
                set {
                    if ((this._Terminal != value))
                    {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
            }
            
            /// <summary>
            /// Ticket is the last rule. Like the others, its setter compares with != and raises its
            /// own name, so a binding to any rule here must use that exact property name.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Ticket {
                get {
                    return this._Ticket;
                }
                set {
                    if ((this._Ticket != value))
                    {
                        this._Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }
        }
    }
}
