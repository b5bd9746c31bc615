/*
 * Adds one bindable VisualStateRule property per column to the ComprasProduto entity. Each
 * property keeps its rule in a backing field and raises a property-change notification only when a
 * different value is assigned. The class attributes map the entity to COMPRAS_PRODUTO with a
 * four-column primary key (COR_PRODUTO, ENTREGA, PEDIDO, PRODUTO) and mark it not updatable. They
 * also inject a GetIdentity snippet that replaces null _corProduto, _pedido and _produto with
 * empty strings. Every state-rule property and BusinessControl is hidden from data-contract and
 * XML serialization, and each setter touches only its own field, so the rules can be assigned in
 * any order.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using SolsaDex.EDM;


    [Serializable()]
    [DataContract(IsReference=false, Name="ComprasProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="COMPRAS_PRODUTO.COR_PRODUTO,COMPRAS_PRODUTO.ENTREGA,COMPRAS_PRODUTO.PEDIDO,COMPRAS_PRODUTO.PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9503.EDM.POS9503")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public partial class ComprasProduto : Entity {

        /// <summary>
        /// The body is empty, so calling this after an add changes no field and raises no
        /// notification.
        /// </summary>
        public void OnAfterAdd() {
        }

        /// <summary>
        /// The body is empty, so a delete goes ahead with nothing checked or changed here.
        /// </summary>
        public void OnBeforeDelete() {
        }

        /// <summary>
        /// Hidden from both serializers like the state rules below, so it never appears in the
        /// entity's serialized payload.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl {
            get {
                // Returns null whatever state the entity is in, so any caller reading
                // BusinessControl must handle a null result.
                return null;
            }
        }

		/* Ce1 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce1StateRule
		{
			// Returns the backing field as it is, with no lazy creation or default. Whatever the
			// field holds, null included, is what a reader gets.
			get { return this._Ce1StateRule; }
			// Worked case: if Ce1StateRule holds rule A, assigning A again changes nothing and
			// fires no event. Assigning B stores B and raises one notification named
			// "Ce1StateRule".
			set
				{
					// This guard turns a repeated assignment of the current rule into a no-op, so
					// writing the same value back does not produce another notification.
					if (this._Ce1StateRule != value)
						{
							// The field is stored before notifying, so a handler that reads
							// Ce1StateRule during the notification already sees the new rule
							// rather than the old one.
							this._Ce1StateRule = value;
							// The name is a string literal that does not follow the property.
							// Renaming the property without changing this string leaves listeners
							// watching a name that is never raised.
							this.RaisePropertyChanged("Ce1StateRule");
						}
				}
		}

		/* Ce10 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce10StateRule
		{
			// Members run in ordinal name order, so Ce10 comes right after Ce1 and Ce2 comes after
			// Ce19. Find a property by its name, not by its position.
			get { return this._Ce10StateRule; }
			set
				{
					// When the field holds null, assigning null is skipped. Assigning any rule
					// while null is stored, or clearing a stored rule to null, passes the check
					// and notifies.
					if (this._Ce10StateRule != value)
						{
							this._Ce10StateRule = value;
							// Listeners that compare names match on this exact, case-sensitive
							// text, so "ce10StateRule" would not reach them.
							this.RaisePropertyChanged("Ce10StateRule");
						}
				}
		}

		/* Ce11 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce11StateRule
		{
			get { return this._Ce11StateRule; }
			set
				{
					if (this._Ce11StateRule != value)
						{
							this._Ce11StateRule = value;
							this.RaisePropertyChanged("Ce11StateRule");
						}
				}
		}

		/* Ce12 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce12StateRule
		{
			// Any VisualStateRule instance is accepted; nothing here validates the rule or checks
			// which column it belongs to.
			get { return this._Ce12StateRule; }
			set
				{
					// The check uses the != operator on VisualStateRule, so whether two separate
					// rule objects count as equal depends on how that type defines equality.
					if (this._Ce12StateRule != value)
						{
							this._Ce12StateRule = value;
							this.RaisePropertyChanged("Ce12StateRule");
						}
				}
		}

		/* Ce13 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce13StateRule
		{
			get { return this._Ce13StateRule; }
			set
				{
					if (this._Ce13StateRule != value)
						{
							this._Ce13StateRule = value;
							this.RaisePropertyChanged("Ce13StateRule");
						}
				}
		}

		/* Ce14 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce14StateRule
		{
			get { return this._Ce14StateRule; }
			set
				{
					if (this._Ce14StateRule != value)
						{
							// Only one field is written, so setting Ce14StateRule never changes
							// another column's rule or raises another column's notification.
							this._Ce14StateRule = value;
							this.RaisePropertyChanged("Ce14StateRule");
						}
				}
		}

		/* Ce15 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce15StateRule
		{
			get { return this._Ce15StateRule; }
			set
				{
					if (this._Ce15StateRule != value)
						{
							this._Ce15StateRule = value;
							this.RaisePropertyChanged("Ce15StateRule");
						}
				}
		}

		/* Ce16 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce16StateRule
		{
			get { return this._Ce16StateRule; }
			set
				{
					if (this._Ce16StateRule != value)
						{
							this._Ce16StateRule = value;
							this.RaisePropertyChanged("Ce16StateRule");
						}
				}
		}

		/* Ce17 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce17StateRule
		{
			get { return this._Ce17StateRule; }
			set
				{
					if (this._Ce17StateRule != value)
						{
							this._Ce17StateRule = value;
							// At most one notification is raised per assignment, and none when the
							// value does not change.
							this.RaisePropertyChanged("Ce17StateRule");
						}
				}
		}

		/* Ce18 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce18StateRule
		{
			get { return this._Ce18StateRule; }
			set
				{
					if (this._Ce18StateRule != value)
						{
							this._Ce18StateRule = value;
							this.RaisePropertyChanged("Ce18StateRule");
						}
				}
		}

		/* Ce19 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce19StateRule
		{
			get { return this._Ce19StateRule; }
			set
				{
					if (this._Ce19StateRule != value)
						{
							this._Ce19StateRule = value;
							this.RaisePropertyChanged("Ce19StateRule");
						}
				}
		}

		/* Ce2 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce2StateRule
		{
			// Ce2 sits after the whole Ce1x block because the members are sorted as strings.
			get { return this._Ce2StateRule; }
			set
				{
					if (this._Ce2StateRule != value)
						{
							this._Ce2StateRule = value;
							this.RaisePropertyChanged("Ce2StateRule");
						}
				}
		}

		/* Ce20 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce20StateRule
		{
			// Like every getter here, this returns the stored reference with no side effect, so
			// reading it from a binding never raises a notification.
			get { return this._Ce20StateRule; }
			set
				{
					if (this._Ce20StateRule != value)
						{
							this._Ce20StateRule = value;
							this.RaisePropertyChanged("Ce20StateRule");
						}
				}
		}

		/* Ce21 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce21StateRule
		{
			get { return this._Ce21StateRule; }
			set
				{
					if (this._Ce21StateRule != value)
						{
							this._Ce21StateRule = value;
							this.RaisePropertyChanged("Ce21StateRule");
						}
				}
		}

		/* Ce22 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce22StateRule
		{
			get { return this._Ce22StateRule; }
			set
				{
					if (this._Ce22StateRule != value)
						{
							this._Ce22StateRule = value;
							this.RaisePropertyChanged("Ce22StateRule");
						}
				}
		}

		/* Ce23 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce23StateRule
		{
			get { return this._Ce23StateRule; }
			set
				{
					if (this._Ce23StateRule != value)
						{
							this._Ce23StateRule = value;
							this.RaisePropertyChanged("Ce23StateRule");
						}
				}
		}

		/* Ce24 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce24StateRule
		{
			get { return this._Ce24StateRule; }
			set
				{
					if (this._Ce24StateRule != value)
						{
							// Assignment and notification are two separate steps. If a handler
							// throws during RaisePropertyChanged, the new rule has already been
							// stored and stays in place.
							this._Ce24StateRule = value;
							this.RaisePropertyChanged("Ce24StateRule");
						}
				}
		}

		/* Ce25 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce25StateRule
		{
			get { return this._Ce25StateRule; }
			set
				{
					if (this._Ce25StateRule != value)
						{
							this._Ce25StateRule = value;
							this.RaisePropertyChanged("Ce25StateRule");
						}
				}
		}

		/* Ce26 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce26StateRule
		{
			get { return this._Ce26StateRule; }
			set
				{
					if (this._Ce26StateRule != value)
						{
							this._Ce26StateRule = value;
							this.RaisePropertyChanged("Ce26StateRule");
						}
				}
		}

		/* Ce27 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce27StateRule
		{
			get { return this._Ce27StateRule; }
			set
				{
					if (this._Ce27StateRule != value)
						{
							this._Ce27StateRule = value;
							this.RaisePropertyChanged("Ce27StateRule");
						}
				}
		}

		/* Ce28 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce28StateRule
		{
			get { return this._Ce28StateRule; }
			set
				{
					if (this._Ce28StateRule != value)
						{
							this._Ce28StateRule = value;
							this.RaisePropertyChanged("Ce28StateRule");
						}
				}
		}

		/* Ce29 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce29StateRule
		{
			get { return this._Ce29StateRule; }
			set
				{
					if (this._Ce29StateRule != value)
						{
							this._Ce29StateRule = value;
							this.RaisePropertyChanged("Ce29StateRule");
						}
				}
		}

		/* Ce3 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce3StateRule
		{
			// Ce3 comes after Ce29 because of the string ordering of the members.
			get { return this._Ce3StateRule; }
			set
				{
					if (this._Ce3StateRule != value)
						{
							this._Ce3StateRule = value;
							this.RaisePropertyChanged("Ce3StateRule");
						}
				}
		}

		/* Ce30 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce30StateRule
		{
			get { return this._Ce30StateRule; }
			set
				{
					if (this._Ce30StateRule != value)
						{
							this._Ce30StateRule = value;
							// The literal must stay identical to the property name,
							// "Ce30StateRule". A typo would compile but notify under a name no
							// binding is watching.
							this.RaisePropertyChanged("Ce30StateRule");
						}
				}
		}

		/* Ce31 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce31StateRule
		{
			get { return this._Ce31StateRule; }
			set
				{
					if (this._Ce31StateRule != value)
						{
							this._Ce31StateRule = value;
							this.RaisePropertyChanged("Ce31StateRule");
						}
				}
		}

		/* Ce32 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce32StateRule
		{
			get { return this._Ce32StateRule; }
			set
				{
					if (this._Ce32StateRule != value)
						{
							this._Ce32StateRule = value;
							this.RaisePropertyChanged("Ce32StateRule");
						}
				}
		}

		/* Ce33 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce33StateRule
		{
			get { return this._Ce33StateRule; }
			set
				{
					if (this._Ce33StateRule != value)
						{
							this._Ce33StateRule = value;
							this.RaisePropertyChanged("Ce33StateRule");
						}
				}
		}

		/* Ce34 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce34StateRule
		{
			// A stored rule is not written by DataContract or XML serialization, because of
			// IgnoreDataMember and XmlIgnore. An entity rebuilt from serialized data gets nothing
			// for it from the payload.
			get { return this._Ce34StateRule; }
			set
				{
					if (this._Ce34StateRule != value)
						{
							this._Ce34StateRule = value;
							this.RaisePropertyChanged("Ce34StateRule");
						}
				}
		}

		/* Ce35 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce35StateRule
		{
			get { return this._Ce35StateRule; }
			set
				{
					if (this._Ce35StateRule != value)
						{
							this._Ce35StateRule = value;
							this.RaisePropertyChanged("Ce35StateRule");
						}
				}
		}

		/* Ce36 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce36StateRule
		{
			get { return this._Ce36StateRule; }
			set
				{
					if (this._Ce36StateRule != value)
						{
							this._Ce36StateRule = value;
							this.RaisePropertyChanged("Ce36StateRule");
						}
				}
		}

		/* Ce37 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce37StateRule
		{
			get { return this._Ce37StateRule; }
			set
				{
					if (this._Ce37StateRule != value)
						{
							this._Ce37StateRule = value;
							this.RaisePropertyChanged("Ce37StateRule");
						}
				}
		}

		/* Ce38 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce38StateRule
		{
			get { return this._Ce38StateRule; }
			set
				{
					if (this._Ce38StateRule != value)
						{
							this._Ce38StateRule = value;
							this.RaisePropertyChanged("Ce38StateRule");
						}
				}
		}

		/* Ce39 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce39StateRule
		{
			get { return this._Ce39StateRule; }
			set
				{
					if (this._Ce39StateRule != value)
						{
							this._Ce39StateRule = value;
							this.RaisePropertyChanged("Ce39StateRule");
						}
				}
		}

		/* Ce4 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce4StateRule
		{
			// Ce4 comes only after Ce39, so the Ce4x block is the next group in the list.
			get { return this._Ce4StateRule; }
			set
				{
					if (this._Ce4StateRule != value)
						{
							this._Ce4StateRule = value;
							this.RaisePropertyChanged("Ce4StateRule");
						}
				}
		}

		/* Ce40 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce40StateRule
		{
			// Ce40 starts the last two-digit Ce block, which runs to Ce48.
			get { return this._Ce40StateRule; }
			set
				{
					if (this._Ce40StateRule != value)
						{
							this._Ce40StateRule = value;
							this.RaisePropertyChanged("Ce40StateRule");
						}
				}
		}

		/* Ce41 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce41StateRule
		{
			get { return this._Ce41StateRule; }
			set
				{
					if (this._Ce41StateRule != value)
						{
							this._Ce41StateRule = value;
							this.RaisePropertyChanged("Ce41StateRule");
						}
				}
		}

		/* Ce42 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce42StateRule
		{
			get { return this._Ce42StateRule; }
			set
				{
					if (this._Ce42StateRule != value)
						{
							this._Ce42StateRule = value;
							this.RaisePropertyChanged("Ce42StateRule");
						}
				}
		}

		/* Ce43 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce43StateRule
		{
			get { return this._Ce43StateRule; }
			set
				{
					if (this._Ce43StateRule != value)
						{
							this._Ce43StateRule = value;
							this.RaisePropertyChanged("Ce43StateRule");
						}
				}
		}

		/* Ce44 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce44StateRule
		{
			get { return this._Ce44StateRule; }
			set
				{
					if (this._Ce44StateRule != value)
						{
							this._Ce44StateRule = value;
							this.RaisePropertyChanged("Ce44StateRule");
						}
				}
		}

		/* Ce45 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce45StateRule
		{
			get { return this._Ce45StateRule; }
			set
				{
					if (this._Ce45StateRule != value)
						{
							this._Ce45StateRule = value;
							this.RaisePropertyChanged("Ce45StateRule");
						}
				}
		}

		/* Ce46 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce46StateRule
		{
			get { return this._Ce46StateRule; }
			set
				{
					if (this._Ce46StateRule != value)
						{
							this._Ce46StateRule = value;
							this.RaisePropertyChanged("Ce46StateRule");
						}
				}
		}

		/* Ce47 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce47StateRule
		{
			get { return this._Ce47StateRule; }
			set
				{
					if (this._Ce47StateRule != value)
						{
							this._Ce47StateRule = value;
							this.RaisePropertyChanged("Ce47StateRule");
						}
				}
		}

		/* Ce48 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce48StateRule
		{
			get { return this._Ce48StateRule; }
			set
				{
					if (this._Ce48StateRule != value)
						{
							this._Ce48StateRule = value;
							// Ce48 is the highest Ce number in this class. The single-digit Ce5 to
							// Ce9 rules come after it only because of the string ordering.
							this.RaisePropertyChanged("Ce48StateRule");
						}
				}
		}

		/* Ce5 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce5StateRule
		{
			// Returns the field directly, so two reads with no assignment in between give the same
			// reference.
			get { return this._Ce5StateRule; }
			set
				{
					if (this._Ce5StateRule != value)
						{
							this._Ce5StateRule = value;
							this.RaisePropertyChanged("Ce5StateRule");
						}
				}
		}

		/* Ce6 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce6StateRule
		{
			get { return this._Ce6StateRule; }
			set
				{
					if (this._Ce6StateRule != value)
						{
							this._Ce6StateRule = value;
							this.RaisePropertyChanged("Ce6StateRule");
						}
				}
		}

		/* Ce7 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce7StateRule
		{
			get { return this._Ce7StateRule; }
			set
				{
					if (this._Ce7StateRule != value)
						{
							this._Ce7StateRule = value;
							this.RaisePropertyChanged("Ce7StateRule");
						}
				}
		}

		/* Ce8 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce8StateRule
		{
			get { return this._Ce8StateRule; }
			set
				{
					if (this._Ce8StateRule != value)
						{
							this._Ce8StateRule = value;
							this.RaisePropertyChanged("Ce8StateRule");
						}
				}
		}

		/* Ce9 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Ce9StateRule
		{
			get { return this._Ce9StateRule; }
			set
				{
					if (this._Ce9StateRule != value)
						{
							this._Ce9StateRule = value;
							// Ce9 is the last Ce-prefixed rule. The non-numbered ChegadaPrevista
							// rule and the Co-prefixed rules follow it.
							this.RaisePropertyChanged("Ce9StateRule");
						}
				}
		}

		/* ChegadaPrevista */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule ChegadaPrevistaStateRule
		{
			// ChegadaPrevistaStateRule is the only rule here whose name has no numeric suffix, but
			// it follows exactly the same get, compare, store and notify pattern.
			get { return this._ChegadaPrevistaStateRule; }
			set
				{
					// The same guard applies: re-assigning the stored rule is silent, and only a
					// different reference or value passes.
					if (this._ChegadaPrevistaStateRule != value)
						{
							this._ChegadaPrevistaStateRule = value;
							// The notification name is the full property name, suffix included,
							// not the bare column name "ChegadaPrevista".
							this.RaisePropertyChanged("ChegadaPrevistaStateRule");
						}
				}
		}

		/* Co1 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co1StateRule
		{
			// The Co-prefixed rules start here and repeat the Ce pattern unchanged. Adding a rule
			// for another column needs a backing field, a property like this one, and a matching
			// name literal.
			get { return this._Co1StateRule; }
			set
				{
					if (this._Co1StateRule != value)
						{
							this._Co1StateRule = value;
							// Raised only after Co1's field holds the new value, in the same
							// store-then-notify order as every other setter.
							this.RaisePropertyChanged("Co1StateRule");
						}
				}
		}

		/* Co10 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co10StateRule
		{
			// Co10 follows Co1 because of the string ordering, so the numbers in this block are
			// not in numeric order.
			get { return this._Co10StateRule; }
			set
				{
					if (this._Co10StateRule != value)
						{
							this._Co10StateRule = value;
							this.RaisePropertyChanged("Co10StateRule");
						}
				}
		}

		/* Co11 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co11StateRule
		{
			get { return this._Co11StateRule; }
			set
				{
					if (this._Co11StateRule != value)
						{
							this._Co11StateRule = value;
							this.RaisePropertyChanged("Co11StateRule");
						}
				}
		}

		/* Co12 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co12StateRule
		{
			get { return this._Co12StateRule; }
			set
				{
					if (this._Co12StateRule != value)
						{
							this._Co12StateRule = value;
							this.RaisePropertyChanged("Co12StateRule");
						}
				}
		}

		/* Co13 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co13StateRule
		{
			get { return this._Co13StateRule; }
			set
				{
					if (this._Co13StateRule != value)
						{
							this._Co13StateRule = value;
							this.RaisePropertyChanged("Co13StateRule");
						}
				}
		}

		/* Co14 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co14StateRule
		{
			get { return this._Co14StateRule; }
			set
				{
					if (this._Co14StateRule != value)
						{
							this._Co14StateRule = value;
							this.RaisePropertyChanged("Co14StateRule");
						}
				}
		}

		/* Co15 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co15StateRule
		{
			get { return this._Co15StateRule; }
			set
				{
					if (this._Co15StateRule != value)
						{
							this._Co15StateRule = value;
							this.RaisePropertyChanged("Co15StateRule");
						}
				}
		}

		/* Co16 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co16StateRule
		{
			get { return this._Co16StateRule; }
			set
				{
					if (this._Co16StateRule != value)
						{
							this._Co16StateRule = value;
							this.RaisePropertyChanged("Co16StateRule");
						}
				}
		}

		/* Co17 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co17StateRule
		{
			get { return this._Co17StateRule; }
			set
				{
					if (this._Co17StateRule != value)
						{
							this._Co17StateRule = value;
							this.RaisePropertyChanged("Co17StateRule");
						}
				}
		}

		/* Co18 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co18StateRule
		{
			get { return this._Co18StateRule; }
			set
				{
					if (this._Co18StateRule != value)
						{
							this._Co18StateRule = value;
							this.RaisePropertyChanged("Co18StateRule");
						}
				}
		}

		/* Co19 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co19StateRule
		{
			get { return this._Co19StateRule; }
			set
				{
					if (this._Co19StateRule != value)
						{
							this._Co19StateRule = value;
							this.RaisePropertyChanged("Co19StateRule");
						}
				}
		}

		/* Co2 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co2StateRule
		{
			// Co2 comes after Co19, for the same ordering reason as Ce2 in the Ce block.
			get { return this._Co2StateRule; }
			set
				{
					if (this._Co2StateRule != value)
						{
							this._Co2StateRule = value;
							this.RaisePropertyChanged("Co2StateRule");
						}
				}
		}

		/* Co20 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co20StateRule
		{
			get { return this._Co20StateRule; }
			set
				{
					// With rule A stored, assigning a new rule B passes this check once. Assigning
					// B a second time is then skipped.
					if (this._Co20StateRule != value)
						{
							this._Co20StateRule = value;
							this.RaisePropertyChanged("Co20StateRule");
						}
				}
		}

		/* Co21 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co21StateRule
		{
			get { return this._Co21StateRule; }
			set
				{
					if (this._Co21StateRule != value)
						{
							this._Co21StateRule = value;
							this.RaisePropertyChanged("Co21StateRule");
						}
				}
		}

		/* Co22 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co22StateRule
		{
			get { return this._Co22StateRule; }
			set
				{
					if (this._Co22StateRule != value)
						{
							this._Co22StateRule = value;
							this.RaisePropertyChanged("Co22StateRule");
						}
				}
		}

		/* Co23 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co23StateRule
		{
			get { return this._Co23StateRule; }
			set
				{
					if (this._Co23StateRule != value)
						{
							this._Co23StateRule = value;
							this.RaisePropertyChanged("Co23StateRule");
						}
				}
		}

		/* Co24 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co24StateRule
		{
			get { return this._Co24StateRule; }
			set
				{
					if (this._Co24StateRule != value)
						{
							this._Co24StateRule = value;
							this.RaisePropertyChanged("Co24StateRule");
						}
				}
		}

		/* Co25 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co25StateRule
		{
			get { return this._Co25StateRule; }
			set
				{
					if (this._Co25StateRule != value)
						{
							this._Co25StateRule = value;
							this.RaisePropertyChanged("Co25StateRule");
						}
				}
		}

		/* Co26 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co26StateRule
		{
			get { return this._Co26StateRule; }
			set
				{
					if (this._Co26StateRule != value)
						{
							this._Co26StateRule = value;
							this.RaisePropertyChanged("Co26StateRule");
						}
				}
		}

		/* Co27 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co27StateRule
		{
			get { return this._Co27StateRule; }
			set
				{
					if (this._Co27StateRule != value)
						{
							this._Co27StateRule = value;
							this.RaisePropertyChanged("Co27StateRule");
						}
				}
		}

		/* Co28 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co28StateRule
		{
			get { return this._Co28StateRule; }
			set
				{
					if (this._Co28StateRule != value)
						{
							this._Co28StateRule = value;
							this.RaisePropertyChanged("Co28StateRule");
						}
				}
		}

		/* Co29 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co29StateRule
		{
			get { return this._Co29StateRule; }
			set
				{
					if (this._Co29StateRule != value)
						{
							this._Co29StateRule = value;
							this.RaisePropertyChanged("Co29StateRule");
						}
				}
		}

		/* Co3 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co3StateRule
		{
			// Co3 comes after Co29 and is followed directly by the Co30 block.
			get { return this._Co3StateRule; }
			set
				{
					if (this._Co3StateRule != value)
						{
							this._Co3StateRule = value;
							this.RaisePropertyChanged("Co3StateRule");
						}
				}
		}

		/* Co30 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co30StateRule
		{
			// Co30 opens the last Co block, which ends at Co34.
			get { return this._Co30StateRule; }
			set
				{
					if (this._Co30StateRule != value)
						{
							this._Co30StateRule = value;
							this.RaisePropertyChanged("Co30StateRule");
						}
				}
		}

		/* Co31 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co31StateRule
		{
			get { return this._Co31StateRule; }
			set
				{
					if (this._Co31StateRule != value)
						{
							this._Co31StateRule = value;
							this.RaisePropertyChanged("Co31StateRule");
						}
				}
		}

		/* Co32 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co32StateRule
		{
			get { return this._Co32StateRule; }
			set
				{
					if (this._Co32StateRule != value)
						{
							this._Co32StateRule = value;
							this.RaisePropertyChanged("Co32StateRule");
						}
				}
		}

		/* Co33 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co33StateRule
		{
			// Co33 is as independent as the others: reading or writing it has no effect on Co32,
			// Co34 or any Ce rule.
			get { return this._Co33StateRule; }
			set
				{
					if (this._Co33StateRule != value)
						{
							this._Co33StateRule = value;
							this.RaisePropertyChanged("Co33StateRule");
						}
				}
		}

		/* Co34 */

		[IgnoreDataMember]        
		[XmlIgnore]
		public VisualStateRule Co34StateRule
		{
			// Co34 is the last state-rule property in the class. Its getter has no side effects,
			// like all the others.
			get { return this._Co34StateRule; }
			set
				{
					// An unchanged value is silently ignored, while a real change passes through
					// to the store below.
					if (this._Co34StateRule != value)
						{
							this._Co34StateRule = value;
							// This is the final notification in the class, raised under the exact
							// property name like every setter above it.
							this.RaisePropertyChanged("Co34StateRule");
						}
				}
		}


	}
}
