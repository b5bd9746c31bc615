/*
 * Holds the generated rule side of the LojaCompraProduto entity: a set of VisualStateRule
 * properties, plus a static check that recognises this entity's set in EDM metadata. Every rule
 * property has the same shape. The getter hands back its private backing field, and the setter
 * stores a new value and then calls RaisePropertyChanged, inherited from Beltaro.Data.Entity, with
 * the property's own name. Setters notify only when the value actually changes, so assigning the
 * same rule again is silent. The static IsLojaCompraProdutoEntitySet predicate shares no state
 * with the rule properties and matches a metadata entry by its qualified set name.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.Data.Objects;
    using global::Beltaro.Data;
    using global::Beltaro.Tools;
    using global::System.ServiceModel.DomainServices.Hosting;
    using global::System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;


    public partial class LojaCompraProduto : global::Beltaro.Data.Entity
    {
        
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading this property, and
        /// IgnoreDataMember does the same for DataContractSerializer. A rule assigned on one side
        /// therefore does not travel through either serializer, and a deserialized entity holds
        /// whatever its construction left in the backing field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co36StateRule
        {
            // The getter does no work beyond returning the stored rule, so reading it never raises
            // a notification and never changes state.
            get
            {
                return this._Co36StateRule;
            }
            set
            {
                // The != guard stops the notification when the incoming rule equals the stored one
                // under whatever != means for VisualStateRule. Assigning the current value again
                // therefore leaves the field untouched and raises nothing, so repeated identical
                // assignments do not produce repeated change events.
                if ((this._Co36StateRule != value))
                {
                    // The field is written before RaisePropertyChanged runs, so any handler that
                    // reads Co36StateRule during the notification already sees the new value
                    // rather than the old one.
                    this._Co36StateRule = value;
                    // The name is a string literal that the compiler does not check against the
                    // property. It must stay identical to the property name, or the notification
                    // will carry a name that matches no property of the entity.
                    this.RaisePropertyChanged("Co36StateRule");
                }
            }
        }
        
        /// <summary>
        /// Each rule property names its backing field in three places and its own name once in the
        /// RaisePropertyChanged call. When a property is copied from this one, all four spots must
        /// change together, since a leftover Co37 reference would read, write or announce the wrong
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co37StateRule
        {
            get
            {
                return this._Co37StateRule;
            }
            set
            {
                if ((this._Co37StateRule != value))
                {
                    this._Co37StateRule = value;
                    this.RaisePropertyChanged("Co37StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co38StateRule
        {
            get
            {
                return this._Co38StateRule;
            }
            set
            {
                if ((this._Co38StateRule != value))
                {
                    this._Co38StateRule = value;
                    this.RaisePropertyChanged("Co38StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co39StateRule
        {
            get
            {
                return this._Co39StateRule;
            }
            set
            {
                if ((this._Co39StateRule != value))
                {
                    this._Co39StateRule = value;
                    this.RaisePropertyChanged("Co39StateRule");
                }
            }
        }
        
        /// <summary>
        /// The properties are ordered by name as text, not by number, so Co4StateRule sits between
        /// Co39StateRule and Co40StateRule. A new numbered rule placed by that order keeps the
        /// listing consistent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co4StateRule
        {
            get
            {
                return this._Co4StateRule;
            }
            set
            {
                if ((this._Co4StateRule != value))
                {
                    this._Co4StateRule = value;
                    this.RaisePropertyChanged("Co4StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co40StateRule
        {
            get
            {
                return this._Co40StateRule;
            }
            set
            {
                if ((this._Co40StateRule != value))
                {
                    this._Co40StateRule = value;
                    this.RaisePropertyChanged("Co40StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co41StateRule
        {
            get
            {
                return this._Co41StateRule;
            }
            set
            {
                if ((this._Co41StateRule != value))
                {
                    this._Co41StateRule = value;
                    this.RaisePropertyChanged("Co41StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co42StateRule
        {
            get
            {
                return this._Co42StateRule;
            }
            set
            {
                if ((this._Co42StateRule != value))
                {
                    this._Co42StateRule = value;
                    this.RaisePropertyChanged("Co42StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co43StateRule
        {
            get
            {
                return this._Co43StateRule;
            }
            set
            {
                if ((this._Co43StateRule != value))
                {
                    this._Co43StateRule = value;
                    this.RaisePropertyChanged("Co43StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co44StateRule
        {
            get
            {
                return this._Co44StateRule;
            }
            set
            {
                if ((this._Co44StateRule != value))
                {
                    this._Co44StateRule = value;
                    this.RaisePropertyChanged("Co44StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co45StateRule
        {
            get
            {
                return this._Co45StateRule;
            }
            set
            {
                if ((this._Co45StateRule != value))
                {
                    this._Co45StateRule = value;
                    this.RaisePropertyChanged("Co45StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co46StateRule
        {
            get
            {
                return this._Co46StateRule;
            }
            set
            {
                if ((this._Co46StateRule != value))
                {
                    this._Co46StateRule = value;
                    this.RaisePropertyChanged("Co46StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co47StateRule
        {
            get
            {
                return this._Co47StateRule;
            }
            set
            {
                if ((this._Co47StateRule != value))
                {
                    this._Co47StateRule = value;
                    this.RaisePropertyChanged("Co47StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co48StateRule
        {
            get
            {
                return this._Co48StateRule;
            }
            set
            {
                if ((this._Co48StateRule != value))
                {
                    this._Co48StateRule = value;
                    this.RaisePropertyChanged("Co48StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co5StateRule follows Co48StateRule for the same text ordering: "Co5" comes after "Co48"
        /// because, at the third character, '5' is greater than '4'.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co5StateRule
        {
            get
            {
                return this._Co5StateRule;
            }
            set
            {
                if ((this._Co5StateRule != value))
                {
                    this._Co5StateRule = value;
                    this.RaisePropertyChanged("Co5StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co6StateRule
        {
            get
            {
                return this._Co6StateRule;
            }
            set
            {
                if ((this._Co6StateRule != value))
                {
                    this._Co6StateRule = value;
                    this.RaisePropertyChanged("Co6StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co7StateRule
        {
            get
            {
                return this._Co7StateRule;
            }
            set
            {
                if ((this._Co7StateRule != value))
                {
                    this._Co7StateRule = value;
                    this.RaisePropertyChanged("Co7StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co8StateRule
        {
            get
            {
                return this._Co8StateRule;
            }
            set
            {
                if ((this._Co8StateRule != value))
                {
                    this._Co8StateRule = value;
                    this.RaisePropertyChanged("Co8StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Co9StateRule
        {
            get
            {
                return this._Co9StateRule;
            }
            set
            {
                if ((this._Co9StateRule != value))
                {
                    this._Co9StateRule = value;
                    this.RaisePropertyChanged("Co9StateRule");
                }
            }
        }
        
        /// <summary>
        /// CorProdutoStateRule follows Co9StateRule because, at the third character, 'r' is greater
        /// than '9' in character order. From here on the rules carry descriptive names instead of
        /// numbers, but the getter and setter shape is unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The four Custo rules are separate properties with separate backing fields. Setting one
        /// raises a notification only under its own name, never for its siblings.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Custo1StateRule
        {
            get
            {
                return this._Custo1StateRule;
            }
            set
            {
                if ((this._Custo1StateRule != value))
                {
                    this._Custo1StateRule = value;
                    this.RaisePropertyChanged("Custo1StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Custo2StateRule
        {
            get
            {
                return this._Custo2StateRule;
            }
            set
            {
                if ((this._Custo2StateRule != value))
                {
                    this._Custo2StateRule = value;
                    this.RaisePropertyChanged("Custo2StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Custo3StateRule
        {
            get
            {
                return this._Custo3StateRule;
            }
            set
            {
                if ((this._Custo3StateRule != value))
                {
                    this._Custo3StateRule = value;
                    this.RaisePropertyChanged("Custo3StateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Custo4StateRule
        {
            get
            {
                return this._Custo4StateRule;
            }
            set
            {
                if ((this._Custo4StateRule != value))
                {
                    this._Custo4StateRule = value;
                    this.RaisePropertyChanged("Custo4StateRule");
                }
            }
        }
        
        /// <summary>
        /// The setter touches only _DataParaTransferenciaStateRule before raising its notification.
        /// It does not read, check or change any other member of the entity, so the rule and any
        /// related data value are kept in step only by whoever assigns them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule DescontoItemStateRule
        {
            get
            {
                return this._DescontoItemStateRule;
            }
            set
            {
                if ((this._DescontoItemStateRule != value))
                {
                    this._DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Setting EntregaStateRule from one rule to another and back raises two notifications, one
        /// per change. The guard compares only with the value stored at that moment and keeps no
        /// history.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule EntregaStateRule
        {
            get
            {
                return this._EntregaStateRule;
            }
            set
            {
                if ((this._EntregaStateRule != value))
                {
                    this._EntregaStateRule = value;
                    this.RaisePropertyChanged("EntregaStateRule");
                }
            }
        }
        
        /// <summary>
        /// If the new rule compares equal by != to the stored one, the old instance stays in the
        /// field. Should VisualStateRule define != by value, a new but equal instance is therefore
        /// not stored, and later reads return the earlier object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule ItemPedidoStateRule
        {
            get
            {
                return this._ItemPedidoStateRule;
            }
            set
            {
                if ((this._ItemPedidoStateRule != value))
                {
                    this._ItemPedidoStateRule = value;
                    this.RaisePropertyChanged("ItemPedidoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if ((this._PedidoStateRule != value))
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The Qtde and Valor groups each have three rules (Entregar, Entregue and Original), and
        /// these share no state. A caller wanting all three in one visual state must set each one
        /// and receives one notification per rule that actually changed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule QtdeEntregarStateRule
        {
            get
            {
                return this._QtdeEntregarStateRule;
            }
            set
            {
                if ((this._QtdeEntregarStateRule != value))
                {
                    this._QtdeEntregarStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregarStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule QtdeEntregueStateRule
        {
            get
            {
                return this._QtdeEntregueStateRule;
            }
            set
            {
                if ((this._QtdeEntregueStateRule != value))
                {
                    this._QtdeEntregueStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregueStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule QtdeOriginalStateRule
        {
            get
            {
                return this._QtdeOriginalStateRule;
            }
            set
            {
                if ((this._QtdeOriginalStateRule != value))
                {
                    this._QtdeOriginalStateRule = value;
                    this.RaisePropertyChanged("QtdeOriginalStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule ValorEntregarStateRule
        {
            get
            {
                return this._ValorEntregarStateRule;
            }
            set
            {
                if ((this._ValorEntregarStateRule != value))
                {
                    this._ValorEntregarStateRule = value;
                    this.RaisePropertyChanged("ValorEntregarStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule ValorEntregueStateRule
        {
            get
            {
                return this._ValorEntregueStateRule;
            }
            set
            {
                if ((this._ValorEntregueStateRule != value))
                {
                    this._ValorEntregueStateRule = value;
                    this.RaisePropertyChanged("ValorEntregueStateRule");
                }
            }
        }
        
        /// <summary>
        /// RaisePropertyChanged is the only side effect of any of these setters. There is no
        /// validation step, so any value of the property's type is accepted and stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
            set
            {
                if ((this._ValorOriginalStateRule != value))
                {
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// Recognises the metadata entry for this entity's set. It reads only
        /// QualifiedEntitySetName from the given EdmEntityMetaData and compares it with a fixed
        /// qualified name, which gives it the shape of a predicate for picking this set's entry out
        /// of a collection of metadata entries.
        /// </summary>
        private static bool IsLojaCompraProdutoEntitySet(global::Beltaro.Data.EdmEntityMetaData e)
        {
            // C# string == is an ordinal, case-sensitive comparison that returns false, rather
            // than throwing, when the left side is null. "POS9503.LOJA_COMPRA_PRODUTO" matches,
            // but "pos9503.loja_compra_produto" or the same name with a trailing space does not. A
            // null e throws NullReferenceException when the property is read.
            return (e.QualifiedEntitySetName == "POS9503.LOJA_COMPRA_PRODUTO");
        }
    }
}
