/*
 * Carries one VisualStateRule for each column of a purchase-product record. Each rule sits in a
 * backing field behind a property. Its setter stores a changed value and then calls
 * RaisePropertyChanged with the property's own name, so listeners hear only about real changes and
 * read the new rule when they do. Every rule property is marked XmlIgnore and IgnoreDataMember, so
 * XmlSerializer and DataContractSerializer skip them and the rules stay with the in-memory object.
 * The properties share no state and need no call order. A parameterless constructor and a static
 * predicate that matches entity-set metadata by qualified name complete the part.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class ComprasProduto : Beltaro.Data.Entity
    {
        /// <summary>
        /// XmlIgnore keeps this rule out of XmlSerializer output and IgnoreDataMember keeps it out
        /// of DataContractSerializer output. After a serialize-then-deserialize round trip, the
        /// rule on the new object is whatever a freshly constructed instance holds.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co35StateRule
        {
            // Reads the backing field and nothing else, with no computation, no substitution and
            // no notification, so reading the rule repeatedly has no side effects.
            get
            {
                return this._Co35StateRule;
            }
set
            {
                // The != guard skips both the store and the notification when the incoming value
                // matches the stored one. For example, assigning rule r twice in a row notifies on
                // the first assignment only.
                if ((this._Co35StateRule != value))
                {
                    this._Co35StateRule = value;
                    // Runs after the field is written, so a change handler that reads
                    // Co35StateRule back already sees the new rule. Swapping these two lines would
                    // hand listeners the old value.
                    this.RaisePropertyChanged("Co35StateRule");
                }
            }
        }
        /// <summary>
        /// The order of the two attributes has no effect. The same pair sits on every rule property
        /// in this part, which keeps all of them out of XML and data-contract payloads.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co36StateRule
        {
            get
            {
                return this._Co36StateRule;
            }
set
            {
                // Unless VisualStateRule overloads !=, this compares references. Two distinct rule
                // objects with identical settings then still count as a change and trigger a
                // notification.
                if ((this._Co36StateRule != value))
                {
                    this._Co36StateRule = value;
                    // The name is passed as a plain string literal. Renaming the property without
                    // editing this literal would make listeners that watch Co36StateRule miss its
                    // changes.
                    this.RaisePropertyChanged("Co36StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co37StateRule
        {
            get
            {
                // Returns the stored rule as is, with no fallback. Until a setter assigns it, the
                // result is whatever the field was initialized to.
                return this._Co37StateRule;
            }
set
            {
                if ((this._Co37StateRule != value))
                {
                    // Writing this field is the setter's only side effect besides the
                    // notification. No other rule property is touched, so each column's rule
                    // changes on its own.
                    this._Co37StateRule = value;
                    this.RaisePropertyChanged("Co37StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co38StateRule
        {
            get
            {
                return this._Co38StateRule;
            }
set
            {
                // Reapplying an unchanged rule stops here, so no notification reaches listeners
                // for an assignment that changes nothing.
                if ((this._Co38StateRule != value))
                {
                    this._Co38StateRule = value;
                    // The literal matches the property name exactly, including case. That match is
                    // what lets a listener that filters change notifications by name recognize
                    // this column's rule.
                    this.RaisePropertyChanged("Co38StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co39StateRule
        {
            get
            {
                return this._Co39StateRule;
            }
set
            {
                // Trace: the field holds r1 and r2 is assigned. Since r1 != r2, the field becomes
                // r2 and one Co39StateRule notification follows. Assigning r2 again finds no
                // difference and does nothing.
                if ((this._Co39StateRule != value))
                {
                    this._Co39StateRule = value;
                    this.RaisePropertyChanged("Co39StateRule");
                }
            }
        }
        /// <summary>
        /// The properties follow the ordinal order of their names, which puts Co4 after Co39 and
        /// before Co40. Declaration order has no effect on behavior.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co4StateRule
        {
            get
            {
                return this._Co4StateRule;
            }
set
            {
                // Same guard as the other rule setters. A first assignment that differs from the
                // field's initial value always passes it and notifies.
                if ((this._Co4StateRule != value))
                {
                    this._Co4StateRule = value;
                    this.RaisePropertyChanged("Co4StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co40StateRule
        {
            // Because XmlIgnore hides this property, XmlSerializer never calls this getter when
            // writing a ComprasProduto.
            get
            {
                return this._Co40StateRule;
            }
// XmlSerializer never calls this setter while reading XML either, so deserializing a
// ComprasProduto raises no Co40StateRule notification.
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
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co41StateRule
        {
            get
            {
                return this._Co41StateRule;
            }
set
            {
                // A listener that assigns Co41StateRule the value it just received re-enters this
                // setter, finds no difference and stops there, so such echoes cannot loop.
                if ((this._Co41StateRule != value))
                {
                    this._Co41StateRule = value;
                    this.RaisePropertyChanged("Co41StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co42StateRule
        {
            get
            {
                return this._Co42StateRule;
            }
// The setter accepts any value the type allows and performs no validation, so whatever rule is
// assigned is stored unchanged once it differs from the current one.
set
            {
                if ((this._Co42StateRule != value))
                {
                    this._Co42StateRule = value;
                    this.RaisePropertyChanged("Co42StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co43StateRule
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
                    // Each rule property notifies under its own name only, and no combined
                    // notification is raised here. A listener interested in several columns must
                    // watch each property name separately.
                    this.RaisePropertyChanged("Co43StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co44StateRule
        {
            get
            {
                // Only the rule field is read. The getter does not consult any column data, so a
                // rule and the column value it accompanies are stored and changed independently.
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
        /// <summary>
        /// A copy made through either serializer leaves this rule at its initial value, so code
        /// that clones entities this way has to reassign the rule on the copy.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co45StateRule
        {
            get
            {
                return this._Co45StateRule;
            }
set
            {
                // Comparing before assigning keeps the field write and the event together. When
                // the comparison fails, neither happens, so the field and the last notified value
                // stay in step.
                if ((this._Co45StateRule != value))
                {
                    this._Co45StateRule = value;
                    // Listeners receive only the property name, not the old or new rule. To get
                    // the new value, they read Co45StateRule back, which works because the store
                    // above has already run.
                    this.RaisePropertyChanged("Co45StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co46StateRule
        {
            get
            {
                return this._Co46StateRule;
            }
set
            {
                // The guard makes repeated identical assignments idempotent. Setting the same rule
                // three times produces one notification at most, and none if the field already
                // held it.
                if ((this._Co46StateRule != value))
                {
                    this._Co46StateRule = value;
                    this.RaisePropertyChanged("Co46StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co47StateRule
        {
            get
            {
                return this._Co47StateRule;
            }
set
            {
                // If a handler invoked by RaisePropertyChanged throws, the field has already been
                // updated, so the new rule stays stored even though the setter call ends with the
                // exception.
                if ((this._Co47StateRule != value))
                {
                    this._Co47StateRule = value;
                    this.RaisePropertyChanged("Co47StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Co48StateRule
        {
            get
            {
                return this._Co48StateRule;
            }
set
            {
                // The guard and the store both name the Co48 field, and the literal below names
                // the Co48 property. Copying this block for a new column means changing all four
                // references together.
                if ((this._Co48StateRule != value))
                {
                    this._Co48StateRule = value;
                    this.RaisePropertyChanged("Co48StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co5StateRule
        {
            // A bare field read, so the getter is cheap enough to call from rendering code on
            // every refresh without adding notifications.
            get
            {
                return this._Co5StateRule;
            }
set
            {
                // Whether a change is seen depends only on the != operator applied to the old and
                // new values. Any value it finds different, including a replacement with a default
                // or empty rule, is stored and announced.
                if ((this._Co5StateRule != value))
                {
                    this._Co5StateRule = value;
                    this.RaisePropertyChanged("Co5StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co6StateRule
        {
            get
            {
                return this._Co6StateRule;
            }
set
            {
                // Same compare, store and notify sequence as every rule setter here. The first
                // comparison runs against the field's initial value.
                if ((this._Co6StateRule != value))
                {
                    this._Co6StateRule = value;
                    this.RaisePropertyChanged("Co6StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co7StateRule
        {
            get
            {
                return this._Co7StateRule;
            }
set
            {
                // Because the equal case returns without side effects, code may assign this rule
                // unconditionally, for example on every refresh, without flooding listeners.
                if ((this._Co7StateRule != value))
                {
                    this._Co7StateRule = value;
                    this.RaisePropertyChanged("Co7StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co8StateRule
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
                    // The notification name must stay in step with the property declared above.
                    // Dropping the leading "Co8" or mistyping the number would notify a name no
                    // binding uses.
                    this.RaisePropertyChanged("Co8StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co9StateRule
        {
            get
            {
                return this._Co9StateRule;
            }
set
            {
                // Example: a caller sets rule a, then b, then a again. Each step differs from the
                // stored value, so three notifications follow and the field ends holding a.
                if ((this._Co9StateRule != value))
                {
                    this._Co9StateRule = value;
                    this.RaisePropertyChanged("Co9StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodAlocacaoStateRule
        {
            get
            {
                return this._CodAlocacaoStateRule;
            }
set
            {
                if ((this._CodAlocacaoStateRule != value))
                {
                    // The field changes only inside this guarded branch, so the rule can only be
                    // altered by an assignment that differs from the current value.
                    this._CodAlocacaoStateRule = value;
                    this.RaisePropertyChanged("CodAlocacaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
set
            {
                // Unlike most properties in this part, this one sits on a non-numbered column. The
                // guard and notification work the same way.
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo1StateRule
        {
            get
            {
                return this._Custo1StateRule;
            }
set
            {
                // The four Custo rule properties are independent. Changing Custo1StateRule leaves
                // Custo2 through Custo4 and their notifications untouched.
                if ((this._Custo1StateRule != value))
                {
                    this._Custo1StateRule = value;
                    this.RaisePropertyChanged("Custo1StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo2StateRule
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
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Custo3StateRule
        {
            get
            {
                return this._Custo3StateRule;
            }
set
            {
                if ((this._Custo3StateRule != value))
                {
                    // The notification names Custo3StateRule, not Custo3. Listeners for the column
                    // value itself are not told when only its rule changes.
                    this._Custo3StateRule = value;
                    this.RaisePropertyChanged("Custo3StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo4StateRule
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
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CustoMoeda1StateRule
        {
            get
            {
                return this._CustoMoeda1StateRule;
            }
set
            {
                // Four CustoMoeda rule properties follow the four Custo ones. Each stores and
                // announces its own rule, and none reads another's field.
                if ((this._CustoMoeda1StateRule != value))
                {
                    this._CustoMoeda1StateRule = value;
                    this.RaisePropertyChanged("CustoMoeda1StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CustoMoeda2StateRule
        {
            get
            {
                return this._CustoMoeda2StateRule;
            }
set
            {
                if ((this._CustoMoeda2StateRule != value))
                {
                    this._CustoMoeda2StateRule = value;
                    this.RaisePropertyChanged("CustoMoeda2StateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CustoMoeda3StateRule
        {
            get
            {
                return this._CustoMoeda3StateRule;
            }
set
            {
                if ((this._CustoMoeda3StateRule != value))
                {
                    // The guard uses the stored field, not the getter, so any logic later added to
                    // the getter would not affect change detection.
                    this._CustoMoeda3StateRule = value;
                    this.RaisePropertyChanged("CustoMoeda3StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CustoMoeda4StateRule
        {
            get
            {
                return this._CustoMoeda4StateRule;
            }
set
            {
                if ((this._CustoMoeda4StateRule != value))
                {
                    this._CustoMoeda4StateRule = value;
                    this.RaisePropertyChanged("CustoMoeda4StateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataConfirmacaoStateRule
        {
            get
            {
                return this._DataConfirmacaoStateRule;
            }
set
            {
                if ((this._DataConfirmacaoStateRule != value))
                {
                    // Assigning a rule here raises only DataConfirmacaoStateRule. The confirmation
                    // date column's own notification, if any, is not triggered by this setter.
                    this._DataConfirmacaoStateRule = value;
                    this.RaisePropertyChanged("DataConfirmacaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    // The literal is the longest name in this part. A typo anywhere in it would
                    // silently break listeners keyed on DataParaTransferenciaStateRule.
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescontoItemStateRule
        {
            get
            {
                return this._DescontoItemStateRule;
            }
set
            {
                if ((this._DescontoItemStateRule != value))
                {
                    // The rule changes only when != reports a difference, so resetting the
                    // discount-item rule to the instance it already holds produces no event.
                    this._DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EntregaStateRule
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
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregueMoedaPadraoStateRule
        {
            get
            {
                return this._EntregueMoedaPadraoStateRule;
            }
set
            {
                if ((this._EntregueMoedaPadraoStateRule != value))
                {
                    // The notification carries the full property name, so this rule is told apart
                    // from EntregaStateRule even though the two names share a prefix.
                    this._EntregueMoedaPadraoStateRule = value;
                    this.RaisePropertyChanged("EntregueMoedaPadraoStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IpiStateRule
        {
            get
            {
                return this._IpiStateRule;
            }
set
            {
                if ((this._IpiStateRule != value))
                {
                    // Same pattern as the other rule properties: the store comes first and the
                    // notification second, so a handler reading IpiStateRule sees the assigned
                    // rule.
                    this._IpiStateRule = value;
                    this.RaisePropertyChanged("IpiStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LimiteEntregaStateRule
        {
            get
            {
                return this._LimiteEntregaStateRule;
            }
set
            {
                if ((this._LimiteEntregaStateRule != value))
                {
                    this._LimiteEntregaStateRule = value;
                    this.RaisePropertyChanged("LimiteEntregaStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MultiplicadorAlocacaoStateRule
        {
            get
            {
                return this._MultiplicadorAlocacaoStateRule;
            }
set
            {
                if ((this._MultiplicadorAlocacaoStateRule != value))
                {
                    // The alocacao-related rules (CodAlocacao and MultiplicadorAlocacao) each keep
                    // their own field, so changing one does not change or re-announce the other.
                    this._MultiplicadorAlocacaoStateRule = value;
                    this.RaisePropertyChanged("MultiplicadorAlocacaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ObsItemStateRule
        {
            get
            {
                return this._ObsItemStateRule;
            }
set
            {
                if ((this._ObsItemStateRule != value))
                {
                    this._ObsItemStateRule = value;
                    this.RaisePropertyChanged("ObsItemStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PacksStateRule
        {
            get
            {
                return this._PacksStateRule;
            }
set
            {
                if ((this._PacksStateRule != value))
                {
                    // After a real change, exactly one notification is raised, carrying the
                    // literal PacksStateRule.
                    this._PacksStateRule = value;
                    this.RaisePropertyChanged("PacksStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PedidoStateRule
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
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
set
            {
                if ((this._ProdutoStateRule != value))
                {
                    // Setting ProdutoStateRule affects only this rule. The Produto column value,
                    // if it has its own property, is left as it was.
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeCanceladaStateRule
        {
            get
            {
                return this._QtdeCanceladaStateRule;
            }
set
            {
                if ((this._QtdeCanceladaStateRule != value))
                {
                    this._QtdeCanceladaStateRule = value;
                    this.RaisePropertyChanged("QtdeCanceladaStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeCompraRateioStateRule
        {
            get
            {
                return this._QtdeCompraRateioStateRule;
            }
set
            {
                if ((this._QtdeCompraRateioStateRule != value))
                {
                    // The rateio quantity and rateio value rules (QtdeCompraRateio and
                    // ValorCompraRateio) are separate properties with separate fields and
                    // notification names.
                    this._QtdeCompraRateioStateRule = value;
                    this.RaisePropertyChanged("QtdeCompraRateioStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEntregarStateRule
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
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdeEntregueStateRule
        {
            get
            {
                return this._QtdeEntregueStateRule;
            }
set
            {
                if ((this._QtdeEntregueStateRule != value))
                {
                    // Trace: the field holds r, and a different rule s is assigned. The field
                    // becomes s and QtdeEntregueStateRule is announced. A later assignment of s
                    // finds no difference and leaves both untouched.
                    this._QtdeEntregueStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregueStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeLiquidaStateRule
        {
            get
            {
                return this._QtdeLiquidaStateRule;
            }
set
            {
                if ((this._QtdeLiquidaStateRule != value))
                {
                    this._QtdeLiquidaStateRule = value;
                    this.RaisePropertyChanged("QtdeLiquidaStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeOriginalStateRule
        {
            get
            {
                return this._QtdeOriginalStateRule;
            }
set
            {
                if ((this._QtdeOriginalStateRule != value))
                {
                    // The Qtde rule properties form a group only by name. Each compares, stores
                    // and notifies on its own, and none recalculates another.
                    this._QtdeOriginalStateRule = value;
                    this.RaisePropertyChanged("QtdeOriginalStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule RequisicaoStateRule
        {
            get
            {
                return this._RequisicaoStateRule;
            }
set
            {
                if ((this._RequisicaoStateRule != value))
                {
                    this._RequisicaoStateRule = value;
                    this.RaisePropertyChanged("RequisicaoStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TimestampStateRule
        {
            get
            {
                return this._TimestampStateRule;
            }
set
            {
                if ((this._TimestampStateRule != value))
                {
                    // This rule is excluded from serialization like all the others here, so it
                    // does not travel with the entity even though its column is named Timestamp.
                    this._TimestampStateRule = value;
                    this.RaisePropertyChanged("TimestampStateRule");
                }
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorCompraRateioStateRule
        {
            get
            {
                return this._ValorCompraRateioStateRule;
            }
set
            {
                if ((this._ValorCompraRateioStateRule != value))
                {
                    this._ValorCompraRateioStateRule = value;
                    this.RaisePropertyChanged("ValorCompraRateioStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorEntregarStateRule
        {
            get
            {
                return this._ValorEntregarStateRule;
            }
set
            {
                if ((this._ValorEntregarStateRule != value))
                {
                    // The two ValorEntregar and ValorEntregue rules differ by a single suffix.
                    // Both the field reference and the literal must match the intended property
                    // when editing.
                    this._ValorEntregarStateRule = value;
                    this.RaisePropertyChanged("ValorEntregarStateRule");
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorEntregueStateRule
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
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
set
            {
                if ((this._ValorOriginalStateRule != value))
                {
                    // The last rule property follows the same compare, store and notify order.
                    // Reassigning the current ValorOriginal rule leaves the object unchanged and
                    // silent.
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances. This body
        /// adds no setup of its own, so each rule keeps whatever initial value its field has.
        /// </summary>
        public ComprasProduto()
        {
        }
        /// <summary>
        /// Predicate over entity metadata: it returns true only when the metadata's qualified
        /// entity-set name equals the literal, which lets code holding several EdmEntityMetaData
        /// items pick out this entity's set.
        /// </summary>
        private static bool IsComprasProdutoEntitySet(Beltaro.Data.EdmEntityMetaData e)
        {
            // String == compares ordinally and case-sensitively, so a name differing only in
            // letter case returns false. A null QualifiedEntitySetName also returns false, while a
            // null e throws NullReferenceException before any comparison.
            return (e.QualifiedEntitySetName == "POS9508.COMPRAS_PRODUTO");
        }
    }
}
