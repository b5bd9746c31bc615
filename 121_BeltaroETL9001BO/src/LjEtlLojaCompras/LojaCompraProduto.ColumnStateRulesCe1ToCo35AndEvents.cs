/*
 * Adds to the LojaCompraProduto entity a method that numbers ItemPedido, an empty delete method, a
 * BusinessControl accessor and a long run of VisualStateRule properties. OnAfterAdd gives
 * ItemPedido a number drawn from a new Guid, OnBeforeDelete runs nothing, and BusinessControl
 * yields null on every read. Each StateRule property keeps its rule in a field of its own. Its
 * setter stores a new rule and raises a change notification under the property's name, but only
 * when the value differs. Every one of these properties carries both XmlIgnore and
 * IgnoreDataMember, so neither XML nor data contract output includes them.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
	using Beltaro.Business.Tools;
					using EdmModel = Beltaro.POS9503.EDM;

    public partial class LojaCompraProduto : Entity
    {        
        /// <summary>
        /// Assigns ItemPedido unconditionally, replacing any value it held. Calling it twice on the
        /// same line draws a fresh Guid each time, so the line ends up with a new number unrelated
        /// to the first.
        /// </summary>
        public void OnAfterAdd() 
		{
            // Reads the first two bytes of a new Guid as a signed 16-bit integer and masks off
            // the sign bit, so the result is never negative and is at most 32767. BitConverter
            // uses the machine's byte order. On little-endian hardware, bytes 0x34, 0x12 give
            // 0x1234 = 4660, and bytes 0x00, 0xFF give 0xFF00 = -256, which becomes 32512. Only
            // 32768 results are possible, so two lines can receive the same number.
            this.ItemPedido = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        
		/// <summary>
		/// The body is empty, so a delete goes ahead with no checks, cascades or cleanup performed
		/// by this method.
		/// </summary>
		public void OnBeforeDelete() {
        }

        /// <summary>
        /// No metadata available
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Every read returns null, so code that reaches the business control through this
            // property has to handle null rather than call members on the result.
            get
            {
                return null;
            }
        }


        #region Métodos de rega de restrição dos estados da camada visual - NÃO ALTERAR O BODY/ASSINATURA
        /// <summary>
        /// Sets the pattern every StateRule property below repeats: a field of its own, a getter
        /// that hands that field back, and a setter that writes and notifies only on an actual
        /// change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce1StateRule
        {
            get
            {
                // Nothing is computed or created on read, so bindings may call it as often as they
                // like. It yields whatever was last stored, which may be null.
                return this._Ce1StateRule;
            }
            set
            {
                // A repeated assignment of the same rule stops here with no event. Null counts as
                // a value, so going from a rule to null, or from null to a rule, passes the test.
                if ((this._Ce1StateRule != value))
                {
                    // The field is written before the notification, so a handler that reads
                    // Ce1StateRule during the event already sees the new rule.
                    this._Ce1StateRule = value;
                    // The string has to match the property name exactly, since listeners identify
                    // the changed property by it. A name left unchanged after the property is
                    // renamed would leave them unaware of the change.
                    this.RaisePropertyChanged("Ce1StateRule");
                }
            }
        }
        
        /// <summary>
        /// The properties are listed in string order, so Ce10 through Ce19 come before Ce2 and Ce3.
        /// Look one up by name, not by where its number would fall.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce10StateRule
        {
            get
            {
                return this._Ce10StateRule;
            }
            set
            {
                // Example: with the field holding rule A, setting A again does nothing, while
                // setting rule B stores B and raises exactly one Ce10StateRule notification.
                if ((this._Ce10StateRule != value))
                {
                    this._Ce10StateRule = value;
                    this.RaisePropertyChanged("Ce10StateRule");
                }
            }
        }
        
        /// <summary>
        /// The two attributes appear in a different order here than on Ce1StateRule. Attribute
        /// order has no effect; both still keep the rule out of XML and data contract output.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce11StateRule
        {
            get
            {
                return this._Ce11StateRule;
            }
            set
            {
                // Uses the != operator as VisualStateRule defines it. Without an overload that is
                // a reference test, so a separate rule object with identical settings still counts
                // as a change and raises an event.
                if ((this._Ce11StateRule != value))
                {
                    this._Ce11StateRule = value;
                    this.RaisePropertyChanged("Ce11StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce12StateRule has its own field, so changing it leaves every other Ce and Co rule, and
        /// any notification for them, untouched.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce12StateRule
        {
            get
            {
                return this._Ce12StateRule;
            }
            set
            {
                if ((this._Ce12StateRule != value))
                {
                    // The field, the getter and the name string must all carry the same number. If
                    // this line wrote _Ce21StateRule instead, Ce12 and Ce21 would silently share
                    // one stored rule.
                    this._Ce12StateRule = value;
                    this.RaisePropertyChanged("Ce12StateRule");
                }
            }
        }
        
        /// <summary>
        /// Changing settings inside the rule object stored here does not pass through this setter,
        /// so no Ce13StateRule notification follows. Only assigning a different reference, or null,
        /// is announced.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce13StateRule
        {
            get
            {
                return this._Ce13StateRule;
            }
            set
            {
                if ((this._Ce13StateRule != value))
                {
                    // Example sequence of writes: A, A, A raises at most one event, while A, B, A
                    // raises three, because each of those writes differs from the value stored
                    // just before it.
                    this._Ce13StateRule = value;
                    this.RaisePropertyChanged("Ce13StateRule");
                }
            }
        }
        
        /// <summary>
        /// Assigning null clears the Ce14 rule and notifies listeners, provided the field was not
        /// already null. A later read then returns null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce14StateRule
        {
            get
            {
                return this._Ce14StateRule;
            }
            set
            {
                if ((this._Ce14StateRule != value))
                {
                    this._Ce14StateRule = value;
                    this.RaisePropertyChanged("Ce14StateRule");
                }
            }
        }
        
        /// <summary>
        /// Because this property is left out of serialized output, a Ce15 rule set on one instance
        /// is not carried into a copy rebuilt from XML or from a data contract.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce15StateRule
        {
            get
            {
                return this._Ce15StateRule;
            }
            set
            {
                // A handler that writes back the rule it has just read gets no second event,
                // because an equal write ends at this comparison.
                if ((this._Ce15StateRule != value))
                {
                    this._Ce15StateRule = value;
                    this.RaisePropertyChanged("Ce15StateRule");
                }
            }
        }
        
        /// <summary>
        /// Follows the Ce1StateRule pattern unchanged. The properties share no common helper, so
        /// any change to the pattern has to be repeated in each of them by hand.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce16StateRule
        {
            get
            {
                return this._Ce16StateRule;
            }
            set
            {
                if ((this._Ce16StateRule != value))
                {
                    this._Ce16StateRule = value;
                    this.RaisePropertyChanged("Ce16StateRule");
                }
            }
        }
        
        /// <summary>
        /// Reading Ce17StateRule never raises an event. Only the setter notifies, and only when the
        /// stored rule actually changes.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce17StateRule
        {
            get
            {
                return this._Ce17StateRule;
            }
            set
            {
                if ((this._Ce17StateRule != value))
                {
                    this._Ce17StateRule = value;
                    this.RaisePropertyChanged("Ce17StateRule");
                }
            }
        }
        
        /// <summary>
        /// The Ce18 rule keeps whatever its field held when the entity was created until the setter
        /// receives a different value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce18StateRule
        {
            get
            {
                return this._Ce18StateRule;
            }
            set
            {
                if ((this._Ce18StateRule != value))
                {
                    this._Ce18StateRule = value;
                    this.RaisePropertyChanged("Ce18StateRule");
                }
            }
        }
        
        /// <summary>
        /// Last of the Ce1x group. Ce2StateRule follows directly because of the string ordering of
        /// names.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce19StateRule
        {
            get
            {
                return this._Ce19StateRule;
            }
            set
            {
                if ((this._Ce19StateRule != value))
                {
                    this._Ce19StateRule = value;
                    // The notification carries only the property name, not the old or new rule. A
                    // listener that needs the new rule reads Ce19StateRule back, and gets it
                    // because the field was updated first.
                    this.RaisePropertyChanged("Ce19StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce2StateRule sits after Ce19StateRule in this list but is an independent property with
        /// its own field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce2StateRule
        {
            get
            {
                return this._Ce2StateRule;
            }
            set
            {
                if ((this._Ce2StateRule != value))
                {
                    this._Ce2StateRule = value;
                    this.RaisePropertyChanged("Ce2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Same shape as Ce1StateRule, and the name sent with its notification is Ce20StateRule to
        /// match.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce20StateRule
        {
            get
            {
                return this._Ce20StateRule;
            }
            set
            {
                if ((this._Ce20StateRule != value))
                {
                    this._Ce20StateRule = value;
                    this.RaisePropertyChanged("Ce20StateRule");
                }
            }
        }
        
        /// <summary>
        /// The setter does no validation. Any VisualStateRule, including null, is accepted and
        /// stored as long as it differs from the current value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce21StateRule
        {
            get
            {
                return this._Ce21StateRule;
            }
            set
            {
                if ((this._Ce21StateRule != value))
                {
                    this._Ce21StateRule = value;
                    this.RaisePropertyChanged("Ce21StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce22StateRule and Co22StateRule are separate properties with separate fields. In this
        /// code the shared number links nothing between them.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce22StateRule
        {
            get
            {
                return this._Ce22StateRule;
            }
            set
            {
                if ((this._Ce22StateRule != value))
                {
                    this._Ce22StateRule = value;
                    this.RaisePropertyChanged("Ce22StateRule");
                }
            }
        }
        
        /// <summary>
        /// Adds no logic of its own beyond storing the Ce23 rule and announcing the change.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce23StateRule
        {
            get
            {
                return this._Ce23StateRule;
            }
            set
            {
                if ((this._Ce23StateRule != value))
                {
                    this._Ce23StateRule = value;
                    this.RaisePropertyChanged("Ce23StateRule");
                }
            }
        }
        
        /// <summary>
        /// Like every property here, it is public for both read and write, so any code holding the
        /// entity can replace the Ce24 rule and trigger its notification.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce24StateRule
        {
            get
            {
                return this._Ce24StateRule;
            }
            set
            {
                if ((this._Ce24StateRule != value))
                {
                    this._Ce24StateRule = value;
                    this.RaisePropertyChanged("Ce24StateRule");
                }
            }
        }
        
        /// <summary>
        /// Writing the reference the property already holds costs one comparison and nothing more:
        /// no store and no event.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce25StateRule
        {
            get
            {
                return this._Ce25StateRule;
            }
            set
            {
                if ((this._Ce25StateRule != value))
                {
                    this._Ce25StateRule = value;
                    this.RaisePropertyChanged("Ce25StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce26StateRule
        {
            get
            {
                return this._Ce26StateRule;
            }
            set
            {
                if ((this._Ce26StateRule != value))
                {
                    this._Ce26StateRule = value;
                    this.RaisePropertyChanged("Ce26StateRule");
                }
            }
        }
        
        /// <summary>
        /// The getter and setter touch only _Ce27StateRule and no other field. The order in which
        /// the StateRule properties are assigned therefore has no effect on the values they end up
        /// holding.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce27StateRule
        {
            get
            {
                return this._Ce27StateRule;
            }
            set
            {
                if ((this._Ce27StateRule != value))
                {
                    this._Ce27StateRule = value;
                    this.RaisePropertyChanged("Ce27StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce28StateRule
        {
            get
            {
                return this._Ce28StateRule;
            }
            set
            {
                if ((this._Ce28StateRule != value))
                {
                    this._Ce28StateRule = value;
                    this.RaisePropertyChanged("Ce28StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ends the Ce2x group. Ce3StateRule comes next under the string ordering.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce29StateRule
        {
            get
            {
                return this._Ce29StateRule;
            }
            set
            {
                if ((this._Ce29StateRule != value))
                {
                    this._Ce29StateRule = value;
                    this.RaisePropertyChanged("Ce29StateRule");
                }
            }
        }
        
        /// <summary>
        /// Keeps the shared layout: return on read, and on write compare, store, then notify with
        /// the name Ce3StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce3StateRule
        {
            get
            {
                return this._Ce3StateRule;
            }
            set
            {
                if ((this._Ce3StateRule != value))
                {
                    this._Ce3StateRule = value;
                    this.RaisePropertyChanged("Ce3StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce30StateRule
        {
            get
            {
                return this._Ce30StateRule;
            }
            set
            {
                if ((this._Ce30StateRule != value))
                {
                    this._Ce30StateRule = value;
                    this.RaisePropertyChanged("Ce30StateRule");
                }
            }
        }
        
        /// <summary>
        /// If the notification call throws, the new rule is already in _Ce31StateRule, because the
        /// assignment runs before it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce31StateRule
        {
            get
            {
                return this._Ce31StateRule;
            }
            set
            {
                if ((this._Ce31StateRule != value))
                {
                    this._Ce31StateRule = value;
                    this.RaisePropertyChanged("Ce31StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce32StateRule
        {
            get
            {
                return this._Ce32StateRule;
            }
            set
            {
                if ((this._Ce32StateRule != value))
                {
                    this._Ce32StateRule = value;
                    this.RaisePropertyChanged("Ce32StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce33StateRule
        {
            get
            {
                return this._Ce33StateRule;
            }
            set
            {
                if ((this._Ce33StateRule != value))
                {
                    this._Ce33StateRule = value;
                    this.RaisePropertyChanged("Ce33StateRule");
                }
            }
        }
        
        /// <summary>
        /// A copy of the entity rebuilt by either serializer does not receive the Ce34 rule from
        /// its source. Any rule that copy needs has to be assigned on it directly.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce34StateRule
        {
            get
            {
                return this._Ce34StateRule;
            }
            set
            {
                if ((this._Ce34StateRule != value))
                {
                    this._Ce34StateRule = value;
                    this.RaisePropertyChanged("Ce34StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce35StateRule
        {
            get
            {
                return this._Ce35StateRule;
            }
            set
            {
                if ((this._Ce35StateRule != value))
                {
                    this._Ce35StateRule = value;
                    this.RaisePropertyChanged("Ce35StateRule");
                }
            }
        }
        
        /// <summary>
        /// Repeats the Ce1StateRule pattern, with its own field and the notification name
        /// Ce36StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce36StateRule
        {
            get
            {
                return this._Ce36StateRule;
            }
            set
            {
                if ((this._Ce36StateRule != value))
                {
                    this._Ce36StateRule = value;
                    this.RaisePropertyChanged("Ce36StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce37StateRule
        {
            get
            {
                return this._Ce37StateRule;
            }
            set
            {
                if ((this._Ce37StateRule != value))
                {
                    this._Ce37StateRule = value;
                    this.RaisePropertyChanged("Ce37StateRule");
                }
            }
        }
        
        /// <summary>
        /// Setting Ce38StateRule to rule B while it holds A stores B and raises one event. Setting
        /// it back to A right afterwards raises a second one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce38StateRule
        {
            get
            {
                return this._Ce38StateRule;
            }
            set
            {
                if ((this._Ce38StateRule != value))
                {
                    this._Ce38StateRule = value;
                    this.RaisePropertyChanged("Ce38StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce39StateRule
        {
            get
            {
                return this._Ce39StateRule;
            }
            set
            {
                if ((this._Ce39StateRule != value))
                {
                    this._Ce39StateRule = value;
                    this.RaisePropertyChanged("Ce39StateRule");
                }
            }
        }
        
        /// <summary>
        /// The string ordering used for this list places Ce4StateRule between Ce39StateRule and
        /// Ce40StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce4StateRule
        {
            get
            {
                return this._Ce4StateRule;
            }
            set
            {
                if ((this._Ce4StateRule != value))
                {
                    this._Ce4StateRule = value;
                    this.RaisePropertyChanged("Ce4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Starts the Ce4x group, which comes before the single-digit Ce5 to Ce9 properties in this
        /// list.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce40StateRule
        {
            get
            {
                return this._Ce40StateRule;
            }
            set
            {
                if ((this._Ce40StateRule != value))
                {
                    this._Ce40StateRule = value;
                    this.RaisePropertyChanged("Ce40StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce41StateRule
        {
            get
            {
                return this._Ce41StateRule;
            }
            set
            {
                if ((this._Ce41StateRule != value))
                {
                    this._Ce41StateRule = value;
                    this.RaisePropertyChanged("Ce41StateRule");
                }
            }
        }
        
        /// <summary>
        /// Reading the property and assigning the result straight back is a no-op that raises
        /// nothing, since the value is unchanged.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce42StateRule
        {
            get
            {
                return this._Ce42StateRule;
            }
            set
            {
                if ((this._Ce42StateRule != value))
                {
                    this._Ce42StateRule = value;
                    this.RaisePropertyChanged("Ce42StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce43StateRule
        {
            get
            {
                return this._Ce43StateRule;
            }
            set
            {
                if ((this._Ce43StateRule != value))
                {
                    this._Ce43StateRule = value;
                    this.RaisePropertyChanged("Ce43StateRule");
                }
            }
        }
        
        /// <summary>
        /// Neither read nor write here reaches the database or any other property. All the setter
        /// does is store the rule and raise its notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce44StateRule
        {
            get
            {
                return this._Ce44StateRule;
            }
            set
            {
                if ((this._Ce44StateRule != value))
                {
                    this._Ce44StateRule = value;
                    this.RaisePropertyChanged("Ce44StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce45StateRule
        {
            get
            {
                return this._Ce45StateRule;
            }
            set
            {
                if ((this._Ce45StateRule != value))
                {
                    this._Ce45StateRule = value;
                    this.RaisePropertyChanged("Ce45StateRule");
                }
            }
        }
        
        /// <summary>
        /// Same shape as its neighbours. The field, the getter, the comparison and the notification
        /// name all use the number 46.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce46StateRule
        {
            get
            {
                return this._Ce46StateRule;
            }
            set
            {
                if ((this._Ce46StateRule != value))
                {
                    this._Ce46StateRule = value;
                    this.RaisePropertyChanged("Ce46StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce47StateRule
        {
            get
            {
                return this._Ce47StateRule;
            }
            set
            {
                if ((this._Ce47StateRule != value))
                {
                    this._Ce47StateRule = value;
                    this.RaisePropertyChanged("Ce47StateRule");
                }
            }
        }
        
        /// <summary>
        /// Highest-numbered Ce property in the list. Ce5StateRule follows it under the string
        /// ordering.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce48StateRule
        {
            get
            {
                return this._Ce48StateRule;
            }
            set
            {
                if ((this._Ce48StateRule != value))
                {
                    this._Ce48StateRule = value;
                    this.RaisePropertyChanged("Ce48StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce5StateRule keeps its rule apart from Ce50-style names only through its exact spelling,
        /// so the name string below must read Ce5StateRule and nothing longer.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce5StateRule
        {
            get
            {
                return this._Ce5StateRule;
            }
            set
            {
                if ((this._Ce5StateRule != value))
                {
                    this._Ce5StateRule = value;
                    this.RaisePropertyChanged("Ce5StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce6StateRule
        {
            get
            {
                return this._Ce6StateRule;
            }
            set
            {
                if ((this._Ce6StateRule != value))
                {
                    this._Ce6StateRule = value;
                    this.RaisePropertyChanged("Ce6StateRule");
                }
            }
        }
        
        /// <summary>
        /// As with every other rule here, clearing it means assigning null, which raises a
        /// Ce7StateRule notification only if a rule was stored.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce7StateRule
        {
            get
            {
                return this._Ce7StateRule;
            }
            set
            {
                if ((this._Ce7StateRule != value))
                {
                    this._Ce7StateRule = value;
                    this.RaisePropertyChanged("Ce7StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce8StateRule
        {
            get
            {
                return this._Ce8StateRule;
            }
            set
            {
                if ((this._Ce8StateRule != value))
                {
                    this._Ce8StateRule = value;
                    this.RaisePropertyChanged("Ce8StateRule");
                }
            }
        }
        
        /// <summary>
        /// Last Ce property in the list. The Co properties that follow use the same pattern, each
        /// with its own field and notification name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ce9StateRule
        {
            get
            {
                return this._Ce9StateRule;
            }
            set
            {
                if ((this._Ce9StateRule != value))
                {
                    this._Ce9StateRule = value;
                    this.RaisePropertyChanged("Ce9StateRule");
                }
            }
        }
        
        /// <summary>
        /// First of the Co series, built like Ce1StateRule: field _Co1StateRule, change test,
        /// store, then a Co1StateRule notification.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co1StateRule
        {
            get
            {
                return this._Co1StateRule;
            }
            set
            {
                if ((this._Co1StateRule != value))
                {
                    this._Co1StateRule = value;
                    // Passes Co1StateRule, not Ce1StateRule. Confusing the two prefixes here would
                    // notify listeners about the wrong property.
                    this.RaisePropertyChanged("Co1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co10StateRule follows Co1StateRule under string ordering, just as in the Ce series.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co10StateRule
        {
            get
            {
                return this._Co10StateRule;
            }
            set
            {
                if ((this._Co10StateRule != value))
                {
                    this._Co10StateRule = value;
                    this.RaisePropertyChanged("Co10StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co11StateRule
        {
            get
            {
                return this._Co11StateRule;
            }
            set
            {
                if ((this._Co11StateRule != value))
                {
                    this._Co11StateRule = value;
                    this.RaisePropertyChanged("Co11StateRule");
                }
            }
        }
        
        /// <summary>
        /// Copying Co12StateRule onto itself raises nothing, because the value is unchanged.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co12StateRule
        {
            get
            {
                return this._Co12StateRule;
            }
            set
            {
                if ((this._Co12StateRule != value))
                {
                    this._Co12StateRule = value;
                    this.RaisePropertyChanged("Co12StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co13StateRule
        {
            get
            {
                return this._Co13StateRule;
            }
            set
            {
                if ((this._Co13StateRule != value))
                {
                    this._Co13StateRule = value;
                    this.RaisePropertyChanged("Co13StateRule");
                }
            }
        }
        
        /// <summary>
        /// Swapping the rules of two properties, for example Co14 and Co15, takes two writes and
        /// raises one notification for each property whose stored rule changed.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co14StateRule
        {
            get
            {
                return this._Co14StateRule;
            }
            set
            {
                if ((this._Co14StateRule != value))
                {
                    this._Co14StateRule = value;
                    this.RaisePropertyChanged("Co14StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co15StateRule
        {
            get
            {
                return this._Co15StateRule;
            }
            set
            {
                if ((this._Co15StateRule != value))
                {
                    this._Co15StateRule = value;
                    this.RaisePropertyChanged("Co15StateRule");
                }
            }
        }
        
        /// <summary>
        /// No rule across properties is enforced here. Co16StateRule may hold the same rule object
        /// as another property, or a different one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co16StateRule
        {
            get
            {
                return this._Co16StateRule;
            }
            set
            {
                if ((this._Co16StateRule != value))
                {
                    this._Co16StateRule = value;
                    this.RaisePropertyChanged("Co16StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co17StateRule
        {
            get
            {
                return this._Co17StateRule;
            }
            set
            {
                if ((this._Co17StateRule != value))
                {
                    this._Co17StateRule = value;
                    this.RaisePropertyChanged("Co17StateRule");
                }
            }
        }
        
        /// <summary>
        /// A binding that writes back the value it has just read gets no echo notification, since
        /// equal writes stop at the comparison.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co18StateRule
        {
            get
            {
                return this._Co18StateRule;
            }
            set
            {
                if ((this._Co18StateRule != value))
                {
                    this._Co18StateRule = value;
                    this.RaisePropertyChanged("Co18StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co19StateRule
        {
            get
            {
                return this._Co19StateRule;
            }
            set
            {
                if ((this._Co19StateRule != value))
                {
                    this._Co19StateRule = value;
                    this.RaisePropertyChanged("Co19StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co2StateRule follows Co19StateRule in the list and shares nothing with Ce2StateRule
        /// except its shape.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co2StateRule
        {
            get
            {
                return this._Co2StateRule;
            }
            set
            {
                if ((this._Co2StateRule != value))
                {
                    this._Co2StateRule = value;
                    this.RaisePropertyChanged("Co2StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co20StateRule
        {
            get
            {
                return this._Co20StateRule;
            }
            set
            {
                if ((this._Co20StateRule != value))
                {
                    this._Co20StateRule = value;
                    this.RaisePropertyChanged("Co20StateRule");
                }
            }
        }
        
        /// <summary>
        /// Nothing restricts who may write this property, so whichever code writes last decides the
        /// stored Co21 rule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co21StateRule
        {
            get
            {
                return this._Co21StateRule;
            }
            set
            {
                if ((this._Co21StateRule != value))
                {
                    this._Co21StateRule = value;
                    this.RaisePropertyChanged("Co21StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co22StateRule
        {
            get
            {
                return this._Co22StateRule;
            }
            set
            {
                if ((this._Co22StateRule != value))
                {
                    this._Co22StateRule = value;
                    this.RaisePropertyChanged("Co22StateRule");
                }
            }
        }
        
        /// <summary>
        /// For each change that passes the comparison, the setter makes exactly one
        /// RaisePropertyChanged call.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co23StateRule
        {
            get
            {
                return this._Co23StateRule;
            }
            set
            {
                if ((this._Co23StateRule != value))
                {
                    this._Co23StateRule = value;
                    this.RaisePropertyChanged("Co23StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co24StateRule
        {
            get
            {
                return this._Co24StateRule;
            }
            set
            {
                if ((this._Co24StateRule != value))
                {
                    this._Co24StateRule = value;
                    this.RaisePropertyChanged("Co24StateRule");
                }
            }
        }
        
        /// <summary>
        /// Each attribute covers one serializer. Dropping XmlIgnore could let XmlSerializer write
        /// this rule, and dropping IgnoreDataMember could let DataContractSerializer include it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co25StateRule
        {
            get
            {
                return this._Co25StateRule;
            }
            set
            {
                if ((this._Co25StateRule != value))
                {
                    this._Co25StateRule = value;
                    this.RaisePropertyChanged("Co25StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co26StateRule
        {
            get
            {
                return this._Co26StateRule;
            }
            set
            {
                if ((this._Co26StateRule != value))
                {
                    this._Co26StateRule = value;
                    this.RaisePropertyChanged("Co26StateRule");
                }
            }
        }
        
        /// <summary>
        /// Touches only _Co27StateRule, so writing Co27 before or after any other StateRule leaves
        /// each property with the value last assigned to it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co27StateRule
        {
            get
            {
                return this._Co27StateRule;
            }
            set
            {
                if ((this._Co27StateRule != value))
                {
                    this._Co27StateRule = value;
                    this.RaisePropertyChanged("Co27StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co28StateRule
        {
            get
            {
                return this._Co28StateRule;
            }
            set
            {
                if ((this._Co28StateRule != value))
                {
                    this._Co28StateRule = value;
                    this.RaisePropertyChanged("Co28StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ends the Co2x group. Co3StateRule follows under the string ordering.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co29StateRule
        {
            get
            {
                return this._Co29StateRule;
            }
            set
            {
                if ((this._Co29StateRule != value))
                {
                    this._Co29StateRule = value;
                    this.RaisePropertyChanged("Co29StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co3StateRule is followed directly by Co30StateRule, continuing the same string ordering.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co3StateRule
        {
            get
            {
                return this._Co3StateRule;
            }
            set
            {
                if ((this._Co3StateRule != value))
                {
                    this._Co3StateRule = value;
                    this.RaisePropertyChanged("Co3StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co30StateRule
        {
            get
            {
                return this._Co30StateRule;
            }
            set
            {
                if ((this._Co30StateRule != value))
                {
                    this._Co30StateRule = value;
                    this.RaisePropertyChanged("Co30StateRule");
                }
            }
        }
        
        /// <summary>
        /// The getter returns the field directly with no fallback, so no default rule is supplied
        /// while the field is null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co31StateRule
        {
            get
            {
                return this._Co31StateRule;
            }
            set
            {
                if ((this._Co31StateRule != value))
                {
                    this._Co31StateRule = value;
                    this.RaisePropertyChanged("Co31StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co32StateRule
        {
            get
            {
                return this._Co32StateRule;
            }
            set
            {
                if ((this._Co32StateRule != value))
                {
                    this._Co32StateRule = value;
                    this.RaisePropertyChanged("Co32StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co33StateRule and Ce33StateRule share only the number. Each has its own field and its
        /// own notification name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co33StateRule
        {
            get
            {
                return this._Co33StateRule;
            }
            set
            {
                if ((this._Co33StateRule != value))
                {
                    this._Co33StateRule = value;
                    this.RaisePropertyChanged("Co33StateRule");
                }
            }
        }
        
        /// <summary>
        /// Like the rest of the region, this property carries no data annotations or validation
        /// attributes, only the two serializer exclusions.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Co34StateRule
        {
            get
            {
                return this._Co34StateRule;
            }
            set
            {
                if ((this._Co34StateRule != value))
                {
                    this._Co34StateRule = value;
                    this.RaisePropertyChanged("Co34StateRule");
                }
            }
        }
        
        /// <summary>
        /// Last StateRule property in the list, following the same pattern as all the others.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co35StateRule
        {
            get
            {
                return this._Co35StateRule;
            }
            set
            {
                // Example: with the field null, assigning rule A stores it and raises
                // Co35StateRule. Assigning null next clears it and raises the notification again.
                if ((this._Co35StateRule != value))
                {
                    this._Co35StateRule = value;
                    // The name Co35StateRule matches both the property and the field number used
                    // above, which keeps the notification pointing at this property.
                    this.RaisePropertyChanged("Co35StateRule");
                }
            }
        }        
        #endregion
    }    
}
