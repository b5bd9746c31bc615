/*
 * Holds one INVENTARIO_AJUSTE row as a data-bound record: four string key parts, an adjustment
 * quantity, 48 nullable integer columns A1 to A48 and a reference to a parent Inventario. Each
 * scalar setter follows the same sequence: skip if unchanged, validate, raise the changing notice,
 * write the field, then raise the changed notice. The string key getters turn a null or empty
 * field into string.Empty before returning it. CreateMetaDataMaps extends the base metadata list
 * with one entry for the POS9522.INVENTARIO_AJUSTE set, linking each property to its column. A
 * parallel set of VisualStateRule properties carries per-field display state; both serializers
 * skip them, and they raise only plain property-changed notices.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;

using System.ServiceModel.DomainServices.Server;

using System.Xml.Serialization;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;



namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    #region Etl03InventarioAjuste
	/// <summary>
	/// The class attributes tie the record to the INVENTARIO_AJUSTE entity, whose parent is
	/// INVENTARIO. The publication view lists the same four key columns that carry [Key] below,
	/// with IsUpdatable set to false. The injected GetIdentity snippet replaces a null key part
	/// with String.Empty, which matches what the server-side key getters do. SubQueryInfo joins a
	/// child row to its parent alias on FILIAL and CODIGO_INVENTARIO, the same pair the Inventario
	/// association uses.
	/// </summary>
	[Serializable()]
	[DataContract(Name = "Etl03InventarioAjuste", IsReference = false)]
	[BeltaroPublicationView(PrimaryKeys = "INVENTARIO_AJUSTE.CODIGO_INVENTARIO,INVENTARIO_AJUSTE.COR_PRODUTO,INVENTARIO_AJUSTE.FILIAL,INVENTARIO_AJUSTE.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_AJUSTE as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO];EdmEntityName[INVENTARIO_AJUSTE];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
	public class Etl03InventarioAjuste : Entity
	{
        
        #region Campos
        /// <summary>
        /// _A1 to _A48 back the A properties one for one. They are declared in text order (A1, A10
        /// to A19, A2, A20 and so on), not numeric order, and the properties follow that same
        /// order. Each starts as null, and the A getters return it unchanged.
        /// </summary>
        private System.Nullable<int> _A1;
        private System.Nullable<int> _A10;
        private System.Nullable<int> _A11;
        private System.Nullable<int> _A12;
        private System.Nullable<int> _A13;
        private System.Nullable<int> _A14;
        private System.Nullable<int> _A15;
        private System.Nullable<int> _A16;
        private System.Nullable<int> _A17;
        private System.Nullable<int> _A18;
        private System.Nullable<int> _A19;
        /// <summary>
        /// _A2 comes after _A19 because of the text ordering; numeric order appears only in the
        /// CreateMetaDataMaps list.
        /// </summary>
        private System.Nullable<int> _A2;
        private System.Nullable<int> _A20;
        private System.Nullable<int> _A21;
        private System.Nullable<int> _A22;
        private System.Nullable<int> _A23;
        private System.Nullable<int> _A24;
        private System.Nullable<int> _A25;
        private System.Nullable<int> _A26;
        private System.Nullable<int> _A27;
        private System.Nullable<int> _A28;
        private System.Nullable<int> _A29;
        private System.Nullable<int> _A3;
        private System.Nullable<int> _A30;
        private System.Nullable<int> _A31;
        private System.Nullable<int> _A32;
        private System.Nullable<int> _A33;
        private System.Nullable<int> _A34;
        private System.Nullable<int> _A35;
        private System.Nullable<int> _A36;
        private System.Nullable<int> _A37;
        private System.Nullable<int> _A38;
        private System.Nullable<int> _A39;
        private System.Nullable<int> _A4;
        private System.Nullable<int> _A40;
        private System.Nullable<int> _A41;
        private System.Nullable<int> _A42;
        private System.Nullable<int> _A43;
        private System.Nullable<int> _A44;
        private System.Nullable<int> _A45;
        private System.Nullable<int> _A46;
        private System.Nullable<int> _A47;
        private System.Nullable<int> _A48;
        private System.Nullable<int> _A5;
        private System.Nullable<int> _A6;
        private System.Nullable<int> _A7;
        private System.Nullable<int> _A8;
        private System.Nullable<int> _A9;
        /// <summary>
        /// _CodigoInventario, _CorProduto, _Filial and _Produto hold the four key parts. Each can
        /// be null until its getter first runs, and that getter then stores string.Empty in its
        /// place.
        /// </summary>
        private string _CodigoInventario;
        private string _CorProduto;
        private string _Filial;
        private string _Produto;
        /// <summary>
        /// _QtdeAjuste has no normalising getter, so a null stays null when read, unlike the key
        /// strings.
        /// </summary>
        private System.Nullable<int> _QtdeAjuste;
        /// <summary>
        /// _Inventario holds the parent record linked by Filial and CodigoInventario. Within this
        /// class it is written only by the Inventario setter, and CreateMetaDataMaps does not touch
        /// it.
        /// </summary>
        private Inventario _Inventario;

        //Inicio dos campos utilizados para a configuração de estados visuais (StateRules).
        private VisualStateRule _A1StateRule;
        /// <summary>
        /// There is one VisualStateRule field per scalar property, 53 in all (the 48 A columns plus
        /// the five others). Each backs the ...StateRule property of the same name and starts null,
        /// since none has an initialiser.
        /// </summary>
        private VisualStateRule _A10StateRule;
        private VisualStateRule _A11StateRule;
        private VisualStateRule _A12StateRule;
        private VisualStateRule _A13StateRule;
        private VisualStateRule _A14StateRule;
        private VisualStateRule _A15StateRule;
        private VisualStateRule _A16StateRule;
        private VisualStateRule _A17StateRule;
        private VisualStateRule _A18StateRule;
        private VisualStateRule _A19StateRule;
        private VisualStateRule _A2StateRule;
        private VisualStateRule _A20StateRule;
        private VisualStateRule _A21StateRule;
        private VisualStateRule _A22StateRule;
        private VisualStateRule _A23StateRule;
        private VisualStateRule _A24StateRule;
        private VisualStateRule _A25StateRule;
        private VisualStateRule _A26StateRule;
        private VisualStateRule _A27StateRule;
        private VisualStateRule _A28StateRule;
        private VisualStateRule _A29StateRule;
        private VisualStateRule _A3StateRule;
        private VisualStateRule _A30StateRule;
        private VisualStateRule _A31StateRule;
        private VisualStateRule _A32StateRule;
        private VisualStateRule _A33StateRule;
        private VisualStateRule _A34StateRule;
        private VisualStateRule _A35StateRule;
        private VisualStateRule _A36StateRule;
        private VisualStateRule _A37StateRule;
        private VisualStateRule _A38StateRule;
        private VisualStateRule _A39StateRule;
        private VisualStateRule _A4StateRule;
        private VisualStateRule _A40StateRule;
        private VisualStateRule _A41StateRule;
        private VisualStateRule _A42StateRule;
        private VisualStateRule _A43StateRule;
        private VisualStateRule _A44StateRule;
        private VisualStateRule _A45StateRule;
        private VisualStateRule _A46StateRule;
        private VisualStateRule _A47StateRule;
        private VisualStateRule _A48StateRule;
        private VisualStateRule _A5StateRule;
        private VisualStateRule _A6StateRule;
        private VisualStateRule _A7StateRule;
        private VisualStateRule _A8StateRule;
        private VisualStateRule _A9StateRule;
        /// <summary>
        /// The key and quantity rule fields follow the A series and, like them, start null.
        /// </summary>
        private VisualStateRule _CodigoInventarioStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeAjusteStateRule;
        //Fim dos campos utilizados para a configuração de estados visuais (StateRules).
        #endregion Campos
        #region Propriedades

		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A1", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A1]")]
        [Display(Name="A1", Description="", Order=6, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A1")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A1
		{
			// A1 is shown sixth. The first display block runs from A6 down to A1 at orders 1 to 6
			// by Order = 7 − n, so A1 gets 7 − 1 = 6. The getter returns the stored value with no
			// default, so an unset A1 reads as null.
			get
			{
                return this._A1;
			}
			// The setter does work only when the value differs. The same four-step sequence is
			// shared by every A property, QtdeAjuste and the key strings.
			set
			{
                // On int? the != operator is lifted: null against null and 5 against 5 count as
                // equal, while null against 0 counts as different. So assigning 0 to an unset A1
                // still runs validation and both notices.
                if ((this._A1 != value))
				{
					// Validation sees the incoming value while the field still holds the old one.
					// If ValidateProperty throws, the field keeps its old value and neither notice
					// is raised.
					this.ValidateProperty("A1", value);
                    // The changing notice is raised before the write, so anything reacting to it
                    // still finds the old _A1.
                    this.RaiseDataMemberChanging("A1");
                    this._A1 = value;
                    // The changed notice comes after the write, so a handler that reads A1 gets
                    // the new value.
                    this.RaiseDataMemberChanged("A1");
				}
			}
		}

		/// <summary>
		/// A10 is shown at Display Order 24. The block from A22 down to A7 takes orders 12 to 27 by
		/// Order = 34 − n, so A10 gets 34 − 10 = 24. Precision[12:0] and
		/// ObjectClass[NumericTextBox] in its FunctionalPoint match every other A column.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A10", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A10]")]
        [Display(Name="A10", Description="", Order=24, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A10")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A10
		{
			get
			{
                return this._A10;
			}
			set
			{
                if ((this._A10 != value))
				{
					// The property name reaches ValidateProperty and both notices as string
					// literals, not derived from the property. Renaming A10 therefore means
					// updating all three literals together.
					this.ValidateProperty("A10", value);
                    this.RaiseDataMemberChanging("A10");
                    this._A10 = value;
                    this.RaiseDataMemberChanged("A10");
				}
			}
		}

		/// <summary>
		/// A11 gets Display Order 23 (34 − 11). It is the eleventh map in CreateMetaDataMaps,
		/// because that list follows numeric order while these declarations follow text order.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A11", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A11]")]
        [Display(Name="A11", Description="", Order=23, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A11")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A11
		{
			get
			{
                return this._A11;
			}
			set
			{
                if ((this._A11 != value))
				{
					this.ValidateProperty("A11", value);
                    this.RaiseDataMemberChanging("A11");
                    this._A11 = value;
                    this.RaiseDataMemberChanged("A11");
				}
			}
		}

		/// <summary>
		/// A12 sits at Display Order 22 (34 − 12). Its FilterDataKey and EdmKey both name
		/// INVENTARIO_AJUSTE.A12, the same column its metadata map targets.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A12", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A12]")]
        [Display(Name="A12", Description="", Order=22, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A12")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A12
		{
			// Like every A getter, this read has no side effect, unlike the key-string getters
			// that write string.Empty back into their fields.
			get
			{
                return this._A12;
			}
			set
			{
                if ((this._A12 != value))
				{
					this.ValidateProperty("A12", value);
                    this.RaiseDataMemberChanging("A12");
                    this._A12 = value;
                    this.RaiseDataMemberChanged("A12");
				}
			}
		}

		/// <summary>
		/// A13 takes Display Order 21 (34 − 13). IsNull[true] in its FunctionalPoint agrees with
		/// the int? type: null is a legitimate stored value, and the getter never substitutes a
		/// default.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A13", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A13]")]
        [Display(Name="A13", Description="", Order=21, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A13")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A13
		{
			get
			{
                return this._A13;
			}
			set
			{
                if ((this._A13 != value))
				{
					this.ValidateProperty("A13", value);
                    this.RaiseDataMemberChanging("A13");
                    this._A13 = value;
                    this.RaiseDataMemberChanged("A13");
				}
			}
		}

		/// <summary>
		/// A14 has Display Order 20 (34 − 14). With EmitDefaultValue = true, the data-contract
		/// serializer writes the member even when it is null, so a null A14 is sent explicitly
		/// rather than left out.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A14", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A14]")]
        [Display(Name="A14", Description="", Order=20, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A14")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A14
		{
			get
			{
                return this._A14;
			}
			set
			{
                if ((this._A14 != value))
				{
					this.ValidateProperty("A14", value);
                    this.RaiseDataMemberChanging("A14");
                    this._A14 = value;
                    this.RaiseDataMemberChanged("A14");
				}
			}
		}

		/// <summary>
		/// A15 takes Display Order 19 (34 − 15). [RoundtripOriginal] marks the value to be sent
		/// back with the original copy of the record when changes are submitted, as on every scalar
		/// property here.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A15", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A15]")]
        [Display(Name="A15", Description="", Order=19, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A15")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A15
		{
			get
			{
                return this._A15;
			}
			set
			{
                // Assigning the current value again skips validation and both notices, so
                // re-setting A15 to the same number raises nothing.
                if ((this._A15 != value))
				{
					this.ValidateProperty("A15", value);
                    this.RaiseDataMemberChanging("A15");
                    this._A15 = value;
                    this.RaiseDataMemberChanged("A15");
				}
			}
		}

		/// <summary>
		/// A16 has Display Order 18 (34 − 16). Its DataMember name matches the property name, so
		/// the serialized member is also called A16.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A16", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A16]")]
        [Display(Name="A16", Description="", Order=18, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A16")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A16
		{
			get
			{
                return this._A16;
			}
			set
			{
                if ((this._A16 != value))
				{
					this.ValidateProperty("A16", value);
                    this.RaiseDataMemberChanging("A16");
                    this._A16 = value;
                    this.RaiseDataMemberChanged("A16");
				}
			}
		}

		/// <summary>
		/// A17 is the one column in the A22-to-A7 block whose Display Order equals its number: 34 −
		/// 17 = 17.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A17", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A17]")]
        [Display(Name="A17", Description="", Order=17, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A17")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A17
		{
			get
			{
                return this._A17;
			}
			set
			{
                if ((this._A17 != value))
				{
					this.ValidateProperty("A17", value);
                    this.RaiseDataMemberChanging("A17");
                    this._A17 = value;
                    this.RaiseDataMemberChanged("A17");
				}
			}
		}

		/// <summary>
		/// A18 gets Display Order 16 (34 − 18), two places after A20 at 14, because within a block
		/// the order rises as the column number falls.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A18", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A18]")]
        [Display(Name="A18", Description="", Order=16, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A18")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A18
		{
			get
			{
                return this._A18;
			}
			set
			{
                if ((this._A18 != value))
				{
					this.ValidateProperty("A18", value);
                    this.RaiseDataMemberChanging("A18");
                    this._A18 = value;
                    this.RaiseDataMemberChanged("A18");
				}
			}
		}

		/// <summary>
		/// A19 comes at Display Order 15 (34 − 19). In declaration order it is the last of the A1x
		/// group before A2, because names are sorted as text.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A19", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A19]")]
        [Display(Name="A19", Description="", Order=15, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A19")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A19
		{
			get
			{
                return this._A19;
			}
			set
			{
                if ((this._A19 != value))
				{
					this.ValidateProperty("A19", value);
                    this.RaiseDataMemberChanging("A19");
                    this._A19 = value;
                    this.RaiseDataMemberChanged("A19");
				}
			}
		}

		/// <summary>
		/// A2 belongs to the first display block, A6 down to A1 at orders 1 to 6, so its order is 7
		/// − 2 = 5, just before A1 at 6.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A2", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A2]")]
        [Display(Name="A2", Description="", Order=5, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A2")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A2
		{
			get
			{
                return this._A2;
			}
			set
			{
                if ((this._A2 != value))
				{
					// ValidateProperty receives the value boxed as object; a null int? boxes to a
					// null reference.
					this.ValidateProperty("A2", value);
                    this.RaiseDataMemberChanging("A2");
                    this._A2 = value;
                    this.RaiseDataMemberChanged("A2");
				}
			}
		}

		/// <summary>
		/// A20 gets Display Order 14 (34 − 20). The second block runs from A22 at 12 to A7 at 27,
		/// which makes A20 its third field.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A20", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A20]")]
        [Display(Name="A20", Description="", Order=14, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A20")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A20
		{
			get
			{
                return this._A20;
			}
			set
			{
                if ((this._A20 != value))
				{
					this.ValidateProperty("A20", value);
                    this.RaiseDataMemberChanging("A20");
                    this._A20 = value;
                    this.RaiseDataMemberChanged("A20");
				}
			}
		}

		/// <summary>
		/// A21 has Display Order 13 (34 − 21), second in the block that opens just after the key
		/// fields.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A21", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A21]")]
        [Display(Name="A21", Description="", Order=13, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A21")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A21
		{
			get
			{
                return this._A21;
			}
			set
			{
                if ((this._A21 != value))
				{
					this.ValidateProperty("A21", value);
                    this.RaiseDataMemberChanging("A21");
                    this._A21 = value;
                    this.RaiseDataMemberChanged("A21");
				}
			}
		}

		/// <summary>
		/// A22 opens the second display block at Order 12, immediately after CodigoInventario at
		/// 11; 34 − 22 = 12.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A22", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A22]")]
        [Display(Name="A22", Description="", Order=12, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A22")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A22
		{
			get
			{
                return this._A22;
			}
			set
			{
                if ((this._A22 != value))
				{
					this.ValidateProperty("A22", value);
                    this.RaiseDataMemberChanging("A22");
                    this._A22 = value;
                    this.RaiseDataMemberChanged("A22");
				}
			}
		}

		/// <summary>
		/// A23 closes the third display block. That block runs from A38 down to A23 at orders 28 to
		/// 43 by Order = 66 − n, so A23 gets 66 − 23 = 43.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A23", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A23]")]
        [Display(Name="A23", Description="", Order=43, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A23")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A23
		{
			get
			{
                return this._A23;
			}
			set
			{
                if ((this._A23 != value))
				{
					this.ValidateProperty("A23", value);
                    this.RaiseDataMemberChanging("A23");
                    this._A23 = value;
                    this.RaiseDataMemberChanged("A23");
				}
			}
		}

		/// <summary>
		/// A24 has Display Order 42 (66 − 24). Editable(true) is set here, as on every other scalar
		/// property of the class.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A24", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A24]")]
        [Display(Name="A24", Description="", Order=42, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A24")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A24
		{
			get
			{
                return this._A24;
			}
			set
			{
                if ((this._A24 != value))
				{
					this.ValidateProperty("A24", value);
                    this.RaiseDataMemberChanging("A24");
                    this._A24 = value;
                    this.RaiseDataMemberChanged("A24");
				}
			}
		}

		/// <summary>
		/// A25 has Display Order 41 (66 − 25) and is the 25th of the 53 property maps added in
		/// CreateMetaDataMaps.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A25", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A25]")]
        [Display(Name="A25", Description="", Order=41, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A25")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A25
		{
			get
			{
                return this._A25;
			}
			set
			{
                if ((this._A25 != value))
				{
					this.ValidateProperty("A25", value);
                    this.RaiseDataMemberChanging("A25");
                    this._A25 = value;
                    this.RaiseDataMemberChanged("A25");
				}
			}
		}

		/// <summary>
		/// A26 sits at Display Order 40 (66 − 26). Its metadata map uses the same name for Source
		/// and Target, so no column renaming applies.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A26", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A26]")]
        [Display(Name="A26", Description="", Order=40, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A26")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A26
		{
			get
			{
                return this._A26;
			}
			set
			{
                if ((this._A26 != value))
				{
					this.ValidateProperty("A26", value);
                    this.RaiseDataMemberChanging("A26");
                    this._A26 = value;
                    this.RaiseDataMemberChanged("A26");
				}
			}
		}

		/// <summary>
		/// A27 has Display Order 39 (66 − 27). Its setter keeps the shared four-step order, so
		/// handlers of the changing notice still see the old _A27.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A27", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A27]")]
        [Display(Name="A27", Description="", Order=39, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A27")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A27
		{
			get
			{
                return this._A27;
			}
			set
			{
                if ((this._A27 != value))
				{
					this.ValidateProperty("A27", value);
                    this.RaiseDataMemberChanging("A27");
                    this._A27 = value;
                    this.RaiseDataMemberChanged("A27");
				}
			}
		}

		/// <summary>
		/// A28 gets Display Order 38 (66 − 28). The sixteen columns A38 down to A23 fill orders 28
		/// to 43.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A28", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A28]")]
        [Display(Name="A28", Description="", Order=38, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A28")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A28
		{
			get
			{
                return this._A28;
			}
			set
			{
                if ((this._A28 != value))
				{
					this.ValidateProperty("A28", value);
                    this.RaiseDataMemberChanging("A28");
                    this._A28 = value;
                    this.RaiseDataMemberChanged("A28");
				}
			}
		}

		/// <summary>
		/// A29 is at Display Order 37 (66 − 29). It is declared before A3 because names are sorted
		/// as text.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A29", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A29]")]
        [Display(Name="A29", Description="", Order=37, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A29")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A29
		{
			get
			{
                return this._A29;
			}
			set
			{
                if ((this._A29 != value))
				{
					this.ValidateProperty("A29", value);
                    this.RaiseDataMemberChanging("A29");
                    this._A29 = value;
                    this.RaiseDataMemberChanged("A29");
				}
			}
		}

		/// <summary>
		/// A3 is in the first display block at Order = 7 − 3 = 4, between A4 at 3 and A2 at 5.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A3", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A3]")]
        [Display(Name="A3", Description="", Order=4, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A3")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A3
		{
			get
			{
                return this._A3;
			}
			set
			{
                if ((this._A3 != value))
				{
					this.ValidateProperty("A3", value);
                    this.RaiseDataMemberChanging("A3");
                    this._A3 = value;
                    this.RaiseDataMemberChanged("A3");
				}
			}
		}

		/// <summary>
		/// A30 has Display Order 36 (66 − 30). Because its setter uses the lifted != operator,
		/// setting it from null to null does nothing.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A30", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A30]")]
        [Display(Name="A30", Description="", Order=36, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A30")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A30
		{
			get
			{
                return this._A30;
			}
			set
			{
                if ((this._A30 != value))
				{
					this.ValidateProperty("A30", value);
                    this.RaiseDataMemberChanging("A30");
                    this._A30 = value;
                    this.RaiseDataMemberChanged("A30");
				}
			}
		}

		/// <summary>
		/// A31 is at Display Order 35 (66 − 31). Display.AutoGenerateField = true lets generated
		/// forms and grids include it.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A31", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A31]")]
        [Display(Name="A31", Description="", Order=35, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A31")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A31
		{
			get
			{
                return this._A31;
			}
			set
			{
                if ((this._A31 != value))
				{
					this.ValidateProperty("A31", value);
                    this.RaiseDataMemberChanging("A31");
                    this._A31 = value;
                    this.RaiseDataMemberChanged("A31");
				}
			}
		}

		/// <summary>
		/// A32 gets Display Order 34 (66 − 32). Description and GroupName are empty, so it falls
		/// into no display group.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A32", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A32]")]
        [Display(Name="A32", Description="", Order=34, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A32")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A32
		{
			get
			{
                return this._A32;
			}
			set
			{
                if ((this._A32 != value))
				{
					this.ValidateProperty("A32", value);
                    this.RaiseDataMemberChanging("A32");
                    this._A32 = value;
                    this.RaiseDataMemberChanged("A32");
				}
			}
		}

		/// <summary>
		/// A33 is the one field of the third block whose Display Order equals its number: 66 − 33 =
		/// 33.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A33", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A33]")]
        [Display(Name="A33", Description="", Order=33, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A33")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A33
		{
			get
			{
                return this._A33;
			}
			set
			{
                if ((this._A33 != value))
				{
					this.ValidateProperty("A33", value);
                    this.RaiseDataMemberChanging("A33");
                    this._A33 = value;
                    this.RaiseDataMemberChanged("A33");
				}
			}
		}

		/// <summary>
		/// A34 has Display Order 32 (66 − 34). The XmlAttribute attribute asks XmlSerializer to
		/// write the value as an attribute rather than an element.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A34", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A34]")]
        [Display(Name="A34", Description="", Order=32, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A34")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A34
		{
			get
			{
                return this._A34;
			}
			set
			{
                if ((this._A34 != value))
				{
					this.ValidateProperty("A34", value);
                    this.RaiseDataMemberChanging("A34");
                    this._A34 = value;
                    this.RaiseDataMemberChanged("A34");
				}
			}
		}

		/// <summary>
		/// A35 is at Display Order 31 (66 − 35). OrderBySequence[-1] and AggregationFunction[None]
		/// in its FunctionalPoint are the same for every A column.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A35", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A35]")]
        [Display(Name="A35", Description="", Order=31, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A35")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A35
		{
			get
			{
                return this._A35;
			}
			set
			{
                if ((this._A35 != value))
				{
					this.ValidateProperty("A35", value);
                    this.RaiseDataMemberChanging("A35");
                    this._A35 = value;
                    this.RaiseDataMemberChanged("A35");
				}
			}
		}

		/// <summary>
		/// A36 gets Display Order 30 (66 − 36), the third field of the block that starts with A38
		/// at 28.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A36", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A36]")]
        [Display(Name="A36", Description="", Order=30, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A36")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A36
		{
			get
			{
                return this._A36;
			}
			set
			{
                if ((this._A36 != value))
				{
					this.ValidateProperty("A36", value);
                    this.RaiseDataMemberChanging("A36");
                    this._A36 = value;
                    this.RaiseDataMemberChanged("A36");
				}
			}
		}

		/// <summary>
		/// A37 has Display Order 29 (66 − 37), one after A38, which opens the third block.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A37", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A37]")]
        [Display(Name="A37", Description="", Order=29, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A37")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A37
		{
			get
			{
                return this._A37;
			}
			set
			{
                if ((this._A37 != value))
				{
					this.ValidateProperty("A37", value);
                    this.RaiseDataMemberChanging("A37");
                    this._A37 = value;
                    this.RaiseDataMemberChanged("A37");
				}
			}
		}

		/// <summary>
		/// A38 opens the third display block at Order 28, right after A7 closes the second block at
		/// 27; 66 − 38 = 28.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A38", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A38]")]
        [Display(Name="A38", Description="", Order=28, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A38")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A38
		{
			get
			{
                return this._A38;
			}
			set
			{
                if ((this._A38 != value))
				{
					this.ValidateProperty("A38", value);
                    this.RaiseDataMemberChanging("A38");
                    this._A38 = value;
                    this.RaiseDataMemberChanged("A38");
				}
			}
		}

		/// <summary>
		/// A39 has the highest Display Order, 53. The last block runs from A48 down to A39 at
		/// orders 44 to 53 by Order = 92 − n, so 92 − 39 = 53 and A39 is shown last of all.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A39", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A39]")]
        [Display(Name="A39", Description="", Order=53, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A39")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A39
		{
			get
			{
                return this._A39;
			}
			set
			{
                if ((this._A39 != value))
				{
					this.ValidateProperty("A39", value);
                    this.RaiseDataMemberChanging("A39");
                    this._A39 = value;
                    this.RaiseDataMemberChanged("A39");
				}
			}
		}

		/// <summary>
		/// A4 sits at Display Order 3 (7 − 4) in the first block, after A6 at 1 and A5 at 2.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A4", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A4]")]
        [Display(Name="A4", Description="", Order=3, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A4")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A4
		{
			get
			{
                return this._A4;
			}
			set
			{
                if ((this._A4 != value))
				{
					this.ValidateProperty("A4", value);
                    this.RaiseDataMemberChanging("A4");
                    this._A4 = value;
                    this.RaiseDataMemberChanged("A4");
				}
			}
		}

		/// <summary>
		/// A40 has Display Order 52 (92 − 40), second to last of all 53 fields.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A40", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A40]")]
        [Display(Name="A40", Description="", Order=52, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A40")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A40
		{
			get
			{
                return this._A40;
			}
			set
			{
                if ((this._A40 != value))
				{
					this.ValidateProperty("A40", value);
                    this.RaiseDataMemberChanging("A40");
                    this._A40 = value;
                    this.RaiseDataMemberChanged("A40");
				}
			}
		}

		/// <summary>
		/// A41 gets Display Order 51 (92 − 41). It is the 41st property map and targets column A41.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A41", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A41]")]
        [Display(Name="A41", Description="", Order=51, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A41")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A41
		{
			get
			{
                return this._A41;
			}
			set
			{
                if ((this._A41 != value))
				{
					this.ValidateProperty("A41", value);
                    this.RaiseDataMemberChanging("A41");
                    this._A41 = value;
                    this.RaiseDataMemberChanged("A41");
				}
			}
		}

		/// <summary>
		/// A42 has Display Order 50 (92 − 42). Its FunctionalPoint has ExcludedAsFilter[false] with
		/// FilterDataKey INVENTARIO_AJUSTE.A42, the same pattern as every A column.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A42", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A42]")]
        [Display(Name="A42", Description="", Order=50, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A42")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A42
		{
			get
			{
                return this._A42;
			}
			set
			{
                if ((this._A42 != value))
				{
					this.ValidateProperty("A42", value);
                    this.RaiseDataMemberChanging("A42");
                    this._A42 = value;
                    this.RaiseDataMemberChanged("A42");
				}
			}
		}

		/// <summary>
		/// A43 is at Display Order 49 (92 − 43), the sixth field of the ten-field last block.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A43", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A43]")]
        [Display(Name="A43", Description="", Order=49, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A43")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A43
		{
			get
			{
                return this._A43;
			}
			set
			{
                if ((this._A43 != value))
				{
					this.ValidateProperty("A43", value);
                    this.RaiseDataMemberChanging("A43");
                    this._A43 = value;
                    this.RaiseDataMemberChanged("A43");
				}
			}
		}

		/// <summary>
		/// A44 gets Display Order 48 (92 − 44), the fifth field of the last block.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A44", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A44]")]
        [Display(Name="A44", Description="", Order=48, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A44")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A44
		{
			get
			{
                return this._A44;
			}
			set
			{
                if ((this._A44 != value))
				{
					this.ValidateProperty("A44", value);
                    this.RaiseDataMemberChanging("A44");
                    this._A44 = value;
                    this.RaiseDataMemberChanged("A44");
				}
			}
		}

		/// <summary>
		/// A45 has Display Order 47 (92 − 45). Like the others, its setter validates before it
		/// raises the changing notice.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A45", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A45]")]
        [Display(Name="A45", Description="", Order=47, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A45")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A45
		{
			get
			{
                return this._A45;
			}
			set
			{
                if ((this._A45 != value))
				{
					this.ValidateProperty("A45", value);
                    this.RaiseDataMemberChanging("A45");
                    this._A45 = value;
                    this.RaiseDataMemberChanged("A45");
				}
			}
		}

		/// <summary>
		/// A46 is the one field of the last block whose Display Order equals its number: 92 − 46 =
		/// 46.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A46", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A46]")]
        [Display(Name="A46", Description="", Order=46, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A46")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A46
		{
			get
			{
                return this._A46;
			}
			set
			{
                if ((this._A46 != value))
				{
					this.ValidateProperty("A46", value);
                    this.RaiseDataMemberChanging("A46");
                    this._A46 = value;
                    this.RaiseDataMemberChanged("A46");
				}
			}
		}

		/// <summary>
		/// A47 has Display Order 45 (92 − 47), second in the block that A48 opens.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A47", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A47]")]
        [Display(Name="A47", Description="", Order=45, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A47")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A47
		{
			get
			{
                return this._A47;
			}
			set
			{
                if ((this._A47 != value))
				{
					this.ValidateProperty("A47", value);
                    this.RaiseDataMemberChanging("A47");
                    this._A47 = value;
                    this.RaiseDataMemberChanged("A47");
				}
			}
		}

		/// <summary>
		/// A48, the highest-numbered column, opens the last display block at Order 44, right after
		/// A23 at 43; 92 − 48 = 44. It is also the 48th and last A map in CreateMetaDataMaps.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A48", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A48]")]
        [Display(Name="A48", Description="", Order=44, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A48")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A48
		{
			get
			{
                return this._A48;
			}
			set
			{
                if ((this._A48 != value))
				{
					this.ValidateProperty("A48", value);
                    this.RaiseDataMemberChanging("A48");
                    this._A48 = value;
                    this.RaiseDataMemberChanged("A48");
				}
			}
		}

		/// <summary>
		/// A5 is shown second: Order = 7 − 5 = 2.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A5", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A5]")]
        [Display(Name="A5", Description="", Order=2, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A5")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A5
		{
			get
			{
                return this._A5;
			}
			set
			{
                if ((this._A5 != value))
				{
					this.ValidateProperty("A5", value);
                    this.RaiseDataMemberChanging("A5");
                    this._A5 = value;
                    this.RaiseDataMemberChanged("A5");
				}
			}
		}

		/// <summary>
		/// A6 has Display Order 1, so it is shown before every other field, keys included.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A6", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A6]")]
        [Display(Name="A6", Description="", Order=1, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A6")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A6
		{
			get
			{
                return this._A6;
			}
			set
			{
                if ((this._A6 != value))
				{
					this.ValidateProperty("A6", value);
                    this.RaiseDataMemberChanging("A6");
                    this._A6 = value;
                    this.RaiseDataMemberChanged("A6");
				}
			}
		}

		/// <summary>
		/// A7 closes the second display block at Order 27 (34 − 7), just before A38 at 28.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A7", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A7]")]
        [Display(Name="A7", Description="", Order=27, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A7")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A7
		{
			get
			{
                return this._A7;
			}
			set
			{
                if ((this._A7 != value))
				{
					this.ValidateProperty("A7", value);
                    this.RaiseDataMemberChanging("A7");
                    this._A7 = value;
                    this.RaiseDataMemberChanged("A7");
				}
			}
		}

		/// <summary>
		/// A8 has Display Order 26 (34 − 8) and is the eighth property map.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A8", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A8]")]
        [Display(Name="A8", Description="", Order=26, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A8")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A8
		{
			get
			{
                return this._A8;
			}
			set
			{
                if ((this._A8 != value))
				{
					this.ValidateProperty("A8", value);
                    this.RaiseDataMemberChanging("A8");
                    this._A8 = value;
                    this.RaiseDataMemberChanged("A8");
				}
			}
		}

		/// <summary>
		/// A9 gets Display Order 25 (34 − 9). It is the last A property declared, because under
		/// text sorting A9 follows A8.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"A9", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A9]")]
        [Display(Name="A9", Description="", Order=25, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A9")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> A9
		{
			get
			{
                return this._A9;
			}
			set
			{
                if ((this._A9 != value))
				{
					this.ValidateProperty("A9", value);
                    this.RaiseDataMemberChanging("A9");
                    this._A9 = value;
                    this.RaiseDataMemberChanged("A9");
				}
			}
		}

		/// <summary>
		/// Key part of at most 8 characters (BeltaroStringLength(8), Precision[8:0]). IsRequired
		/// makes data-contract deserialization fail when the member is missing from the payload;
		/// only the four key parts carry it.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"CodigoInventario", IsRequired = true, EmitDefaultValue = (true))]
        [Key()]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.CODIGO_INVENTARIO]")]
        [Display(Name="Codigo Inventario", Description="", Order=11, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.CODIGO_INVENTARIO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [Editable(true)]
        [RoundtripOriginal()]
		public string CodigoInventario
		{
			// Display Order 11 places this key last among the five non-A fields shown after A1.
			// When the IsNullOrEmpty extension reports the field null or empty, the getter stores
			// string.Empty and raises no notice. Simply reading the key can therefore change the
			// field from null to string.Empty.
			get
			{
                if ((this._CodigoInventario).IsNullOrEmpty())
				{
					// For example, on a new record _CodigoInventario starts null. The first read
					// stores string.Empty; after that, assigning string.Empty compares equal in
					// the setter and raises nothing.
					this._CodigoInventario = string.Empty;
				}
                return this._CodigoInventario;
			}
			set
			{
                // String != compares contents, so assigning an equal string from another source
                // does nothing. A null value passes this comparison and is stored, and the next
                // read turns it back into string.Empty.
                if ((this._CodigoInventario != value))
				{
					this.ValidateProperty("CodigoInventario", value);
                    this.RaiseDataMemberChanging("CodigoInventario");
                    this._CodigoInventario = value;
                    this.RaiseDataMemberChanged("CodigoInventario");
				}
			}
		}

		/// <summary>
		/// CorProduto is the ten-character key part shown at Display Order 8, first of the key
		/// fields. Its FunctionalPoint sets IsAutomaticSequency[true], as Produto's does;
		/// CodigoInventario and Filial leave it false.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.COR_PRODUTO]")]
        [DataMember(Name=@"CorProduto", IsRequired = true, EmitDefaultValue = (true))]
		[System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Display(Name="Cor Produto", Description="", Order=8, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.COR_PRODUTO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [RoundtripOriginal()]
		public string CorProduto
		{
			get
			{
                // This getter normalises on read like the other key getters: a null or empty field
                // is replaced by string.Empty and kept.
                if ((this._CorProduto).IsNullOrEmpty())
				{
					this._CorProduto = string.Empty;
				}
                return this._CorProduto;
			}
			set
			{
                // In CreateMetaDataMaps this property maps to COR_PRODUTO and is the third key map
                // added, after Filial and Produto.
                if ((this._CorProduto != value))
				{
					this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}

		/// <summary>
		/// Filial allows up to 25 characters, the widest key part, and is shown at Display Order
		/// 10. Together with CodigoInventario it forms the pair named in the Inventario
		/// association.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"Filial", IsRequired = true, EmitDefaultValue = (true))]
        [Key()]
        [Display(Name="Filial", Description="", Order=10, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.FILIAL")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.FILIAL]")]
        [Editable(true)]
        [RoundtripOriginal()]
		public string Filial
		{
			get
			{
                // An unset Filial therefore reads as string.Empty, the same value the injected
                // GetIdentity snippet assigns on the client.
                if ((this._Filial).IsNullOrEmpty())
				{
					this._Filial = string.Empty;
				}
                return this._Filial;
			}
			set
			{
                // Filial is the first key in the metadata list (position 49), mapped to column
                // FILIAL.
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
		/// Produto is a twelve-character key part at Display Order 9, between CorProduto and
		/// Filial. It maps to PRODUTO as the 50th property map.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"Produto", IsRequired = true, EmitDefaultValue = (true))]
        [Key()]
        [Display(Name="Produto", Description="", Order=9, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.PRODUTO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.PRODUTO]")]
        [Editable(true)]
        [RoundtripOriginal()]
		public string Produto
		{
			get
			{
                // The string.Empty write here goes straight to the field rather than through the
                // setter, so ValidateProperty and the notices do not run.
                if ((this._Produto).IsNullOrEmpty())
				{
					this._Produto = string.Empty;
				}
                return this._Produto;
			}
			set
			{
                // Changing a key part uses the same validate-then-notify sequence as the data
                // columns. Nothing here updates the Inventario reference or any other record.
                if ((this._Produto != value))
				{
					this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
				}
			}
		}

		/// <summary>
		/// QtdeAjuste has the same int? type and Precision[12:0] as the A columns, but unlike them
		/// it maps to a differently named column, QTDE_AJUSTE. It is shown at Display Order 7,
		/// right after A1, and is the 52nd property map.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name=@"QtdeAjuste", EmitDefaultValue = (true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.QTDE_AJUSTE]")]
        [Display(Name="Qtde Ajuste", Description="", Order=7, GroupName="", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.QTDE_AJUSTE")]
        [Editable(true)]
        [RoundtripOriginal()]
		public System.Nullable<int> QtdeAjuste
		{
			get
			{
                // No default is substituted, so an unset adjustment reads as null rather than 0.
                return this._QtdeAjuste;
			}
			set
			{
                // For example, with _QtdeAjuste null, assigning 0 counts as a change under the
                // lifted !=, so validation and both notices run. Assigning null afterwards counts
                // as a change again, because 0 != null.
                if ((this._QtdeAjuste != value))
				{
					this.ValidateProperty("QtdeAjuste", value);
                    this.RaiseDataMemberChanging("QtdeAjuste");
                    this._QtdeAjuste = value;
                    this.RaiseDataMemberChanged("QtdeAjuste");
				}
			}
		}

		/// <summary>
		/// This property navigates to the parent Inventario. The Association names
		/// Filial,CodigoInventario as both this key and the other key, with IsForeignKey true,
		/// which makes this record the dependent side. [Include] marks the parent for inclusion in
		/// serialized results when it is loaded. Display(AutoGenerateField = false) keeps it out of
		/// generated field lists.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name=@"Inventario", EmitDefaultValue = (true))]
        [SoapIgnore()]
        [Include()]
		[System.Xml.Serialization.XmlAttribute()]
        [Association(@"FK_Inventario_Etl03InventarioAjuste", @"Filial,CodigoInventario", @"Filial,CodigoInventario", IsForeignKey = true)]
		public Inventario Inventario
		{
			get
			{
				// The getter returns whatever was assigned; nothing here looks up the parent from
				// Filial and CodigoInventario.
				return this._Inventario;
			}
			set
			{
                // The setter calls neither ValidateProperty nor the data-member notices, only
                // RaisePropertyChanged. It also leaves Filial and CodigoInventario as they are, so
                // the reference and the key values can disagree.
                if ((this._Inventario != value))
				{
					this._Inventario = value;
                    this.RaisePropertyChanged("Inventario");
				}
			}
		}

        #endregion Propriedades
        #region Observação
		/// <summary>
		/// Extends the metadata from the base class with the mapping for this record's entity set.
		/// It reuses the base entry for POS9522.INVENTARIO_AJUSTE when there is one, and otherwise
		/// creates and appends a new entry. It then appends 53 property maps: A1 to A48 in numeric
		/// order, followed by Filial, Produto, CorProduto, QtdeAjuste and CodigoInventario. Every
		/// map names the same entity set and relation property, and only the four key parts have
		/// IsKey true.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            EdmEntityMetaData edmEntityMap;
            // The base list is extended in place and returned, and the entries already in it are
            // kept.
            List<EdmEntityMetaData> edmEntites = base.CreateMetaDataMaps();
            // Where with FirstOrDefault picks the first entry whose set name matches exactly,
            // using the ordinal string ==. If several entries match, the later ones are ignored.
            edmEntityMap = edmEntites.Where(e => e.QualifiedEntitySetName == "POS9522.INVENTARIO_AJUSTE").FirstOrDefault();

            // A null result means the base supplied no entry for this set, so one is built here.
            if (edmEntityMap == null)
            {
                // A new entry gets CheckExistence true and the EDM type for INVENTARIO_AJUSTE. An
                // entry reused from the base keeps whatever settings it already had.
                edmEntityMap = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.INVENTARIO_AJUSTE),
                    QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE"
                };
                // The new entry is appended after the base entries, so it ends up last in the
                // returned list.
                edmEntites.Add(edmEntityMap);
            }

            // Property maps are appended without checking PropertiesMap for a map with the same
            // Source, so a reused entry holds its earlier maps plus these 53. A1 maps to a column
            // of the same name.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A1",
                Target = "A1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A2 follows A1 directly, because maps are added in numeric order, unlike the text
            // order of the fields and properties.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A2",
                Target = "A2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // For all 48 A maps, Source and Target carry the same name, so the property name and
            // the column name coincide.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A3",
                Target = "A3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // IsKey and IsFK are false on every A map, and none of them sets TargetKeyName; only
            // the four key maps do.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A4",
                Target = "A4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A5",
                Target = "A5",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Each map repeats the set name of the entry it is added to,
            // POS9522.INVENTARIO_AJUSTE.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A6",
                Target = "A6",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });

            // RelationPropertyName is INVENTARIO_AJUSTE on every map, the same name as the EDM
            // type used for a new entry.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A7",
                Target = "A7",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A8",
                Target = "A8",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A9",
                Target = "A9",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A10 is the tenth map, while the A10 property is declared second among the A
            // properties.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A10",
                Target = "A10",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A11",
                Target = "A11",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });

            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A12",
                Target = "A12",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A13",
                Target = "A13",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A14",
                Target = "A14",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A15",
                Target = "A15",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A16",
                Target = "A16",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A17",
                Target = "A17",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A18 is added 18th. For every A map the list position equals the column number, from
            // A1 at 1 to A48 at 48.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A18",
                Target = "A18",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });

            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A19",
                Target = "A19",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A20",
                Target = "A20",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A21",
                Target = "A21",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A22",
                Target = "A22",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A23's map follows A22's here, although the two fall in different display blocks
            // (orders 43 and 12).
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A23",
                Target = "A23",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A24",
                Target = "A24",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A25",
                Target = "A25",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A26",
                Target = "A26",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A27",
                Target = "A27",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A28",
                Target = "A28",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A29",
                Target = "A29",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A30",
                Target = "A30",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A31",
                Target = "A31",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A32",
                Target = "A32",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A33",
                Target = "A33",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A34",
                Target = "A34",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A35",
                Target = "A35",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A36",
                Target = "A36",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A37",
                Target = "A37",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A38",
                Target = "A38",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A39 is mapped 39th, although it is displayed last (Order 53).
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A39",
                Target = "A39",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A40",
                Target = "A40",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A41",
                Target = "A41",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A42",
                Target = "A42",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A43",
                Target = "A43",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A44",
                Target = "A44",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A45",
                Target = "A45",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A46",
                Target = "A46",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A47",
                Target = "A47",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A48 closes the A maps at position 48. The five named maps that follow use different
            // Source and Target names.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A48",
                Target = "A48",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
 
            // Filial is the first key map, at position 49. The key maps add keys in the order
            // Filial, Produto, CorProduto, CodigoInventario, which differs from the alphabetical
            // column order in the PrimaryKeys list on the class.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Produto maps to PRODUTO as the second key, at position 50.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Produto",
                Target = "PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // CorProduto maps to COR_PRODUTO as the third key, at position 51.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CorProduto",
                Target = "COR_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // QtdeAjuste, at position 52, is the only named map that is not a key. It sets no
            // TargetKeyName and renames the property to QTDE_AJUSTE.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "QtdeAjuste",
                Target = "QTDE_AJUSTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });

            // CodigoInventario is added last, at position 53, so the key maps are not contiguous:
            // QtdeAjuste sits between CorProduto and this one. No map sets IsFK; the link to
            // Inventario is expressed only by the Association attribute on the Inventario
            // property.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoInventario",
                Target = "CODIGO_INVENTARIO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
 
			// Callers receive the same list object the base returned, holding the base entries
			// followed by the INVENTARIO_AJUSTE entry if it was created here.
			return edmEntites;
		}

        #endregion Observação
        #region Métodos
		/// <summary>
		/// The body is empty, so calling this after a record is added reads and changes nothing.
		/// </summary>
		public void OnAfterAdd() 
		{
		}

		/// <summary>
		/// The body is empty, so calling this before a delete leaves the record and its parent
		/// reference unchanged.
		/// </summary>
		public void OnBeforeDelete() 
		{
		}

        /// <summary>
        /// This property returns null on every call and is excluded from both XML and data-contract
        /// serialization, so a caller asking this record for its IBusinessContextControl always
        /// gets null.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
 
		#endregion Métodos

        //Inicio da declaração das propriedades utilizadas para a configuração de estados visuais (StateRules).
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A1StateRule
        {
            // A1StateRule holds display state for A1. Both serializers skip it, so it never
            // travels with the record, and it starts null.
            get { return _A1StateRule; }
            set
            {
                // The != check skips the notice when the same rule is assigned again, or when null
                // is assigned while already null.
                if (_A1StateRule != value)
                {
                    _A1StateRule = value;
                    // This raises only the plain property-changed notice and runs no validation,
                    // so rule changes stay outside the change sequence that A1 itself uses.
                    this.RaisePropertyChanged("A1StateRule");
                }
            }
        }
        /// <summary>
        /// A10StateRule matches A10 by name only; nothing in this class links the two values.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A10StateRule
        {
            get { return _A10StateRule; }
            set
            {
                if (_A10StateRule != value)
                {
                    _A10StateRule = value;
                    this.RaisePropertyChanged("A10StateRule");
                }
            }
        }
        /// <summary>
        /// For A11StateRule, assigning null clears the rule and raises the notice only if a rule
        /// was set.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A11StateRule
        {
            get { return _A11StateRule; }
            set
            {
                if (_A11StateRule != value)
                {
                    _A11StateRule = value;
                    this.RaisePropertyChanged("A11StateRule");
                }
            }
        }
        /// <summary>
        /// A12StateRule follows the same text-sorted declaration order as the data properties.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A12StateRule
        {
            get { return _A12StateRule; }
            set
            {
                if (_A12StateRule != value)
                {
                    _A12StateRule = value;
                    this.RaisePropertyChanged("A12StateRule");
                }
            }
        }
        /// <summary>
        /// The "A13StateRule" literal in the notice is not derived from the property name, so it
        /// must be changed along with it.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A13StateRule
        {
            get { return _A13StateRule; }
            set
            {
                if (_A13StateRule != value)
                {
                    _A13StateRule = value;
                    this.RaisePropertyChanged("A13StateRule");
                }
            }
        }
        /// <summary>
        /// CreateMetaDataMaps does not touch A14StateRule; it maps only the data properties.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A14StateRule
        {
            get { return _A14StateRule; }
            set
            {
                if (_A14StateRule != value)
                {
                    _A14StateRule = value;
                    this.RaisePropertyChanged("A14StateRule");
                }
            }
        }
        /// <summary>
        /// Unlike A15, A15StateRule carries no Display, FunctionalPoint or DataMember attributes.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A15StateRule
        {
            get { return _A15StateRule; }
            set
            {
                if (_A15StateRule != value)
                {
                    _A15StateRule = value;
                    this.RaisePropertyChanged("A15StateRule");
                }
            }
        }
        /// <summary>
        /// The A16StateRule getter returns the stored rule as it is, with no default instance
        /// created.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A16StateRule
        {
            get { return _A16StateRule; }
            set
            {
                if (_A16StateRule != value)
                {
                    _A16StateRule = value;
                    this.RaisePropertyChanged("A16StateRule");
                }
            }
        }
        /// <summary>
        /// A17StateRule is publicly writable, so any caller can replace the rule for A17.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A17StateRule
        {
            get { return _A17StateRule; }
            set
            {
                if (_A17StateRule != value)
                {
                    _A17StateRule = value;
                    this.RaisePropertyChanged("A17StateRule");
                }
            }
        }
        /// <summary>
        /// A18StateRule, like all 53 rule properties, is skipped by both serializers through
        /// IgnoreDataMember and XmlIgnore.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A18StateRule
        {
            get { return _A18StateRule; }
            set
            {
                if (_A18StateRule != value)
                {
                    _A18StateRule = value;
                    this.RaisePropertyChanged("A18StateRule");
                }
            }
        }
        /// <summary>
        /// A19StateRule is the last of the A1x group in declaration order, just before A2StateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A19StateRule
        {
            get { return _A19StateRule; }
            set
            {
                if (_A19StateRule != value)
                {
                    _A19StateRule = value;
                    this.RaisePropertyChanged("A19StateRule");
                }
            }
        }
        /// <summary>
        /// A2StateRule goes with A2, which is shown at Display Order 5.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A2StateRule
        {
            get { return _A2StateRule; }
            set
            {
                if (_A2StateRule != value)
                {
                    _A2StateRule = value;
                    this.RaisePropertyChanged("A2StateRule");
                }
            }
        }
        /// <summary>
        /// A20StateRule goes with A20, shown at Display Order 14.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A20StateRule
        {
            get { return _A20StateRule; }
            set
            {
                if (_A20StateRule != value)
                {
                    _A20StateRule = value;
                    this.RaisePropertyChanged("A20StateRule");
                }
            }
        }
        /// <summary>
        /// A21StateRule goes with A21, shown at Display Order 13.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A21StateRule
        {
            get { return _A21StateRule; }
            set
            {
                if (_A21StateRule != value)
                {
                    _A21StateRule = value;
                    this.RaisePropertyChanged("A21StateRule");
                }
            }
        }
        /// <summary>
        /// A22StateRule goes with A22, the first field after the keys, at Order 12.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A22StateRule
        {
            get { return _A22StateRule; }
            set
            {
                if (_A22StateRule != value)
                {
                    _A22StateRule = value;
                    this.RaisePropertyChanged("A22StateRule");
                }
            }
        }
        /// <summary>
        /// A23StateRule goes with A23, which closes the third display block at Order 43.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A23StateRule
        {
            get { return _A23StateRule; }
            set
            {
                if (_A23StateRule != value)
                {
                    _A23StateRule = value;
                    this.RaisePropertyChanged("A23StateRule");
                }
            }
        }
        /// <summary>
        /// A24StateRule is null until assigned; readers have to allow for a missing rule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A24StateRule
        {
            get { return _A24StateRule; }
            set
            {
                if (_A24StateRule != value)
                {
                    _A24StateRule = value;
                    this.RaisePropertyChanged("A24StateRule");
                }
            }
        }
        /// <summary>
        /// A25StateRule raises its notice after the new rule is stored, so handlers read the new
        /// value.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A25StateRule
        {
            get { return _A25StateRule; }
            set
            {
                if (_A25StateRule != value)
                {
                    _A25StateRule = value;
                    this.RaisePropertyChanged("A25StateRule");
                }
            }
        }
        /// <summary>
        /// A26StateRule goes with A26, shown at Display Order 40.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A26StateRule
        {
            get { return _A26StateRule; }
            set
            {
                if (_A26StateRule != value)
                {
                    _A26StateRule = value;
                    this.RaisePropertyChanged("A26StateRule");
                }
            }
        }
        /// <summary>
        /// A27StateRule goes with A27, shown at Display Order 39.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A27StateRule
        {
            get { return _A27StateRule; }
            set
            {
                if (_A27StateRule != value)
                {
                    _A27StateRule = value;
                    this.RaisePropertyChanged("A27StateRule");
                }
            }
        }
        /// <summary>
        /// A28StateRule goes with A28, shown at Display Order 38.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A28StateRule
        {
            get { return _A28StateRule; }
            set
            {
                if (_A28StateRule != value)
                {
                    _A28StateRule = value;
                    this.RaisePropertyChanged("A28StateRule");
                }
            }
        }
        /// <summary>
        /// A29StateRule precedes A3StateRule in declaration because names are sorted as text.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A29StateRule
        {
            get { return _A29StateRule; }
            set
            {
                if (_A29StateRule != value)
                {
                    _A29StateRule = value;
                    this.RaisePropertyChanged("A29StateRule");
                }
            }
        }
        /// <summary>
        /// A3StateRule goes with A3, shown at Display Order 4.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A3StateRule
        {
            get { return _A3StateRule; }
            set
            {
                if (_A3StateRule != value)
                {
                    _A3StateRule = value;
                    this.RaisePropertyChanged("A3StateRule");
                }
            }
        }
        /// <summary>
        /// A30StateRule goes with A30, shown at Display Order 36.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A30StateRule
        {
            get { return _A30StateRule; }
            set
            {
                if (_A30StateRule != value)
                {
                    _A30StateRule = value;
                    this.RaisePropertyChanged("A30StateRule");
                }
            }
        }
        /// <summary>
        /// A31StateRule goes with A31, shown at Display Order 35.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A31StateRule
        {
            get { return _A31StateRule; }
            set
            {
                if (_A31StateRule != value)
                {
                    _A31StateRule = value;
                    this.RaisePropertyChanged("A31StateRule");
                }
            }
        }
        /// <summary>
        /// A32StateRule goes with A32, shown at Display Order 34.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A32StateRule
        {
            get { return _A32StateRule; }
            set
            {
                if (_A32StateRule != value)
                {
                    _A32StateRule = value;
                    this.RaisePropertyChanged("A32StateRule");
                }
            }
        }
        /// <summary>
        /// A33StateRule goes with A33, whose Display Order equals its number.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A33StateRule
        {
            get { return _A33StateRule; }
            set
            {
                if (_A33StateRule != value)
                {
                    _A33StateRule = value;
                    this.RaisePropertyChanged("A33StateRule");
                }
            }
        }
        /// <summary>
        /// A34StateRule goes with A34, shown at Display Order 32.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A34StateRule
        {
            get { return _A34StateRule; }
            set
            {
                if (_A34StateRule != value)
                {
                    _A34StateRule = value;
                    this.RaisePropertyChanged("A34StateRule");
                }
            }
        }
        /// <summary>
        /// A35StateRule goes with A35, shown at Display Order 31.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A35StateRule
        {
            get { return _A35StateRule; }
            set
            {
                if (_A35StateRule != value)
                {
                    _A35StateRule = value;
                    this.RaisePropertyChanged("A35StateRule");
                }
            }
        }
        /// <summary>
        /// A36StateRule goes with A36, shown at Display Order 30.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A36StateRule
        {
            get { return _A36StateRule; }
            set
            {
                if (_A36StateRule != value)
                {
                    _A36StateRule = value;
                    this.RaisePropertyChanged("A36StateRule");
                }
            }
        }
        /// <summary>
        /// A37StateRule goes with A37, shown at Display Order 29.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A37StateRule
        {
            get { return _A37StateRule; }
            set
            {
                if (_A37StateRule != value)
                {
                    _A37StateRule = value;
                    this.RaisePropertyChanged("A37StateRule");
                }
            }
        }
        /// <summary>
        /// A38StateRule goes with A38, which opens the third display block at Order 28.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A38StateRule
        {
            get { return _A38StateRule; }
            set
            {
                if (_A38StateRule != value)
                {
                    _A38StateRule = value;
                    this.RaisePropertyChanged("A38StateRule");
                }
            }
        }
        /// <summary>
        /// A39StateRule goes with A39, the field shown last, at Order 53.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A39StateRule
        {
            get { return _A39StateRule; }
            set
            {
                if (_A39StateRule != value)
                {
                    _A39StateRule = value;
                    this.RaisePropertyChanged("A39StateRule");
                }
            }
        }
        /// <summary>
        /// A4StateRule goes with A4, shown at Display Order 3.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A4StateRule
        {
            get { return _A4StateRule; }
            set
            {
                if (_A4StateRule != value)
                {
                    _A4StateRule = value;
                    this.RaisePropertyChanged("A4StateRule");
                }
            }
        }
        /// <summary>
        /// A40StateRule goes with A40, shown at Display Order 52.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A40StateRule
        {
            get { return _A40StateRule; }
            set
            {
                if (_A40StateRule != value)
                {
                    _A40StateRule = value;
                    this.RaisePropertyChanged("A40StateRule");
                }
            }
        }
        /// <summary>
        /// A41StateRule goes with A41, shown at Display Order 51.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A41StateRule
        {
            get { return _A41StateRule; }
            set
            {
                if (_A41StateRule != value)
                {
                    _A41StateRule = value;
                    this.RaisePropertyChanged("A41StateRule");
                }
            }
        }
        /// <summary>
        /// A42StateRule goes with A42, shown at Display Order 50.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A42StateRule
        {
            get { return _A42StateRule; }
            set
            {
                if (_A42StateRule != value)
                {
                    _A42StateRule = value;
                    this.RaisePropertyChanged("A42StateRule");
                }
            }
        }
        /// <summary>
        /// A43StateRule goes with A43, shown at Display Order 49.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A43StateRule
        {
            get { return _A43StateRule; }
            set
            {
                if (_A43StateRule != value)
                {
                    _A43StateRule = value;
                    this.RaisePropertyChanged("A43StateRule");
                }
            }
        }
        /// <summary>
        /// A44StateRule goes with A44, shown at Display Order 48.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A44StateRule
        {
            get { return _A44StateRule; }
            set
            {
                if (_A44StateRule != value)
                {
                    _A44StateRule = value;
                    this.RaisePropertyChanged("A44StateRule");
                }
            }
        }
        /// <summary>
        /// A45StateRule goes with A45, shown at Display Order 47.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A45StateRule
        {
            get { return _A45StateRule; }
            set
            {
                if (_A45StateRule != value)
                {
                    _A45StateRule = value;
                    this.RaisePropertyChanged("A45StateRule");
                }
            }
        }
        /// <summary>
        /// A46StateRule goes with A46, whose Display Order equals its number.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A46StateRule
        {
            get { return _A46StateRule; }
            set
            {
                if (_A46StateRule != value)
                {
                    _A46StateRule = value;
                    this.RaisePropertyChanged("A46StateRule");
                }
            }
        }
        /// <summary>
        /// A47StateRule goes with A47, shown at Display Order 45.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A47StateRule
        {
            get { return _A47StateRule; }
            set
            {
                if (_A47StateRule != value)
                {
                    _A47StateRule = value;
                    this.RaisePropertyChanged("A47StateRule");
                }
            }
        }
        /// <summary>
        /// A48StateRule goes with A48, which opens the last display block at Order 44.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A48StateRule
        {
            get { return _A48StateRule; }
            set
            {
                if (_A48StateRule != value)
                {
                    _A48StateRule = value;
                    this.RaisePropertyChanged("A48StateRule");
                }
            }
        }
        /// <summary>
        /// A5StateRule goes with A5, shown second at Display Order 2.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A5StateRule
        {
            get { return _A5StateRule; }
            set
            {
                if (_A5StateRule != value)
                {
                    _A5StateRule = value;
                    this.RaisePropertyChanged("A5StateRule");
                }
            }
        }
        /// <summary>
        /// A6StateRule goes with A6, the first field shown, at Display Order 1.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A6StateRule
        {
            get { return _A6StateRule; }
            set
            {
                if (_A6StateRule != value)
                {
                    _A6StateRule = value;
                    this.RaisePropertyChanged("A6StateRule");
                }
            }
        }
        /// <summary>
        /// A7StateRule goes with A7, which closes the second display block at Order 27.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A7StateRule
        {
            get { return _A7StateRule; }
            set
            {
                if (_A7StateRule != value)
                {
                    _A7StateRule = value;
                    this.RaisePropertyChanged("A7StateRule");
                }
            }
        }
        /// <summary>
        /// A8StateRule goes with A8, shown at Display Order 26.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A8StateRule
        {
            get { return _A8StateRule; }
            set
            {
                if (_A8StateRule != value)
                {
                    _A8StateRule = value;
                    this.RaisePropertyChanged("A8StateRule");
                }
            }
        }
        /// <summary>
        /// A9StateRule, which goes with A9 at Display Order 25, is the last A rule declared.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule A9StateRule
        {
            get { return _A9StateRule; }
            set
            {
                if (_A9StateRule != value)
                {
                    _A9StateRule = value;
                    this.RaisePropertyChanged("A9StateRule");
                }
            }
        }
        /// <summary>
        /// CodigoInventarioStateRule goes with the eight-character key part shown at Display Order
        /// 11.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoInventarioStateRule
        {
            get { return _CodigoInventarioStateRule; }
            set
            {
                if (_CodigoInventarioStateRule != value)
                {
                    _CodigoInventarioStateRule = value;
                    this.RaisePropertyChanged("CodigoInventarioStateRule");
                }
            }
        }
        /// <summary>
        /// CorProdutoStateRule goes with the ten-character key part shown at Display Order 8.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// FilialStateRule goes with the 25-character key part shown at Display Order 10.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// ProdutoStateRule goes with the twelve-character key part shown at Display Order 9.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// QtdeAjusteStateRule goes with the adjustment quantity shown at Display Order 7. It is
        /// the last of the 53 rule properties.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeAjusteStateRule
        {
            get { return _QtdeAjusteStateRule; }
            set
            {
                if (_QtdeAjusteStateRule != value)
                {
                    _QtdeAjusteStateRule = value;
                    this.RaisePropertyChanged("QtdeAjusteStateRule");
                }
            }
        }
        //Fim da declaração das propriedades utilizadas para a configuração de estados visuais (StateRules).
		
	}
    #endregion Etl03InventarioAjuste
}
