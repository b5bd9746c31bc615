/*
 * Extends the partial EstoqueSugestaoProduto entity with two string properties that carry key
 * information for the record, a child collection of EstoqueSugestaoTransferencia items, and an
 * override that registers how the entity's properties map onto the columns of the
 * POS9508.ESTOQUE_SUGESTAO_PRODUTO entity set. The two string setters follow one pattern: skip
 * when the value is unchanged, validate, raise a changing notification, store into a backing field
 * declared elsewhere in the partial class, then raise a changed notification. The collection is
 * created lazily, so readers get an empty list rather than null. CreateMetaDataMaps takes the base
 * class's metadata list, finds or creates this entity set's entry, and appends one
 * property-to-column mapping per persisted field.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
	using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// Retorno das sugestões de estoque geradas.<p><p/> Exibe informações relativas às sugestões de estoque realizadas entre filiais.<p><p/> As informações apresentadas são baseadas nas filiais selecionadas e na consulta realizada sobre as mesmas, ou não, em demandas de clientes a serem atendidas.
	/// </summary>
	public partial class EstoqueSugestaoProduto : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// FilterDataMember
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint(
			"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];"
			+ "OrderByOrientation[Ascending];"
			+ "OrderBySequence[-1];"
			+ "AggregationFunction[None];"
			+ "ObjectClass[TextBox];"
			
			+ "ConnectedField[];"
			
			+ "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[true];"
			+ "FilterDataKey['COR_PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + '                         ',25) + '{#}FILIAL_DESTINO=' + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + '{#}PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + '{#}SUGESTAO_TRANSFERENCIA=' + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA]")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COR_PRODUTO=\" + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + \"{#}FILIAL=\" + System.Data.Objects.EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + \"                         \",25) + \"{#}FILIAL_DESTINO=\" + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + \"{#}PRODUTO=\" + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + \"{#}SUGESTAO_TRANSFERENCIA=\" + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA")]
		public string FiltroRep
		{
			// Returns the stored value with no computation. The FilterDataKey and EdmKey
			// expressions on this property join the five columns that CreateMetaDataMaps marks
			// IsKey (COR_PRODUTO, FILIAL, FILIAL_DESTINO, PRODUTO, SUGESTAO_TRANSFERENCIA) as
			// NAME=value pairs separated by {#}. FILIAL is padded with spaces and cut to its first
			// 25 characters, so it always takes a fixed width; for example, a FILIAL of ABC
			// becomes ABC followed by 22 spaces.
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// Strings are compared by value here, so assigning an equal string, even a
				// different instance, does nothing: there is no validation and no notification.
				// Assigning null while the field is already null is also a no-op.
				if (this._FiltroRep != value)
				{
					// Validation is called first, ahead of the changing notification and the
					// assignment, and it is given the incoming value rather than the stored one.
					this.ValidateProperty("FiltroRep", value);
					// The changing notification is raised while the old value is still in the
					// field, so handlers can still read the previous FiltroRep.
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					// This is raised only after the store, so handlers that read FiltroRep see the
					// new value.
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// TabelaRep carries a constant key: both its EdmKey and its FilterDataKey are the literal
		/// ESTOQUE_SUGESTAO_PRODUTO, unlike FiltroRep, whose key is built per row from column
		/// values. Like FiltroRep, it is marked ExcludedAsFilter and is not among the column
		/// mappings that CreateMetaDataMaps adds.
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ESTOQUE_SUGESTAO_PRODUTO\"")]
		[FunctionalPoint(
			"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];"
			+ "OrderByOrientation[Ascending];"
			+ "OrderBySequence[-1];"
			+ "AggregationFunction[None];"
			+ "ObjectClass[TextBox];"
			
			+ "ConnectedField[];"
			
			+ "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[true];"
			+ "FilterDataKey['ESTOQUE_SUGESTAO_PRODUTO']")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string TabelaRep
		{
			// A plain read of the backing field. The getter does not derive a value from the
			// constant in its attributes, so it returns whatever was last set.
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// This uses the same guard as FiltroRep, value equality on strings, so setting the
				// same table name again raises no notifications.
				if (this._TabelaRep != value)
				{
					// The sequence matches FiltroRep: validate, announce the change while the old
					// value is still stored, store, then announce completion. Keep this order if
					// the setter is edited, because handlers on either side depend on which value
					// is in the field.
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// Composição para a tabela EstoqueSugestaoProduto
		/// </summary>
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[XmlAttribute()]
		[XmlIgnore()]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_EstoqueSugestaoProduto_EstoqueSugestaoTransferencia", "SugestaoTransferencia", "SugestaoTransferencia", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[DataMember(EmitDefaultValue = true, Name="EstoqueSugestaoTransferenciaList")]
		public global::System.Collections.Generic.IEnumerable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia> EstoqueSugestaoTransferenciaList
		{
			// Exposes the child transfer-suggestion records. The Association links this entity's
			// SugestaoTransferencia to the child's SugestaoTransferencia, and Composition marks
			// the children as part of this entity. XmlIgnore keeps the list out of XML
			// serialization, while DataMember keeps it in data-contract serialization.
			get
			{
				// Lazy creation: the first read after construction, or after the list was set to
				// null, replaces null with a new empty List, so callers can enumerate the result
				// without a null check.
				if ((this._EstoqueSugestaoTransferenciaList == null))
				{
					// The concrete object is a List, but the property exposes only IEnumerable, so
					// code that adds children goes through the setter with a new collection rather
					// than through this reference.
					this._EstoqueSugestaoTransferenciaList = new System.Collections.Generic.List<LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia>();
				}
				return this._EstoqueSugestaoTransferenciaList;
			}
			// The setter accepts any IEnumerable of the child type, not only a List, and stores it
			// as given.
			set
			{
				// This compares references, not contents. Assigning a different collection with
				// the same items still raises the notification, while assigning the same instance
				// again does not.
				if ((this._EstoqueSugestaoTransferenciaList != value))
				{
					// Unlike the string properties, this setter makes no ValidateProperty call and
					// raises no changing notification. A null assigned here stays until the next
					// read, when the getter replaces it with an empty list.
					this._EstoqueSugestaoTransferenciaList = value;
					// Notifies through RaisePropertyChanged rather than RaiseDataMemberChanged,
					// which is the call the string setters use.
					this.RaisePropertyChanged("EstoqueSugestaoTransferenciaList");
				}
			}
		}

		#region Implementação de metodos

		/// <summary>
		/// Builds the metadata that maps this entity's properties to stored columns, layered on top
		/// of whatever the base class registers, and hands back the combined list.
		/// </summary>
		public override global::System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list, so any entries it contributes are kept, and this
			// same list is the one returned.
			global::System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> _Repo = base.CreateMetaDataMaps();
			// Looks for an entry already registered for this entity set by its exact qualified
			// name. FirstOrDefault yields null when there is none; if several match, only the
			// first is extended below.
			Beltaro.Data.EdmEntityMetaData _EMap = _Repo.Where(e => e.QualifiedEntitySetName == "POS9508.ESTOQUE_SUGESTAO_PRODUTO").FirstOrDefault();
			if (_EMap == null)
			{
				// The new entry gets CheckExistence false, is tied to the ESTOQUE_SUGESTAO_PRODUTO
				// type in the POS9508.EDM namespace, and uses the same qualified name as the
				// lookup above, so a later search by that name finds it.
				_EMap = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_PRODUTO),
					QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO"
				};
				// Adding the entry here means the returned list contains an entry for this set
				// whether it came from the base class or was created just above.
				_Repo.Add(_EMap);
			}
			// Each mapping pairs a property name (Source) with a column name (Target) in this
			// entity set, and every mapping names the same entity set and relation property. Qtde
			// and the numbered columns that follow are plain data columns: neither key nor foreign
			// key.
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			// Forty-eight numbered mappings follow one pattern, from Sa1 to SA_1 through Sa48 to
			// SA_48: the column name is the upper-cased property name with an underscore before
			// the number.
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa1", Target = "SA_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa2", Target = "SA_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa3", Target = "SA_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa4", Target = "SA_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa5", Target = "SA_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa6", Target = "SA_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa7", Target = "SA_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa8", Target = "SA_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa9", Target = "SA_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa10", Target = "SA_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa11", Target = "SA_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa12", Target = "SA_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa13", Target = "SA_13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa14", Target = "SA_14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa15", Target = "SA_15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa16", Target = "SA_16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa17", Target = "SA_17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa18", Target = "SA_18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa19", Target = "SA_19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa20", Target = "SA_20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa21", Target = "SA_21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa22", Target = "SA_22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa23", Target = "SA_23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa24", Target = "SA_24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa25", Target = "SA_25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa26", Target = "SA_26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa27", Target = "SA_27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa28", Target = "SA_28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa29", Target = "SA_29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa30", Target = "SA_30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa31", Target = "SA_31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa32", Target = "SA_32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa33", Target = "SA_33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa34", Target = "SA_34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa35", Target = "SA_35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa36", Target = "SA_36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa37", Target = "SA_37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa38", Target = "SA_38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa39", Target = "SA_39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa40", Target = "SA_40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa41", Target = "SA_41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa42", Target = "SA_42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa43", Target = "SA_43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa44", Target = "SA_44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa45", Target = "SA_45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa46", Target = "SA_46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa47", Target = "SA_47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Sa48", Target = "SA_48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			// Filial, Produto, CorProduto, FilialDestino and SugestaoTransferencia are the only
			// mappings here with IsKey set, and only they set TargetKeyName. Together they are the
			// same five columns that FiltroRep's key expression joins.
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "FilialDestino", Target = "FILIAL_DESTINO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			// StatusSugestao sits between the key mappings but is an ordinary column, with IsKey
			// false.
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "StatusSugestao", Target = "STATUS_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			// SugestaoTransferencia is both a key column here and the property on which the child
			// collection's Association links parent and children.
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "SugestaoTransferencia", Target = "SUGESTAO_TRANSFERENCIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			// This method adds 56 mappings in all: Qtde, the 48 numbered columns, the five keys,
			// StatusSugestao and DataParaTransferencia. FiltroRep, TabelaRep and the child list
			// are not mapped to columns.
			_EMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
			
			// Returns the base list with this entity set's entry included, so a further override
			// can repeat the same find-or-create step on the result and extend the same entry.
			return _Repo;
		}

		#endregion

	}
}
