/*
 * Holds one slice of the ProdutosTamanhos entity: eleven text size columns (Tamanho42 to
 * Tamanho48, then Tamanho5 to Tamanho9), a nullable byte count named TamanhosDigitados, and two
 * fixed-content fields, FiltroRep and TabelaRep. Each property's attributes tie it to a
 * PRODUTOS_TAMANHOS column key, a display order, serialization names and validation limits. Every
 * setter skips all work when the new value equals the stored one. Otherwise it runs the Entity
 * base's ValidateProperty, RaiseDataMemberChanging, the field store and RaiseDataMemberChanged, in
 * that order, all keyed by the property's own name as a string.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Tools;
    
    
    			                	public partial class ProdutosTamanhos : Entity
    			            	{
        //
		// Métodos de acesso
				[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_42]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_42")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 42", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho42", EmitDefaultValue=true)]
        
        public string Tamanho42 {
            // Every size property in this class follows the same pattern: a plain getter, and a
            // setter that validates, raises Changing, stores the value, then raises Changed. Size
            // columns hold text of at most 8 characters (BeltaroStringLength(8)) and may be null,
            // so a size label need not be numeric.
            get
            {
                // Reading only returns the stored reference. It never calls ValidateProperty or
                // raises an event, so the getter has no side effects and may be called as often as
                // a binding likes.
                return this._Tamanho42;
            }
            set
            {
                 // C#'s string != compares content, ordinally and case-sensitively. Writing "M"
                 // over "M" does nothing, and writing "m" over "M" runs the full sequence. Writing
                 // "" over null also counts as a change, because null and the empty string are not
                 // equal.
                 if ((this._Tamanho42 != value))
                {
                    // ValidateProperty receives only this name string and the value, so the
                    // literal must match the property name exactly. Renaming the property means
                    // editing this literal, both Raise calls and the DataMember Name together, or
                    // validation and notifications will refer to a member that no longer exists.
                    this.ValidateProperty("Tamanho42", value);
                    // Changing is raised before the field is written, so a handler still reads the
                    // old value here. If ValidateProperty above throws, execution never reaches
                    // this call, so no event fires and the old value stays in place.
                    this.RaiseDataMemberChanging("Tamanho42");
                    this._Tamanho42 = value;
                    // Changed is raised only after the store, so any handler reading Tamanho42 at
                    // this point sees the new value.
                    this.RaiseDataMemberChanged("Tamanho42");
                }
             }

        }
        
        /// <summary>
        /// Display orders go up by one per property in declaration order. Tamanho42 has 49,
        /// Tamanho43 has 50, and so on up to Tamanho48 at 55, so inserting a column between them
        /// means renumbering the ones after it.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_43]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_43")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 43", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho43", EmitDefaultValue=true)]
        
        public string Tamanho43 {
            get
            {
                return this._Tamanho43;
            }
            set
            {
                 // The same value-based string comparison as in Tamanho42 applies, so repeated
                 // writes of an identical size label raise no events.
                 if ((this._Tamanho43 != value))
                {
                    this.ValidateProperty("Tamanho43", value);
                    this.RaiseDataMemberChanging("Tamanho43");
                    this._Tamanho43 = value;
                    this.RaiseDataMemberChanged("Tamanho43");
                }
             }

        }
        
        /// <summary>
        /// The column key PRODUTOS_TAMANHOS.TAMANHO_44 appears twice, as FilterDataKey inside
        /// FunctionalPoint and as EdmKey in the publication attribute. If the column is renamed,
        /// both copies must change together.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_44]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_44")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 44", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho44", EmitDefaultValue=true)]
        
        public string Tamanho44 {
            get
            {
                return this._Tamanho44;
            }
            set
            {
                 if ((this._Tamanho44 != value))
                {
                    // The name literal "Tamanho44" must stay in step with the property name, just
                    // as in every other setter here.
                    this.ValidateProperty("Tamanho44", value);
                    this.RaiseDataMemberChanging("Tamanho44");
                    this._Tamanho44 = value;
                    this.RaiseDataMemberChanged("Tamanho44");
                }
             }

        }
        
        /// <summary>
        /// Precision[8:0] in FunctionalPoint matches BeltaroStringLength(8) below. Widening the
        /// size column means changing both numbers, or the metadata and the validation limit will
        /// disagree.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_45]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_45")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 45", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho45", EmitDefaultValue=true)]
        
        public string Tamanho45 {
            get
            {
                return this._Tamanho45;
            }
            set
            {
                 if ((this._Tamanho45 != value))
                {
                    this.ValidateProperty("Tamanho45", value);
                    this.RaiseDataMemberChanging("Tamanho45");
                    // The store sits between the two events, so the Changing and Changed handlers
                    // see the old and new values of Tamanho45 respectively.
                    this._Tamanho45 = value;
                    this.RaiseDataMemberChanged("Tamanho45");
                }
             }

        }
        
        /// <summary>
        /// EmitDefaultValue=true keeps a null Tamanho46 in the serialized data contract output
        /// instead of dropping the member.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_46]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_46")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 46", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho46", EmitDefaultValue=true)]
        
        public string Tamanho46 {
            get
            {
                return this._Tamanho46;
            }
            set
            {
                 if ((this._Tamanho46 != value))
                {
                    // When validation runs, it checks Tamanho46 against its own attributes,
                    // including the eight-character limit, before anything is raised or stored.
                    this.ValidateProperty("Tamanho46", value);
                    this.RaiseDataMemberChanging("Tamanho46");
                    this._Tamanho46 = value;
                    this.RaiseDataMemberChanged("Tamanho46");
                }
             }

        }
        
        /// <summary>
        /// The DataMember Name equals the property name for every size column, so serialized
        /// payloads use Tamanho47 rather than the TAMANHO_47 column key.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_47]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_47")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 47", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho47", EmitDefaultValue=true)]
        
        public string Tamanho47 {
            get
            {
                return this._Tamanho47;
            }
            set
            {
                 if ((this._Tamanho47 != value))
                {
                    this.ValidateProperty("Tamanho47", value);
                    this.RaiseDataMemberChanging("Tamanho47");
                    this._Tamanho47 = value;
                    this.RaiseDataMemberChanged("Tamanho47");
                }
             }

        }
        
        /// <summary>
        /// Tamanho48 closes the two-digit group at Order 55, and the next declaration continues at
        /// Tamanho5.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_48]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_48")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 48", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho48", EmitDefaultValue=true)]
        
        public string Tamanho48 {
            get
            {
                return this._Tamanho48;
            }
            set
            {
                 if ((this._Tamanho48 != value))
                {
                    this.ValidateProperty("Tamanho48", value);
                    this.RaiseDataMemberChanging("Tamanho48");
                    this._Tamanho48 = value;
                    this.RaiseDataMemberChanged("Tamanho48");
                }
             }

        }
        
        /// <summary>
        /// Tamanho5 takes Order 56, right after Tamanho48's 55, so the numbering follows text order
        /// of the names rather than numeric size. A display sorted by Order therefore lists
        /// "Tamanho 48" directly before "Tamanho 5".
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_5]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_5")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 5", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho5", EmitDefaultValue=true)]
        
        public string Tamanho5 {
            get
            {
                return this._Tamanho5;
            }
            set
            {
                 if ((this._Tamanho5 != value))
                {
                    // Like the others, Tamanho5 accepts any text of up to eight characters,
                    // including null, because IsNull[true] is declared and no required attribute
                    // is present.
                    this.ValidateProperty("Tamanho5", value);
                    this.RaiseDataMemberChanging("Tamanho5");
                    this._Tamanho5 = value;
                    this.RaiseDataMemberChanged("Tamanho5");
                }
             }

        }
        
        /// <summary>
        /// Tamanho6 has Order 57. Each single-digit size keeps the same attribute set as the
        /// two-digit ones, changing only the key suffix, name and order.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_6]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_6")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 6", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho6", EmitDefaultValue=true)]
        
        public string Tamanho6 {
            get
            {
                return this._Tamanho6;
            }
            set
            {
                 if ((this._Tamanho6 != value))
                {
                    this.ValidateProperty("Tamanho6", value);
                    this.RaiseDataMemberChanging("Tamanho6");
                    this._Tamanho6 = value;
                    this.RaiseDataMemberChanged("Tamanho6");
                }
             }

        }
        
        /// <summary>
        /// Tamanho7 has Order 58, with key PRODUTOS_TAMANHOS.TAMANHO_7 used both as filter key and
        /// EdmKey.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_7]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_7")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 7", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho7", EmitDefaultValue=true)]
        
        public string Tamanho7 {
            get
            {
                return this._Tamanho7;
            }
            set
            {
                 if ((this._Tamanho7 != value))
                {
                    this.ValidateProperty("Tamanho7", value);
                    this.RaiseDataMemberChanging("Tamanho7");
                    this._Tamanho7 = value;
                    this.RaiseDataMemberChanged("Tamanho7");
                }
             }

        }
        
        /// <summary>
        /// Tamanho8 has Order 59. There is no GroupName, so it is not placed in any named display
        /// group.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_8]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_8")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 8", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho8", EmitDefaultValue=true)]
        
        public string Tamanho8 {
            get
            {
                return this._Tamanho8;
            }
            set
            {
                 if ((this._Tamanho8 != value))
                {
                    this.ValidateProperty("Tamanho8", value);
                    this.RaiseDataMemberChanging("Tamanho8");
                    this._Tamanho8 = value;
                    this.RaiseDataMemberChanged("Tamanho8");
                }
             }

        }
        
        /// <summary>
        /// Tamanho9 is the last size column here, at Order 60, and TamanhosDigitados continues the
        /// sequence at 61.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_9]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_9")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho 9", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="Tamanho9", EmitDefaultValue=true)]
        
        public string Tamanho9 {
            get
            {
                return this._Tamanho9;
            }
            set
            {
                 if ((this._Tamanho9 != value))
                {
                    // The same ordering applies here: validation first, then Changing, the store
                    // and Changed, so a rejected Tamanho9 leaves both the field and listeners
                    // untouched.
                    this.ValidateProperty("Tamanho9", value);
                    this.RaiseDataMemberChanging("Tamanho9");
                    this._Tamanho9 = value;
                    this.RaiseDataMemberChanged("Tamanho9");
                }
             }

        }
        
        /// <summary>
        /// TamanhosDigitados is numeric. FunctionalPoint declares Precision[3:0] and a
        /// NumericTextBox, and the property is a nullable byte, so it holds 0 to 255 or null. It
        /// has no BeltaroStringLength attribute, because that limit applies only to text.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHOS_DIGITADOS]")]
                        [XmlAttribute()]
                        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHOS_DIGITADOS")]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanhos Digitados", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(Name="TamanhosDigitados", EmitDefaultValue=true)]
        
        public System.Nullable<byte> TamanhosDigitados {
            get
            {
                // Returns the nullable byte as stored, so a caller must check HasValue before
                // reading Value.
                return this._TamanhosDigitados;
            }
            set
            {
                 // Two nullable bytes count as equal only when both have the same HasValue and the
                 // same GetValueOrDefault. With an old null and a new 0, both defaults are 0 but
                 // HasValue differs (false against true), so the setter proceeds. With an old 3
                 // and a new 3, both tests hold and the outer != true skips the whole block.
                 if ((((_TamanhosDigitados.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (_TamanhosDigitados.HasValue == value.HasValue)) 
                            != true))
                {
                    // The nullable value, null included, is what gets validated, so validation
                    // sees exactly what would be stored.
                    this.ValidateProperty("TamanhosDigitados", value);
                    this.RaiseDataMemberChanging("TamanhosDigitados");
                    this._TamanhosDigitados = value;
                    this.RaiseDataMemberChanged("TamanhosDigitados");
                }
             }

        }
        
        /// <summary>
        /// FiltroRep is not a column value. Its EdmKey is an expression that joins the literal
        /// prefix "GRADE=" with the PRODUTOS_TAMANHOS.GRADE column. It is marked required both by
        /// BeltaroRequired and by DataMember IsRequired, and ExcludedAsFilter[true] keeps it out of
        /// filter lists.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['GRADE=' + PRODUTOS_TAMANHOS.GRADE]")]
                        [XmlAttribute()]
                        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"GRADE=\" + PRODUTOS_TAMANHOS.GRADE")]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        
        public string FiltroRep {
            get
            {
                // Returns whatever text was last assigned. The getter itself never builds or
                // refreshes the value from GRADE.
                return this._FiltroRep;
            }
            set
            {
                 // The same content comparison applies, so assigning the same text again raises no
                 // events.
                 if ((this._FiltroRep != value))
                {
                    // When validation runs, it takes the BeltaroRequired attribute into account
                    // (ForceAlways=false), along with the other attributes on this property.
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
             }

        }
        
        /// <summary>
        /// TabelaRep's EdmKey is the quoted constant "PRODUTOS_TAMANHOS" rather than a column, so
        /// every row's key expression yields the same table name. Like FiltroRep, it is required,
        /// excluded as a filter, and has an empty display name with Order 0.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_TAMANHOS']")]
                        [XmlAttribute()]
                        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTOS_TAMANHOS\"")]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        
        public string TabelaRep {
            get
            {
                // Returns the stored text unchanged, with no fallback to the table name when it is
                // null.
                return this._TabelaRep;
            }
            set
            {
                 // The same value comparison guards this setter, so writing the same table name
                 // repeatedly raises no events.
                 if ((this._TabelaRep != value))
                {
                    // Validation is keyed by the literal "TabelaRep", which must match the
                    // property name for the required check to apply to this member.
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
             }

        }
    }
}
