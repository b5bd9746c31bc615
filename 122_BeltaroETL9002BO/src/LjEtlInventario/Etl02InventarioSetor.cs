/*
 * Models one INVENTARIO_SETOR row as a serializable entity derived from Beltaro.Data.Entity. It
 * carries five string key fields (CodigoInventario, CorProduto, Filial, Local, Produto), a
 * nullable transfer date, forty-nine nullable integer counts (Q1 to Q48 plus QtdeContagem) and a
 * link to the parent Inventario. Each of the 55 data-property setters follows the same path: stop
 * if the value is unchanged, call ValidateProperty, raise the data-member changing notification,
 * store the value, then raise the changed notification. Each data property also has a companion
 * VisualStateRule property; these are kept out of serialization and raise only a plain
 * property-changed notification. CreateMetaDataMaps extends the base mapping list with the column
 * map for the POS9522.INVENTARIO_SETOR entity set, pairing each data property with its column and
 * flagging the five keys.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9522.EDM;


    /// <summary>
    /// Classe gerada automaticamente pelo Framework - TAbela INVENTARIO_SETOR
    /// </summary>
    [DataContract(Name = "Etl02InventarioSetor", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "INVENTARIO_SETOR.CODIGO_INVENTARIO,INVENTARIO_SETOR.COR_PRODUTO,INVENTARIO_SETOR.FILIAL,INVENTARIO_SETOR.LOCAL,INVENTARIO_SETOR.PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity",@"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_local == null) _local =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_SETOR as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO];EdmEntityName[INVENTARIO_SETOR];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
    [Serializable()]
    public class Etl02InventarioSetor : Beltaro.Data.Entity
    {
        #region Properties


		#region CodigoInventario

		/// <summary>
		///  Propriedade que representa o Campo CODIGO_INVENTARIO da tabela INVENTARIO_SETOR.
		/// </summary>
		private string _CodigoInventario;
		/// <summary>
		/// One of the five [Key] columns, along with CorProduto, Filial, Local and Produto.
		/// IsRequired makes the data-contract serializer fail when a payload lacks this member.
		/// BeltaroStringLength(8) matches the Precision[8:0] in the FunctionalPoint string. Display
		/// Order 10 puts it after the other four keys, which use Orders 6 to 9.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "CodigoInventario", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Inventario", Description="", GroupName="", Order=10, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.CODIGO_INVENTARIO")]
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.CODIGO_INVENTARIO]")]
		[BeltaroStringLength(8)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodigoInventario
        {
			get 
			{
				// When the IsNullOrEmpty extension reports true, the backing field is overwritten
				// with string.Empty directly. That write bypasses the setter, so it triggers no
				// validation and no changing or changed notification.
				if (_CodigoInventario.IsNullOrEmpty())
				{
					_CodigoInventario = string.Empty;
				}
				return _CodigoInventario;
			}
            set
            {
                // The comparison reads the raw field, not the getter. If the field still holds
                // null, assigning string.Empty counts as a change and runs validation and both
                // notifications. Assigning the text already stored does nothing at all.
                if (_CodigoInventario != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written. So whatever ValidateProperty does with a rejected value happens
                    // while the previous key value is still stored.
                    ValidateProperty("CodigoInventario", value);

					// Changing is raised before the write and Changed after it. Listeners on the
					// first still read the old key, and listeners on the second read the new one.
					RaiseDataMemberChanging("CodigoInventario");
                    _CodigoInventario = value;
					RaiseDataMemberChanged("CodigoInventario");
                }
            }
        }
        /// <summary>
        /// Holds the visual rule for CodigoInventario only. XmlIgnore and IgnoreDataMember keep it
        /// out of both XML and data-contract output, so it is not carried along when the entity is
        /// serialized.
        /// </summary>
        private VisualStateRule _CodigoInventarioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoInventarioStateRule
        {
            get
            {
                return this._CodigoInventarioStateRule;
            }
            set
            {
                // This setter skips ValidateProperty and the data-member changing/changed pair. It
                // raises only RaisePropertyChanged, so swapping a rule is reported differently
                // from editing the key value it describes.
                if ((this._CodigoInventarioStateRule != value))
                {
                    this._CodigoInventarioStateRule = value;
                    RaisePropertyChanged("CodigoInventarioStateRule");
                }
            }
        }
		#endregion
		#region CorProduto

		/// <summary>
		///  Propriedade que representa o Campo COR_PRODUTO da tabela INVENTARIO_SETOR.
		/// </summary>
		private string _CorProduto;
		/// <summary>
		/// Composite key member with Display Order 6, the first of the key block, just after
		/// QtdeContagem at Order 5. Its string length of 10 agrees with Precision[10:0].
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cor Produto", Description="", GroupName="", Order=6, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.COR_PRODUTO")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.COR_PRODUTO]")]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CorProduto
        {
			get 
			{
				// Replaces a value the extension reports as null or empty with string.Empty in the
				// field itself. This happens without going through the setter's notifications.
				if (_CorProduto.IsNullOrEmpty())
				{
					_CorProduto = string.Empty;
				}
				return _CorProduto;
			}
            set
            {
                // Example: if the field holds "AZ", assigning "AZ" stops here. Assigning "BR"
                // calls ValidateProperty("CorProduto", "BR"), raises Changing, stores "BR" and
                // raises Changed.
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);

					RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        /// <summary>
        /// Rule object for CorProduto. It is excluded from both serializers and is not part of the
        /// key or of the metadata map built in CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule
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
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
		#endregion
		#region DataParaTransferencia

		/// <summary>
		///  Propriedade que representa o Campo DATA_PARA_TRANSFERENCIA da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		/// <summary>
		/// Not a key, and its DataMember lacks IsRequired, so a payload may omit it. Display Order
		/// 43 places it between Q21 (42) and Q48 (44). DataFormatString[d] and the DateTimeTextBox
		/// class describe how it is shown.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", GroupName="", Order=43, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
			// Returns the field unchanged. Unlike the string keys there is no normalization, so
			// null comes back as null and means that no date is set.
			get 
			{
				return _DataParaTransferencia;
			}
            set
            {
                // The lifted DateTime comparison treats null and any date as different. Two
                // DateTime values compare by ticks alone, so assigning the same instant with a
                // different DateTimeKind counts as unchanged and is skipped.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);

					RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Visual rule paired with DataParaTransferencia. It lives only on this instance because
        /// both serializers ignore it.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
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
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
		#endregion
		#region Filial

		/// <summary>
		///  Propriedade que representa o Campo FILIAL da tabela INVENTARIO_SETOR.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// Key member with the widest limit, 25 characters, matching Precision[25:0]. Display Order
		/// 9. Together with CodigoInventario it forms the pair named in the Inventario association
		/// and in the SubQueryInfo join to the parent.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Filial", Description="", GroupName="", Order=9, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.FILIAL")]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.FILIAL]")]
		[BeltaroStringLength(25)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Filial
        {
			get 
			{
				// Same empty-to-string.Empty rewrite as the other key getters. The getter can
				// change the field while reading it.
				if (_Filial.IsNullOrEmpty())
				{
					_Filial = string.Empty;
				}
				return _Filial;
			}
            set
            {
                // Changing Filial here does not touch _Inventario. The stored parent reference
                // stays as it was even when the key pair named by the association no longer
                // matches it.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);

					RaiseDataMemberChanging("Filial");
                    _Filial = value;
					RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Rule holder for Filial. Its setter raises only RaisePropertyChanged("FilialStateRule").
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
		#endregion
		#region Local

		/// <summary>
		///  Propriedade que representa o Campo LOCAL da tabela INVENTARIO_SETOR.
		/// </summary>
		private string _Local;
		/// <summary>
		/// Shortest key, limited to 4 characters per BeltaroStringLength(4) and Precision[4:0].
		/// Display Order 8, between Produto (7) and Filial (9).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "Local", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Local", Description="", GroupName="", Order=8, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.LOCAL")]
		[FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.LOCAL]")]
		[BeltaroStringLength(4)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Local
        {
			get 
			{
				// Field rewrite on read: a value the extension reports as empty is replaced by
				// string.Empty without notifications.
				if (_Local.IsNullOrEmpty())
				{
					_Local = string.Empty;
				}
				return _Local;
			}
            set
            {
                // Example: field "A1", assign "A1": nothing runs. Assign "B2":
                // ValidateProperty("Local", "B2") runs first, then the changing notification, the
                // write, and the changed notification.
                if (_Local != value)
                {
                    ValidateProperty("Local", value);

					RaiseDataMemberChanging("Local");
                    _Local = value;
					RaiseDataMemberChanged("Local");
                }
            }
        }
        /// <summary>
        /// Visual rule for Local. It is ignored by XML and data-contract serialization.
        /// </summary>
        private VisualStateRule _LocalStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LocalStateRule
        {
            get
            {
                return this._LocalStateRule;
            }
            set
            {
                if ((this._LocalStateRule != value))
                {
                    this._LocalStateRule = value;
                    RaisePropertyChanged("LocalStateRule");
                }
            }
        }
		#endregion
		#region Produto

		/// <summary>
		///  Propriedade que representa o Campo PRODUTO da tabela INVENTARIO_SETOR.
		/// </summary>
		private string _Produto;
		/// <summary>
		/// Key member limited to 12 characters, in line with Precision[12:0]. Display Order 7 sits
		/// between CorProduto (6) and Local (8).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Produto", Description="", GroupName="", Order=7, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.PRODUTO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.PRODUTO]")]
		[BeltaroStringLength(12)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Produto
        {
			get 
			{
				// Reading Produto may itself write string.Empty into the field when the extension
				// reports it empty.
				if (_Produto.IsNullOrEmpty())
				{
					_Produto = string.Empty;
				}
				return _Produto;
			}
            set
            {
                // Plain string equality decides whether anything happens. Text that differs only
                // in case, such as "abc" against "ABC", is a change and goes through validation
                // and both notifications.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);

					RaiseDataMemberChanging("Produto");
                    _Produto = value;
					RaiseDataMemberChanged("Produto");
                }
            }
        }
        /// <summary>
        /// Separate rule slot for Produto. Setting it raises only
        /// RaisePropertyChanged("ProdutoStateRule").
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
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
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
		#endregion
		#region Q1

		/// <summary>
		///  Propriedade que representa o Campo Q1 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q1;
		/// <summary>
		/// Display Order 4, after Q4, Q3 and Q2 (Orders 1 to 3) and before QtdeContagem (5). The
		/// first four counts are therefore shown in reverse number order. IsNull[true] matches the
		/// Nullable&lt;int&gt; type.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q1", Description="", GroupName="", Order=4, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q1")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q1]")]
        public Nullable<int> Q1
        {
			// Returns the stored count as is; null is a legitimate value here, not an unset
			// placeholder.
			get 
			{
				return _Q1;
			}
            set
            {
                // Lifted int? comparison: null to 0 is a change, 0 to 0 is not, and null to null
                // is not. Clearing Q1 from 7 back to null runs validation and both notifications.
                if (_Q1 != value)
                {
                    // ValidateProperty receives the new value before the field changes, so the old
                    // count is what other members read during validation.
                    ValidateProperty("Q1", value);

					RaiseDataMemberChanging("Q1");
                    _Q1 = value;
					RaiseDataMemberChanged("Q1");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q1 only. Each count has its own field, so setting Q1's rule leaves the
        /// others untouched.
        /// </summary>
        private VisualStateRule _Q1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q1StateRule
        {
            get
            {
                return this._Q1StateRule;
            }
            set
            {
                if ((this._Q1StateRule != value))
                {
                    this._Q1StateRule = value;
                    RaisePropertyChanged("Q1StateRule");
                }
            }
        }
		#endregion
		#region Q10

		/// <summary>
		///  Propriedade que representa o Campo Q10 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q10;
		/// <summary>
		/// Display Order 21 falls in the block Q20 to Q5, which runs from Order 11 to 26 in
		/// descending number order. Q10 sits between Q11 (20) and Q9 (22).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q10", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q10", Description="", GroupName="", Order=21, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q10")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q10]")]
        public Nullable<int> Q10
        {
			get 
			{
				return _Q10;
			}
            set
            {
                // Example: _Q10 is 12 and 12 is assigned: no call happens. Assigning 13 validates,
                // raises Changing("Q10"), stores 13 and raises Changed("Q10").
                if (_Q10 != value)
                {
                    ValidateProperty("Q10", value);

					RaiseDataMemberChanging("Q10");
                    _Q10 = value;
					RaiseDataMemberChanged("Q10");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q10. It is excluded from both serializers and reported through
        /// RaisePropertyChanged only.
        /// </summary>
        private VisualStateRule _Q10StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q10StateRule
        {
            get
            {
                return this._Q10StateRule;
            }
            set
            {
                if ((this._Q10StateRule != value))
                {
                    this._Q10StateRule = value;
                    RaisePropertyChanged("Q10StateRule");
                }
            }
        }
		#endregion
		#region Q11

		/// <summary>
		///  Propriedade que representa o Campo Q11 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q11;
		/// <summary>
		/// Order 20 puts Q11 right before Q10 (21) and after Q12 (19) on screen.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q11", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q11", Description="", GroupName="", Order=20, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q11")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q11]")]
        public Nullable<int> Q11
        {
			get 
			{
				return _Q11;
			}
            set
            {
                // Going from 0 to null is a change under the lifted comparison. So clearing a zero
                // count still triggers validation and notifications.
                if (_Q11 != value)
                {
                    ValidateProperty("Q11", value);

					RaiseDataMemberChanging("Q11");
                    _Q11 = value;
					RaiseDataMemberChanged("Q11");
                }
            }
        }
        /// <summary>
        /// Companion rule for Q11. It is not part of the data members sent over the wire.
        /// </summary>
        private VisualStateRule _Q11StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q11StateRule
        {
            get
            {
                return this._Q11StateRule;
            }
            set
            {
                if ((this._Q11StateRule != value))
                {
                    this._Q11StateRule = value;
                    RaisePropertyChanged("Q11StateRule");
                }
            }
        }
		#endregion
		#region Q12

		/// <summary>
		///  Propriedade que representa o Campo Q12 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q12;
		/// <summary>
		/// Display Order 19, between Q13 (18) and Q11 (20).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q12", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q12", Description="", GroupName="", Order=19, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q12")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q12]")]
        public Nullable<int> Q12
        {
			get 
			{
				return _Q12;
			}
            set
            {
                // Assigning null when _Q12 is already null compares equal and returns without
                // calling ValidateProperty.
                if (_Q12 != value)
                {
                    ValidateProperty("Q12", value);

					RaiseDataMemberChanging("Q12");
                    _Q12 = value;
					RaiseDataMemberChanged("Q12");
                }
            }
        }
        /// <summary>
        /// Rule holder for Q12. Its setter raises only "Q12StateRule".
        /// </summary>
        private VisualStateRule _Q12StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q12StateRule
        {
            get
            {
                return this._Q12StateRule;
            }
            set
            {
                if ((this._Q12StateRule != value))
                {
                    this._Q12StateRule = value;
                    RaisePropertyChanged("Q12StateRule");
                }
            }
        }
		#endregion
		#region Q13

		/// <summary>
		///  Propriedade que representa o Campo Q13 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q13;
		/// <summary>
		/// Order 18 within the descending Q20 to Q5 block.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q13", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q13", Description="", GroupName="", Order=18, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q13")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q13]")]
        public Nullable<int> Q13
        {
			get 
			{
				return _Q13;
			}
            set
            {
                // Example: 4 then 5 gives one full validate-change cycle for the second
                // assignment. Assigning 5 again leaves everything as it is.
                if (_Q13 != value)
                {
                    ValidateProperty("Q13", value);

					RaiseDataMemberChanging("Q13");
                    _Q13 = value;
					RaiseDataMemberChanged("Q13");
                }
            }
        }
        /// <summary>
        /// Per-field visual rule for Q13. It is ignored by XML and data-contract serialization.
        /// </summary>
        private VisualStateRule _Q13StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q13StateRule
        {
            get
            {
                return this._Q13StateRule;
            }
            set
            {
                if ((this._Q13StateRule != value))
                {
                    this._Q13StateRule = value;
                    RaisePropertyChanged("Q13StateRule");
                }
            }
        }
		#endregion
		#region Q14

		/// <summary>
		///  Propriedade que representa o Campo Q14 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q14;
		/// <summary>
		/// Display Order 17; Q15 is 16 and Q13 is 18.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q14", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q14", Description="", GroupName="", Order=17, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q14")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q14]")]
        public Nullable<int> Q14
        {
			get 
			{
				return _Q14;
			}
            set
            {
                // Negative values pass this comparison like any other; whether they are allowed is
                // up to ValidateProperty.
                if (_Q14 != value)
                {
                    ValidateProperty("Q14", value);

					RaiseDataMemberChanging("Q14");
                    _Q14 = value;
					RaiseDataMemberChanged("Q14");
                }
            }
        }
        /// <summary>
        /// Separate rule slot for Q14.
        /// </summary>
        private VisualStateRule _Q14StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q14StateRule
        {
            get
            {
                return this._Q14StateRule;
            }
            set
            {
                if ((this._Q14StateRule != value))
                {
                    this._Q14StateRule = value;
                    RaisePropertyChanged("Q14StateRule");
                }
            }
        }
		#endregion
		#region Q15

		/// <summary>
		///  Propriedade que representa o Campo Q15 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q15;
		/// <summary>
		/// Order 16, between Q16 (15) and Q14 (17).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q15", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q15", Description="", GroupName="", Order=16, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q15")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q15]")]
        public Nullable<int> Q15
        {
			get 
			{
				return _Q15;
			}
            set
            {
                // null to 3 is a change: validation runs with 3, then Changing, the write, and
                // Changed.
                if (_Q15 != value)
                {
                    ValidateProperty("Q15", value);

					RaiseDataMemberChanging("Q15");
                    _Q15 = value;
					RaiseDataMemberChanged("Q15");
                }
            }
        }
        /// <summary>
        /// Visual rule bound to Q15. It changes only through RaisePropertyChanged.
        /// </summary>
        private VisualStateRule _Q15StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q15StateRule
        {
            get
            {
                return this._Q15StateRule;
            }
            set
            {
                if ((this._Q15StateRule != value))
                {
                    this._Q15StateRule = value;
                    RaisePropertyChanged("Q15StateRule");
                }
            }
        }
		#endregion
		#region Q16

		/// <summary>
		///  Propriedade que representa o Campo Q16 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q16;
		/// <summary>
		/// Display Order 15.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q16", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q16", Description="", GroupName="", Order=15, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q16")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q16]")]
        public Nullable<int> Q16
        {
			get 
			{
				return _Q16;
			}
            set
            {
                // The comparison is the sole gate. Repeated identical assignments from a grid
                // produce no extra validation or notifications.
                if (_Q16 != value)
                {
                    ValidateProperty("Q16", value);

					RaiseDataMemberChanging("Q16");
                    _Q16 = value;
					RaiseDataMemberChanged("Q16");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q16, excluded from serialization.
        /// </summary>
        private VisualStateRule _Q16StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q16StateRule
        {
            get
            {
                return this._Q16StateRule;
            }
            set
            {
                if ((this._Q16StateRule != value))
                {
                    this._Q16StateRule = value;
                    RaisePropertyChanged("Q16StateRule");
                }
            }
        }
		#endregion
		#region Q17

		/// <summary>
		///  Propriedade que representa o Campo Q17 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q17;
		/// <summary>
		/// Display Order 14.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q17", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q17", Description="", GroupName="", Order=14, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q17")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q17]")]
        public Nullable<int> Q17
        {
			get 
			{
				return _Q17;
			}
            set
            {
                // Example: _Q17 is 9 and 10 is assigned. ValidateProperty("Q17", 10) runs, then
                // RaiseDataMemberChanging("Q17"), then _Q17 becomes 10, then
                // RaiseDataMemberChanged("Q17").
                if (_Q17 != value)
                {
                    ValidateProperty("Q17", value);

					RaiseDataMemberChanging("Q17");
                    _Q17 = value;
					RaiseDataMemberChanged("Q17");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q17.
        /// </summary>
        private VisualStateRule _Q17StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q17StateRule
        {
            get
            {
                return this._Q17StateRule;
            }
            set
            {
                if ((this._Q17StateRule != value))
                {
                    this._Q17StateRule = value;
                    RaisePropertyChanged("Q17StateRule");
                }
            }
        }
		#endregion
		#region Q18

		/// <summary>
		///  Propriedade que representa o Campo Q18 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q18;
		/// <summary>
		/// Display Order 13, so Q18 appears before Q17 (14).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q18", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q18", Description="", GroupName="", Order=13, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q18")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q18]")]
        public Nullable<int> Q18
        {
			get 
			{
				return _Q18;
			}
            set
            {
                // Clearing from 2 to null counts as a change and follows the full validate,
                // notify, store, notify sequence.
                if (_Q18 != value)
                {
                    ValidateProperty("Q18", value);

					RaiseDataMemberChanging("Q18");
                    _Q18 = value;
					RaiseDataMemberChanged("Q18");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q18. Its setter fires only "Q18StateRule".
        /// </summary>
        private VisualStateRule _Q18StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q18StateRule
        {
            get
            {
                return this._Q18StateRule;
            }
            set
            {
                if ((this._Q18StateRule != value))
                {
                    this._Q18StateRule = value;
                    RaisePropertyChanged("Q18StateRule");
                }
            }
        }
		#endregion
		#region Q19

		/// <summary>
		///  Propriedade que representa o Campo Q19 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q19;
		/// <summary>
		/// Display Order 12, the second position of the Q20 to Q5 block.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q19", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q19", Description="", GroupName="", Order=12, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q19")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q19]")]
        public Nullable<int> Q19
        {
			get 
			{
				return _Q19;
			}
            set
            {
                // Equal values, such as 0 and 0, stop here. The only path to ValidateProperty is a
                // value that differs from the stored one.
                if (_Q19 != value)
                {
                    ValidateProperty("Q19", value);

					RaiseDataMemberChanging("Q19");
                    _Q19 = value;
					RaiseDataMemberChanged("Q19");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q19.
        /// </summary>
        private VisualStateRule _Q19StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q19StateRule
        {
            get
            {
                return this._Q19StateRule;
            }
            set
            {
                if ((this._Q19StateRule != value))
                {
                    this._Q19StateRule = value;
                    RaisePropertyChanged("Q19StateRule");
                }
            }
        }
		#endregion
		#region Q2

		/// <summary>
		///  Propriedade que representa o Campo Q2 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q2;
		/// <summary>
		/// Display Order 3, between Q3 (2) and Q1 (4).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q2", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q2", Description="", GroupName="", Order=3, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q2")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q2]")]
        public Nullable<int> Q2
        {
			get 
			{
				return _Q2;
			}
            set
            {
                // Example: null to 1 validates and notifies; assigning 1 again does nothing.
                if (_Q2 != value)
                {
                    ValidateProperty("Q2", value);

					RaiseDataMemberChanging("Q2");
                    _Q2 = value;
					RaiseDataMemberChanged("Q2");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q2. It is not serialized.
        /// </summary>
        private VisualStateRule _Q2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q2StateRule
        {
            get
            {
                return this._Q2StateRule;
            }
            set
            {
                if ((this._Q2StateRule != value))
                {
                    this._Q2StateRule = value;
                    RaisePropertyChanged("Q2StateRule");
                }
            }
        }
		#endregion
		#region Q20

		/// <summary>
		///  Propriedade que representa o Campo Q20 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q20;
		/// <summary>
		/// Display Order 11 opens the block that descends from Q20 to Q5 (Orders 11 to 26), right
		/// after CodigoInventario at 10.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q20", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q20", Description="", GroupName="", Order=11, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q20")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q20]")]
        public Nullable<int> Q20
        {
			get 
			{
				return _Q20;
			}
            set
            {
                // Storing happens between the two data-member notifications, so the order of
                // events matches the other counts.
                if (_Q20 != value)
                {
                    ValidateProperty("Q20", value);

					RaiseDataMemberChanging("Q20");
                    _Q20 = value;
					RaiseDataMemberChanged("Q20");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q20.
        /// </summary>
        private VisualStateRule _Q20StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q20StateRule
        {
            get
            {
                return this._Q20StateRule;
            }
            set
            {
                if ((this._Q20StateRule != value))
                {
                    this._Q20StateRule = value;
                    RaisePropertyChanged("Q20StateRule");
                }
            }
        }
		#endregion
		#region Q21

		/// <summary>
		///  Propriedade que representa o Campo Q21 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q21;
		/// <summary>
		/// Display Order 42, the last slot of the block Q36 to Q21 (27 to 42) and just before
		/// DataParaTransferencia (43).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q21", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q21", Description="", GroupName="", Order=42, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q21")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q21]")]
        public Nullable<int> Q21
        {
			get 
			{
				return _Q21;
			}
            set
            {
                // null versus 0 are distinct under this comparison, so setting 0 on a null Q21 is
                // a change.
                if (_Q21 != value)
                {
                    ValidateProperty("Q21", value);

					RaiseDataMemberChanging("Q21");
                    _Q21 = value;
					RaiseDataMemberChanged("Q21");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q21.
        /// </summary>
        private VisualStateRule _Q21StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q21StateRule
        {
            get
            {
                return this._Q21StateRule;
            }
            set
            {
                if ((this._Q21StateRule != value))
                {
                    this._Q21StateRule = value;
                    RaisePropertyChanged("Q21StateRule");
                }
            }
        }
		#endregion
		#region Q22

		/// <summary>
		///  Propriedade que representa o Campo Q22 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q22;
		/// <summary>
		/// Display Order 41.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q22", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q22", Description="", GroupName="", Order=41, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q22")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q22]")]
        public Nullable<int> Q22
        {
			get 
			{
				return _Q22;
			}
            set
            {
                // Example: 6 to 8 validates 8, raises Changing, stores 8 and raises Changed. A
                // second assignment of 8 is skipped.
                if (_Q22 != value)
                {
                    ValidateProperty("Q22", value);

					RaiseDataMemberChanging("Q22");
                    _Q22 = value;
					RaiseDataMemberChanged("Q22");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q22. Both serializers ignore it.
        /// </summary>
        private VisualStateRule _Q22StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q22StateRule
        {
            get
            {
                return this._Q22StateRule;
            }
            set
            {
                if ((this._Q22StateRule != value))
                {
                    this._Q22StateRule = value;
                    RaisePropertyChanged("Q22StateRule");
                }
            }
        }
		#endregion
		#region Q23

		/// <summary>
		///  Propriedade que representa o Campo Q23 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q23;
		/// <summary>
		/// Display Order 40.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q23", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q23", Description="", GroupName="", Order=40, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q23")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q23]")]
        public Nullable<int> Q23
        {
			get 
			{
				return _Q23;
			}
            set
            {
                // Unchanged values return before validation, so assigning the current value does
                // not raise a validation error either.
                if (_Q23 != value)
                {
                    ValidateProperty("Q23", value);

					RaiseDataMemberChanging("Q23");
                    _Q23 = value;
					RaiseDataMemberChanged("Q23");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q23.
        /// </summary>
        private VisualStateRule _Q23StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q23StateRule
        {
            get
            {
                return this._Q23StateRule;
            }
            set
            {
                if ((this._Q23StateRule != value))
                {
                    this._Q23StateRule = value;
                    RaisePropertyChanged("Q23StateRule");
                }
            }
        }
		#endregion
		#region Q24

		/// <summary>
		///  Propriedade que representa o Campo Q24 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q24;
		/// <summary>
		/// Display Order 39.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q24", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q24", Description="", GroupName="", Order=39, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q24")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q24]")]
        public Nullable<int> Q24
        {
			get 
			{
				return _Q24;
			}
            set
            {
                // Clearing to null from any number is treated as a change and passes through
                // ValidateProperty with null.
                if (_Q24 != value)
                {
                    ValidateProperty("Q24", value);

					RaiseDataMemberChanging("Q24");
                    _Q24 = value;
					RaiseDataMemberChanged("Q24");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q24. It is reported only through RaisePropertyChanged.
        /// </summary>
        private VisualStateRule _Q24StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q24StateRule
        {
            get
            {
                return this._Q24StateRule;
            }
            set
            {
                if ((this._Q24StateRule != value))
                {
                    this._Q24StateRule = value;
                    RaisePropertyChanged("Q24StateRule");
                }
            }
        }
		#endregion
		#region Q25

		/// <summary>
		///  Propriedade que representa o Campo Q25 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q25;
		/// <summary>
		/// Display Order 38.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q25", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q25", Description="", GroupName="", Order=38, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q25")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q25]")]
        public Nullable<int> Q25
        {
			get 
			{
				return _Q25;
			}
            set
            {
                // Example: null to 15 is a change; 15 to 15 is not.
                if (_Q25 != value)
                {
                    ValidateProperty("Q25", value);

					RaiseDataMemberChanging("Q25");
                    _Q25 = value;
					RaiseDataMemberChanged("Q25");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q25.
        /// </summary>
        private VisualStateRule _Q25StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q25StateRule
        {
            get
            {
                return this._Q25StateRule;
            }
            set
            {
                if ((this._Q25StateRule != value))
                {
                    this._Q25StateRule = value;
                    RaisePropertyChanged("Q25StateRule");
                }
            }
        }
		#endregion
		#region Q26

		/// <summary>
		///  Propriedade que representa o Campo Q26 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q26;
		/// <summary>
		/// Display Order 37.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q26", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q26", Description="", GroupName="", Order=37, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q26")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q26]")]
        public Nullable<int> Q26
        {
			get 
			{
				return _Q26;
			}
            set
            {
                // The field is written only after the changing notification, so subscribers to it
                // still read the old count.
                if (_Q26 != value)
                {
                    ValidateProperty("Q26", value);

					RaiseDataMemberChanging("Q26");
                    _Q26 = value;
					RaiseDataMemberChanged("Q26");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q26.
        /// </summary>
        private VisualStateRule _Q26StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q26StateRule
        {
            get
            {
                return this._Q26StateRule;
            }
            set
            {
                if ((this._Q26StateRule != value))
                {
                    this._Q26StateRule = value;
                    RaisePropertyChanged("Q26StateRule");
                }
            }
        }
		#endregion
		#region Q27

		/// <summary>
		///  Propriedade que representa o Campo Q27 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q27;
		/// <summary>
		/// Display Order 36.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q27", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q27", Description="", GroupName="", Order=36, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q27")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q27]")]
        public Nullable<int> Q27
        {
			get 
			{
				return _Q27;
			}
            set
            {
                // Assigning null to a null Q27 is skipped without validation.
                if (_Q27 != value)
                {
                    ValidateProperty("Q27", value);

					RaiseDataMemberChanging("Q27");
                    _Q27 = value;
					RaiseDataMemberChanged("Q27");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q27. It is excluded from serialization.
        /// </summary>
        private VisualStateRule _Q27StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q27StateRule
        {
            get
            {
                return this._Q27StateRule;
            }
            set
            {
                if ((this._Q27StateRule != value))
                {
                    this._Q27StateRule = value;
                    RaisePropertyChanged("Q27StateRule");
                }
            }
        }
		#endregion
		#region Q28

		/// <summary>
		///  Propriedade que representa o Campo Q28 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q28;
		/// <summary>
		/// Display Order 35.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q28", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q28", Description="", GroupName="", Order=35, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q28")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q28]")]
        public Nullable<int> Q28
        {
			get 
			{
				return _Q28;
			}
            set
            {
                // Example: 3 to 0 is a change, because 3 and 0 differ, and it runs the full
                // sequence.
                if (_Q28 != value)
                {
                    ValidateProperty("Q28", value);

					RaiseDataMemberChanging("Q28");
                    _Q28 = value;
					RaiseDataMemberChanged("Q28");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q28.
        /// </summary>
        private VisualStateRule _Q28StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q28StateRule
        {
            get
            {
                return this._Q28StateRule;
            }
            set
            {
                if ((this._Q28StateRule != value))
                {
                    this._Q28StateRule = value;
                    RaisePropertyChanged("Q28StateRule");
                }
            }
        }
		#endregion
		#region Q29

		/// <summary>
		///  Propriedade que representa o Campo Q29 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q29;
		/// <summary>
		/// Display Order 34.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q29", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q29", Description="", GroupName="", Order=34, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q29")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q29]")]
        public Nullable<int> Q29
        {
			get 
			{
				return _Q29;
			}
            set
            {
                // Only a differing value reaches validation. Equal values leave both the field and
                // the notifications untouched.
                if (_Q29 != value)
                {
                    ValidateProperty("Q29", value);

					RaiseDataMemberChanging("Q29");
                    _Q29 = value;
					RaiseDataMemberChanged("Q29");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q29.
        /// </summary>
        private VisualStateRule _Q29StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q29StateRule
        {
            get
            {
                return this._Q29StateRule;
            }
            set
            {
                if ((this._Q29StateRule != value))
                {
                    this._Q29StateRule = value;
                    RaisePropertyChanged("Q29StateRule");
                }
            }
        }
		#endregion
		#region Q3

		/// <summary>
		///  Propriedade que representa o Campo Q3 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q3;
		/// <summary>
		/// Display Order 2, between Q4 (1) and Q2 (3).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q3", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q3", Description="", GroupName="", Order=2, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q3")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q3]")]
        public Nullable<int> Q3
        {
			get 
			{
				return _Q3;
			}
            set
            {
                // Example: null to 5 validates and notifies; 5 to null does the same in reverse.
                if (_Q3 != value)
                {
                    ValidateProperty("Q3", value);

					RaiseDataMemberChanging("Q3");
                    _Q3 = value;
					RaiseDataMemberChanged("Q3");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q3. It is not part of the data contract.
        /// </summary>
        private VisualStateRule _Q3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q3StateRule
        {
            get
            {
                return this._Q3StateRule;
            }
            set
            {
                if ((this._Q3StateRule != value))
                {
                    this._Q3StateRule = value;
                    RaisePropertyChanged("Q3StateRule");
                }
            }
        }
		#endregion
		#region Q30

		/// <summary>
		///  Propriedade que representa o Campo Q30 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q30;
		/// <summary>
		/// Display Order 33.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q30", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q30", Description="", GroupName="", Order=33, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q30")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q30]")]
        public Nullable<int> Q30
        {
			get 
			{
				return _Q30;
			}
            set
            {
                // Validation precedes both notifications and the write, so the field still holds
                // the old count while ValidateProperty runs.
                if (_Q30 != value)
                {
                    ValidateProperty("Q30", value);

					RaiseDataMemberChanging("Q30");
                    _Q30 = value;
					RaiseDataMemberChanged("Q30");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q30.
        /// </summary>
        private VisualStateRule _Q30StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q30StateRule
        {
            get
            {
                return this._Q30StateRule;
            }
            set
            {
                if ((this._Q30StateRule != value))
                {
                    this._Q30StateRule = value;
                    RaisePropertyChanged("Q30StateRule");
                }
            }
        }
		#endregion
		#region Q31

		/// <summary>
		///  Propriedade que representa o Campo Q31 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q31;
		/// <summary>
		/// Display Order 32.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q31", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q31", Description="", GroupName="", Order=32, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q31")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q31]")]
        public Nullable<int> Q31
        {
			get 
			{
				return _Q31;
			}
            set
            {
                // Example: _Q31 at 20, assigning 21 validates 21 and raises Changing("Q31"), then
                // stores it and raises Changed("Q31").
                if (_Q31 != value)
                {
                    ValidateProperty("Q31", value);

					RaiseDataMemberChanging("Q31");
                    _Q31 = value;
					RaiseDataMemberChanged("Q31");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q31.
        /// </summary>
        private VisualStateRule _Q31StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q31StateRule
        {
            get
            {
                return this._Q31StateRule;
            }
            set
            {
                if ((this._Q31StateRule != value))
                {
                    this._Q31StateRule = value;
                    RaisePropertyChanged("Q31StateRule");
                }
            }
        }
		#endregion
		#region Q32

		/// <summary>
		///  Propriedade que representa o Campo Q32 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q32;
		/// <summary>
		/// Display Order 31.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q32", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q32", Description="", GroupName="", Order=31, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q32")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q32]")]
        public Nullable<int> Q32
        {
			get 
			{
				return _Q32;
			}
            set
            {
                // Reassigning the stored value is a no-op under the lifted comparison, including
                // when both are null.
                if (_Q32 != value)
                {
                    ValidateProperty("Q32", value);

					RaiseDataMemberChanging("Q32");
                    _Q32 = value;
					RaiseDataMemberChanged("Q32");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q32. It is excluded from XML and data-contract output.
        /// </summary>
        private VisualStateRule _Q32StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q32StateRule
        {
            get
            {
                return this._Q32StateRule;
            }
            set
            {
                if ((this._Q32StateRule != value))
                {
                    this._Q32StateRule = value;
                    RaisePropertyChanged("Q32StateRule");
                }
            }
        }
		#endregion
		#region Q33

		/// <summary>
		///  Propriedade que representa o Campo Q33 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q33;
		/// <summary>
		/// Display Order 30.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q33", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q33", Description="", GroupName="", Order=30, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q33")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q33]")]
        public Nullable<int> Q33
        {
			get 
			{
				return _Q33;
			}
            set
            {
                // 0 to null counts as a change and runs the full sequence.
                if (_Q33 != value)
                {
                    ValidateProperty("Q33", value);

					RaiseDataMemberChanging("Q33");
                    _Q33 = value;
					RaiseDataMemberChanged("Q33");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q33.
        /// </summary>
        private VisualStateRule _Q33StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q33StateRule
        {
            get
            {
                return this._Q33StateRule;
            }
            set
            {
                if ((this._Q33StateRule != value))
                {
                    this._Q33StateRule = value;
                    RaisePropertyChanged("Q33StateRule");
                }
            }
        }
		#endregion
		#region Q34

		/// <summary>
		///  Propriedade que representa o Campo Q34 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q34;
		/// <summary>
		/// Display Order 29.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q34", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q34", Description="", GroupName="", Order=29, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q34")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q34]")]
        public Nullable<int> Q34
        {
			get 
			{
				return _Q34;
			}
            set
            {
                // Example: 11 to 12 validates and notifies; 12 to 12 does nothing.
                if (_Q34 != value)
                {
                    ValidateProperty("Q34", value);

					RaiseDataMemberChanging("Q34");
                    _Q34 = value;
					RaiseDataMemberChanged("Q34");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q34.
        /// </summary>
        private VisualStateRule _Q34StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q34StateRule
        {
            get
            {
                return this._Q34StateRule;
            }
            set
            {
                if ((this._Q34StateRule != value))
                {
                    this._Q34StateRule = value;
                    RaisePropertyChanged("Q34StateRule");
                }
            }
        }
		#endregion
		#region Q35

		/// <summary>
		///  Propriedade que representa o Campo Q35 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q35;
		/// <summary>
		/// Display Order 28.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q35", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q35", Description="", GroupName="", Order=28, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q35")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q35]")]
        public Nullable<int> Q35
        {
			get 
			{
				return _Q35;
			}
            set
            {
                // Each differing assignment produces exactly one validation call and one
                // Changing/Changed pair.
                if (_Q35 != value)
                {
                    ValidateProperty("Q35", value);

					RaiseDataMemberChanging("Q35");
                    _Q35 = value;
					RaiseDataMemberChanged("Q35");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q35.
        /// </summary>
        private VisualStateRule _Q35StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q35StateRule
        {
            get
            {
                return this._Q35StateRule;
            }
            set
            {
                if ((this._Q35StateRule != value))
                {
                    this._Q35StateRule = value;
                    RaisePropertyChanged("Q35StateRule");
                }
            }
        }
		#endregion
		#region Q36

		/// <summary>
		///  Propriedade que representa o Campo Q36 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q36;
		/// <summary>
		/// Display Order 27 opens the block that descends from Q36 to Q21 (Orders 27 to 42).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q36", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q36", Description="", GroupName="", Order=27, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q36")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q36]")]
        public Nullable<int> Q36
        {
			get 
			{
				return _Q36;
			}
            set
            {
                // null to any value is a change; the same value twice is not.
                if (_Q36 != value)
                {
                    ValidateProperty("Q36", value);

					RaiseDataMemberChanging("Q36");
                    _Q36 = value;
					RaiseDataMemberChanged("Q36");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q36.
        /// </summary>
        private VisualStateRule _Q36StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q36StateRule
        {
            get
            {
                return this._Q36StateRule;
            }
            set
            {
                if ((this._Q36StateRule != value))
                {
                    this._Q36StateRule = value;
                    RaisePropertyChanged("Q36StateRule");
                }
            }
        }
		#endregion
		#region Q37

		/// <summary>
		///  Propriedade que representa o Campo Q37 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q37;
		/// <summary>
		/// Display Order 55 is the highest order in the entity, so Q37 closes the Q48 to Q37 block
		/// (Orders 44 to 55).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q37", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q37", Description="", GroupName="", Order=55, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q37")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q37]")]
        public Nullable<int> Q37
        {
			get 
			{
				return _Q37;
			}
            set
            {
                // Example: null to 2 validates 2, raises Changing("Q37"), stores it and raises
                // Changed("Q37").
                if (_Q37 != value)
                {
                    ValidateProperty("Q37", value);

					RaiseDataMemberChanging("Q37");
                    _Q37 = value;
					RaiseDataMemberChanged("Q37");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q37. Both serializers ignore it.
        /// </summary>
        private VisualStateRule _Q37StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q37StateRule
        {
            get
            {
                return this._Q37StateRule;
            }
            set
            {
                if ((this._Q37StateRule != value))
                {
                    this._Q37StateRule = value;
                    RaisePropertyChanged("Q37StateRule");
                }
            }
        }
		#endregion
		#region Q38

		/// <summary>
		///  Propriedade que representa o Campo Q38 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q38;
		/// <summary>
		/// Display Order 54, just before Q37 (55).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q38", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q38", Description="", GroupName="", Order=54, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q38")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q38]")]
        public Nullable<int> Q38
        {
			get 
			{
				return _Q38;
			}
            set
            {
                // Equal values stop here, so no validation runs for an unchanged Q38.
                if (_Q38 != value)
                {
                    ValidateProperty("Q38", value);

					RaiseDataMemberChanging("Q38");
                    _Q38 = value;
					RaiseDataMemberChanged("Q38");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q38.
        /// </summary>
        private VisualStateRule _Q38StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q38StateRule
        {
            get
            {
                return this._Q38StateRule;
            }
            set
            {
                if ((this._Q38StateRule != value))
                {
                    this._Q38StateRule = value;
                    RaisePropertyChanged("Q38StateRule");
                }
            }
        }
		#endregion
		#region Q39

		/// <summary>
		///  Propriedade que representa o Campo Q39 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q39;
		/// <summary>
		/// Display Order 53.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q39", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q39", Description="", GroupName="", Order=53, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q39")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q39]")]
        public Nullable<int> Q39
        {
			get 
			{
				return _Q39;
			}
            set
            {
                // Clearing 4 to null is a change and reaches ValidateProperty with null.
                if (_Q39 != value)
                {
                    ValidateProperty("Q39", value);

					RaiseDataMemberChanging("Q39");
                    _Q39 = value;
					RaiseDataMemberChanged("Q39");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q39.
        /// </summary>
        private VisualStateRule _Q39StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q39StateRule
        {
            get
            {
                return this._Q39StateRule;
            }
            set
            {
                if ((this._Q39StateRule != value))
                {
                    this._Q39StateRule = value;
                    RaisePropertyChanged("Q39StateRule");
                }
            }
        }
		#endregion
		#region Q4

		/// <summary>
		///  Propriedade que representa o Campo Q4 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q4;
		/// <summary>
		/// Display Order 1, the lowest in the entity, so Q4 comes first, ahead of Q3, Q2 and Q1.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q4", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q4", Description="", GroupName="", Order=1, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q4")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q4]")]
        public Nullable<int> Q4
        {
			get 
			{
				return _Q4;
			}
            set
            {
                // Example: 0 to 0 does nothing; 0 to 1 runs validation and both notifications.
                if (_Q4 != value)
                {
                    ValidateProperty("Q4", value);

					RaiseDataMemberChanging("Q4");
                    _Q4 = value;
					RaiseDataMemberChanged("Q4");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q4.
        /// </summary>
        private VisualStateRule _Q4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q4StateRule
        {
            get
            {
                return this._Q4StateRule;
            }
            set
            {
                if ((this._Q4StateRule != value))
                {
                    this._Q4StateRule = value;
                    RaisePropertyChanged("Q4StateRule");
                }
            }
        }
		#endregion
		#region Q40

		/// <summary>
		///  Propriedade que representa o Campo Q40 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q40;
		/// <summary>
		/// Display Order 52.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q40", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q40", Description="", GroupName="", Order=52, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q40")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q40]")]
        public Nullable<int> Q40
        {
			get 
			{
				return _Q40;
			}
            set
            {
                // The value is stored only if it differs from the field, and only after the
                // changing notification has gone out.
                if (_Q40 != value)
                {
                    ValidateProperty("Q40", value);

					RaiseDataMemberChanging("Q40");
                    _Q40 = value;
					RaiseDataMemberChanged("Q40");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q40.
        /// </summary>
        private VisualStateRule _Q40StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q40StateRule
        {
            get
            {
                return this._Q40StateRule;
            }
            set
            {
                if ((this._Q40StateRule != value))
                {
                    this._Q40StateRule = value;
                    RaisePropertyChanged("Q40StateRule");
                }
            }
        }
		#endregion
		#region Q41

		/// <summary>
		///  Propriedade que representa o Campo Q41 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q41;
		/// <summary>
		/// Display Order 51.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q41", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q41", Description="", GroupName="", Order=51, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q41")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q41]")]
        public Nullable<int> Q41
        {
			get 
			{
				return _Q41;
			}
            set
            {
                // null to null is skipped; null to 0 is not.
                if (_Q41 != value)
                {
                    ValidateProperty("Q41", value);

					RaiseDataMemberChanging("Q41");
                    _Q41 = value;
					RaiseDataMemberChanged("Q41");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q41. It is not serialized.
        /// </summary>
        private VisualStateRule _Q41StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q41StateRule
        {
            get
            {
                return this._Q41StateRule;
            }
            set
            {
                if ((this._Q41StateRule != value))
                {
                    this._Q41StateRule = value;
                    RaisePropertyChanged("Q41StateRule");
                }
            }
        }
		#endregion
		#region Q42

		/// <summary>
		///  Propriedade que representa o Campo Q42 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q42;
		/// <summary>
		/// Display Order 50.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q42", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q42", Description="", GroupName="", Order=50, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q42")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q42]")]
        public Nullable<int> Q42
        {
			get 
			{
				return _Q42;
			}
            set
            {
                // Example: 30 to 31 gives one validate-and-notify cycle. Assigning 31 again gives
                // none.
                if (_Q42 != value)
                {
                    ValidateProperty("Q42", value);

					RaiseDataMemberChanging("Q42");
                    _Q42 = value;
					RaiseDataMemberChanged("Q42");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q42.
        /// </summary>
        private VisualStateRule _Q42StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q42StateRule
        {
            get
            {
                return this._Q42StateRule;
            }
            set
            {
                if ((this._Q42StateRule != value))
                {
                    this._Q42StateRule = value;
                    RaisePropertyChanged("Q42StateRule");
                }
            }
        }
		#endregion
		#region Q43

		/// <summary>
		///  Propriedade que representa o Campo Q43 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q43;
		/// <summary>
		/// Display Order 49.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q43", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q43", Description="", GroupName="", Order=49, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q43")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q43]")]
        public Nullable<int> Q43
        {
			get 
			{
				return _Q43;
			}
            set
            {
                // Validation sees the incoming value while the field still holds the previous one.
                if (_Q43 != value)
                {
                    ValidateProperty("Q43", value);

					RaiseDataMemberChanging("Q43");
                    _Q43 = value;
					RaiseDataMemberChanged("Q43");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q43.
        /// </summary>
        private VisualStateRule _Q43StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q43StateRule
        {
            get
            {
                return this._Q43StateRule;
            }
            set
            {
                if ((this._Q43StateRule != value))
                {
                    this._Q43StateRule = value;
                    RaisePropertyChanged("Q43StateRule");
                }
            }
        }
		#endregion
		#region Q44

		/// <summary>
		///  Propriedade que representa o Campo Q44 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q44;
		/// <summary>
		/// Display Order 48.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q44", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q44", Description="", GroupName="", Order=48, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q44")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q44]")]
        public Nullable<int> Q44
        {
			get 
			{
				return _Q44;
			}
            set
            {
                // Any move between null and a number counts as a change under the lifted
                // comparison.
                if (_Q44 != value)
                {
                    ValidateProperty("Q44", value);

					RaiseDataMemberChanging("Q44");
                    _Q44 = value;
					RaiseDataMemberChanged("Q44");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q44.
        /// </summary>
        private VisualStateRule _Q44StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q44StateRule
        {
            get
            {
                return this._Q44StateRule;
            }
            set
            {
                if ((this._Q44StateRule != value))
                {
                    this._Q44StateRule = value;
                    RaisePropertyChanged("Q44StateRule");
                }
            }
        }
		#endregion
		#region Q45

		/// <summary>
		///  Propriedade que representa o Campo Q45 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q45;
		/// <summary>
		/// Display Order 47.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q45", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q45", Description="", GroupName="", Order=47, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q45")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q45]")]
        public Nullable<int> Q45
        {
			get 
			{
				return _Q45;
			}
            set
            {
                // Example: 8 to null validates null, raises Changing("Q45"), clears the field and
                // raises Changed("Q45").
                if (_Q45 != value)
                {
                    ValidateProperty("Q45", value);

					RaiseDataMemberChanging("Q45");
                    _Q45 = value;
					RaiseDataMemberChanged("Q45");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q45.
        /// </summary>
        private VisualStateRule _Q45StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q45StateRule
        {
            get
            {
                return this._Q45StateRule;
            }
            set
            {
                if ((this._Q45StateRule != value))
                {
                    this._Q45StateRule = value;
                    RaisePropertyChanged("Q45StateRule");
                }
            }
        }
		#endregion
		#region Q46

		/// <summary>
		///  Propriedade que representa o Campo Q46 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q46;
		/// <summary>
		/// Display Order 46.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q46", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q46", Description="", GroupName="", Order=46, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q46")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q46]")]
        public Nullable<int> Q46
        {
			get 
			{
				return _Q46;
			}
            set
            {
                // Identical assignments are dropped here before any notification.
                if (_Q46 != value)
                {
                    ValidateProperty("Q46", value);

					RaiseDataMemberChanging("Q46");
                    _Q46 = value;
					RaiseDataMemberChanged("Q46");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q46. It is excluded from both serializers.
        /// </summary>
        private VisualStateRule _Q46StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q46StateRule
        {
            get
            {
                return this._Q46StateRule;
            }
            set
            {
                if ((this._Q46StateRule != value))
                {
                    this._Q46StateRule = value;
                    RaisePropertyChanged("Q46StateRule");
                }
            }
        }
		#endregion
		#region Q47

		/// <summary>
		///  Propriedade que representa o Campo Q47 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q47;
		/// <summary>
		/// Display Order 45.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q47", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q47", Description="", GroupName="", Order=45, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q47")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q47]")]
        public Nullable<int> Q47
        {
			get 
			{
				return _Q47;
			}
            set
            {
                // Example: 1 to 2 is a change; 2 to 2 returns immediately.
                if (_Q47 != value)
                {
                    ValidateProperty("Q47", value);

					RaiseDataMemberChanging("Q47");
                    _Q47 = value;
					RaiseDataMemberChanged("Q47");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q47.
        /// </summary>
        private VisualStateRule _Q47StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q47StateRule
        {
            get
            {
                return this._Q47StateRule;
            }
            set
            {
                if ((this._Q47StateRule != value))
                {
                    this._Q47StateRule = value;
                    RaisePropertyChanged("Q47StateRule");
                }
            }
        }
		#endregion
		#region Q48

		/// <summary>
		///  Propriedade que representa o Campo Q48 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q48;
		/// <summary>
		/// Display Order 44 opens the block that descends from Q48 to Q37 (Orders 44 to 55), right
		/// after DataParaTransferencia (43).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q48", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q48", Description="", GroupName="", Order=44, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q48")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q48]")]
        public Nullable<int> Q48
        {
			get 
			{
				return _Q48;
			}
            set
            {
                // A changed value passes ValidateProperty before either data-member notification
                // fires.
                if (_Q48 != value)
                {
                    ValidateProperty("Q48", value);

					RaiseDataMemberChanging("Q48");
                    _Q48 = value;
					RaiseDataMemberChanged("Q48");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q48.
        /// </summary>
        private VisualStateRule _Q48StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q48StateRule
        {
            get
            {
                return this._Q48StateRule;
            }
            set
            {
                if ((this._Q48StateRule != value))
                {
                    this._Q48StateRule = value;
                    RaisePropertyChanged("Q48StateRule");
                }
            }
        }
		#endregion
		#region Q5

		/// <summary>
		///  Propriedade que representa o Campo Q5 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q5;
		/// <summary>
		/// Display Order 26, the last slot of the Q20 to Q5 block, so Q5 comes before Q36 (27).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q5", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q5", Description="", GroupName="", Order=26, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q5")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q5]")]
        public Nullable<int> Q5
        {
			get 
			{
				return _Q5;
			}
            set
            {
                // Example: null to 0 validates 0 and notifies, since null and 0 differ.
                if (_Q5 != value)
                {
                    ValidateProperty("Q5", value);

					RaiseDataMemberChanging("Q5");
                    _Q5 = value;
					RaiseDataMemberChanged("Q5");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q5.
        /// </summary>
        private VisualStateRule _Q5StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q5StateRule
        {
            get
            {
                return this._Q5StateRule;
            }
            set
            {
                if ((this._Q5StateRule != value))
                {
                    this._Q5StateRule = value;
                    RaisePropertyChanged("Q5StateRule");
                }
            }
        }
		#endregion
		#region Q6

		/// <summary>
		///  Propriedade que representa o Campo Q6 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q6;
		/// <summary>
		/// Display Order 25, between Q7 (24) and Q5 (26).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q6", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q6", Description="", GroupName="", Order=25, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q6")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q6]")]
        public Nullable<int> Q6
        {
			get 
			{
				return _Q6;
			}
            set
            {
                // Skipped when equal; otherwise the sequence is validate, Changing, store,
                // Changed.
                if (_Q6 != value)
                {
                    ValidateProperty("Q6", value);

					RaiseDataMemberChanging("Q6");
                    _Q6 = value;
					RaiseDataMemberChanged("Q6");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q6. It is not serialized.
        /// </summary>
        private VisualStateRule _Q6StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q6StateRule
        {
            get
            {
                return this._Q6StateRule;
            }
            set
            {
                if ((this._Q6StateRule != value))
                {
                    this._Q6StateRule = value;
                    RaisePropertyChanged("Q6StateRule");
                }
            }
        }
		#endregion
		#region Q7

		/// <summary>
		///  Propriedade que representa o Campo Q7 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q7;
		/// <summary>
		/// Display Order 24.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q7", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q7", Description="", GroupName="", Order=24, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q7")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q7]")]
        public Nullable<int> Q7
        {
			get 
			{
				return _Q7;
			}
            set
            {
                // Example: 14 to 13 is a change and runs validation with 13.
                if (_Q7 != value)
                {
                    ValidateProperty("Q7", value);

					RaiseDataMemberChanging("Q7");
                    _Q7 = value;
					RaiseDataMemberChanged("Q7");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q7.
        /// </summary>
        private VisualStateRule _Q7StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q7StateRule
        {
            get
            {
                return this._Q7StateRule;
            }
            set
            {
                if ((this._Q7StateRule != value))
                {
                    this._Q7StateRule = value;
                    RaisePropertyChanged("Q7StateRule");
                }
            }
        }
		#endregion
		#region Q8

		/// <summary>
		///  Propriedade que representa o Campo Q8 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q8;
		/// <summary>
		/// Display Order 23.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q8", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q8", Description="", GroupName="", Order=23, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q8")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q8]")]
        public Nullable<int> Q8
        {
			get 
			{
				return _Q8;
			}
            set
            {
                // Clearing from any number to null counts as a change.
                if (_Q8 != value)
                {
                    ValidateProperty("Q8", value);

					RaiseDataMemberChanging("Q8");
                    _Q8 = value;
					RaiseDataMemberChanged("Q8");
                }
            }
        }
        /// <summary>
        /// Visual rule for Q8.
        /// </summary>
        private VisualStateRule _Q8StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q8StateRule
        {
            get
            {
                return this._Q8StateRule;
            }
            set
            {
                if ((this._Q8StateRule != value))
                {
                    this._Q8StateRule = value;
                    RaisePropertyChanged("Q8StateRule");
                }
            }
        }
		#endregion
		#region Q9

		/// <summary>
		///  Propriedade que representa o Campo Q9 da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _Q9;
		/// <summary>
		/// Display Order 22, right after Q10 (21).
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "Q9", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Q9", Description="", GroupName="", Order=22, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.Q9")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q9]")]
        public Nullable<int> Q9
        {
			get 
			{
				return _Q9;
			}
            set
            {
                // Example: null to null is skipped; null to 9 validates 9 and raises both
                // notifications.
                if (_Q9 != value)
                {
                    ValidateProperty("Q9", value);

					RaiseDataMemberChanging("Q9");
                    _Q9 = value;
					RaiseDataMemberChanged("Q9");
                }
            }
        }
        /// <summary>
        /// Rule slot for Q9.
        /// </summary>
        private VisualStateRule _Q9StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Q9StateRule
        {
            get
            {
                return this._Q9StateRule;
            }
            set
            {
                if ((this._Q9StateRule != value))
                {
                    this._Q9StateRule = value;
                    RaisePropertyChanged("Q9StateRule");
                }
            }
        }
		#endregion
		#region QtdeContagem

		/// <summary>
		///  Propriedade que representa o Campo QTDE_CONTAGEM da tabela INVENTARIO_SETOR.
		/// </summary>
		private Nullable<int> _QtdeContagem;
		/// <summary>
		/// Count column mapped to QTDE_CONTAGEM, with Display Order 5, right after Q1 (4) and
		/// before the key block at 6 to 10. Like the Q columns it is a nullable int and optional in
		/// the data contract.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "QtdeContagem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Contagem", Description="", GroupName="", Order=5, AutoGenerateField=true, ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SETOR.QTDE_CONTAGEM")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.QTDE_CONTAGEM]")]
        public Nullable<int> QtdeContagem
        {
			get 
			{
				return _QtdeContagem;
			}
            set
            {
                // Example: 100 to 101 validates 101, raises Changing("QtdeContagem"), stores it
                // and raises Changed("QtdeContagem"). Assigning 101 again does nothing.
                if (_QtdeContagem != value)
                {
                    ValidateProperty("QtdeContagem", value);

					RaiseDataMemberChanging("QtdeContagem");
                    _QtdeContagem = value;
					RaiseDataMemberChanged("QtdeContagem");
                }
            }
        }
        /// <summary>
        /// Visual rule for QtdeContagem. Both serializers ignore it.
        /// </summary>
        private VisualStateRule _QtdeContagemStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeContagemStateRule
        {
            get
            {
                return this._QtdeContagemStateRule;
            }
            set
            {
                if ((this._QtdeContagemStateRule != value))
                {
                    this._QtdeContagemStateRule = value;
                    RaisePropertyChanged("QtdeContagemStateRule");
                }
            }
        }
		#endregion
		#region Inventario

		/// <summary>
		/// Propriedade que representa o relacionamento FK_Inventario_Etl02InventarioSetor.
		/// </summary>
		private Inventario _Inventario;
		/// <summary>
		/// Parent link declared through Association on Filial and CodigoInventario on both sides,
		/// marked as a foreign key; Include lets the parent travel with this entity. It has no
		/// column entry in CreateMetaDataMaps and no companion state rule.
		/// </summary>
		[RoundtripOriginal]
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "Inventario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_Inventario_Etl02InventarioSetor", "Filial,CodigoInventario", "Filial,CodigoInventario", IsForeignKey = true)]
		[Include()]
        public Inventario Inventario
        {
            get
            {
                  return this._Inventario;
            }
            set
            {
                // Only RaisePropertyChanged runs here: there is no ValidateProperty call and no
                // data-member notification. Assigning a parent does not copy its Filial or
                // CodigoInventario into this entity's key fields.
                if ((this._Inventario != value))
                {
                    this._Inventario = value;
                    RaisePropertyChanged("Inventario");
                }
            }
        }

		#endregion
		#endregion

        #region Metadata

        /// <summary>
        /// Implementação do mapeamento Entity Framework
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmPropertyMap;
            // Starts from the base class list, so any maps the base already produced stay in the
            // result and this entity's entries are added to them.
            var ret = base.CreateMetaDataMaps();
            // Reuses an existing entry for POS9522.INVENTARIO_SETOR if the base list already has
            // one, taking the first match, instead of adding a second entry for the same set.
            edmPropertyMap = ret.Where(e => e.QualifiedEntitySetName == "POS9522.INVENTARIO_SETOR").FirstOrDefault();
            if (edmPropertyMap == null)
            {
                // CheckExistence is set only on an entry created here; an entry found in the base
                // list keeps its own settings.
                edmPropertyMap = new EdmEntityMetaData{EdmEntityType = typeof(Beltaro.POS9522.EDM.INVENTARIO_SETOR),QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", CheckExistence = true};
                ret.Add(edmPropertyMap);
            }
            // Appends 55 property maps: Q1 to Q48 (48 entries), the five keys, QtdeContagem and
            // DataParaTransferencia. The Q maps use the same name for source and target.
            // PropertiesMap.Add appends without checking for an existing map with the same Source.
            edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q1", Target = "Q1",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q2", Target = "Q2",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q3", Target = "Q3",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q4", Target = "Q4",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q5", Target = "Q5",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q6", Target = "Q6",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q7", Target = "Q7",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q8", Target = "Q8",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q9", Target = "Q9",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q10", Target = "Q10",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q11", Target = "Q11",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q12", Target = "Q12",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q13", Target = "Q13",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q14", Target = "Q14",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q15", Target = "Q15",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q16", Target = "Q16",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q17", Target = "Q17",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q18", Target = "Q18",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q19", Target = "Q19",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q20", Target = "Q20",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q21", Target = "Q21",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q22", Target = "Q22",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q23", Target = "Q23",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q24", Target = "Q24",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q25", Target = "Q25",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q26", Target = "Q26",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q27", Target = "Q27",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q28", Target = "Q28",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q29", Target = "Q29",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q30", Target = "Q30",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q31", Target = "Q31",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q32", Target = "Q32",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q33", Target = "Q33",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q34", Target = "Q34",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q35", Target = "Q35",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q36", Target = "Q36",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q37", Target = "Q37",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q38", Target = "Q38",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q39", Target = "Q39",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q40", Target = "Q40",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q41", Target = "Q41",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q42", Target = "Q42",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q43", Target = "Q43",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q44", Target = "Q44",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q45", Target = "Q45",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q46", Target = "Q46",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q47", Target = "Q47",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Q48", Target = "Q48",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Key maps set IsKey = true and an empty TargetKeyName, and translate property names
			// to upper-case column names, e.g. Local to LOCAL and CorProduto to COR_PRODUTO.
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Local", Target = "LOCAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// QtdeContagem and DataParaTransferencia are the only non-key maps whose target
			// differs from the property name (QTDE_CONTAGEM, DATA_PARA_TRANSFERENCIA).
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "QtdeContagem", Target = "QTDE_CONTAGEM",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoInventario", Target = "CODIGO_INVENTARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			edmPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
            
            // Returns the same list received from the base, now containing the INVENTARIO_SETOR
            // entry with its property maps.
            return ret;
        }

        public void OnAfterAdd() 
        {
        }

        public void OnBeforeDelete() 
        {
        }
        #endregion

        #region IBusinessViewModel Implementation

        /// <summary>
        /// Excluded from both data-contract and XML output. The getter returns null and there is no
        /// setter or backing field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        #endregion
    }
}
