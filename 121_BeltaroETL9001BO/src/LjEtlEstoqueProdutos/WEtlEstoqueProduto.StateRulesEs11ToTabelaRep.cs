#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Transactions;
    using System.Security;
    using Beltaro.Data;
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    [BeltaroPublicationView(PrimaryKeys="W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO,W_ETL_ESTOQUE_PRODUTO.FILIAL,W_ETL_ESTOQUE_PRODUTO.PRODUTO", IsUpdatable=true, EdmName=@"Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlEstoqueProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ESTOQUE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="WEtlEstoqueProduto", IsReference=false)]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [Serializable()]
    public partial class WEtlEstoqueProduto: global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Es11StateRule holds the VisualStateRule for the Es11 group. XmlIgnore and
        /// IgnoreDataMember leave it out of XmlSerializer and DataContractSerializer output, so a
        /// rule set here does not travel with the entity through either serializer.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es11StateRule
        {
            get
            {
                // Returns the backing field directly, with no lazy creation or defaulting, so the
                // caller gets exactly what was last assigned.
                return _Es11StateRule;
            }
            set
            {
                // The inequality check makes a repeated assignment silent. For example, setting
                // rule A, then A again, then B stores twice and raises two notifications, not
                // three.
                if (_Es11StateRule!=value)
                {
                    // The field is written before the notification, so a handler that reads
                    // Es11StateRule inside its callback already sees the new rule.
                    _Es11StateRule=value;
                    // This string must spell the property name exactly. Listeners match on it, and
                    // a mismatch would announce a different or unknown property while the field
                    // still changes.
                    RaisePropertyChanged("Es11StateRule");
                }
            }
        }

        /// <summary>
        /// Es12StateRule works like Es11StateRule: compare, store, then notify under its own name.
        /// It is likewise kept out of both serializers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es12StateRule
        {
            get
            {
                return _Es12StateRule;
            }
            set
            {
                // Reached only when the new rule differs from the stored one. Assigning the
                // current value again leaves both the field and the listeners untouched.
                if (_Es12StateRule!=value)
                {
                    _Es12StateRule=value;
                    RaisePropertyChanged("Es12StateRule");
                }
            }
        }

        /// <summary>
        /// Es13StateRule backs the Es13 group. No other property reads or writes its field, so
        /// changing it affects only bindings on "Es13StateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es13StateRule
        {
            get
            {
                return _Es13StateRule;
            }
            set
            {
                if (_Es13StateRule!=value)
                {
                    _Es13StateRule=value;
                    // The name passed here is the only link between this setter and its listeners.
                    // Renaming the property without changing this string breaks the refresh.
                    RaisePropertyChanged("Es13StateRule");
                }
            }
        }

        /// <summary>
        /// Es14StateRule follows the same guarded pattern. Its getter has no side effects and may
        /// be read any number of times.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es14StateRule
        {
            get
            {
                return _Es14StateRule;
            }
            set
            {
                if (_Es14StateRule!=value)
                {
                    _Es14StateRule=value;
                    RaisePropertyChanged("Es14StateRule");
                }
            }
        }

        /// <summary>
        /// Es15StateRule holds the Es15 group's rule. Like every property here, it is excluded from
        /// XML and data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es15StateRule
        {
            get
            {
                return _Es15StateRule;
            }
            set
            {
                // Skipping the assignment on an equal value also skips RaisePropertyChanged, which
                // avoids a redundant refresh of anything bound to Es15StateRule.
                if (_Es15StateRule!=value)
                {
                    _Es15StateRule=value;
                    RaisePropertyChanged("Es15StateRule");
                }
            }
        }

        /// <summary>
        /// Es16StateRule: a getter and a change-guarded setter over its own field, with no
        /// validation of the value assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es16StateRule
        {
            get
            {
                return _Es16StateRule;
            }
            set
            {
                if (_Es16StateRule!=value)
                {
                    _Es16StateRule=value;
                    RaisePropertyChanged("Es16StateRule");
                }
            }
        }

        /// <summary>
        /// Es17StateRule raises "Es17StateRule" only when the stored rule is replaced by a
        /// differing one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es17StateRule
        {
            get
            {
                return _Es17StateRule;
            }
            set
            {
                if (_Es17StateRule!=value)
                {
                    _Es17StateRule=value;
                    RaisePropertyChanged("Es17StateRule");
                }
            }
        }

        /// <summary>
        /// Es18StateRule holds the Es18 group's rule. The setter accepts any value the inequality
        /// check lets through.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es18StateRule
        {
            get
            {
                return _Es18StateRule;
            }
            set
            {
                if (_Es18StateRule!=value)
                {
                    _Es18StateRule=value;
                    RaisePropertyChanged("Es18StateRule");
                }
            }
        }

        /// <summary>
        /// Es19StateRule is the last of the Es1x run in this listing. The next property is
        /// Es2StateRule because the members are ordered by name as text.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es19StateRule
        {
            get
            {
                return _Es19StateRule;
            }
            set
            {
                if (_Es19StateRule!=value)
                {
                    _Es19StateRule=value;
                    RaisePropertyChanged("Es19StateRule");
                }
            }
        }

        /// <summary>
        /// Es2StateRule comes after Es19StateRule and before Es20StateRule, following text ordering
        /// of the names. A newly added numbered rule keeps this order.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es2StateRule
        {
            get
            {
                return _Es2StateRule;
            }
            set
            {
                if (_Es2StateRule!=value)
                {
                    _Es2StateRule=value;
                    // Notifies under "Es2StateRule", not "Es02StateRule". The digits in the string
                    // match the property name exactly, as they do in every setter here.
                    RaisePropertyChanged("Es2StateRule");
                }
            }
        }

        /// <summary>
        /// Es20StateRule opens the Es2x run. It shares the compare, store and notify steps of every
        /// other property in this part.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es20StateRule
        {
            get
            {
                return _Es20StateRule;
            }
            set
            {
                if (_Es20StateRule!=value)
                {
                    _Es20StateRule=value;
                    RaisePropertyChanged("Es20StateRule");
                }
            }
        }

        /// <summary>
        /// Es21StateRule holds the Es21 group's rule. No rule is applied or evaluated here; this
        /// part only stores it and announces the change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es21StateRule
        {
            get
            {
                return _Es21StateRule;
            }
            set
            {
                if (_Es21StateRule!=value)
                {
                    _Es21StateRule=value;
                    RaisePropertyChanged("Es21StateRule");
                }
            }
        }

        /// <summary>
        /// Es22StateRule: reading it returns the field, and writing it may raise one
        /// PropertyChanged, never more.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es22StateRule
        {
            get
            {
                return _Es22StateRule;
            }
            set
            {
                if (_Es22StateRule!=value)
                {
                    _Es22StateRule=value;
                    RaisePropertyChanged("Es22StateRule");
                }
            }
        }

        /// <summary>
        /// Es23StateRule holds the Es23 group's rule, set and read independently of the other Es
        /// properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es23StateRule
        {
            get
            {
                return _Es23StateRule;
            }
            set
            {
                if (_Es23StateRule!=value)
                {
                    _Es23StateRule=value;
                    RaisePropertyChanged("Es23StateRule");
                }
            }
        }

        /// <summary>
        /// Es24StateRule follows the shared pattern. Setting it to the value it already holds is a
        /// no-op.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es24StateRule
        {
            get
            {
                return _Es24StateRule;
            }
            set
            {
                if (_Es24StateRule!=value)
                {
                    _Es24StateRule=value;
                    RaisePropertyChanged("Es24StateRule");
                }
            }
        }

        /// <summary>
        /// Es25StateRule carries the rule for Es25. Because of the two ignore attributes it is
        /// absent from serialized payloads of the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es25StateRule
        {
            get
            {
                return _Es25StateRule;
            }
            set
            {
                if (_Es25StateRule!=value)
                {
                    _Es25StateRule=value;
                    RaisePropertyChanged("Es25StateRule");
                }
            }
        }

        /// <summary>
        /// Es26StateRule: the setter compares with the stored rule before writing, so the field
        /// changes only with a differing value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es26StateRule
        {
            get
            {
                return _Es26StateRule;
            }
            set
            {
                if (_Es26StateRule!=value)
                {
                    _Es26StateRule=value;
                    RaisePropertyChanged("Es26StateRule");
                }
            }
        }

        /// <summary>
        /// Es27StateRule stores the Es27 group's rule and notifies under "Es27StateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es27StateRule
        {
            get
            {
                return _Es27StateRule;
            }
            set
            {
                if (_Es27StateRule!=value)
                {
                    _Es27StateRule=value;
                    RaisePropertyChanged("Es27StateRule");
                }
            }
        }

        /// <summary>
        /// Es28StateRule holds the Es28 group's rule, with the same guard and notification as its
        /// neighbours.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es28StateRule
        {
            get
            {
                return _Es28StateRule;
            }
            set
            {
                if (_Es28StateRule!=value)
                {
                    _Es28StateRule=value;
                    RaisePropertyChanged("Es28StateRule");
                }
            }
        }

        /// <summary>
        /// Es29StateRule ends the Es2x run. Text ordering then places Es3StateRule before
        /// Es30StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es29StateRule
        {
            get
            {
                return _Es29StateRule;
            }
            set
            {
                if (_Es29StateRule!=value)
                {
                    _Es29StateRule=value;
                    RaisePropertyChanged("Es29StateRule");
                }
            }
        }

        /// <summary>
        /// Es3StateRule sits between Es29StateRule and Es30StateRule in name order. It behaves the
        /// same as the other numbered rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es3StateRule
        {
            get
            {
                return _Es3StateRule;
            }
            set
            {
                // The guard compares the incoming value with _Es3StateRule, the field of this same
                // property. Pointing it at another field would skip or misfire notifications.
                if (_Es3StateRule!=value)
                {
                    _Es3StateRule=value;
                    RaisePropertyChanged("Es3StateRule");
                }
            }
        }

        /// <summary>
        /// Es30StateRule opens the Es3x run and holds the Es30 group's rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es30StateRule
        {
            get
            {
                return _Es30StateRule;
            }
            set
            {
                if (_Es30StateRule!=value)
                {
                    _Es30StateRule=value;
                    RaisePropertyChanged("Es30StateRule");
                }
            }
        }

        /// <summary>
        /// Es31StateRule: its getter returns the stored rule, and its setter replaces it and
        /// notifies only on a differing value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es31StateRule
        {
            get
            {
                return _Es31StateRule;
            }
            set
            {
                if (_Es31StateRule!=value)
                {
                    _Es31StateRule=value;
                    RaisePropertyChanged("Es31StateRule");
                }
            }
        }

        /// <summary>
        /// Es32StateRule holds the Es32 group's rule, kept out of both XML and data-contract
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es32StateRule
        {
            get
            {
                return _Es32StateRule;
            }
            set
            {
                if (_Es32StateRule!=value)
                {
                    _Es32StateRule=value;
                    RaisePropertyChanged("Es32StateRule");
                }
            }
        }

        /// <summary>
        /// Es33StateRule follows the shared compare, store and notify steps under its own name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es33StateRule
        {
            get
            {
                return _Es33StateRule;
            }
            set
            {
                if (_Es33StateRule!=value)
                {
                    _Es33StateRule=value;
                    RaisePropertyChanged("Es33StateRule");
                }
            }
        }

        /// <summary>
        /// Es34StateRule holds the Es34 group's rule. No other member in this part depends on it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es34StateRule
        {
            get
            {
                return _Es34StateRule;
            }
            set
            {
                if (_Es34StateRule!=value)
                {
                    _Es34StateRule=value;
                    RaisePropertyChanged("Es34StateRule");
                }
            }
        }

        /// <summary>
        /// Es35StateRule: one differing assignment produces exactly one PropertyChanged for
        /// "Es35StateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es35StateRule
        {
            get
            {
                return _Es35StateRule;
            }
            set
            {
                if (_Es35StateRule!=value)
                {
                    _Es35StateRule=value;
                    RaisePropertyChanged("Es35StateRule");
                }
            }
        }

        /// <summary>
        /// Es36StateRule stores the Es36 group's rule with the same change guard.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es36StateRule
        {
            get
            {
                return _Es36StateRule;
            }
            set
            {
                if (_Es36StateRule!=value)
                {
                    _Es36StateRule=value;
                    RaisePropertyChanged("Es36StateRule");
                }
            }
        }

        /// <summary>
        /// Es37StateRule holds the Es37 group's rule. Reading it never raises an event.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es37StateRule
        {
            get
            {
                return _Es37StateRule;
            }
            set
            {
                if (_Es37StateRule!=value)
                {
                    _Es37StateRule=value;
                    RaisePropertyChanged("Es37StateRule");
                }
            }
        }

        /// <summary>
        /// Es38StateRule holds the Es38 group's rule under the shared pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es38StateRule
        {
            get
            {
                return _Es38StateRule;
            }
            set
            {
                if (_Es38StateRule!=value)
                {
                    _Es38StateRule=value;
                    RaisePropertyChanged("Es38StateRule");
                }
            }
        }

        /// <summary>
        /// Es39StateRule ends the Es3x run. Es4StateRule follows, by text order.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es39StateRule
        {
            get
            {
                return _Es39StateRule;
            }
            set
            {
                if (_Es39StateRule!=value)
                {
                    _Es39StateRule=value;
                    RaisePropertyChanged("Es39StateRule");
                }
            }
        }

        /// <summary>
        /// Es4StateRule sits between Es39StateRule and Es40StateRule in name order and holds the
        /// Es4 group's rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es4StateRule
        {
            get
            {
                return _Es4StateRule;
            }
            set
            {
                if (_Es4StateRule!=value)
                {
                    _Es4StateRule=value;
                    RaisePropertyChanged("Es4StateRule");
                }
            }
        }

        /// <summary>
        /// Es40StateRule opens the Es4x run, which in this part goes up to Es48StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es40StateRule
        {
            get
            {
                return _Es40StateRule;
            }
            set
            {
                if (_Es40StateRule!=value)
                {
                    _Es40StateRule=value;
                    RaisePropertyChanged("Es40StateRule");
                }
            }
        }

        /// <summary>
        /// Es41StateRule holds the Es41 group's rule, set and read without touching other
        /// properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es41StateRule
        {
            get
            {
                return _Es41StateRule;
            }
            set
            {
                if (_Es41StateRule!=value)
                {
                    _Es41StateRule=value;
                    RaisePropertyChanged("Es41StateRule");
                }
            }
        }

        /// <summary>
        /// Es42StateRule: the setter's guard keeps repeated equal assignments from re-notifying.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es42StateRule
        {
            get
            {
                return _Es42StateRule;
            }
            set
            {
                if (_Es42StateRule!=value)
                {
                    _Es42StateRule=value;
                    RaisePropertyChanged("Es42StateRule");
                }
            }
        }

        /// <summary>
        /// Es43StateRule holds the Es43 group's rule, excluded from both serializers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es43StateRule
        {
            get
            {
                return _Es43StateRule;
            }
            set
            {
                if (_Es43StateRule!=value)
                {
                    _Es43StateRule=value;
                    RaisePropertyChanged("Es43StateRule");
                }
            }
        }

        /// <summary>
        /// Es44StateRule holds the Es44 group's rule under the shared pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es44StateRule
        {
            get
            {
                return _Es44StateRule;
            }
            set
            {
                if (_Es44StateRule!=value)
                {
                    _Es44StateRule=value;
                    RaisePropertyChanged("Es44StateRule");
                }
            }
        }

        /// <summary>
        /// Es45StateRule notifies under "Es45StateRule" when the stored rule changes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es45StateRule
        {
            get
            {
                return _Es45StateRule;
            }
            set
            {
                if (_Es45StateRule!=value)
                {
                    _Es45StateRule=value;
                    RaisePropertyChanged("Es45StateRule");
                }
            }
        }

        /// <summary>
        /// Es46StateRule holds the Es46 group's rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es46StateRule
        {
            get
            {
                return _Es46StateRule;
            }
            set
            {
                if (_Es46StateRule!=value)
                {
                    _Es46StateRule=value;
                    RaisePropertyChanged("Es46StateRule");
                }
            }
        }

        /// <summary>
        /// Es47StateRule holds the Es47 group's rule with the same guard and notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es47StateRule
        {
            get
            {
                return _Es47StateRule;
            }
            set
            {
                if (_Es47StateRule!=value)
                {
                    _Es47StateRule=value;
                    RaisePropertyChanged("Es47StateRule");
                }
            }
        }

        /// <summary>
        /// Es48StateRule is the highest-numbered Es rule here. Es5StateRule through Es9StateRule
        /// follow it by text order.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es48StateRule
        {
            get
            {
                return _Es48StateRule;
            }
            set
            {
                if (_Es48StateRule!=value)
                {
                    _Es48StateRule=value;
                    RaisePropertyChanged("Es48StateRule");
                }
            }
        }

        /// <summary>
        /// Es5StateRule through Es9StateRule come after Es48StateRule because "5" sorts after "4"
        /// as text. Each holds one group's rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es5StateRule
        {
            get
            {
                return _Es5StateRule;
            }
            set
            {
                if (_Es5StateRule!=value)
                {
                    _Es5StateRule=value;
                    RaisePropertyChanged("Es5StateRule");
                }
            }
        }

        /// <summary>
        /// Es6StateRule holds the Es6 group's rule under the shared pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es6StateRule
        {
            get
            {
                return _Es6StateRule;
            }
            set
            {
                if (_Es6StateRule!=value)
                {
                    _Es6StateRule=value;
                    RaisePropertyChanged("Es6StateRule");
                }
            }
        }

        /// <summary>
        /// Es7StateRule holds the Es7 group's rule with its own change guard.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es7StateRule
        {
            get
            {
                return _Es7StateRule;
            }
            set
            {
                if (_Es7StateRule!=value)
                {
                    _Es7StateRule=value;
                    RaisePropertyChanged("Es7StateRule");
                }
            }
        }

        /// <summary>
        /// Es8StateRule holds the Es8 group's rule and notifies under "Es8StateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es8StateRule
        {
            get
            {
                return _Es8StateRule;
            }
            set
            {
                if (_Es8StateRule!=value)
                {
                    _Es8StateRule=value;
                    RaisePropertyChanged("Es8StateRule");
                }
            }
        }

        /// <summary>
        /// Es9StateRule closes the numbered Es rules. The named groups that follow are also ordered
        /// by name, up to UltimoCusto4StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Es9StateRule
        {
            get
            {
                return _Es9StateRule;
            }
            set
            {
                if (_Es9StateRule!=value)
                {
                    _Es9StateRule=value;
                    RaisePropertyChanged("Es9StateRule");
                }
            }
        }

        /// <summary>
        /// EstoqueStateRule holds the rule for the Estoque group, with the same getter, guard and
        /// notification as the numbered ones.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EstoqueStateRule
        {
            get
            {
                return _EstoqueStateRule;
            }
            set
            {
                if (_EstoqueStateRule!=value)
                {
                    _EstoqueStateRule=value;
                    RaisePropertyChanged("EstoqueStateRule");
                }
            }
        }

        /// <summary>
        /// FilialStateRule holds the rule for Filial, one of the three key columns named in the
        /// class's publication view. The rule itself is stored only and never applied here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule!=value)
                {
                    _FilialStateRule=value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// LxHashStateRule holds the rule for the LxHash group, stored and announced like the
        /// others.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxHashStateRule
        {
            get
            {
                return _LxHashStateRule;
            }
            set
            {
                if (_LxHashStateRule!=value)
                {
                    _LxHashStateRule=value;
                    RaisePropertyChanged("LxHashStateRule");
                }
            }
        }

        /// <summary>
        /// ProdutoStateRule holds the rule for Produto, another key column of the publication view.
        /// Changing the rule does not change the key value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule!=value)
                {
                    _ProdutoStateRule=value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// RedeLojasStateRule holds the rule for the RedeLojas group.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {
                return _RedeLojasStateRule;
            }
            set
            {
                if (_RedeLojasStateRule!=value)
                {
                    _RedeLojasStateRule=value;
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

        /// <summary>
        /// UltimaEntradaStateRule holds the rule for the UltimaEntrada group and notifies under
        /// that exact name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimaEntradaStateRule
        {
            get
            {
                return _UltimaEntradaStateRule;
            }
            set
            {
                if (_UltimaEntradaStateRule!=value)
                {
                    _UltimaEntradaStateRule=value;
                    RaisePropertyChanged("UltimaEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// UltimaSaidaStateRule holds the rule for the UltimaSaida group under the shared pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimaSaidaStateRule
        {
            get
            {
                return _UltimaSaidaStateRule;
            }
            set
            {
                if (_UltimaSaidaStateRule!=value)
                {
                    _UltimaSaidaStateRule=value;
                    RaisePropertyChanged("UltimaSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// UltimoCusto1StateRule is the first of four numbered cost rules. Each has its own field
        /// and notification name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimoCusto1StateRule
        {
            get
            {
                return _UltimoCusto1StateRule;
            }
            set
            {
                if (_UltimoCusto1StateRule!=value)
                {
                    _UltimoCusto1StateRule=value;
                    RaisePropertyChanged("UltimoCusto1StateRule");
                }
            }
        }

        /// <summary>
        /// UltimoCusto2StateRule holds the second cost group's rule, independent of the other
        /// three.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimoCusto2StateRule
        {
            get
            {
                return _UltimoCusto2StateRule;
            }
            set
            {
                if (_UltimoCusto2StateRule!=value)
                {
                    _UltimoCusto2StateRule=value;
                    RaisePropertyChanged("UltimoCusto2StateRule");
                }
            }
        }

        /// <summary>
        /// UltimoCusto3StateRule holds the third cost group's rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimoCusto3StateRule
        {
            get
            {
                return _UltimoCusto3StateRule;
            }
            set
            {
                if (_UltimoCusto3StateRule!=value)
                {
                    _UltimoCusto3StateRule=value;
                    RaisePropertyChanged("UltimoCusto3StateRule");
                }
            }
        }

        /// <summary>
        /// UltimoCusto4StateRule holds the fourth cost group's rule and ends the alphabetic run.
        /// FiltroRep and TabelaRep follow outside that order.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimoCusto4StateRule
        {
            get
            {
                return _UltimoCusto4StateRule;
            }
            set
            {
                if (_UltimoCusto4StateRule!=value)
                {
                    _UltimoCusto4StateRule=value;
                    RaisePropertyChanged("UltimoCusto4StateRule");
                }
            }
        }

        /// <summary>
        /// FiltroRepStateRule holds the rule for the FiltroRep group. It sits after the alphabetic
        /// run but behaves like every other property here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // As in every setter here, an equal value exits without writing or notifying, so
                // only a real change reaches listeners of "FiltroRepStateRule".
                if (_FiltroRepStateRule!=value)
                {
                    _FiltroRepStateRule=value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// TabelaRepStateRule is the last rule property. It holds the TabelaRep group's rule,
        /// hidden from both serializers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule!=value)
                {
                    // The write comes before RaisePropertyChanged, so a handler for
                    // "TabelaRepStateRule" reads the newly assigned rule.
                    _TabelaRepStateRule=value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }


    }
}
#pragma warning restore 1591
