/*
 * Adds to the LojaCompraProduto entity a random item number when an item is added, an empty delete
 * hook, a business-control accessor that yields null, and a long run of VisualStateRule properties
 * named Ce and Co. Each rule property wraps its own backing field and calls RaisePropertyChanged
 * with its own name, but only when the new value differs from the stored one. All the rule
 * properties and BusinessControl carry XmlIgnore and IgnoreDataMember, so neither XmlSerializer
 * nor the data-contract serializer writes or reads them. The class attributes mark the entity as a
 * non-updatable publication view keyed by ITEM_PEDIDO and PEDIDO. They also inject client-side
 * code into GetIdentity that turns a null _pedido into an empty string, and they describe the
 * entity as a child of LOJA_COMPRA, matched on PEDIDO.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    [Serializable]
    [DataContract(IsReference=false, Name="LojaCompraProduto")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_COMPRA_PRODUTO.ITEM_PEDIDO,LOJA_COMPRA_PRODUTO.PEDIDO", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_pedido == null) _pedido =  String.Empty;")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_COMPRA_PRODUTO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_COMPRA_PRODUTO];EdmParentEntityName[LOJA_COMPRA];IsIQueryable[true]")]
    public partial class LojaCompraProduto : Beltaro.Data.Entity {
        /// <summary>
        /// Only ItemPedido is written here; the other key column named in the publication
        /// attribute, PEDIDO, is left as it was. Each call draws a new Guid, so calling this again
        /// on the same object replaces the earlier number with a fresh one.
        /// </summary>
        public void OnAfterAdd() {
            // The item number is built from the first two bytes of a fresh Guid, read as a 16-bit
            // signed value and then made non-negative by masking off the sign bit. On the usual
            // little-endian platforms, bytes 0x34 0x12 give 0x1234 = 4660, and bytes 0xFF 0xFF
            // give -1, which becomes 32767. All results fall between 0 and 32767.
            ItemPedido = (short)(System.BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        
        public void OnBeforeDelete() {
        }
        
        /// <summary>
        /// Both ignore attributes keep this member out of XML and data-contract output, so
        /// serializers never try to handle its interface type.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            // The getter returns null on every read and there is no setter, so code that reads it
            // gets no context object from this class.
            get { return null; }}
        
        /// <summary>
        /// The ignore attributes sit on the property, not on its backing field, so a serializer
        /// that walks fields, as binary formatting of a [Serializable] type does, is not steered by
        /// them.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce1StateRule {
            // The getter returns the stored field as it is, with no lazy creation or fallback, so
            // until something is assigned it reads as the field's default.
            get {
                return _Ce1StateRule;
            }
            set {
                // The inequality test stops a repeated assignment of the same value from notifying
                // again. Without it, a listener that writes the value back during the notification
                // would set off another notification, and so on without end.
                if ((_Ce1StateRule != value)) {
                    // The field is written before the notification, so listeners that read
                    // Ce1StateRule during the notification already see the new value. Swapping
                    // these two lines would hand them the old value.
                    _Ce1StateRule = value;
                    // This string must match the property name exactly. It is a plain literal, so
                    // renaming the property leaves the old text here unless it is changed by hand,
                    // and listeners that filter on the name then stop hearing about this property.
                    RaisePropertyChanged("Ce1StateRule");
                }
            }
        }
        
        /// <summary>
        /// The members run in text order rather than numeric order: Ce1, then Ce10 to Ce19, then
        /// Ce2, then Ce20 to Ce29, and so on. Use that order when looking for one of them.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce10StateRule {
            get {
                return _Ce10StateRule;
            }
            set {
                // Example: assigning rule A to Ce10StateRule twice in a row stores A and notifies
                // once on the first call. On the second call the field already equals A, so
                // nothing happens.
                if ((_Ce10StateRule != value)) {
                    _Ce10StateRule = value;
                    RaisePropertyChanged("Ce10StateRule");
                }
            }
        }
        
        /// <summary>
        /// Each property has its own backing field and its own name in the notification, so setting
        /// Ce11StateRule never touches Ce1StateRule or Ce10StateRule, despite the similar names.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce11StateRule {
            get {
                return _Ce11StateRule;
            }
            set {
                // Example: setting A, then B, then A again gives three notifications. Each step
                // differs from the value held just before it, because the test compares only with
                // the current field, not with earlier values.
                if ((_Ce11StateRule != value)) {
                    _Ce11StateRule = value;
                    RaisePropertyChanged("Ce11StateRule");
                }
            }
        }
        
        /// <summary>
        /// The setter makes no check on the incoming value beyond the inequality test, so it stores
        /// any VisualStateRule the caller passes.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce12StateRule {
            get {
                return _Ce12StateRule;
            }
            set {
                if ((_Ce12StateRule != value)) {
                    _Ce12StateRule = value;
                    RaisePropertyChanged("Ce12StateRule");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore stops XmlSerializer from reflecting over this member, so the entity can still
        /// be XML-serialized whether or not VisualStateRule itself can be.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce13StateRule {
            get {
                return _Ce13StateRule;
            }
            set {
                // If VisualStateRule defines its own != operator, that operator decides what
                // counts as a change. If it does not, != compares references, so two distinct rule
                // objects with the same content still count as different and notify.
                if ((_Ce13StateRule != value)) {
                    _Ce13StateRule = value;
                    RaisePropertyChanged("Ce13StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce14StateRule {
            get {
                return _Ce14StateRule;
            }
            set {
                if ((_Ce14StateRule != value)) {
                    _Ce14StateRule = value;
                    // If the notification call throws, the field already holds the new value. The
                    // change therefore stays in place even though the caller who set the property
                    // sees the exception.
                    RaisePropertyChanged("Ce14StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce15StateRule {
            // Reading the property has no side effect and raises nothing; only the setter
            // notifies.
            get {
                return _Ce15StateRule;
            }
            set {
                if ((_Ce15StateRule != value)) {
                    _Ce15StateRule = value;
                    RaisePropertyChanged("Ce15StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce16StateRule {
            get {
                return _Ce16StateRule;
            }
            set {
                // If != compares references, putting back the same rule object after changing its
                // contents raises nothing, because the field still holds that object. A change
                // made inside the rule is not reported through this property.
                if ((_Ce16StateRule != value)) {
                    _Ce16StateRule = value;
                    RaisePropertyChanged("Ce16StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce17StateRule {
            get {
                return _Ce17StateRule;
            }
            set {
                if ((_Ce17StateRule != value)) {
                    _Ce17StateRule = value;
                    // The notification runs inside the setter, so the assignment statement that
                    // set Ce17StateRule does not return until RaisePropertyChanged has returned.
                    RaisePropertyChanged("Ce17StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce18StateRule {
            get {
                return _Ce18StateRule;
            }
            set {
                if ((_Ce18StateRule != value)) {
                    _Ce18StateRule = value;
                    RaisePropertyChanged("Ce18StateRule");
                }
            }
        }
        
        /// <summary>
        /// In the text order Ce19 is followed by Ce2, not Ce20. Keep that order in mind when adding
        /// a property, so that related entries stay easy to find.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce19StateRule {
            get {
                return _Ce19StateRule;
            }
            set {
                if ((_Ce19StateRule != value)) {
                    _Ce19StateRule = value;
                    RaisePropertyChanged("Ce19StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce2StateRule {
            get {
                return _Ce2StateRule;
            }
            set {
                if ((_Ce2StateRule != value)) {
                    _Ce2StateRule = value;
                    // The literal names Ce2StateRule and no other property. Typing "Ce20StateRule"
                    // here by slip would notify about the wrong property, while the change to Ce2
                    // went unannounced.
                    RaisePropertyChanged("Ce2StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce20StateRule {
            get {
                return _Ce20StateRule;
            }
            set {
                if ((_Ce20StateRule != value)) {
                    _Ce20StateRule = value;
                    RaisePropertyChanged("Ce20StateRule");
                }
            }
        }
        
        /// <summary>
        /// If VisualStateRule is a reference type, assigning null when a rule is stored counts as a
        /// change and notifies. Assigning null when the field is already null does nothing.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce21StateRule {
            get {
                return _Ce21StateRule;
            }
            set {
                if ((_Ce21StateRule != value)) {
                    _Ce21StateRule = value;
                    RaisePropertyChanged("Ce21StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce22StateRule {
            get {
                return _Ce22StateRule;
            }
            set {
                if ((_Ce22StateRule != value)) {
                    _Ce22StateRule = value;
                    RaisePropertyChanged("Ce22StateRule");
                }
            }
        }
        
        /// <summary>
        /// The getter and setter are both public, so any code holding the entity can replace this
        /// rule directly. The setter is the only path in this class that updates the field and
        /// notifies.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce23StateRule {
            get {
                return _Ce23StateRule;
            }
            set {
                if ((_Ce23StateRule != value)) {
                    _Ce23StateRule = value;
                    RaisePropertyChanged("Ce23StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce24StateRule {
            get {
                return _Ce24StateRule;
            }
            set {
                if ((_Ce24StateRule != value)) {
                    _Ce24StateRule = value;
                    RaisePropertyChanged("Ce24StateRule");
                }
            }
        }
        
        /// <summary>
        /// The class's DataContract attribute already limits data-contract output to members marked
        /// DataMember. IgnoreDataMember states that exclusion outright for this property.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce25StateRule {
            get {
                return _Ce25StateRule;
            }
            set {
                if ((_Ce25StateRule != value)) {
                    _Ce25StateRule = value;
                    RaisePropertyChanged("Ce25StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce26StateRule {
            get {
                return _Ce26StateRule;
            }
            set {
                if ((_Ce26StateRule != value)) {
                    _Ce26StateRule = value;
                    RaisePropertyChanged("Ce26StateRule");
                }
            }
        }
        
        /// <summary>
        /// A deserialized entity does not receive the rule a sender had assigned, because no
        /// serializer shown here writes it. It must be assigned again on the receiving side.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce27StateRule {
            get {
                return _Ce27StateRule;
            }
            set {
                if ((_Ce27StateRule != value)) {
                    _Ce27StateRule = value;
                    RaisePropertyChanged("Ce27StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce28StateRule {
            get {
                return _Ce28StateRule;
            }
            set {
                if ((_Ce28StateRule != value)) {
                    _Ce28StateRule = value;
                    RaisePropertyChanged("Ce28StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce29StateRule {
            get {
                return _Ce29StateRule;
            }
            set {
                if ((_Ce29StateRule != value)) {
                    _Ce29StateRule = value;
                    RaisePropertyChanged("Ce29StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce3 comes after Ce29 and before Ce30, following the same text order as Ce2.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce3StateRule {
            get {
                return _Ce3StateRule;
            }
            set {
                if ((_Ce3StateRule != value)) {
                    _Ce3StateRule = value;
                    RaisePropertyChanged("Ce3StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce30StateRule {
            get {
                return _Ce30StateRule;
            }
            set {
                // The test reads the field, and only then is the field written. Two listeners that
                // each set Ce30StateRule to the same value inside one notification therefore cause
                // at most one further notification.
                if ((_Ce30StateRule != value)) {
                    _Ce30StateRule = value;
                    RaisePropertyChanged("Ce30StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce31StateRule {
            get {
                return _Ce31StateRule;
            }
            set {
                if ((_Ce31StateRule != value)) {
                    _Ce31StateRule = value;
                    RaisePropertyChanged("Ce31StateRule");
                }
            }
        }
        
        /// <summary>
        /// Example: if Ce32StateRule holds A and is set to B, the field becomes B and one
        /// notification names "Ce32StateRule". Setting B again finds the field equal to B, so
        /// nothing further happens.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce32StateRule {
            get {
                return _Ce32StateRule;
            }
            set {
                if ((_Ce32StateRule != value)) {
                    _Ce32StateRule = value;
                    RaisePropertyChanged("Ce32StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce33StateRule {
            get {
                return _Ce33StateRule;
            }
            set {
                if ((_Ce33StateRule != value)) {
                    _Ce33StateRule = value;
                    RaisePropertyChanged("Ce33StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce34StateRule {
            get {
                return _Ce34StateRule;
            }
            set {
                if ((_Ce34StateRule != value)) {
                    _Ce34StateRule = value;
                    RaisePropertyChanged("Ce34StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce35StateRule {
            get {
                return _Ce35StateRule;
            }
            set {
                if ((_Ce35StateRule != value)) {
                    _Ce35StateRule = value;
                    RaisePropertyChanged("Ce35StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce36 to Ce39 continue the thirties run after Ce35. Each repeats the same guard,
        /// assignment and notification steps with its own field and literal.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce36StateRule {
            get {
                return _Ce36StateRule;
            }
            set {
                if ((_Ce36StateRule != value)) {
                    _Ce36StateRule = value;
                    RaisePropertyChanged("Ce36StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce37StateRule {
            get {
                return _Ce37StateRule;
            }
            set {
                if ((_Ce37StateRule != value)) {
                    _Ce37StateRule = value;
                    RaisePropertyChanged("Ce37StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce38StateRule {
            get {
                return _Ce38StateRule;
            }
            set {
                if ((_Ce38StateRule != value)) {
                    _Ce38StateRule = value;
                    RaisePropertyChanged("Ce38StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce39StateRule {
            get {
                return _Ce39StateRule;
            }
            set {
                if ((_Ce39StateRule != value)) {
                    _Ce39StateRule = value;
                    RaisePropertyChanged("Ce39StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce4 sits between Ce39 and Ce40, again by text order.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce4StateRule {
            get {
                return _Ce4StateRule;
            }
            set {
                if ((_Ce4StateRule != value)) {
                    _Ce4StateRule = value;
                    RaisePropertyChanged("Ce4StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce40StateRule {
            get {
                return _Ce40StateRule;
            }
            set {
                if ((_Ce40StateRule != value)) {
                    _Ce40StateRule = value;
                    // The notified name ends in StateRule, matching the property rather than the
                    // backing field, which carries a leading underscore.
                    RaisePropertyChanged("Ce40StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce41StateRule {
            get {
                return _Ce41StateRule;
            }
            set {
                if ((_Ce41StateRule != value)) {
                    _Ce41StateRule = value;
                    RaisePropertyChanged("Ce41StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce42StateRule {
            get {
                return _Ce42StateRule;
            }
            set {
                if ((_Ce42StateRule != value)) {
                    _Ce42StateRule = value;
                    RaisePropertyChanged("Ce42StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce43StateRule {
            get {
                return _Ce43StateRule;
            }
            set {
                if ((_Ce43StateRule != value)) {
                    _Ce43StateRule = value;
                    RaisePropertyChanged("Ce43StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce44StateRule {
            get {
                return _Ce44StateRule;
            }
            set {
                if ((_Ce44StateRule != value)) {
                    _Ce44StateRule = value;
                    RaisePropertyChanged("Ce44StateRule");
                }
            }
        }
        
        /// <summary>
        /// The setter keeps one rule: its test and its notification use this property's own field
        /// and its own name only.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce45StateRule {
            get {
                return _Ce45StateRule;
            }
            set {
                if ((_Ce45StateRule != value)) {
                    _Ce45StateRule = value;
                    RaisePropertyChanged("Ce45StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce46StateRule {
            get {
                return _Ce46StateRule;
            }
            set {
                if ((_Ce46StateRule != value)) {
                    _Ce46StateRule = value;
                    RaisePropertyChanged("Ce46StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce47StateRule {
            get {
                return _Ce47StateRule;
            }
            set {
                if ((_Ce47StateRule != value)) {
                    _Ce47StateRule = value;
                    RaisePropertyChanged("Ce47StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce48 is the highest Ce number. Ce5 to Ce9 come after it because they sort after every
        /// name that starts with "Ce4".
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce48StateRule {
            get {
                return _Ce48StateRule;
            }
            set {
                if ((_Ce48StateRule != value)) {
                    _Ce48StateRule = value;
                    RaisePropertyChanged("Ce48StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce5StateRule {
            get {
                return _Ce5StateRule;
            }
            set {
                // The same inequality test guards Ce5. A listener that assigns the current value
                // back during notification ends the chain here, on the repeated call.
                if ((_Ce5StateRule != value)) {
                    _Ce5StateRule = value;
                    RaisePropertyChanged("Ce5StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce6StateRule {
            get {
                return _Ce6StateRule;
            }
            set {
                if ((_Ce6StateRule != value)) {
                    _Ce6StateRule = value;
                    RaisePropertyChanged("Ce6StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce7StateRule {
            get {
                return _Ce7StateRule;
            }
            set {
                if ((_Ce7StateRule != value)) {
                    _Ce7StateRule = value;
                    RaisePropertyChanged("Ce7StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce8StateRule {
            get {
                return _Ce8StateRule;
            }
            set {
                if ((_Ce8StateRule != value)) {
                    _Ce8StateRule = value;
                    RaisePropertyChanged("Ce8StateRule");
                }
            }
        }
        
        /// <summary>
        /// Ce9 closes the Ce group. The Co group that follows uses exactly the same pattern.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Ce9StateRule {
            get {
                return _Ce9StateRule;
            }
            set {
                if ((_Ce9StateRule != value)) {
                    _Ce9StateRule = value;
                    RaisePropertyChanged("Ce9StateRule");
                }
            }
        }
        
        /// <summary>
        /// The Co rules follow the same text order as the Ce rules: Co1, then Co10 to Co19, then
        /// Co2, then Co20 to Co29, then Co3, then Co30 to Co35.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co1StateRule {
            get {
                return _Co1StateRule;
            }
            set {
                if ((_Co1StateRule != value)) {
                    _Co1StateRule = value;
                    RaisePropertyChanged("Co1StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co10StateRule {
            get {
                return _Co10StateRule;
            }
            set {
                // Example: with Co10StateRule holding A, setting it to A again leaves the field
                // alone and raises nothing. Setting it to B stores B and notifies with
                // "Co10StateRule".
                if ((_Co10StateRule != value)) {
                    _Co10StateRule = value;
                    RaisePropertyChanged("Co10StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co11StateRule {
            get {
                return _Co11StateRule;
            }
            set {
                if ((_Co11StateRule != value)) {
                    _Co11StateRule = value;
                    RaisePropertyChanged("Co11StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co12StateRule {
            get {
                return _Co12StateRule;
            }
            set {
                if ((_Co12StateRule != value)) {
                    _Co12StateRule = value;
                    RaisePropertyChanged("Co12StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co13StateRule {
            get {
                return _Co13StateRule;
            }
            set {
                // The assignment happens before notification here as well, so a listener that
                // reads Co13StateRule gets the value just set.
                if ((_Co13StateRule != value)) {
                    _Co13StateRule = value;
                    RaisePropertyChanged("Co13StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co14StateRule {
            get {
                return _Co14StateRule;
            }
            set {
                if ((_Co14StateRule != value)) {
                    _Co14StateRule = value;
                    RaisePropertyChanged("Co14StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co15StateRule {
            get {
                return _Co15StateRule;
            }
            set {
                if ((_Co15StateRule != value)) {
                    _Co15StateRule = value;
                    RaisePropertyChanged("Co15StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co16StateRule {
            get {
                return _Co16StateRule;
            }
            set {
                if ((_Co16StateRule != value)) {
                    _Co16StateRule = value;
                    RaisePropertyChanged("Co16StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co17StateRule {
            get {
                return _Co17StateRule;
            }
            set {
                if ((_Co17StateRule != value)) {
                    _Co17StateRule = value;
                    RaisePropertyChanged("Co17StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co18StateRule {
            get {
                return _Co18StateRule;
            }
            set {
                if ((_Co18StateRule != value)) {
                    _Co18StateRule = value;
                    RaisePropertyChanged("Co18StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co19StateRule {
            get {
                return _Co19StateRule;
            }
            set {
                if ((_Co19StateRule != value)) {
                    _Co19StateRule = value;
                    RaisePropertyChanged("Co19StateRule");
                }
            }
        }
        
        /// <summary>
        /// Co2 sits between Co19 and Co20. Its literal must stay "Co2StateRule" so that listeners
        /// tell it apart from Co20 to Co29.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co2StateRule {
            get {
                return _Co2StateRule;
            }
            set {
                if ((_Co2StateRule != value)) {
                    _Co2StateRule = value;
                    RaisePropertyChanged("Co2StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co20StateRule {
            get {
                return _Co20StateRule;
            }
            set {
                if ((_Co20StateRule != value)) {
                    _Co20StateRule = value;
                    RaisePropertyChanged("Co20StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co21StateRule {
            get {
                return _Co21StateRule;
            }
            set {
                if ((_Co21StateRule != value)) {
                    _Co21StateRule = value;
                    RaisePropertyChanged("Co21StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co22StateRule {
            get {
                return _Co22StateRule;
            }
            set {
                if ((_Co22StateRule != value)) {
                    _Co22StateRule = value;
                    RaisePropertyChanged("Co22StateRule");
                }
            }
        }

        /// <summary>
        /// From Co23 the braces go on their own lines. This is layout only: the guard, assignment
        /// and notification work as in the compact members.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co23StateRule
        {
            get
            {
                return _Co23StateRule;
            }
            set
            {
                if ((_Co23StateRule != value))
                {
                    _Co23StateRule = value;
                    RaisePropertyChanged("Co23StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co24StateRule
        {
            get
            {
                return _Co24StateRule;
            }
            set
            {
                // As in the compact members, the test comes first. An unchanged value returns
                // without writing the field or notifying.
                if ((_Co24StateRule != value))
                {
                    _Co24StateRule = value;
                    RaisePropertyChanged("Co24StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co25StateRule
        {
            get
            {
                return _Co25StateRule;
            }
            set
            {
                if ((_Co25StateRule != value))
                {
                    _Co25StateRule = value;
                    RaisePropertyChanged("Co25StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co26StateRule
        {
            get
            {
                return _Co26StateRule;
            }
            set
            {
                if ((_Co26StateRule != value))
                {
                    _Co26StateRule = value;
                    RaisePropertyChanged("Co26StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co27StateRule
        {
            get
            {
                return _Co27StateRule;
            }
            set
            {
                if ((_Co27StateRule != value))
                {
                    _Co27StateRule = value;
                    // If RaisePropertyChanged throws here, Co27StateRule already holds the new
                    // value, just as in every other setter of this class.
                    RaisePropertyChanged("Co27StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co28StateRule
        {
            get
            {
                return _Co28StateRule;
            }
            set
            {
                if ((_Co28StateRule != value))
                {
                    _Co28StateRule = value;
                    RaisePropertyChanged("Co28StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co29StateRule
        {
            get
            {
                return _Co29StateRule;
            }
            set
            {
                if ((_Co29StateRule != value))
                {
                    _Co29StateRule = value;
                    RaisePropertyChanged("Co29StateRule");
                }
            }
        }

        /// <summary>
        /// Co3 returns to the compact layout and falls between Co29 and Co30 in the text order.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co3StateRule {
            get {
                return _Co3StateRule;
            }
            set {
                if ((_Co3StateRule != value)) {
                    _Co3StateRule = value;
                    RaisePropertyChanged("Co3StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co30StateRule
        {
            get
            {
                return _Co30StateRule;
            }
            set
            {
                if ((_Co30StateRule != value))
                {
                    _Co30StateRule = value;
                    // Listeners that watch several rules receive a separate notification for each
                    // property that really changes. Setting Co30StateRule and Co31StateRule
                    // together gives two notifications, one per name.
                    RaisePropertyChanged("Co30StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co31StateRule
        {
            get
            {
                return _Co31StateRule;
            }
            set
            {
                if ((_Co31StateRule != value))
                {
                    _Co31StateRule = value;
                    RaisePropertyChanged("Co31StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co32StateRule
        {
            get
            {
                return _Co32StateRule;
            }
            set
            {
                if ((_Co32StateRule != value))
                {
                    _Co32StateRule = value;
                    RaisePropertyChanged("Co32StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co33StateRule
        {
            get
            {
                // The getter hands back the stored value as it is. Any change made to the returned
                // rule object goes to that same object.
                return _Co33StateRule;
            }
            set
            {
                if ((_Co33StateRule != value))
                {
                    _Co33StateRule = value;
                    RaisePropertyChanged("Co33StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co34StateRule
        {
            get
            {
                return _Co34StateRule;
            }
            set
            {
                if ((_Co34StateRule != value))
                {
                    _Co34StateRule = value;
                    RaisePropertyChanged("Co34StateRule");
                }
            }
        }

        /// <summary>
        /// Co35 ends the Co group. A new rule property added here needs its own backing field, the
        /// same inequality test, and a literal that matches its own name.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Co35StateRule
        {
            get
            {
                return _Co35StateRule;
            }
            set
            {
                if ((_Co35StateRule != value))
                {
                    _Co35StateRule = value;
                    // The literal "Co35StateRule" must match the property name above. This is the
                    // last notification in this part of the class.
                    RaisePropertyChanged("Co35StateRule");
                }
            }
        }
    }
}
