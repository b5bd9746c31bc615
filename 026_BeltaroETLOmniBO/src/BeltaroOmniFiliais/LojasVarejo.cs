/*
 * Defines part of a RIA Services entity for the LOJAS_VAREJO table, with sixteen columns as
 * properties: six required booleans, two length-limited strings, and eight nullable numbers (six
 * int, two short). Each property wraps a private backing field, and every setter runs the same
 * steps in order: return if the value is unchanged, call ValidateProperty, raise
 * RaiseDataMemberChanging, assign the field, then raise RaiseDataMemberChanged. The attributes on
 * each property serve separate consumers. FunctionalPoint and BeltaroPublicationField carry column
 * metadata keyed by table and column name, DataAnnotations drive validation and display, and
 * DataMember and XmlAttribute shape serialization. The properties share no state apart from the
 * change notifications handled by the Entity base class.
 */
using System;
using System.Data.Common;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class LojasVarejo : Entity
    {

        #region RIAServices generated members
        /// <summary>
        /// The attributes follow one rule across this class. A column with IsNull[false] in its
        /// FunctionalPoint string also has BeltaroRequired and DataMember IsRequired = true, while
        /// an IsNull[true] column has neither and uses a Nullable type. Keep all three in step when
        /// changing a column's nullability, or metadata, validation and serialization will
        /// disagree. Because IsRequired is true, DataContractSerializer rejects a payload that
        /// omits EntSaiCbar, and EmitDefaultValue = true means false is still written.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ENT_SAI_CBAR]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ENT_SAI_CBAR")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Ent Sai Cbar", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "EntSaiCbar", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public bool EntSaiCbar
        {

            // Returns the backing field with no conversion. Because of RoundtripOriginal, the
            // value loaded here is also kept as the original and sent back with any update to this
            // entity.
            get { return this._EntSaiCbar; }

            // Plain bool comparison. Assigning the current value returns at once, so no validation
            // runs and no events fire. For example, setting true when the field is already true
            // leaves the entity unmodified.
            set { if ((this._EntSaiCbar != value)) {


                                                                // Validation runs before anything changes. If
                                                                // ValidateProperty throws for this value, neither
                                                                // event below is raised and the field keeps its old
                                                                // value.
                                                                ValidateProperty("EntSaiCbar", value);
                                                             

                                                                // Raised while the old value is still in the field,
                                                                // so the base class and any listeners see the entity
                                                                // as it was before the change.
                                                                this.RaiseDataMemberChanging("EntSaiCbar");
                                   // The assignment sits between the two notifications; moving it
                                   // before the changing call would let the base class observe the
                                   // new value too early.
                                   this._EntSaiCbar = value;
                // Raised after the assignment, so handlers that read EntSaiCbar get the new value.
                this.RaiseDataMemberChanged("EntSaiCbar");
                                                }
                                       }
        }
        /// <summary>
        /// The column is 25 characters wide. The BeltaroStringLength of 25 below must match
        /// Precision[25:0], or values accepted here may be rejected when written to the column.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.FILIAL")]
        [global::Beltaro.Tools.BeltaroStringLength((int)25)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Filial", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string Filial
        {

            // Returns the stored reference as is, which may be null until a value is loaded or
            // set.
            get { return this._Filial; }

            // String != compares content with ordinal rules, not references. A new instance
            // holding the same text as the current value is a no-op, while a case-only change such
            // as "abc" to "ABC" counts as a change and goes through validation.
            set { if ((this._Filial != value)) {


                                                                // The declared BeltaroRequired and
                                                                // BeltaroStringLength(25) are applied here. A throw
                                                                // leaves Filial unchanged and raises no events.
                                                                ValidateProperty("Filial", value);
                                                             

                                                                // Same order as every other setter here: validate,
                                                                // announce, assign, confirm.
                                                                this.RaiseDataMemberChanging("Filial");
                                   // Stores the reference given; nothing here trims or pads the
                                   // text to the column width.
                                   this._Filial = value;
                // Listeners bound to Filial refresh only after this call, once the field already
                // holds the new text.
                this.RaiseDataMemberChanged("Filial");
                                                }
                                       }
        }
        /// <summary>
        /// Another required boolean, following the same rules as EntSaiCbar. ObjectClass[CheckBox]
        /// in the metadata string goes with the bool type, and every bool in this class uses it.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FIXA_DESCONTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.FIXA_DESCONTO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Fixa Desconto", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "FixaDesconto", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public bool FixaDesconto
        {

            // Reads the backing field directly. A bool member cannot be null, so a value of false
            // and an unset field look the same to callers.
            get { return this._FixaDesconto; }

            // Only a real flip, from false to true or true to false, goes on to validation and
            // notification.
            set { if ((this._FixaDesconto != value)) {


                                                                // A value rejected here leaves FixaDesconto as it
                                                                // was, since the assignment comes later.
                                                                ValidateProperty("FixaDesconto", value);
                                                             

                                                                // Changing is announced before the field is touched,
                                                                // so the base class can note the prior state.
                                                                this.RaiseDataMemberChanging("FixaDesconto");
                                   // Simple assignment. No other property is recomputed from this
                                   // flag in the shown code.
                                   this._FixaDesconto = value;
                // Fires only after the assignment succeeded.
                this.RaiseDataMemberChanged("FixaDesconto");
                                                }
                                       }
        }
        /// <summary>
        /// Nullable columns leave IsRequired off their DataMember, so a payload without FuncPorFora
        /// deserializes with the member left at its default, null. ObjectClass[NumericTextBox]
        /// marks every nullable number in this class.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FUNC_POR_FORA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.FUNC_POR_FORA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Func Por Fora", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "FuncPorFora", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<int> FuncPorFora
        {

            // Returns null when the column has no value. Callers must check HasValue before
            // reading Value.
            get { return this._FuncPorFora; }

            // The nullable != operator is lifted. It is false when both sides are null or both
            // hold the same number, and true when only one side is null. So null to null skips,
            // null to 0 proceeds, and 5 to 5 skips.
            set { if ((_FuncPorFora != value)) {


                                                                // Null is accepted, because no BeltaroRequired
                                                                // attribute is declared on this property.
                                                                ValidateProperty("FuncPorFora", value);
                                                             

                                                                // Reached only when the value truly changed,
                                                                // including a change to or from null.
                                                                this.RaiseDataMemberChanging("FuncPorFora");
                                   // The range is that of int, or null.
                                   this._FuncPorFora = value;
                // Notifies after the field holds the new value, which may be null.
                this.RaiseDataMemberChanged("FuncPorFora");
                                                }
                                       }
        }
        /// <summary>
        /// A text field of at most 4 characters. BeltaroStringLength of 4 enforces the same width
        /// as Precision[4:0].
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.GERENTE_PERIODO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.GERENTE_PERIODO")]
        [global::Beltaro.Tools.BeltaroStringLength((int)4)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Gerente Periodo", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "GerentePeriodo", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string GerentePeriodo
        {

            // May return null, since the column is nullable and no default is assigned in the
            // shown code.
            get { return this._GerentePeriodo; }

            // Both the current and the new value may be null here. A change from null to a short
            // code, or from a code back to null, passes this guard.
            set { if ((this._GerentePeriodo != value)) {


                                                                // The four-character limit from BeltaroStringLength
                                                                // is checked here, and no required check applies, so
                                                                // clearing the field to null only has to pass the
                                                                // length rule.
                                                                ValidateProperty("GerentePeriodo", value);
                                                             

                                                                // Raised only after validation has accepted the
                                                                // value.
                                                                this.RaiseDataMemberChanging("GerentePeriodo");
                                   // Stores the string as given.
                                   this._GerentePeriodo = value;
                // Completes the change notification for GerentePeriodo.
                this.RaiseDataMemberChanged("GerentePeriodo");
                                                }
                                       }
        }
        /// <summary>
        /// Required boolean following the same pattern as the other IsNull[false] columns:
        /// BeltaroRequired, IsRequired on DataMember, and a CheckBox object class.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.HAB_DESC_TROCA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.HAB_DESC_TROCA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Hab Desc Troca", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "HabDescTroca", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public bool HabDescTroca
        {

            // Returns the stored flag unchanged.
            get { return this._HabDescTroca; }

            // Skips everything when the flag already holds the requested value.
            set { if ((this._HabDescTroca != value)) {


                                                                // Validation of a non-nullable bool still runs
                                                                // through the declared attributes, so a custom
                                                                // validator added later would take effect here.
                                                                ValidateProperty("HabDescTroca", value);
                                                             

                                                                // Announced before assignment, like every other
                                                                // setter in this class.
                                                                this.RaiseDataMemberChanging("HabDescTroca");
                                   // Direct write to the backing field.
                                   this._HabDescTroca = value;
                // Signals that HabDescTroca now holds the new value.
                this.RaiseDataMemberChanged("HabDescTroca");
                                                }
                                       }
        }
        /// <summary>
        /// An editable, nullable integer column with no Key attribute on this property, so the
        /// attributes shown treat it like the other Precision[12:0] numbers.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ID_LOJA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ID_LOJA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Id Loja", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdLoja", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<int> IdLoja
        {

            // Null means the column holds no value.
            get { return this._IdLoja; }

            // Uses the lifted nullable comparison: a change from 7 to null counts, and so does
            // null to 7.
            set { if ((_IdLoja != value)) {


                                                                // No BeltaroRequired is declared here, so validation
                                                                // cannot refuse a null value for a required rule.
                                                                ValidateProperty("IdLoja", value);
                                                             

                                                                // Raised only for real changes, since the guard
                                                                // above filtered out equal values.
                                                                this.RaiseDataMemberChanging("IdLoja");
                                   // Stores the nullable int as given.
                                   this._IdLoja = value;
                // Listeners see the updated IdLoja after this call.
                this.RaiseDataMemberChanged("IdLoja");
                                                }
                                       }
        }
        /// <summary>
        /// Typed as Nullable&lt;short&gt;, so assignable values run from -32768 to 32767 or null.
        /// An int beyond that range needs an explicit cast before it can be assigned.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.IMP_NOTA_CUPOM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.IMP_NOTA_CUPOM")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Imp Nota Cupom", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ImpNotaCupom", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<short> ImpNotaCupom
        {

            // Returns the nullable short as stored.
            get { return this._ImpNotaCupom; }

            // Lifted comparison of short values: 3 to 3 skips, while 3 to null proceeds.
            set { if ((_ImpNotaCupom != value)) {


                                                                // Validation comes first, so a rejected value never
                                                                // reaches the field.
                                                                ValidateProperty("ImpNotaCupom", value);
                                                             

                                                                // Announced before the write.
                                                                this.RaiseDataMemberChanging("ImpNotaCupom");
                                   // Writes the new short value or null.
                                   this._ImpNotaCupom = value;
                // Completes the update for ImpNotaCupom.
                this.RaiseDataMemberChanged("ImpNotaCupom");
                                                }
                                       }
        }
        /// <summary>
        /// Required boolean: a DataContract payload missing ImprimeItemLancado fails to deserialize
        /// because IsRequired is true.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.IMPRIME_ITEM_LANCADO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.IMPRIME_ITEM_LANCADO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Imprime Item Lancado", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ImprimeItemLancado", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public bool ImprimeItemLancado
        {

            // A plain read of the flag.
            get { return this._ImprimeItemLancado; }

            // Unchanged assignments return early with no events.
            set { if ((this._ImprimeItemLancado != value)) {


                                                                // Only runs for an actual flip of the flag.
                                                                ValidateProperty("ImprimeItemLancado", value);
                                                             

                                                                // Changing, then the write, then Changed; keep this
                                                                // order if the setter is edited.
                                                                this.RaiseDataMemberChanging("ImprimeItemLancado");
                                   // Stores the new flag.
                                   this._ImprimeItemLancado = value;
                // Reports the new value to bindings.
                this.RaiseDataMemberChanged("ImprimeItemLancado");
                                                }
                                       }
        }
        /// <summary>
        /// A nullable int in a Precision[12:0] column, with no required validation. Null is a legal
        /// value in both directions.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.IMPRIME_TICKETS_SUSPENSOS]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.IMPRIME_TICKETS_SUSPENSOS")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Imprime Tickets Suspensos", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ImprimeTicketsSuspensos", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<int> ImprimeTicketsSuspensos
        {

            // Returns null when no value is stored.
            get { return this._ImprimeTicketsSuspensos; }

            // Equal numbers, or null compared with null, skip the rest of the setter.
            set { if ((_ImprimeTicketsSuspensos != value)) {


                                                                // A throw here keeps the previous
                                                                // ImprimeTicketsSuspensos and raises nothing.
                                                                ValidateProperty("ImprimeTicketsSuspensos", value);
                                                             

                                                                // Announced only for accepted values.
                                                                this.RaiseDataMemberChanging("ImprimeTicketsSuspensos");
                                   // Assigns the int or null.
                                   this._ImprimeTicketsSuspensos = value;
                // Notifies after the write.
                this.RaiseDataMemberChanged("ImprimeTicketsSuspensos");
                                                }
                                       }
        }
        /// <summary>
        /// Required boolean using the same attribute set as the other IsNull[false] columns.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.JANELA_TROCO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.JANELA_TROCO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Janela Troco", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "JanelaTroco", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public bool JanelaTroco
        {

            // Returns the stored flag.
            get { return this._JanelaTroco; }

            // Early return when the value matches, keeping the entity unmodified.
            set { if ((this._JanelaTroco != value)) {


                                                                // Validates before any state change.
                                                                ValidateProperty("JanelaTroco", value);
                                                             

                                                                // The base class is told of the change while the old
                                                                // flag is still in place.
                                                                this.RaiseDataMemberChanging("JanelaTroco");
                                   // Writes the new flag.
                                   this._JanelaTroco = value;
                // Tells bindings the flag has changed.
                this.RaiseDataMemberChanged("JanelaTroco");
                                                }
                                       }
        }
        /// <summary>
        /// Required boolean; EmitDefaultValue = true keeps false in serialized output instead of
        /// omitting it.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.JOGA_PARA_SEGUNDA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.JOGA_PARA_SEGUNDA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Joga Para Segunda", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "JogaParaSegunda", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public bool JogaParaSegunda
        {

            // A plain read of the flag.
            get { return this._JogaParaSegunda; }

            // Only a flip reaches validation.
            set { if ((this._JogaParaSegunda != value)) {


                                                                // A rejected value stops here with the field
                                                                // unchanged.
                                                                ValidateProperty("JogaParaSegunda", value);
                                                             

                                                                // Changing is raised before the write, as in every
                                                                // setter.
                                                                this.RaiseDataMemberChanging("JogaParaSegunda");
                                   // Stores the new flag.
                                   this._JogaParaSegunda = value;
                // Completes the notification pair.
                this.RaiseDataMemberChanged("JogaParaSegunda");
                                                }
                                       }
        }
        /// <summary>
        /// Nullable&lt;short&gt; like ImpNotaCupom: values from -32768 to 32767 or null, with no
        /// required check.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.LANCA_ACRES]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.LANCA_ACRES")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Lanca Acres", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LancaAcres", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<short> LancaAcres
        {

            // Returns the nullable short as stored.
            get { return this._LancaAcres; }

            // The lifted comparison treats null and 0 as different, so changing null to 0 is a
            // real change.
            set { if ((_LancaAcres != value)) {


                                                                // Runs the declared attributes for LancaAcres before
                                                                // anything is written.
                                                                ValidateProperty("LancaAcres", value);
                                                             

                                                                // Announced before assignment.
                                                                this.RaiseDataMemberChanging("LancaAcres");
                                   // Writes the short value or null.
                                   this._LancaAcres = value;
                // Notifies after the write.
                this.RaiseDataMemberChanged("LancaAcres");
                                                }
                                       }
        }
        /// <summary>
        /// Nullable int column with NumericTextBox metadata and no required rule, the same shape as
        /// the two LancamentoPadrao columns that follow.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.LANCAMENTO_PADRAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.LANCAMENTO_PADRAO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Lancamento Padrao", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LancamentoPadrao", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<int> LancamentoPadrao
        {

            // May return null.
            get { return this._LancamentoPadrao; }

            // Equal values skip; a change to or from null proceeds.
            set { if ((_LancamentoPadrao != value)) {


                                                                // Validation happens before the events and the
                                                                // write.
                                                                ValidateProperty("LancamentoPadrao", value);
                                                             

                                                                // Raised only after the value has been accepted.
                                                                this.RaiseDataMemberChanging("LancamentoPadrao");
                                   // Stores the int or null.
                                   this._LancamentoPadrao = value;
                // Bindings update after this call.
                this.RaiseDataMemberChanged("LancamentoPadrao");
                                                }
                                       }
        }
        /// <summary>
        /// A separate column from LancamentoPadrao with its own EdmKey, so changing one never
        /// changes the other.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.LANCAMENTO_PADRAO_IMPOSTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.LANCAMENTO_PADRAO_IMPOSTO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Lancamento Padrao Imposto", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LancamentoPadraoImposto", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<int> LancamentoPadraoImposto
        {

            // Returns the stored nullable int.
            get { return this._LancamentoPadraoImposto; }

            // The lifted != decides whether anything happens; 12 to 12 is a no-op.
            set { if ((_LancamentoPadraoImposto != value)) {


                                                                // A throw here leaves the property unchanged.
                                                                ValidateProperty("LancamentoPadraoImposto", value);
                                                             

                                                                // Announced before the write.
                                                                this.RaiseDataMemberChanging("LancamentoPadraoImposto");
                                   // Assigns the new value.
                                   this._LancamentoPadraoImposto = value;
                // Completes the change.
                this.RaiseDataMemberChanged("LancamentoPadraoImposto");
                                                }
                                       }
        }
        /// <summary>
        /// Distinct from LancamentoPadraoImposto: its own EdmKey, its own backing field and a later
        /// Display Order of 39.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.LANCAMENTO_PADRAO_IMPOSTOS]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.LANCAMENTO_PADRAO_IMPOSTOS")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Lancamento Padrao Impostos", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LancamentoPadraoImpostos", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public Nullable<int> LancamentoPadraoImpostos
        {

            // Returns null when unset.
            get { return this._LancamentoPadraoImpostos; }

            // Skips when the new value equals the stored one, including null to null.
            set { if ((_LancamentoPadraoImpostos != value)) {


                                                                // Validates before any notification.
                                                                ValidateProperty("LancamentoPadraoImpostos", value);
                                                             

                                                                // Raised only after validation has passed.
                                                                this.RaiseDataMemberChanging("LancamentoPadraoImpostos");
                                   // Writes the int or null.
                                   this._LancamentoPadraoImpostos = value;
                // Final notification; once it returns, LancamentoPadraoImpostos reads back the new
                // value.
                this.RaiseDataMemberChanged("LancamentoPadraoImpostos");
                                                }
                                       }
        }

        #endregion
    }
}
