/*
 * Adds to the wLojaCompraProduto entity one VisualStateRule property for each name from Ce40
 * through ValorEntregue, listed in the text order of their names. Each property is a plain get and
 * set over a private field named with a leading underscore. Every setter writes only when the new
 * value differs from the stored one. It then calls RaisePropertyChanged with the property's own
 * name as a literal string, so listeners that match on that name learn of the change after the
 * field already holds it. Both serialization attributes keep these rules out of XmlSerializer and
 * data-contract output, so they exist only on the in-memory instance. The properties share no
 * state with one another and need no particular order of calls.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Classe Business Object que representa a entidade wLojaCompraProduto
    ///</summary>
    public partial class wLojaCompraProduto : Beltaro.Data.Entity
    {
        /// <summary>
        /// IgnoreDataMember keeps Ce40StateRule out of data-contract serialization, and XmlIgnore
        /// keeps it out of XmlSerializer output. A wLojaCompraProduto that is sent or stored
        /// through either serializer comes back without this rule, so it has to be assigned again
        /// on the new instance.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce40StateRule
        {
            get
            {
               // The getter returns the stored field as it is. Nothing is built on first read, so
               // reading before any assignment gives whatever value _Ce40StateRule started with.
               return this._Ce40StateRule;
            }
            set
            {
               // This guard makes a repeated assignment cost almost nothing: setting Ce40StateRule
               // to the rule it already holds skips both the write and the notification.
               if (this._Ce40StateRule != value)
               {
                  // The field is written before the event is raised, so a handler that reads
                  // Ce40StateRule inside its callback sees the new rule.
                  this._Ce40StateRule = value;
                  this.RaisePropertyChanged("Ce40StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce41StateRule
        {
            get
            {
               return this._Ce41StateRule;
            }
            set
            {
               // Whether the values differ is decided by the != operator of VisualStateRule.
               // Whatever equality that type defines therefore controls when Ce41StateRule
               // notifies.
               if (this._Ce41StateRule != value)
               {
                  this._Ce41StateRule = value;
                  // The literal must spell the property name exactly, because listeners match on
                  // that text. A mismatch still compiles but leaves anything bound to
                  // Ce41StateRule showing the old state.
                  this.RaisePropertyChanged("Ce41StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce42StateRule
        {
            get
            {
               return this._Ce42StateRule;
            }
            set
            {
               // Replacing a rule with null passes the check and notifies. Assigning null while
               // _Ce42StateRule is already null does nothing.
               if (this._Ce42StateRule != value)
               {
                  this._Ce42StateRule = value;
                  this.RaisePropertyChanged("Ce42StateRule");
               }
            }
        }

        /// <summary>
        /// Because of the two ignore attributes, copying an entity by serializing and then
        /// deserializing it drops Ce43StateRule, along with every other rule declared here.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce43StateRule
        {
            get
            {
               return this._Ce43StateRule;
            }
            set
            {
               if (this._Ce43StateRule != value)
               {
                  this._Ce43StateRule = value;
                  this.RaisePropertyChanged("Ce43StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce44StateRule
        {
            get
            {
               return this._Ce44StateRule;
            }
            set
            {
               if (this._Ce44StateRule != value)
               {
                  this._Ce44StateRule = value;
                  // Only "Ce44StateRule" is announced. Neighbouring rules such as Ce43StateRule or
                  // Ce45StateRule get no event from this setter.
                  this.RaisePropertyChanged("Ce44StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce45StateRule
        {
            get
            {
               return this._Ce45StateRule;
            }
            set
            {
               // Example: assigning rule A, then A again, then rule B raises two notifications,
               // one for A and one for B. The middle assignment is filtered out here.
               if (this._Ce45StateRule != value)
               {
                  this._Ce45StateRule = value;
                  this.RaisePropertyChanged("Ce45StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce46StateRule
        {
            get
            {
               return this._Ce46StateRule;
            }
            set
            {
               if (this._Ce46StateRule != value)
               {
                  this._Ce46StateRule = value;
                  // If the event were raised before the write above, a handler reading
                  // Ce46StateRule would still get the previous rule.
                  this.RaisePropertyChanged("Ce46StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce47StateRule
        {
            get
            {
               // Reading has no side effects and raises nothing, so the getter can be called any
               // number of times without notifying anyone.
               return this._Ce47StateRule;
            }
            set
            {
               if (this._Ce47StateRule != value)
               {
                  this._Ce47StateRule = value;
                  this.RaisePropertyChanged("Ce47StateRule");
               }
            }
        }

        /// <summary>
        /// Properties are ordered by the text of their names, so Ce5StateRule comes right after
        /// Ce48StateRule. This layout has no effect at run time.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce48StateRule
        {
            get
            {
               return this._Ce48StateRule;
            }
            set
            {
               if (this._Ce48StateRule != value)
               {
                  this._Ce48StateRule = value;
                  this.RaisePropertyChanged("Ce48StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce5StateRule
        {
            get
            {
               return this._Ce5StateRule;
            }
            set
            {
               // Because the event fires only on a real change, a handler that sets Ce5StateRule
               // back to the same value does not start another round of notifications.
               if (this._Ce5StateRule != value)
               {
                  this._Ce5StateRule = value;
                  this.RaisePropertyChanged("Ce5StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce6StateRule
        {
            get
            {
               return this._Ce6StateRule;
            }
            set
            {
               if (this._Ce6StateRule != value)
               {
                  this._Ce6StateRule = value;
                  // The call passes only the name, not the old or the new rule. A handler that
                  // needs the new value has to read Ce6StateRule back.
                  this.RaisePropertyChanged("Ce6StateRule");
               }
            }
        }

        /// <summary>
        /// Without XmlIgnore, XmlSerializer would include this public read/write property.
        /// IgnoreDataMember does the same job for data-contract serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce7StateRule
        {
            get
            {
               return this._Ce7StateRule;
            }
            set
            {
               if (this._Ce7StateRule != value)
               {
                  this._Ce7StateRule = value;
                  this.RaisePropertyChanged("Ce7StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce8StateRule
        {
            get
            {
               return this._Ce8StateRule;
            }
            set
            {
               // If VisualStateRule's != treats two distinct instances as equal, the later
               // instance is not stored and _Ce8StateRule keeps the earlier one.
               if (this._Ce8StateRule != value)
               {
                  this._Ce8StateRule = value;
                  this.RaisePropertyChanged("Ce8StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce9StateRule
        {
            get
            {
               return this._Ce9StateRule;
            }
            set
            {
               if (this._Ce9StateRule != value)
               {
                  // The setter does not validate the rule: any VisualStateRule, including null, is
                  // accepted for Ce9StateRule.
                  this._Ce9StateRule = value;
                  this.RaisePropertyChanged("Ce9StateRule");
               }
            }
        }

        /// <summary>
        /// The Co rules start here, again in name-text order: Co1, then Co10 through Co19, then
        /// Co2, then Co20 through Co29, and so on.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co1StateRule
        {
            get
            {
               return this._Co1StateRule;
            }
            set
            {
               if (this._Co1StateRule != value)
               {
                  this._Co1StateRule = value;
                  this.RaisePropertyChanged("Co1StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co10StateRule
        {
            get
            {
               return this._Co10StateRule;
            }
            set
            {
               // Each assignment to Co10StateRule raises at most one event, and none when the
               // value is unchanged.
               if (this._Co10StateRule != value)
               {
                  this._Co10StateRule = value;
                  this.RaisePropertyChanged("Co10StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co11StateRule
        {
            get
            {
               return this._Co11StateRule;
            }
            set
            {
               if (this._Co11StateRule != value)
               {
                  this._Co11StateRule = value;
                  // Listeners filtering on "Co11StateRule" react here. Listeners filtering on any
                  // other name get nothing from this setter.
                  this.RaisePropertyChanged("Co11StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co12StateRule
        {
            get
            {
               return this._Co12StateRule;
            }
            set
            {
               // Example: when the field holds null and rule R is assigned, null != R is true, so
               // the field becomes R and one "Co12StateRule" event follows.
               if (this._Co12StateRule != value)
               {
                  this._Co12StateRule = value;
                  this.RaisePropertyChanged("Co12StateRule");
               }
            }
        }

        /// <summary>
        /// Co13StateRule is excluded from both serializers, so it appears in neither the XML nor
        /// the data-contract payload of the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co13StateRule
        {
            get
            {
               return this._Co13StateRule;
            }
            set
            {
               if (this._Co13StateRule != value)
               {
                  this._Co13StateRule = value;
                  this.RaisePropertyChanged("Co13StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co14StateRule
        {
            get
            {
               return this._Co14StateRule;
            }
            set
            {
               if (this._Co14StateRule != value)
               {
                  this._Co14StateRule = value;
                  // This string and the property name have to change together. The compiler does
                  // not link them, so a rename that misses the literal silently stops
                  // Co14StateRule notifications.
                  this.RaisePropertyChanged("Co14StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co15StateRule
        {
            get
            {
               return this._Co15StateRule;
            }
            set
            {
               if (this._Co15StateRule != value)
               {
                  // The write comes first so that the state reported through Co15StateRule is
                  // already current when listeners run.
                  this._Co15StateRule = value;
                  this.RaisePropertyChanged("Co15StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co16StateRule
        {
            get
            {
               return this._Co16StateRule;
            }
            set
            {
               // Clearing Co16StateRule with null counts as a change and notifies, as long as the
               // field held a rule before.
               if (this._Co16StateRule != value)
               {
                  this._Co16StateRule = value;
                  this.RaisePropertyChanged("Co16StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co17StateRule
        {
            get
            {
               // The getter only returns _Co17StateRule, so any rule logic lives in the
               // VisualStateRule instance, not in this property.
               return this._Co17StateRule;
            }
            set
            {
               if (this._Co17StateRule != value)
               {
                  this._Co17StateRule = value;
                  this.RaisePropertyChanged("Co17StateRule");
               }
            }
        }

        /// <summary>
        /// After deserialization Co18StateRule is not restored from the payload, so callers that
        /// rely on it must reassign it.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co18StateRule
        {
            get
            {
               return this._Co18StateRule;
            }
            set
            {
               if (this._Co18StateRule != value)
               {
                  this._Co18StateRule = value;
                  this.RaisePropertyChanged("Co18StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co19StateRule
        {
            get
            {
               return this._Co19StateRule;
            }
            set
            {
               if (this._Co19StateRule != value)
               {
                  this._Co19StateRule = value;
                  // Only the "Co19StateRule" notification is raised. Other rules on the same
                  // entity are not touched or announced.
                  this.RaisePropertyChanged("Co19StateRule");
               }
            }
        }

        /// <summary>
        /// Co2StateRule sits after Co19StateRule because the names are ordered as text, not by
        /// their numbers.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co2StateRule
        {
            get
            {
               return this._Co2StateRule;
            }
            set
            {
               if (this._Co2StateRule != value)
               {
                  this._Co2StateRule = value;
                  this.RaisePropertyChanged("Co2StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co20StateRule
        {
            get
            {
               return this._Co20StateRule;
            }
            set
            {
               // A handler that reassigns Co20StateRule to the value just set meets this guard and
               // raises nothing, so it does not recurse.
               if (this._Co20StateRule != value)
               {
                  this._Co20StateRule = value;
                  this.RaisePropertyChanged("Co20StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co21StateRule
        {
            get
            {
               return this._Co21StateRule;
            }
            set
            {
               if (this._Co21StateRule != value)
               {
                  this._Co21StateRule = value;
                  // Only the name reaches RaisePropertyChanged. The rule itself has to be read
                  // from Co21StateRule by whoever handles the event.
                  this.RaisePropertyChanged("Co21StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co22StateRule
        {
            get
            {
               return this._Co22StateRule;
            }
            set
            {
               // Equality here is whatever VisualStateRule's != operator defines, not something
               // this setter decides.
               if (this._Co22StateRule != value)
               {
                  this._Co22StateRule = value;
                  this.RaisePropertyChanged("Co22StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co23StateRule
        {
            get
            {
               // Returning the field directly means that reading Co23StateRule before any
               // assignment yields its initial value.
               return this._Co23StateRule;
            }
            set
            {
               if (this._Co23StateRule != value)
               {
                  this._Co23StateRule = value;
                  this.RaisePropertyChanged("Co23StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co24StateRule
        {
            get
            {
               return this._Co24StateRule;
            }
            set
            {
               if (this._Co24StateRule != value)
               {
                  // Assign first, notify second: a listener reading Co24StateRule during the event
                  // sees the rule just stored.
                  this._Co24StateRule = value;
                  this.RaisePropertyChanged("Co24StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co25StateRule
        {
            get
            {
               return this._Co25StateRule;
            }
            set
            {
               // Example: the sequence R, R, null produces two "Co25StateRule" events, because the
               // second R is dropped by this check.
               if (this._Co25StateRule != value)
               {
                  this._Co25StateRule = value;
                  this.RaisePropertyChanged("Co25StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co26StateRule
        {
            get
            {
               return this._Co26StateRule;
            }
            set
            {
               if (this._Co26StateRule != value)
               {
                  this._Co26StateRule = value;
                  // The notification name must match "Co26StateRule" character for character, or
                  // bindings to it stay out of date.
                  this.RaisePropertyChanged("Co26StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co27StateRule
        {
            get
            {
               return this._Co27StateRule;
            }
            set
            {
               // A null-to-null assignment is ignored, and a rule-to-null assignment notifies.
               if (this._Co27StateRule != value)
               {
                  this._Co27StateRule = value;
                  this.RaisePropertyChanged("Co27StateRule");
               }
            }
        }

        /// <summary>
        /// The two ignore attributes keep Co28StateRule out of every XML and data-contract payload
        /// of this entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co28StateRule
        {
            get
            {
               return this._Co28StateRule;
            }
            set
            {
               if (this._Co28StateRule != value)
               {
                  this._Co28StateRule = value;
                  this.RaisePropertyChanged("Co28StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co29StateRule
        {
            get
            {
               return this._Co29StateRule;
            }
            set
            {
               // When != reports no difference, the field keeps its current instance even if a
               // different but equal one was passed.
               if (this._Co29StateRule != value)
               {
                  this._Co29StateRule = value;
                  this.RaisePropertyChanged("Co29StateRule");
               }
            }
        }

        /// <summary>
        /// Co3StateRule follows Co29StateRule by the text order of the names, and Co30StateRule
        /// comes next.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co3StateRule
        {
            get
            {
               return this._Co3StateRule;
            }
            set
            {
               if (this._Co3StateRule != value)
               {
                  this._Co3StateRule = value;
                  this.RaisePropertyChanged("Co3StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co30StateRule
        {
            get
            {
               return this._Co30StateRule;
            }
            set
            {
               // Only a differing value gets past this point, so Co30StateRule never announces a
               // change that did not happen.
               if (this._Co30StateRule != value)
               {
                  this._Co30StateRule = value;
                  this.RaisePropertyChanged("Co30StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co31StateRule
        {
            get
            {
               return this._Co31StateRule;
            }
            set
            {
               if (this._Co31StateRule != value)
               {
                  this._Co31StateRule = value;
                  // This setter announces Co31StateRule alone, with no cascade to the Co30 or Co32
                  // rules.
                  this.RaisePropertyChanged("Co31StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co32StateRule
        {
            get
            {
               return this._Co32StateRule;
            }
            set
            {
               // Any VisualStateRule is accepted, including null, because the setter applies no
               // validation of its own.
               if (this._Co32StateRule != value)
               {
                  this._Co32StateRule = value;
                  this.RaisePropertyChanged("Co32StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co33StateRule
        {
            get
            {
               // Read-only access with no side effects: the getter neither raises events nor
               // alters _Co33StateRule.
               return this._Co33StateRule;
            }
            set
            {
               if (this._Co33StateRule != value)
               {
                  this._Co33StateRule = value;
                  this.RaisePropertyChanged("Co33StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co34StateRule
        {
            get
            {
               return this._Co34StateRule;
            }
            set
            {
               // The inequality test stops a handler that sets Co34StateRule to the same value
               // from raising a second event.
               if (this._Co34StateRule != value)
               {
                  this._Co34StateRule = value;
                  this.RaisePropertyChanged("Co34StateRule");
               }
            }
        }

        /// <summary>
        /// Co35StateRule is skipped by both serializers and lives only on the in-memory entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co35StateRule
        {
            get
            {
               return this._Co35StateRule;
            }
            set
            {
               if (this._Co35StateRule != value)
               {
                  this._Co35StateRule = value;
                  this.RaisePropertyChanged("Co35StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co36StateRule
        {
            get
            {
               return this._Co36StateRule;
            }
            set
            {
               if (this._Co36StateRule != value)
               {
                  // The field changes before the event, so listeners never observe a stale
                  // Co36StateRule while handling it.
                  this._Co36StateRule = value;
                  this.RaisePropertyChanged("Co36StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co37StateRule
        {
            get
            {
               return this._Co37StateRule;
            }
            set
            {
               if (this._Co37StateRule != value)
               {
                  this._Co37StateRule = value;
                  // Listeners compare against this exact text. If it differs from the property
                  // name, the change is not reported under Co37StateRule.
                  this.RaisePropertyChanged("Co37StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co38StateRule
        {
            get
            {
               return this._Co38StateRule;
            }
            set
            {
               // Null is treated like any other value: it is stored and notified when it differs
               // from the current rule, and ignored when the field is already null.
               if (this._Co38StateRule != value)
               {
                  this._Co38StateRule = value;
                  this.RaisePropertyChanged("Co38StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co39StateRule
        {
            get
            {
               return this._Co39StateRule;
            }
            set
            {
               if (this._Co39StateRule != value)
               {
                  // Example: setting Co39StateRule to R while it holds S stores R and raises one
                  // event. Setting R again right after raises none.
                  this._Co39StateRule = value;
                  this.RaisePropertyChanged("Co39StateRule");
               }
            }
        }

        /// <summary>
        /// Co4StateRule comes after Co39StateRule and before Co40StateRule because the properties
        /// follow the text order of their names.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co4StateRule
        {
            get
            {
               return this._Co4StateRule;
            }
            set
            {
               if (this._Co4StateRule != value)
               {
                  this._Co4StateRule = value;
                  this.RaisePropertyChanged("Co4StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co40StateRule
        {
            get
            {
               return this._Co40StateRule;
            }
            set
            {
               // The decision to write depends entirely on VisualStateRule's != operator.
               if (this._Co40StateRule != value)
               {
                  this._Co40StateRule = value;
                  this.RaisePropertyChanged("Co40StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co41StateRule
        {
            get
            {
               return this._Co41StateRule;
            }
            set
            {
               if (this._Co41StateRule != value)
               {
                  this._Co41StateRule = value;
                  // Only the name "Co41StateRule" is passed, so handlers must read the property to
                  // get the new rule.
                  this.RaisePropertyChanged("Co41StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co42StateRule
        {
            get
            {
               return this._Co42StateRule;
            }
            set
            {
               // Unchanged assignments stop here, with neither a write nor an event for
               // Co42StateRule.
               if (this._Co42StateRule != value)
               {
                  this._Co42StateRule = value;
                  this.RaisePropertyChanged("Co42StateRule");
               }
            }
        }

        /// <summary>
        /// Excluded from XmlSerializer and data-contract serialization, so Co43StateRule does not
        /// survive a round trip.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co43StateRule
        {
            get
            {
               return this._Co43StateRule;
            }
            set
            {
               if (this._Co43StateRule != value)
               {
                  this._Co43StateRule = value;
                  this.RaisePropertyChanged("Co43StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co44StateRule
        {
            get
            {
               // The getter returns _Co44StateRule unchanged, with no default filled in on read.
               return this._Co44StateRule;
            }
            set
            {
               if (this._Co44StateRule != value)
               {
                  this._Co44StateRule = value;
                  this.RaisePropertyChanged("Co44StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co45StateRule
        {
            get
            {
               return this._Co45StateRule;
            }
            set
            {
               if (this._Co45StateRule != value)
               {
                  // Storing before notifying keeps the value a listener reads consistent with the
                  // event it received.
                  this._Co45StateRule = value;
                  this.RaisePropertyChanged("Co45StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co46StateRule
        {
            get
            {
               return this._Co46StateRule;
            }
            set
            {
               if (this._Co46StateRule != value)
               {
                  this._Co46StateRule = value;
                  // Raising the event for Co46StateRule does not notify any other rule property.
                  this.RaisePropertyChanged("Co46StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co47StateRule
        {
            get
            {
               return this._Co47StateRule;
            }
            set
            {
               // Assigning null over a stored rule notifies, while assigning null over null does
               // not.
               if (this._Co47StateRule != value)
               {
                  this._Co47StateRule = value;
                  this.RaisePropertyChanged("Co47StateRule");
               }
            }
        }

        /// <summary>
        /// Co48StateRule is the last of the two-digit Co rules in this text order, and Co5 through
        /// Co9 follow.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co48StateRule
        {
            get
            {
               return this._Co48StateRule;
            }
            set
            {
               if (this._Co48StateRule != value)
               {
                  this._Co48StateRule = value;
                  this.RaisePropertyChanged("Co48StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co5StateRule
        {
            get
            {
               return this._Co5StateRule;
            }
            set
            {
               // Because nothing is raised when Co5StateRule keeps its value, a handler that
               // echoes the same rule back ends the chain.
               if (this._Co5StateRule != value)
               {
                  this._Co5StateRule = value;
                  this.RaisePropertyChanged("Co5StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co6StateRule
        {
            get
            {
               return this._Co6StateRule;
            }
            set
            {
               if (this._Co6StateRule != value)
               {
                  this._Co6StateRule = value;
                  // The literal has to stay identical to the property name for listeners to match
                  // Co6StateRule.
                  this.RaisePropertyChanged("Co6StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co7StateRule
        {
            get
            {
               return this._Co7StateRule;
            }
            set
            {
               // Example: null, then rule A, then A again raises exactly one "Co7StateRule" event,
               // on the change to A.
               if (this._Co7StateRule != value)
               {
                  this._Co7StateRule = value;
                  this.RaisePropertyChanged("Co7StateRule");
               }
            }
        }

        /// <summary>
        /// Neither XmlSerializer nor data-contract serialization writes Co8StateRule, so it is
        /// absent from serialized forms of the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co8StateRule
        {
            get
            {
               return this._Co8StateRule;
            }
            set
            {
               if (this._Co8StateRule != value)
               {
                  this._Co8StateRule = value;
                  this.RaisePropertyChanged("Co8StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Co9StateRule
        {
            get
            {
               return this._Co9StateRule;
            }
            set
            {
               // If two distinct instances compare equal through !=, the one stored first stays in
               // _Co9StateRule.
               if (this._Co9StateRule != value)
               {
                  this._Co9StateRule = value;
                  this.RaisePropertyChanged("Co9StateRule");
               }
            }
        }

        /// <summary>
        /// CorProdutoStateRule sorts after Co9StateRule because, in character order, the letter r
        /// comes after the digits.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
               return this._CorProdutoStateRule;
            }
            set
            {
               // Setting the same rule again is filtered out here, so CorProdutoStateRule notifies
               // only on real changes.
               if (this._CorProdutoStateRule != value)
               {
                  this._CorProdutoStateRule = value;
                  this.RaisePropertyChanged("CorProdutoStateRule");
               }
            }
        }

        /// <summary>
        /// The ignore attributes keep Custo1StateRule out of both XML and data-contract output of
        /// the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo1StateRule
        {
            get
            {
               return this._Custo1StateRule;
            }
            set
            {
               // The write and the notification happen only when the new rule differs from
               // _Custo1StateRule under VisualStateRule's != operator.
               if (this._Custo1StateRule != value)
               {
                  this._Custo1StateRule = value;
                  this.RaisePropertyChanged("Custo1StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo2StateRule
        {
            get
            {
               return this._Custo2StateRule;
            }
            set
            {
               // Null over a stored rule passes the check and raises "Custo2StateRule". Null over
               // null stops here.
               if (this._Custo2StateRule != value)
               {
                  this._Custo2StateRule = value;
                  this.RaisePropertyChanged("Custo2StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo3StateRule
        {
            get
            {
               return this._Custo3StateRule;
            }
            set
            {
               // Example: the assignments A, B, B raise two events, and the final B is ignored by
               // this comparison.
               if (this._Custo3StateRule != value)
               {
                  this._Custo3StateRule = value;
                  this.RaisePropertyChanged("Custo3StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Custo4StateRule
        {
            get
            {
               return this._Custo4StateRule;
            }
            set
            {
               // A handler that assigns the same value back to Custo4StateRule raises nothing
               // more, because of this guard.
               if (this._Custo4StateRule != value)
               {
                  this._Custo4StateRule = value;
                  this.RaisePropertyChanged("Custo4StateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
               return this._DataParaTransferenciaStateRule;
            }
            set
            {
               // The field is assigned only after the inequality check passes, so
               // DataParaTransferenciaStateRule changes and notifies together or not at all.
               if (this._DataParaTransferenciaStateRule != value)
               {
                  this._DataParaTransferenciaStateRule = value;
                  // The string must match the property name exactly, or listeners bound to
                  // DataParaTransferenciaStateRule stay out of date.
                  this.RaisePropertyChanged("DataParaTransferenciaStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescontoItemStateRule
        {
            get
            {
               return this._DescontoItemStateRule;
            }
            set
            {
               // Equality is delegated to VisualStateRule's != operator, which decides whether
               // DescontoItemStateRule notifies.
               if (this._DescontoItemStateRule != value)
               {
                  this._DescontoItemStateRule = value;
                  this.RaisePropertyChanged("DescontoItemStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EntregaStateRule
        {
            get
            {
               return this._EntregaStateRule;
            }
            set
            {
               // A repeated assignment of the current rule neither writes the field nor raises
               // "EntregaStateRule".
               if (this._EntregaStateRule != value)
               {
                  this._EntregaStateRule = value;
                  this.RaisePropertyChanged("EntregaStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ItemPedidoStateRule
        {
            get
            {
               return this._ItemPedidoStateRule;
            }
            set
            {
               // The setter accepts any rule, including null, and notifies only when that rule
               // differs from the current one.
               if (this._ItemPedidoStateRule != value)
               {
                  this._ItemPedidoStateRule = value;
                  this.RaisePropertyChanged("ItemPedidoStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PedidoStateRule
        {
            get
            {
               return this._PedidoStateRule;
            }
            set
            {
               // Changing PedidoStateRule raises only its own name, with no event for
               // ItemPedidoStateRule or any other rule.
               if (this._PedidoStateRule != value)
               {
                  this._PedidoStateRule = value;
                  this.RaisePropertyChanged("PedidoStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
               return this._ProdutoStateRule;
            }
            set
            {
               // The write comes before RaisePropertyChanged, so handlers reading ProdutoStateRule
               // see the new rule.
               if (this._ProdutoStateRule != value)
               {
                  this._ProdutoStateRule = value;
                  this.RaisePropertyChanged("ProdutoStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEntregarStateRule
        {
            get
            {
               return this._QtdeEntregarStateRule;
            }
            set
            {
               // Example: with the field holding R, assigning S stores S and raises one
               // "QtdeEntregarStateRule" event.
               if (this._QtdeEntregarStateRule != value)
               {
                  this._QtdeEntregarStateRule = value;
                  this.RaisePropertyChanged("QtdeEntregarStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEntregueStateRule
        {
            get
            {
               return this._QtdeEntregueStateRule;
            }
            set
            {
               // Null over null is dropped here. Null over a stored rule is written and announced.
               if (this._QtdeEntregueStateRule != value)
               {
                  this._QtdeEntregueStateRule = value;
                  this.RaisePropertyChanged("QtdeEntregueStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeOriginalStateRule
        {
            get
            {
               return this._QtdeOriginalStateRule;
            }
            set
            {
               // If != treats the incoming rule as equal, _QtdeOriginalStateRule keeps its
               // existing instance.
               if (this._QtdeOriginalStateRule != value)
               {
                  this._QtdeOriginalStateRule = value;
                  this.RaisePropertyChanged("QtdeOriginalStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorEntregarStateRule
        {
            get
            {
               return this._ValorEntregarStateRule;
            }
            set
            {
               // This guard lets a handler write ValorEntregarStateRule back with the same value
               // without raising another event.
               if (this._ValorEntregarStateRule != value)
               {
                  this._ValorEntregarStateRule = value;
                  this.RaisePropertyChanged("ValorEntregarStateRule");
               }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorEntregueStateRule
        {
            get
            {
               return this._ValorEntregueStateRule;
            }
            set
            {
               // As with every rule here, ValorEntregueStateRule is written and announced only
               // when the value actually changes.
               if (this._ValorEntregueStateRule != value)
               {
                  this._ValorEntregueStateRule = value;
                  // Only the name is sent, so listeners read ValorEntregueStateRule back to get
                  // the rule that was just stored.
                  this.RaisePropertyChanged("ValorEntregueStateRule");
               }
            }
        }

    }
}
