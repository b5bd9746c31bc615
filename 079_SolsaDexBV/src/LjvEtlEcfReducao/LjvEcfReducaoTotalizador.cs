/*
 * Represents one totalizer row under a parent reduction record, as a data-bound entity with seven
 * mapped fields, a temporary key copy and a parent association. Every mapped setter follows the
 * same path: it ignores an unchanged value, validates the new one, raises a changing notice,
 * stores the value and raises a changed notice. LoadParent builds a serialized equality filter on
 * IdEcfReducao and asks the domain service for the matching parent. CreateMetaDataMaps adds this
 * entity's set to the base metadata list and ties each property to its column, marking
 * IdReducaoTotalizador as key and IdEcfReducao as the foreign key to the parent set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;


namespace SolsaDex.BV.LjvEtlEcfReducao
{
	/// <summary>
	/// View LjvEcfReducaoTotalizador
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR", EdmName = "SolsaDex.BM.SolsaDex" )]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoTotalizador];ReadOnly[false];Entities[LJV_ECF_REDUCAO_TOTALIZADOR:IdReducaoTotalizador];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_TOTALIZADOR_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_TOTALIZADOR];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
	[DataContract(Name="LjvEcfReducaoTotalizador", IsReference=false)]
    public class LjvEcfReducaoTotalizador: Entity
    {
        #region Variaveis para armazenar os valores das propriedades

		/// <summary>
		/// Nullable, so null means no rate was given; the metadata declares precision 8:5 and
		/// display format N5.
		/// </summary>
		private Nullable<decimal> _AliquotaImposto;
        /// <summary>
        /// Holds Guid.Empty until assigned; the data contract marks it required, and it is the
        /// value LoadParent filters on.
        /// </summary>
        private Guid _IdEcfReducao = default(Guid);
        /// <summary>
        /// Nullable short; null is allowed, matching IsNull[true] in the property's metadata.
        /// </summary>
        private Nullable<short> _IdImposto;
        /// <summary>
        /// Primary key of the row; starts as Guid.Empty, and the first read of
        /// TemporaryIdReducaoTotalizador copies whatever value it holds at that moment.
        /// </summary>
        private Guid _IdReducaoTotalizador = default(Guid);
        /// <summary>
        /// Label is required and limited to 15 characters by BeltaroStringLength.
        /// </summary>
        private string _LegendaTotalizador;
        /// <summary>
        /// A byte, so only 0 to 255 can be stored whatever the declared precision; the default is
        /// 0.
        /// </summary>
        private byte _SeqTotalizador = default(byte);
        /// <summary>
        /// Nullable amount declared with precision 14:2 and displayed with format N2.
        /// </summary>
        private Nullable<decimal> _ValorTotalizador;

        #endregion

		#region Redirecionamento de funções

		/// <summary>
		/// Replaces the LjvEcfReducao association with the parent whose IdEcfReducao equals this
		/// row's current IdEcfReducao, or with null when the service returns no match. Set
		/// IdEcfReducao first, because changing it later does not reload the parent.
		/// </summary>
		public void LoadParent(LjvEtlEcfReducaoDomainService context)
        {
			// The filter is a list holding one search on the LjvEcfReducao entity, turned into a
			// string by SerializationManager because the service method takes a string filter.
			string filterString = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>()
				{
					new EntitySearch("LjvEcfReducao")
						{
							// The three expressions are read in order as field, operator and
							// value, giving IdEcfReducao == current IdEcfReducao; the value is
							// captured when this method runs.
							Expressions = new List<EntitySearchExpression>()
							{ 
								new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfReducao"),
								new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="),
								new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdEcfReducao)
							}
						}
				});
			
			// Select(r => r) passes the rows through unchanged; FirstOrDefault keeps only the
			// first match and yields null on none, and assigning through the property raises a
			// change notice only when the result differs.
			LjvEcfReducao = context.GetLjvEcfReducaoByEntitySearchNoAssociations(filterString, "").Select(r => r).FirstOrDefault();
        }
		
		/// <summary>
		/// Returns a new list containing only this instance, so callers get a flat list even though
		/// this row holds no detail collections; derived classes may override it.
		/// </summary>
		public virtual List<object> GetFlatEntities ()
		{
			return new List<object>{this};
		}
		
		/// <summary>
		/// Does nothing here because this entity owns no detail rows; it is virtual so a subclass
		/// can clear its own.
		/// </summary>
		public virtual void ResetDetails()
        {
        }

		#endregion

		#region Propriedades
	
		/// <summary>
		/// [Precision(8,5)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(false)] [IsNull(true)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString(N5)] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(NumericTextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO)] [IsMeasure(false)]
		/// </summary>
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO" )]
		[Editable(true)]
		[Display(Name = "Aliquota Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[DataMember(EmitDefaultValue=true, Name = "AliquotaImposto" )]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<decimal> AliquotaImposto
		{
			get { return _AliquotaImposto; }
			set
			{
				// Assigning a value equal to the current one, including null onto null, skips
				// validation and raises no notices.
				if (_AliquotaImposto != value)
				{
					// Validation gets the new value before the field is written, so while it runs
					// the property still returns the old value.
					ValidateProperty("AliquotaImposto", value);
					// Changing is raised before the store and Changed after it, so listeners see
					// the old value first and then the new one.
					RaiseDataMemberChanging("AliquotaImposto");
					_AliquotaImposto = value;
					RaiseDataMemberChanged("AliquotaImposto");
				}
			}
		}
        
        /// <summary>
        /// [Precision(12,0)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(false)] [IsNull(false)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString()] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(LookUpTextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO)] [IsMeasure(false)]
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO" )]
        [Editable(true)]
        [Display(Name = "Id Ecf Reducao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null )]
        [DataMember(EmitDefaultValue=true, IsRequired = true, Name = "IdEcfReducao" )]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Guid IdEcfReducao
        {
            get { return _IdEcfReducao; }
            set
            {
                // Guid equality compares the full value; note that a change here leaves
                // LjvEcfReducao pointing at the old parent until LoadParent is called again.
                if (_IdEcfReducao != value)
                {
                    // Runs the checks for this required foreign key before the store; Guid.Empty
                    // is the initial value of the field.
                    ValidateProperty("IdEcfReducao", value);
                    RaiseDataMemberChanging("IdEcfReducao");
                    _IdEcfReducao = value;
                    RaiseDataMemberChanged("IdEcfReducao");
                }
            }
        }
        
		/// <summary>
		/// [Precision(6,0)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(false)] [IsNull(true)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString()] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(NumericTextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO)] [IsMeasure(false)]
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO" )]
		[Editable(true)]
		[Display(Name = "Id Imposto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[DataMember(EmitDefaultValue=true, Name = "IdImposto" )]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<short> IdImposto
		{
			get { return _IdImposto; }
			set
			{
				// Lifted comparison on Nullable<short>: a change from null to 0 counts as a
				// change, and so does 0 back to null.
				if (_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}
        
        /// <summary>
        /// [Precision(12,0)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(true)] [IsNull(false)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString()] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(TextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR)] [IsMeasure(false)]
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR" )]
        [Editable(true)]
        [Display(Name = "Id Reducao Totalizador", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null )]
        [DataMember(EmitDefaultValue=true, IsRequired = true, Name = "IdReducaoTotalizador" )]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public Guid IdReducaoTotalizador
        {
            get { return _IdReducaoTotalizador; }
            set
            {
                // Changing the key after TemporaryIdReducaoTotalizador has been read leaves that
                // copy unchanged, because the copy is made only while it is empty.
                if (_IdReducaoTotalizador != value)
                {
                    ValidateProperty("IdReducaoTotalizador", value);
                    RaiseDataMemberChanging("IdReducaoTotalizador");
                    _IdReducaoTotalizador = value;
                    RaiseDataMemberChanged("IdReducaoTotalizador");
                }
            }
        }
        
		/// <summary>
		/// [Precision(15,0)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(false)] [IsNull(false)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString()] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(TextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR)] [IsMeasure(false)]
		/// </summary>
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR" )]
		[BeltaroStringLength(15)]
		[Editable(true)]
		[Display(Name = "Legenda Totalizador", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "LegendaTotalizador" )]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string LegendaTotalizador
		{
			get { return _LegendaTotalizador; }
			set
			{
				// String != compares ordinally, so a change of letter case alone counts as a
				// change and runs validation again.
				if (_LegendaTotalizador != value)
				{
					// The property carries BeltaroStringLength(15) and a required data member, and
					// validation gets the candidate text before it is stored.
					ValidateProperty("LegendaTotalizador", value);
					RaiseDataMemberChanging("LegendaTotalizador");
					_LegendaTotalizador = value;
					RaiseDataMemberChanged("LegendaTotalizador");
				}
			}
		}
        
		/// <summary>
		/// [Precision(3,0)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(false)] [IsNull(false)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString()] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(NumericTextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR)] [IsMeasure(false)]
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR" )]
		[Editable(true)]
		[Display(Name = "Seq Totalizador", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[DataMember(EmitDefaultValue=true, IsRequired = true, Name = "SeqTotalizador" )]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public byte SeqTotalizador
		{
			get { return _SeqTotalizador; }
			set
			{
				// Byte comparison; assignments outside 0 to 255 cannot reach this setter without a
				// conversion at the call site.
				if (_SeqTotalizador != value)
				{
					ValidateProperty("SeqTotalizador", value);
					RaiseDataMemberChanging("SeqTotalizador");
					_SeqTotalizador = value;
					RaiseDataMemberChanged("SeqTotalizador");
				}
			}
		}
        
		/// <summary>
		/// [Precision(14,2)] [IsEditable(true)] [CustomMediaTable()] [IsAutomaticSequency(false)] [IsNull(true)] [DomainName()] [KpiName()] [KpiRelatedAttribute()] [DefaultValue()] [DataFormatString(N2)] [OrderByOrientation(Ascending)] [OrderBySequence(-1)] [AggregationFunction(None)] [ObjectClass(NumericTextBox)] [ConnectedField()] [Mask()] [MaskType()] [ExcludedAsFilter(false)] [FilterDataKey(LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR)] [IsMeasure(false)]
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR" )]
		[Editable(true)]
		[Display(Name = "Valor Totalizador", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[DataMember(EmitDefaultValue=true, Name = "ValorTotalizador" )]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<decimal> ValorTotalizador
		{
			get { return _ValorTotalizador; }
			set
			{
				// Same lifted comparison as the other nullable fields, so null and 0 are different
				// values here.
				if (_ValorTotalizador != value)
				{
					ValidateProperty("ValorTotalizador", value);
					RaiseDataMemberChanging("ValorTotalizador");
					_ValorTotalizador = value;
					RaiseDataMemberChanged("ValorTotalizador");
				}
			}
		}

		/// <summary>
		/// Copy of the key kept apart from IdReducaoTotalizador; it has no column row in
		/// CreateMetaDataMaps and is filled lazily by its getter.
		/// </summary>
		private Guid _TemporaryIdReducaoTotalizador;
		[Editable(true)]
		[Display(Name = "Id Reducao Totalizador (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[DataMember(EmitDefaultValue=true, Name = "TemporaryIdReducaoTotalizador" )]
        [XmlAttribute()]
		public Guid TemporaryIdReducaoTotalizador
		{
			get
			{
				// While IsNullOrEmpty reports true, each read copies the current key. For example,
				// if the key is G1 at the first read, the result is G1, and a later change of the
				// key to G2 still returns G1.
				if (_TemporaryIdReducaoTotalizador.IsNullOrEmpty())
				{
					_TemporaryIdReducaoTotalizador = IdReducaoTotalizador;
				}
				return _TemporaryIdReducaoTotalizador;
			}
			set 
			{
				// Unlike the mapped properties, this setter runs no validation and raises no
				// notices; the equality check only avoids writing the same value again.
				if (_TemporaryIdReducaoTotalizador != value) 
					_TemporaryIdReducaoTotalizador = value;
			}
		}
		
		/// <summary>
		/// Backing field for the parent association; it is set only by the property setter, which
		/// LoadParent uses.
		/// </summary>
		private LjvEcfReducao _LjvEcfReducao;

		/// <summary>
		/// Associação com a entidade LjvEcfReducao
		/// </summary>
		[Include()]
		[Display(AutoGenerateField= false)]
		[DataMember(EmitDefaultValue=true, Name = "LjvEcfReducao" )]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
		[Association ( "FK_LjvEcfReducao_LjvEcfReducaoTotalizador", "IdEcfReducao", "IdEcfReducao", IsForeignKey = true )]
		public LjvEcfReducao LjvEcfReducao
		{
			get
			{
				return _LjvEcfReducao;
			}
			set
			{
				// A different instance raises RaisePropertyChanged only, with no validation or
				// changing notice, and it does not update IdEcfReducao; the two stay in step only
				// through LoadParent.
				if (_LjvEcfReducao != value)
				{
					_LjvEcfReducao= value;
					RaisePropertyChanged("LjvEcfReducao");
				}
			}
		}

        #endregion

	    /// <summary>
	    /// Takes the base list, finds or creates the entry for
	    /// SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR, appends this entity's property rows to it and
	    /// returns the whole list.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
            var map = base.CreateMetaDataMaps();
            // The lookup uses the exact set name string, so it must match the name used when a new
            // entry is created just below, or a second entry would be added.
            var mapped = map.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR").FirstOrDefault();
            if (mapped == null)
            {
                // A new entry is created with CheckExistence false and tied to the model type
                // SolsaDex.BM.LJV_ECF_REDUCAO_TOTALIZADOR before it is added to the list.
                mapped = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (SolsaDex.BM.LJV_ECF_REDUCAO_TOTALIZADOR), QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR" };
                map.Add(mapped);
            }
			// Each row maps a view property (Source) to a column (Target). The EdmKey must equal
			// the EdmKey in that property's BeltaroPublicationField attribute, or the two no
			// longer refer to the same field.
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = "LJV_ECF_REDUCAO_TOTALIZADOR"} );
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR", Source = "SeqTotalizador", Target = "SEQ_TOTALIZADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = "LJV_ECF_REDUCAO_TOTALIZADOR"} );
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = "LJV_ECF_REDUCAO_TOTALIZADOR"} );
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR", Source = "ValorTotalizador", Target = "VALOR_TOTALIZADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = "LJV_ECF_REDUCAO_TOTALIZADOR"} );
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR", Source = "LegendaTotalizador", Target = "LEGENDA_TOTALIZADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = "LJV_ECF_REDUCAO_TOTALIZADOR"} );
			// Only this row sets IsKey true, matching the [Key] attribute on IdReducaoTotalizador
			// and the PrimaryKeys value on the class.
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR", Source = "IdReducaoTotalizador", Target = "ID_REDUCAO_TOTALIZADOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = "LJV_ECF_REDUCAO_TOTALIZADOR"} );
			// The foreign key row has IsFK true and names the parent set and the LJV_ECF_REDUCAO
			// relation, yet it is added to this entity's entry; its three-part EdmKey matches the
			// one on the IdEcfReducao property.
			mapped.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", Source = "IdEcfReducao", Target = "ID_ECF_REDUCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO"} );
            // Returns the same list the base produced, now holding this entity's entry together
            // with any entries the base already had.
            return map;
        }
    }
}
