/*
 * Describes rows of the LOJA_SAIDAS table, keyed by Filial and RomaneioProduto, together with
 * their LojaSaidasProduto child rows, and maps each property to a column of that table. During a
 * search, OnSearching can narrow the query to rows whose composed FiltroRep/TabelaRep pair has a
 * queued entry in LJ_ETL_REPOSITORIO. FillDetails then loads the children that match both keys.
 * AdjustHierarchyForSaving links loose child entries of a submitted change set back to this
 * parent. On export, OnReplicationExported reads two PARAMETROS flags and holds a record back
 * while its fiscal note is still queued or does not meet the listed status rules, writing or
 * updating a critique row through SaveAuditLog. Every scalar data property raises changing and
 * changed notifications only when its value really changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

#pragma warning disable 1591
#pragma warning disable 1573

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidas
{
	/// <summary>
	/// Filial and RomaneioProduto together form the identity. They are listed in PrimaryKeys, carry
	/// [Key], serve as both columns of the association to LojaSaidasProduto, and are the only two
	/// maps flagged IsKey in CreateMetaDataMaps. The injected GetIdentity snippet turns null key
	/// fields into empty strings on the client side, the same normalization the server getters of
	/// Filial and RomaneioProduto apply. So a missing key reads as an empty string on both ends.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "LojaSaidas")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_SAIDAS.FILIAL,LOJA_SAIDAS.ROMANEIO_PRODUTO", EdmName = "Beltaro.POS9503.EDM.POS9503", IsUpdatable = false)]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaSaidasDomainService:LxStatusSaida];CompositionHierarchy[LojaSaidas,LojaSaidas.LojaSaidasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_SAIDAS];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojaSaidas : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the mapped columns. Their properties write them with notifications,
		/// except that the Filial and RomaneioProduto getters silently replace a null field with an
		/// empty string.
		/// </summary>
		private System.String _CodigoCliente;
		private System.String _CodigoTabPreco;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private System.DateTime _Emissao;
		private System.Nullable<decimal> _FatorPreco;
		private System.String _Filial;
		private System.String _FilialDestino;
		private System.String _FornecedorDevolucao;
		private System.Boolean _IndicaDevolucao;
		private System.String _NumeroNfTransferencia;
		private System.String _Obs;
		private System.Nullable<int> _QtdeTotal;
		private System.String _Responsavel;
		private System.String _RomaneioProduto;
		private System.Boolean _SaidaCancelada;
		private System.Boolean _SaidaEncerrada;
		private System.String _SerieNf;
		private System.String _StatusTransito;
		private System.String _SugestaoTransferencia;
		private System.String _TipoEntradaSaida;
		private System.Nullable<decimal> _ValorTotal;
		/// <summary>
		/// Replication filter text and table name. Their publication keys compose them from the row
		/// itself, and OnSearching joins on both, but CreateMetaDataMaps maps neither of them.
		/// </summary>
		private System.String _FiltroRep;
		private System.String _TabelaRep;
		/// <summary>
		/// Child rows of this record. The field stays null until the property is first read, when
		/// the getter substitutes an empty list.
		/// </summary>
		private IEnumerable<LojaSaidasProduto> _LojaSaidasProdutoList;
		/// <summary>
		/// One display state rule per scalar property. None is serialized, since their properties
		/// carry XmlIgnore and IgnoreDataMember.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;
		private global::Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
		private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private global::Beltaro.Tools.VisualStateRule _EmissaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _FatorPrecoStateRule;
		private global::Beltaro.Tools.VisualStateRule _FilialStateRule;
		private global::Beltaro.Tools.VisualStateRule _FilialDestinoStateRule;
		private global::Beltaro.Tools.VisualStateRule _FornecedorDevolucaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _IndicaDevolucaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _NumeroNfTransferenciaStateRule;
		private global::Beltaro.Tools.VisualStateRule _ObsStateRule;
		private global::Beltaro.Tools.VisualStateRule _QtdeTotalStateRule;
		private global::Beltaro.Tools.VisualStateRule _ResponsavelStateRule;
		private global::Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
		private global::Beltaro.Tools.VisualStateRule _SaidaCanceladaStateRule;
		private global::Beltaro.Tools.VisualStateRule _SaidaEncerradaStateRule;
		private global::Beltaro.Tools.VisualStateRule _SerieNfStateRule;
		private global::Beltaro.Tools.VisualStateRule _StatusTransitoStateRule;
		private global::Beltaro.Tools.VisualStateRule _SugestaoTransferenciaStateRule;
		private global::Beltaro.Tools.VisualStateRule _TipoEntradaSaidaStateRule;
		private global::Beltaro.Tools.VisualStateRule _ValorTotalStateRule;
		private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Created on demand by LojaSaidasProdutoListStateRule, so it is not null once that
		/// property has been read.
		/// </summary>
		private LojaSaidasProdutoVisualStateRule _LojaSaidasProdutoListStateRule;


		/// <summary>
		/// Asks the domain service for child rows using the serialized search (passed on as is,
		/// even when null). It then keeps only the rows whose RomaneioProduto and Filial equal this
		/// record's, comparing strings exactly. ToArray materializes the result, so the list holds
		/// fixed rows and does not rerun the query each time it is enumerated; when nothing
		/// matches, an empty array becomes the list.
		/// </summary>
		public virtual void FillDetails(LjEtlLojaSaidasDomainService context, string serializedEntitySearch = null)
		{
			LojaSaidasProdutoList = context.GetLojaSaidasProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.RomaneioProduto == this.RomaneioProduto && r.Filial == this.Filial).ToArray();
		}


		/// <summary>
		/// Restores the parent-child links of a submitted change set when child entries arrive
		/// without them. It returns true only when it attached at least one child. It returns false
		/// and changes nothing when no loose child matches or when this record already holds
		/// children.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool returnValue = false;

			// A child counts as loose only if it has no parent reference, has neither current nor
			// original associations, and its two key columns equal this record's. Children already
			// linked in any way are left alone.
			var lojaSaidasProduto = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaSaidasProduto &&
				((LojaSaidasProduto)e.Entity).LojaSaidas == null &&
				e.Associations == null &&
				e.OriginalAssociations == null &&
				((LojaSaidasProduto)e.Entity).RomaneioProduto == this.RomaneioProduto &&
				((LojaSaidasProduto)e.Entity).Filial == this.Filial).ToList();

			// The empty-list check keeps this from running twice for the same parent. After the
			// first pass the list holds the children, so a second call returns false instead of
			// adding the LojaSaidasProdutoList key to the parent's dictionary again, which
			// Dictionary.Add would reject with an exception.
			if (lojaSaidasProduto.Count > 0 && this.LojaSaidasProdutoList.Count() == 0)
			{
				// The loose children become this record's list in change-set order, replacing the
				// empty list created by the getter.
				this.LojaSaidasProdutoList = lojaSaidasProduto.Select(e => e.Entity).Cast<LojaSaidasProduto>().ToList();
				List<int> associations = new List<int>();
				// Associations point at entries by their position in ChangeSetEntries, so the
				// parent's position is looked up once and then written into each child.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				// Adjust entities relations
				foreach (var  _entity in lojaSaidasProduto)
				{
					// Example: with the parent at index 0 and loose children at indexes 2 and 5,
					// each child gets LojaSaidas -> [0] and the parent gets LojaSaidasProdutoList
					// -> [2, 5].
					associations.Add(changeSet.ChangeSetEntries.IndexOf(_entity));
					((LojaSaidasProduto)_entity.Entity).LojaSaidas = this;
					// A new dictionary can be created here without losing anything, because the
					// filter above already required this child's Associations to be null.
					_entity.Associations = new Dictionary<string, int[]>();
					_entity.Associations.Add("LojaSaidas", new int[] { entityIndex });
				}

				// Adjust root entity relations
                returnValue = true;
				// The parent may already carry associations for other relations, so its dictionary
				// is created only when absent and is otherwise extended.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}

				entity.Associations.Add("LojaSaidasProdutoList", associations.ToArray());
			}

			return returnValue;
		}


		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "CodigoCliente")]
		[Display(Name = @"Codigo Cliente", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.CODIGO_CLIENTE")]
		[RoundtripOriginal()]
		[BeltaroStringLength(14)]
		[FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.CODIGO_CLIENTE]")]
		[Editable(true)]
		public System.String CodigoCliente
		{
			get
			{
				return _CodigoCliente;
			}
			set
			{
				// Every scalar setter in this class runs the same order: compare with the current
				// value, validate the new value, raise the changing notification, store the value,
				// raise the changed notification. Assigning an equal value does nothing at all, so
				// no validation runs and no notification fires. Strings compare by content, so
				// assigning the same text again is a no-op, while null and an empty string count
				// as different values.
				if (_CodigoCliente != value)
				{
					// The declared size of this column is 14 characters (BeltaroStringLength and
					// Precision[14:0]). Validation receives the incoming value while the field
					// still holds the old one.
					ValidateProperty("CodigoCliente", value);
					// The changing notification fires before the store and the changed
					// notification after it, so listeners see the old value first and the new one
					// second.
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "CodigoTabPreco")]
		[Display(Name = @"Codigo Tab Preco", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.CODIGO_TAB_PRECO")]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.CODIGO_TAB_PRECO]")]
		[Editable(true)]
		public System.String CodigoTabPreco
		{
			get
			{
				return _CodigoTabPreco;
			}
			set
			{
				// Declared with a length of 2 characters. Otherwise it uses the same compare,
				// validate, notify and store order as the other setters.
				if (_CodigoTabPreco != value)
				{
					ValidateProperty("CodigoTabPreco", value);
					RaiseDataMemberChanging("CodigoTabPreco");
					_CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[Display(Name = @"Data Para Transferencia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.DATA_PARA_TRANSFERENCIA]")]
		[Editable(true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The nullable comparison is lifted. Null against null counts as equal and is
				// skipped, while null against any date counts as a change, so clearing a set date
				// raises both notifications.
				if ((_DataParaTransferencia != value))
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Emissao")]
		[Display(Name = @"Emissao", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.EMISSAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.EMISSAO]")]
		[Editable(true)]
		public System.DateTime Emissao
		{
			get
			{
				return _Emissao;
			}
			set
			{
				// A required, non-nullable date. A record that never had it assigned holds
				// DateTime.MinValue, and SaveAuditLog copies this value into the DATA column of a
				// new critique row.
				if (_Emissao != value)
				{
					ValidateProperty("Emissao", value);
					RaiseDataMemberChanging("Emissao");
					_Emissao = value;
					RaiseDataMemberChanged("Emissao");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "FatorPreco")]
		[Display(Name = @"Fator Preco", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.FATOR_PRECO")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FATOR_PRECO]")]
		[Editable(true)]
		public System.Nullable<decimal> FatorPreco
		{
			get
			{
				return _FatorPreco;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 1.50 when 1.5 is stored counts as
				// no change and the stored value keeps its scale. The column is declared with
				// precision 5 and 2 decimals.
				if ((_FatorPreco != value))
				{
					ValidateProperty("FatorPreco", value);
					RaiseDataMemberChanging("FatorPreco");
					_FatorPreco = value;
					RaiseDataMemberChanged("FatorPreco");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Filial")]
		[Display(Name = @"Filial", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.FILIAL")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(25)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FILIAL]")]
		[Editable(true)]
		public System.String Filial
		{
			get
			{
				// Reading the key turns a null field into an empty string and stores it, without
				// any notification. So the key comparisons in FillDetails and
				// AdjustHierarchyForSaving never get null from this getter. Setting null still
				// stores null, and the next read turns it into an empty string again.
				if (_Filial.IsNullOrEmpty()) _Filial = string.Empty;
				return _Filial;
			}
			set
			{
				// The field can still be null before its first read, so assigning an empty string
				// to a new entity counts as a change and raises both notifications.
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "FilialDestino")]
		[Display(Name = @"Filial Destino Fk", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.FILIAL_DESTINO_FK")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FILIAL_DESTINO_FK]")]
		[Editable(true)]
		public System.String FilialDestino
		{
			get
			{
				return _FilialDestino;
			}
			set
			{
				// Mapped to column FILIAL_DESTINO_FK in CreateMetaDataMaps, where it is flagged
				// IsFK = false like every other map in that method.
				if (_FilialDestino != value)
				{
					ValidateProperty("FilialDestino", value);
					RaiseDataMemberChanging("FilialDestino");
					_FilialDestino = value;
					RaiseDataMemberChanged("FilialDestino");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "FornecedorDevolucao")]
		[Display(Name = @"Fornecedor Devolucao", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.FORNECEDOR_DEVOLUCAO")]
		[RoundtripOriginal()]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FORNECEDOR_DEVOLUCAO]")]
		[Editable(true)]
		public System.String FornecedorDevolucao
		{
			get
			{
				return _FornecedorDevolucao;
			}
			set
			{
				// Declared with a length of 40 characters. It is mapped to FORNECEDOR_DEVOLUCAO
				// and read by nothing else in this class.
				if (_FornecedorDevolucao != value)
				{
					ValidateProperty("FornecedorDevolucao", value);
					RaiseDataMemberChanging("FornecedorDevolucao");
					_FornecedorDevolucao = value;
					RaiseDataMemberChanged("FornecedorDevolucao");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaDevolucao")]
		[Display(Name = @"Indica Devolucao", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.INDICA_DEVOLUCAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.INDICA_DEVOLUCAO]")]
		[Editable(true)]
		public System.Boolean IndicaDevolucao
		{
			get
			{
				return _IndicaDevolucao;
			}
			set
			{
				// A plain bool defaults to false, so an unassigned flag reads as false rather than
				// as missing, even though the property is marked required.
				if (_IndicaDevolucao != value)
				{
					ValidateProperty("IndicaDevolucao", value);
					RaiseDataMemberChanging("IndicaDevolucao");
					_IndicaDevolucao = value;
					RaiseDataMemberChanged("IndicaDevolucao");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroNfTransferencia")]
		[Display(Name = @"Numero Nf Transferencia", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.NUMERO_NF_TRANSFERENCIA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(15)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.NUMERO_NF_TRANSFERENCIA]")]
		[Editable(true)]
		public System.String NumeroNfTransferencia
		{
			get
			{
				return _NumeroNfTransferencia;
			}
			set
			{
				// OnReplicationExported and SaveAuditLog read this value by name through
				// GetPropertyValue. When the number is null or empty, the export skips every
				// fiscal-note check.
				if (_NumeroNfTransferencia != value)
				{
					ValidateProperty("NumeroNfTransferencia", value);
					RaiseDataMemberChanging("NumeroNfTransferencia");
					_NumeroNfTransferencia = value;
					RaiseDataMemberChanged("NumeroNfTransferencia");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "Obs")]
		[Display(Name = @"Obs", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.OBS")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.OBS]")]
		[Editable(true)]
		public System.String Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "QtdeTotal")]
		[Display(Name = @"Qtde Total", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.QTDE_TOTAL")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.QTDE_TOTAL]")]
		[Editable(true)]
		public System.Nullable<int> QtdeTotal
		{
			get
			{
				return _QtdeTotal;
			}
			set
			{
				// The nullable int is compared the lifted way, so switching between null and 0
				// counts as a change in both directions.
				if ((_QtdeTotal != value))
				{
					ValidateProperty("QtdeTotal", value);
					RaiseDataMemberChanging("QtdeTotal");
					_QtdeTotal = value;
					RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "Responsavel")]
		[Display(Name = @"Responsavel", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.RESPONSAVEL")]
		[BeltaroStringLength(25)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.RESPONSAVEL]")]
		[Editable(true)]
		public System.String Responsavel
		{
			get
			{
				return _Responsavel;
			}
			set
			{
				if (_Responsavel != value)
				{
					ValidateProperty("Responsavel", value);
					RaiseDataMemberChanging("Responsavel");
					_Responsavel = value;
					RaiseDataMemberChanged("Responsavel");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "RomaneioProduto")]
		[Display(Name = @"Romaneio Produto", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.ROMANEIO_PRODUTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(8)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.ROMANEIO_PRODUTO]")]
		[Editable(true)]
		public System.String RomaneioProduto
		{
			get
			{
				// Applies the same null-to-empty normalization as Filial. The value is declared
				// with a length of 8. SaveAuditLog copies it into ROMANEIO_PRODUTO and also uses
				// it to select which existing critique to update.
				if (_RomaneioProduto.IsNullOrEmpty()) _RomaneioProduto = string.Empty;
				return _RomaneioProduto;
			}
			set
			{
				if (_RomaneioProduto != value)
				{
					ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					_RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "SaidaCancelada")]
		[Display(Name = @"Saida Cancelada", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.SAIDA_CANCELADA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SAIDA_CANCELADA]")]
		[Editable(true)]
		public System.Boolean SaidaCancelada
		{
			get
			{
				return _SaidaCancelada;
			}
			set
			{
				// Mapped to SAIDA_CANCELADA. OnReplicationExported does not read it, so a record
				// with this flag set goes through the same export checks as any other.
				if (_SaidaCancelada != value)
				{
					ValidateProperty("SaidaCancelada", value);
					RaiseDataMemberChanging("SaidaCancelada");
					_SaidaCancelada = value;
					RaiseDataMemberChanged("SaidaCancelada");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "SaidaEncerrada")]
		[Display(Name = @"Saida Encerrada", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.SAIDA_ENCERRADA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SAIDA_ENCERRADA]")]
		[Editable(true)]
		public System.Boolean SaidaEncerrada
		{
			get
			{
				return _SaidaEncerrada;
			}
			set
			{
				// OnReplicationExported requires a released fiscal note only when this flag is
				// true. A record with the flag unset and a note number passes once no queued note
				// is found for it.
				if (_SaidaEncerrada != value)
				{
					ValidateProperty("SaidaEncerrada", value);
					RaiseDataMemberChanging("SaidaEncerrada");
					_SaidaEncerrada = value;
					RaiseDataMemberChanged("SaidaEncerrada");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "SerieNf")]
		[Display(Name = @"Serie Nf", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.SERIE_NF")]
		[BeltaroStringLength(3)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SERIE_NF]")]
		[Editable(true)]
		public System.String SerieNf
		{
			get
			{
				return _SerieNf;
			}
			set
			{
				// Takes part in both fiscal-note lookups of OnReplicationExported: the composed
				// repository filter and the LOJA_NOTA_FISCAL query. Series values 1 and 001 are
				// therefore different keys there.
				if (_SerieNf != value)
				{
					ValidateProperty("SerieNf", value);
					RaiseDataMemberChanging("SerieNf");
					_SerieNf = value;
					RaiseDataMemberChanged("SerieNf");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "StatusTransito")]
		[Display(Name = @"Status Transito", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.STATUS_TRANSITO")]
		[BeltaroStringLength(1)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.STATUS_TRANSITO]")]
		[Editable(true)]
		public System.String StatusTransito
		{
			get
			{
				return _StatusTransito;
			}
			set
			{
				if (_StatusTransito != value)
				{
					// Declared with a length of 1 character. It is mapped to STATUS_TRANSITO and
					// used nowhere else in this class.
					ValidateProperty("StatusTransito", value);
					RaiseDataMemberChanging("StatusTransito");
					_StatusTransito = value;
					RaiseDataMemberChanged("StatusTransito");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "SugestaoTransferencia")]
		[Display(Name = @"Sugestao Transferencia", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.SUGESTAO_TRANSFERENCIA")]
		[BeltaroStringLength(5)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SUGESTAO_TRANSFERENCIA]")]
		[Editable(true)]
		public System.String SugestaoTransferencia
		{
			get
			{
				return _SugestaoTransferencia;
			}
			set
			{
				if (_SugestaoTransferencia != value)
				{
					ValidateProperty("SugestaoTransferencia", value);
					RaiseDataMemberChanging("SugestaoTransferencia");
					_SugestaoTransferencia = value;
					RaiseDataMemberChanged("SugestaoTransferencia");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "TipoEntradaSaida")]
		[Display(Name = @"Tipo Entrada Saida Fk", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.TIPO_ENTRADA_SAIDA_FK")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.TIPO_ENTRADA_SAIDA_FK]")]
		[Editable(true)]
		public System.String TipoEntradaSaida
		{
			get
			{
				return _TipoEntradaSaida;
			}
			set
			{
				if (_TipoEntradaSaida != value)
				{
					ValidateProperty("TipoEntradaSaida", value);
					RaiseDataMemberChanging("TipoEntradaSaida");
					_TipoEntradaSaida = value;
					RaiseDataMemberChanged("TipoEntradaSaida");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "ValorTotal")]
		[Display(Name = @"Valor Total", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"LOJA_SAIDAS.VALOR_TOTAL")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.VALOR_TOTAL]")]
		[Editable(true)]
		public System.Nullable<decimal> ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				// Declared with precision 14 and 2 decimals. As with FatorPreco, a value differing
				// only in decimal scale counts as unchanged.
				if ((_ValorTotal != value))
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		// This property is required.
		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"""FILIAL="" + LOJA_SAIDAS.FILIAL + ""{#}ROMANEIO_PRODUTO="" + LOJA_SAIDAS.ROMANEIO_PRODUTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + LOJA_SAIDAS.FILIAL + '{#}ROMANEIO_PRODUTO=' + LOJA_SAIDAS.ROMANEIO_PRODUTO]")]
		[Editable(true)]
		public System.String FiltroRep
		{
			get
			{
				// Holds the replication filter that its publication key composes from the row's
				// own key columns. For Filial LOJA01 and RomaneioProduto 00001234 it reads
				// FILIAL=LOJA01{#}ROMANEIO_PRODUTO=00001234. OnSearching matches this text exactly
				// against FILTRO in the repository table, so the separator and field order must be
				// the same as in the queued entries.
				return _FiltroRep;
			}
			set
			{
				if (_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		// This property is read only.
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[BeltaroPublicationField(EdmKey = @"""LOJA_SAIDAS""")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_SAIDAS']")]
		[Editable(true)]
		public System.String TabelaRep
		{
			get
			{
				// Filled from the literal LOJA_SAIDAS by its publication key. It is the second
				// half of the join key in OnSearching.
				return _TabelaRep;
			}
			set
			{
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		// This property is a collection.
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "LojaSaidasProdutoList")]
		[Association("FK_LojaSaidas_LojaSaidasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial")]
		public IEnumerable<LojaSaidasProduto> LojaSaidasProdutoList
		{
			get
			{
				// Never returns null, because a missing list is replaced by an empty List on first
				// read. AdjustHierarchyForSaving relies on this when it calls Count().
				if (_LojaSaidasProdutoList == null)
				{
					_LojaSaidasProdutoList = new List<LojaSaidasProduto>();
				}
				return _LojaSaidasProdutoList;
			}
			set
			{
				// Compared by reference, so assigning a different collection with the same items
				// still raises the notification. Unlike the scalar setters, it runs no validation
				// and no changing notification.
				if (!object.ReferenceEquals(_LojaSaidasProdutoList, value))
				{
					_LojaSaidasProdutoList = value;
					RaisePropertyChanged("LojaSaidasProdutoList");
				}
			}
		}
		/// <summary>
		/// Extends the base metadata with the column map for LOJA_SAIDAS. It reuses the base entry
		/// named POS9503.LOJA_SAIDAS when there is one, otherwise it creates that entry, and then
		/// appends one property map per column.
		/// </summary>
		public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<global::Beltaro.Data.EdmEntityMetaData> metaDataMapList = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base added no entry for this entity set, which
			// sends control into the creation branch.
			global::Beltaro.Data.EdmEntityMetaData entityMetaData = metaDataMapList.Where(e => e.QualifiedEntitySetName == @"POS9503.LOJA_SAIDAS").FirstOrDefault();

			if (entityMetaData == null)
			{
				entityMetaData = new global::Beltaro.Data.EdmEntityMetaData();
				// CheckExistence and the entity type are set only on a newly created entry. An
				// entry taken from the base keeps its own settings and only receives the property
				// maps.
				entityMetaData.CheckExistence = true;
				entityMetaData.EdmEntityType = typeof(global::Beltaro.POS9503.EDM.LOJA_SAIDAS);
				entityMetaData.QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS";
				metaDataMapList.Add(entityMetaData);
			}

			// Twenty-one properties are mapped, each from its property name to a column of the
			// same entity set. FiltroRep, TabelaRep and the child list get no map.
			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"Obs", Target = @"OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			// Filial and RomaneioProduto are the only maps with IsKey set and the only ones that
			// set TargetKeyName, which is empty for both.
			Source = @"Filial", Target = @"FILIAL", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"Emissao", Target = @"EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"SerieNf", Target = @"SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"QtdeTotal", Target = @"QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"FatorPreco", Target = @"FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"Responsavel", Target = @"RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"ValorTotal", Target = @"VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"CodigoCliente", Target = @"CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"SaidaCancelada", Target = @"SAIDA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"SaidaEncerrada", Target = @"SAIDA_ENCERRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"StatusTransito", Target = @"STATUS_TRANSITO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"CodigoTabPreco", Target = @"CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"IndicaDevolucao", Target = @"INDICA_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"RomaneioProduto", Target = @"ROMANEIO_PRODUTO", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"FilialDestino", Target = @"FILIAL_DESTINO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"FornecedorDevolucao", Target = @"FORNECEDOR_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"TipoEntradaSaida", Target = @"TIPO_ENTRADA_SAIDA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"SugestaoTransferencia", Target = @"SUGESTAO_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap()
			{
			Source = @"NumeroNfTransferencia", Target = @"NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_SAIDAS", RelationPropertyName = @"LOJA_SAIDAS"
			});

			// Returns the same list instance received from the base, now holding either the new
			// entry or the extended one.
			return metaDataMapList;
		}

		/// <summary>
		/// Only forwards to the base handler and adds nothing of its own.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Empty hook, so a completed save runs no extra work for this entity.
		/// </summary>
		public void OnSavedChanges(LjEtlLojaSaidasDomainService context, ChangeOperation changeOperation)
		{
		}

		/// <summary>
		/// Rewrites the caller's query through the ref parameter, but only during an incremental
		/// export. When there is no search entry named Exporting, or when its CARGA value is true,
		/// the query comes back unchanged with no repository filtering.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaSaidas> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
			// The context is taken from the query's Context property by name, and the as-cast
			// yields null for any other type. The join below therefore needs a query built on that
			// extended context.
			var extendedPos9503Context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9503.EDM.ExtendedPOS9503;
			global::Beltaro.Tools.EntitySearch entitySearchExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool versaoFixa = false;
			int linhasTake = 0;

			// CARGA and PAGINACAO_TAKE are read from the first expression of the Exporting entry.
			// The casts unbox, so the values must be a bool and an int respectively, or the cast
			// throws InvalidCastException.
			if (!entitySearchExporting.IsNullOrEmpty())
			{
				versaoFixa = (bool)entitySearchExporting.GetExpressionValue("CARGA", 1);
				linhasTake = (int)entitySearchExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			if ((!entitySearchExporting.IsNullOrEmpty()) && (!versaoFixa))
			{
				// Only repository entries created at or before this read time and tagged with the
				// same version are joined. Entries queued after the read time wait for a later
				// run.
				var dtHrLeituraRepositorio = (DateTime)entitySearchExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// Example: with PAGINACAO_TAKE 2 and queued FILTRO values A, A and B for
				// LOJA_SAIDAS, grouping yields A and B. The join then keeps the LojaSaidas rows
				// whose FiltroRep is A or B and whose TabelaRep is LOJA_SAIDAS. A take of 0 leaves
				// no groups and so returns no rows.
				var versao = (string)entitySearchExporting.GetExpressionValue("VERSAO", 1);
				// The repository rows are grouped by FILTRO and TABELA, so each
				// pending change is joined once even if it was queued several times, also under
				// two ID_ETL_TIPO values. Take limits the number of groups, not the number of
				// records.
				searchDefinition = searchDefinition.Join
					(
						(from entityA0 in extendedPos9503Context.LJ_ETL_REPOSITORIO
						where
						(entityA0.TABELA == "LOJA_SAIDAS") &&
						(entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) &&
						(entityA0.VERSAO == versao)
						orderby entityA0.ID
						group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into g
						select new { FILTRO = g.Key.FiltroRep, TABELA = g.Key.TabelaRep }).Take(linhasTake)
						,
						a => new { FiltroRep = a.FiltroRep, TabelaRep = a.TabelaRep },
						r => new { FiltroRep = r.FILTRO, TabelaRep = r.TABELA },
						(entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
					).Where(h__TransparentIdentifier1b => (h__TransparentIdentifier1b.entity1.TABELA == h__TransparentIdentifier1b.entity0.TabelaRep)).Select(h__TransparentIdentifier1b => h__TransparentIdentifier1b.entity0);
			}



		}

		/// <summary>
		/// Empty hook, so importing a replicated record runs no extra work here.
		/// </summary>
		public void OnReplicationImported(global::Beltaro.POS9503.EDM.POS9503 context, global::Beltaro.Data.Entity entity)
		{
		}

		/// <summary>
		/// Decides whether one record may be exported. valResult stays true unless a related fiscal
		/// note blocks the record, and the entity is returned unchanged on every path. The note
		/// checks run only when the record has a note number and the ETL_LIBERA_SAIDA parameter is
		/// off. ETL_GERA_AUDITORIA only controls whether critique rows are written.
		/// </summary>
		public global::Beltaro.Data.Entity OnReplicationExported(global::Beltaro.POS9503.EDM.ExtendedPOS9503 context, global::Beltaro.Data.Entity entity, out bool valResult)
		{
			valResult = true;
			// Values are read by property name from the passed entity, not from this instance. The
			// casts require NumeroNfTransferencia to be a string and SaidaEncerrada a bool.
			var numeroNfTransferencia = (string)entity.GetPropertyValue("NumeroNfTransferencia");
			var encerrada = (bool)entity.GetPropertyValue("SaidaEncerrada");
			var nomeFilial = (string)entity.GetPropertyValue("Filial");
			// A separate ETL context reads PARAMETROS and the repository. The context argument
			// serves the tables LOJAS_VAREJO and LOJA_NOTA_FISCAL.
			var etlContext = new global::SolsaDex.EDM.ETL();
			// strCriticaCpf stays empty unless a blocking branch sets a message, and both such
			// branches return right after. So the final SaveAuditLog call always receives an empty
			// message.
			string filtro = string.Empty, strCriticaCpf = string.Empty, strCodigoFilial;
			var valorParametroGerarAuditoria = etlContext.PARAMETROS.Where(it => it.PARAMETRO == "ETL_GERA_AUDITORIA").ToList();
			bool geraAuditoria = false;
			if (valorParametroGerarAuditoria.Any())
			{
				// A parameter counts as on only when its current value, upper-cased, equals .T.,
				// so .t. also qualifies. Any other text, or no row at all, leaves it off, and only
				// the first matching row is read.
				geraAuditoria = valorParametroGerarAuditoria.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";
			}

			var valorParametroLiberaSaida = etlContext.PARAMETROS.Where(it => it.PARAMETRO == "ETL_LIBERA_SAIDA").ToList();
			bool liberaSaida = false;
			if (valorParametroLiberaSaida.Any())
			{
				liberaSaida = valorParametroLiberaSaida.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";
			}

			// Example: with ETL_LIBERA_SAIDA set to .T., or with an empty note number, the whole
			// block is skipped and the record exports with valResult true.
			if (!numeroNfTransferencia.IsNullOrEmpty() && !liberaSaida)
			{
				var binicapecializado = context.LOJAS_VAREJO.Where(it => it.FILIAL == nomeFilial).ToList();
				strCodigoFilial = string.Empty;
				if (binicapecializado.Any())
				{
					// The store code is trimmed because it is concatenated into the filter and
					// compared below. If no store row matches the Filial name, the code stays
					// empty and both lookups run with that empty code.
					strCodigoFilial = binicapecializado.FirstOrDefault().CODIGO_FILIAL.Trim();
				}
				// The series is read only here, because only the note checks use it.
				var serieNf = (string)entity.GetPropertyValue("SerieNf");

				// Example: store code 000123, note 4567 and series 1 give
				// CODIGO_FILIAL=000123{#}NF_NUMERO=4567{#}SERIE_NF=1.
				filtro = "CODIGO_FILIAL=" + strCodigoFilial + "{#}NF_NUMERO=" + numeroNfTransferencia + "{#}SERIE_NF=" + serieNf;
				// The test runs in the reverse direction from equality: a repository row matches
				// when its FILTRO occurs inside the composed text. So a row holding the full text
				// matches, and so does one holding only part of it, such as
				// CODIGO_FILIAL=000123{#}NF_NUMERO=4567.
				var lojaoutbound = etlContext.LJ_ETL_REPOSITORIO.Where(it => (it.TABELA == "LOJA_NOTA_FISCAL") && (filtro.Contains(it.FILTRO))).FirstOrDefault();
				// A note for this record still waiting in the repository blocks the export. The
				// critique is written when auditing is on, and valResult turns false.
				if (!lojaoutbound.IsNullOrEmpty())
				{
					if (geraAuditoria)
					{
						strCriticaCpf = string.Format("Existe nota fiscal de Saida para envio à retaguarda!\n SERIE: [{0}] - NF : [{1}] ", serieNf, numeroNfTransferencia);
						SaveAuditLog(entity, strCriticaCpf, true, strCodigoFilial);	
					}
					valResult = false;
					// Returning here skips the final non-error audit call, which would otherwise
					// replace the message just saved with an empty one.
					return entity;
				}

				// Only a record with SaidaEncerrada set needs its note released. Otherwise control
				// falls through to the final audit call and the record exports.
				if (encerrada)
				{
					var exportaNota = false;
					// The note is looked up by store code, series and number. If none exists,
					// exportaNota stays false and the record is blocked the same way as a note
					// that meets none of the release rules.
					var nfarecuperar = context.LOJA_NOTA_FISCAL.Where(it => (it.CODIGO_FILIAL == strCodigoFilial) && (it.SERIE_NF == serieNf) && (it.NF_NUMERO == numeroNfTransferencia)).FirstOrDefault();
					if (!nfarecuperar.IsNullOrEmpty())
					{
						// Four status combinations release the note, tested in order, and the
						// first that holds sets exportaNota. They are: TIPO_EMISSAO_NFE 1 with
						// STATUS_NFE 5 and LOG_STATUS_NFE 0; TIPO_EMISSAO_NFE 4 with
						// LOG_STATUS_NFE 0 and STATUS_NFE 5 or 3; TIPO_EMISSAO_NFE 5 with
						// NOTA_IMPRESSA set; or STATUS_NFE 49 with LOG_STATUS_NFE 0 and
						// NOTA_IMPRESSA set, whatever the emission type. Example: type 4, status
						// 3, log 0 passes the second test.
						if (nfarecuperar.TIPO_EMISSAO_NFE == 1 && nfarecuperar.STATUS_NFE == 5 && nfarecuperar.LOG_STATUS_NFE == 0)
						{
							exportaNota = true; //NF de venda em contingência bem sucedida.
						}
						else
							if ((nfarecuperar.TIPO_EMISSAO_NFE == 4) && (nfarecuperar.LOG_STATUS_NFE == 0 && (nfarecuperar.STATUS_NFE == 5 || nfarecuperar.STATUS_NFE == 3)))
						{
							exportaNota = true; //NF em contingência recuperada por outro operador.
						}
						else
							if ((nfarecuperar.TIPO_EMISSAO_NFE == 5) && nfarecuperar.NOTA_IMPRESSA)
						{
							exportaNota = true; //NFC-e com status de contingencia, porém impressa em algum computador por meio do menu NFC-e.
						}
						else
							if (nfarecuperar.STATUS_NFE == 49 && nfarecuperar.LOG_STATUS_NFE == 0 && nfarecuperar.NOTA_IMPRESSA)  //Uma NFC-e com status “49” e sem erro papel binicapecializado, mas já impressa em algum computador 
						{
							exportaNota = true;
						}
					}

					if (!exportaNota)
					{
						if (geraAuditoria)
						{
							strCriticaCpf = string.Format("A nota fiscal de saida continua com status pendente de aprovação na Sefaz!\n SERIE: [{0}] - NF : [{1}] ", serieNf, numeroNfTransferencia);
							SaveAuditLog(entity, strCriticaCpf, true, strCodigoFilial);	
						}
						
						// As in the queued-note case, returning early keeps the final audit call
						// from overwriting the critique just written.
						valResult = false;
						return entity;
					}
				}

			}

			// Reached only when nothing blocked the record. With auditing on, it passes an empty
			// message as a non-error, so no row is created. No store code is passed, so the lookup
			// uses the entity's CodigoFilial or an empty code. A critique found under that key
			// gets its message replaced by empty text and CORRIGIDO_LOJA set to true.
			if (geraAuditoria) SaveAuditLog(entity, strCriticaCpf, false);//para ficar só uma marcação de correção manter assim, para finalizar o processo de envio da saída, recomendável só o contador de saídas enviadas.
			
			if (etlContext != null)
			{
				etlContext.Dispose();
			}
			
			// The entity goes back untouched; only valResult and the critique rows carry the
			// outcome.
			return entity;
		}

		/// <summary>
		/// Works on a single critique row in LJ_ETL_CRITICAS_NEGOCIOS, matched by store code,
		/// RomaneioProduto, Filial, TIPO_ROMANEIO S and ID_ETL_TIPO 7. An error call inserts the
		/// row when it is missing, and any call with a different message rewrites it. A call with
		/// the same message, or a non-error call that finds no row, changes nothing.
		/// </summary>
		private void SaveAuditLog(global::Beltaro.Data.Entity entity, string strCritica, bool isTypeLogError, string strCodFilial = "")
		{
			var priviNia9502Context = new global::Beltaro.POS9502.EDM.ExtendedPOS9502();
			var numeroNfTransferencia = (string)entity.GetPropertyValue("NumeroNfTransferencia");
			// CodigoFilial is read by name from the passed entity. When it is empty, the
			// strCodFilial argument is used instead; the blocking paths of OnReplicationExported
			// fill that argument with the trimmed store code.
			var codigoFilial = (string)entity.GetPropertyValue("CodigoFilial");
			var serieNf = (string)entity.GetPropertyValue("SerieNf");
			var nomeFilial = (string)entity.GetPropertyValue("Filial");
			var nrEtapa = (string)entity.GetPropertyValue("RomaneioProduto");
			// Emissao is unboxed as a non-nullable DateTime, so the entity must hold a DateTime
			// under that name.
			var dtSaida = (DateTime) entity.GetPropertyValue("Emissao");

			if (codigoFilial.IsNullOrEmpty()) codigoFilial = strCodFilial;
			// The note number and series are not part of this lookup. A later critique for the
			// same record therefore replaces the earlier message instead of adding a second row.
			var ljEtlCriticasNegocio = priviNia9502Context.LJ_ETL_CRITICAS_NEGOCIOS.Where(it => it.CODIGO_FILIAL == codigoFilial && it.ROMANEIO_PRODUTO == nrEtapa && it.FILIAL == nomeFilial && it.TIPO_ROMANEIO == "S" && it.ID_ETL_TIPO == (short)7).FirstOrDefault();

			if (ljEtlCriticasNegocio.IsNullOrEmpty())
			{
				// A non-error call never creates a row; it can only update one that already
				// exists.
				if(isTypeLogError){
				var newCritica = priviNia9502Context.LJ_ETL_CRITICAS_NEGOCIOS.CreateObject();
				newCritica.CODIGO_FILIAL = codigoFilial;
				newCritica.ID_ETL_TIPO = (short)7;
				// Both timestamps below take the local current time, and DATA takes the record's
				// Emissao date. CORRIGIDO_LOJA and CORRIGIDO_ERP both start false.
				newCritica.DATA_HORA_CRITICA = DateTime.Now;
				newCritica.CORRIGIDO_LOJA = false;
				newCritica.CORRIGIDO_ERP = false;
				newCritica.SERIE_NF = serieNf;
				newCritica.NF_NUMERO = numeroNfTransferencia;
				newCritica.MOTIVO_CRITICA = strCritica;
				newCritica.DATA_PARA_TRANSFERENCIA = DateTime.Now;
				newCritica.IDPROCESSO = 0;
				newCritica.DATA = dtSaida;
				newCritica.ROMANEIO_PRODUTO = nrEtapa;
				newCritica.TIPO_ROMANEIO = "S";
				// A new Guid identifies each inserted critique row.
				newCritica.GUID_ETL_CRITICA = Guid.NewGuid();
				newCritica.FILIAL = nomeFilial;
				priviNia9502Context.AddToLJ_ETL_CRITICAS_NEGOCIOS(newCritica);
				priviNia9502Context.SaveChanges();
				priviNia9502Context.AcceptAllChanges();
				}
			}else
				if (strCritica != ljEtlCriticasNegocio.MOTIVO_CRITICA)
				{
					// A non-error call marks the row as corrected by the store, and an error call
					// with a new message marks it as not corrected again.
					ljEtlCriticasNegocio.CORRIGIDO_LOJA = !isTypeLogError;
					ljEtlCriticasNegocio.MOTIVO_CRITICA = strCritica;
					// The same-message check leaves the timestamps alone for a repeated identical
					// critique. Only a changed message refreshes DATA_HORA_CRITICA and
					// DATA_PARA_TRANSFERENCIA.
					ljEtlCriticasNegocio.DATA_HORA_CRITICA = DateTime.Now;
					ljEtlCriticasNegocio.DATA_PARA_TRANSFERENCIA = DateTime.Now;
					// ApplyCurrentValues copies this object's scalar values onto the tracked entry
					// with the same key, so SaveChanges writes them.
					priviNia9502Context.LJ_ETL_CRITICAS_NEGOCIOS.ApplyCurrentValues(ljEtlCriticasNegocio);
					priviNia9502Context.SaveChanges();
					priviNia9502Context.AcceptAllChanges();
				}
		}

		/// <summary>
		/// Empty hook, so adding a record runs no extra work here.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook, so deleting a record runs no extra work here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null, so this entity supplies no business-context control to its callers.
				return null;
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
			set
			{
				// Every state-rule setter in this class compares with !=, stores the value and
				// raises a plain property-changed notification. No validation or changing
				// notification runs, and none of these properties is serialized or mapped in
				// CreateMetaDataMaps.
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return _CodigoTabPrecoStateRule;
			}
			set
			{
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return _EmissaoStateRule;
			}
			set
			{
				if (_EmissaoStateRule != value)
				{
					_EmissaoStateRule = value;
					RaisePropertyChanged("EmissaoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FatorPrecoStateRule
		{
			get
			{
				return _FatorPrecoStateRule;
			}
			set
			{
				if (_FatorPrecoStateRule != value)
				{
					_FatorPrecoStateRule = value;
					RaisePropertyChanged("FatorPrecoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialDestinoStateRule
		{
			get
			{
				return _FilialDestinoStateRule;
			}
			set
			{
				if (_FilialDestinoStateRule != value)
				{
					_FilialDestinoStateRule = value;
					RaisePropertyChanged("FilialDestinoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FornecedorDevolucaoStateRule
		{
			get
			{
				return _FornecedorDevolucaoStateRule;
			}
			set
			{
				if (_FornecedorDevolucaoStateRule != value)
				{
					_FornecedorDevolucaoStateRule = value;
					RaisePropertyChanged("FornecedorDevolucaoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaDevolucaoStateRule
		{
			get
			{
				return _IndicaDevolucaoStateRule;
			}
			set
			{
				if (_IndicaDevolucaoStateRule != value)
				{
					_IndicaDevolucaoStateRule = value;
					RaisePropertyChanged("IndicaDevolucaoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NumeroNfTransferenciaStateRule
		{
			get
			{
				return _NumeroNfTransferenciaStateRule;
			}
			set
			{
				if (_NumeroNfTransferenciaStateRule != value)
				{
					_NumeroNfTransferenciaStateRule = value;
					RaisePropertyChanged("NumeroNfTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return _ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeTotalStateRule
		{
			get
			{
				return _QtdeTotalStateRule;
			}
			set
			{
				if (_QtdeTotalStateRule != value)
				{
					_QtdeTotalStateRule = value;
					RaisePropertyChanged("QtdeTotalStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ResponsavelStateRule
		{
			get
			{
				return _ResponsavelStateRule;
			}
			set
			{
				if (_ResponsavelStateRule != value)
				{
					_ResponsavelStateRule = value;
					RaisePropertyChanged("ResponsavelStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule RomaneioProdutoStateRule
		{
			get
			{
				return _RomaneioProdutoStateRule;
			}
			set
			{
				if (_RomaneioProdutoStateRule != value)
				{
					_RomaneioProdutoStateRule = value;
					RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SaidaCanceladaStateRule
		{
			get
			{
				return _SaidaCanceladaStateRule;
			}
			set
			{
				if (_SaidaCanceladaStateRule != value)
				{
					_SaidaCanceladaStateRule = value;
					RaisePropertyChanged("SaidaCanceladaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SaidaEncerradaStateRule
		{
			get
			{
				return _SaidaEncerradaStateRule;
			}
			set
			{
				if (_SaidaEncerradaStateRule != value)
				{
					_SaidaEncerradaStateRule = value;
					RaisePropertyChanged("SaidaEncerradaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SerieNfStateRule
		{
			get
			{
				return _SerieNfStateRule;
			}
			set
			{
				if (_SerieNfStateRule != value)
				{
					_SerieNfStateRule = value;
					RaisePropertyChanged("SerieNfStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule StatusTransitoStateRule
		{
			get
			{
				return _StatusTransitoStateRule;
			}
			set
			{
				if (_StatusTransitoStateRule != value)
				{
					_StatusTransitoStateRule = value;
					RaisePropertyChanged("StatusTransitoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SugestaoTransferenciaStateRule
		{
			get
			{
				return _SugestaoTransferenciaStateRule;
			}
			set
			{
				if (_SugestaoTransferenciaStateRule != value)
				{
					_SugestaoTransferenciaStateRule = value;
					RaisePropertyChanged("SugestaoTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TipoEntradaSaidaStateRule
		{
			get
			{
				return _TipoEntradaSaidaStateRule;
			}
			set
			{
				if (_TipoEntradaSaidaStateRule != value)
				{
					_TipoEntradaSaidaStateRule = value;
					RaisePropertyChanged("TipoEntradaSaidaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorTotalStateRule
		{
			get
			{
				return _ValorTotalStateRule;
			}
			set
			{
				if (_ValorTotalStateRule != value)
				{
					_ValorTotalStateRule = value;
					RaisePropertyChanged("ValorTotalStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public LojaSaidasProdutoVisualStateRule LojaSaidasProdutoListStateRule
		{
			get
			{
				// Created on first read and never replaced, since the property has no setter, so
				// every listener attaches to the same instance.
				if (_LojaSaidasProdutoListStateRule == null)
				{
					_LojaSaidasProdutoListStateRule = new LojaSaidasProdutoVisualStateRule();
				}
				return _LojaSaidasProdutoListStateRule;
			}
		}


		/// <summary>
		/// Holds one display state rule per child-grid column plus All, and tells
		/// INotifyPropertyChanged listeners whenever any of them is replaced.
		/// </summary>
		public class LojaSaidasProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					 // Subscribing takes no lock. A snapshot of the handler chain is combined with
					 // the new handler and swapped in with CompareExchange. If another thread
					 // changed the field in between, the loop retries with the fresh value, so
					 // concurrent subscriptions are not lost.
					 System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
					 System.ComponentModel.PropertyChangedEventHandler handler2;
					do
					{
						handler2 = handler;
						 System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
						handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
					}
					while (handler != handler2);
				}
				remove
				{
					 // Unsubscribing uses the same retry loop with Delegate.Remove. Removing a
					 // handler that is not attached leaves the chain as it was.
					 System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
					 System.ComponentModel.PropertyChangedEventHandler handler2;
					do
					{
						handler2 = handler;
						 System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
						handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
					}
					while (handler != handler2);
				}
			}

			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Listeners are called only when at least one handler is attached.
				if (!Tools.ObjectExtension.IsNull((object) this.propertyChanged))
				{
					this.propertyChanged(this, e);
				}
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// All is stored next to the per-column rules, but this class does not combine it with
			/// them.
			/// </summary>
			private global::Beltaro.Tools.VisualStateRule _All;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					// Each property of this class stores the value on change and raises the
					// notification under the property's own name, so listeners can tell which
					// column's rule was replaced.
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _CorProduto;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CorProduto
			{
				get
				{
					return _CorProduto;
				}
				set
				{
					if (_CorProduto != value)
					{
						_CorProduto = value;
						RaisePropertyChanged("CorProduto");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _DataParaTransferencia;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En1;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En1
			{
				get
				{
					return _En1;
				}
				set
				{
					if (_En1 != value)
					{
						_En1 = value;
						RaisePropertyChanged("En1");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En10;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En10
			{
				get
				{
					return _En10;
				}
				set
				{
					if (_En10 != value)
					{
						_En10 = value;
						RaisePropertyChanged("En10");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En11;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En11
			{
				get
				{
					return _En11;
				}
				set
				{
					if (_En11 != value)
					{
						_En11 = value;
						RaisePropertyChanged("En11");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En12;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En12
			{
				get
				{
					return _En12;
				}
				set
				{
					if (_En12 != value)
					{
						_En12 = value;
						RaisePropertyChanged("En12");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En13;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En13
			{
				get
				{
					return _En13;
				}
				set
				{
					if (_En13 != value)
					{
						_En13 = value;
						RaisePropertyChanged("En13");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En14;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En14
			{
				get
				{
					return _En14;
				}
				set
				{
					if (_En14 != value)
					{
						_En14 = value;
						RaisePropertyChanged("En14");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En15;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En15
			{
				get
				{
					return _En15;
				}
				set
				{
					if (_En15 != value)
					{
						_En15 = value;
						RaisePropertyChanged("En15");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En16;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En16
			{
				get
				{
					return _En16;
				}
				set
				{
					if (_En16 != value)
					{
						_En16 = value;
						RaisePropertyChanged("En16");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En17;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En17
			{
				get
				{
					return _En17;
				}
				set
				{
					if (_En17 != value)
					{
						_En17 = value;
						RaisePropertyChanged("En17");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En18;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En18
			{
				get
				{
					return _En18;
				}
				set
				{
					if (_En18 != value)
					{
						_En18 = value;
						RaisePropertyChanged("En18");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En19;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En19
			{
				get
				{
					return _En19;
				}
				set
				{
					if (_En19 != value)
					{
						_En19 = value;
						RaisePropertyChanged("En19");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En2;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En2
			{
				get
				{
					return _En2;
				}
				set
				{
					if (_En2 != value)
					{
						_En2 = value;
						RaisePropertyChanged("En2");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En20;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En20
			{
				get
				{
					return _En20;
				}
				set
				{
					if (_En20 != value)
					{
						_En20 = value;
						RaisePropertyChanged("En20");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En21;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En21
			{
				get
				{
					return _En21;
				}
				set
				{
					if (_En21 != value)
					{
						_En21 = value;
						RaisePropertyChanged("En21");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En22;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En22
			{
				get
				{
					return _En22;
				}
				set
				{
					if (_En22 != value)
					{
						_En22 = value;
						RaisePropertyChanged("En22");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En23;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En23
			{
				get
				{
					return _En23;
				}
				set
				{
					if (_En23 != value)
					{
						_En23 = value;
						RaisePropertyChanged("En23");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En24;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En24
			{
				get
				{
					return _En24;
				}
				set
				{
					if (_En24 != value)
					{
						_En24 = value;
						RaisePropertyChanged("En24");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En25;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En25
			{
				get
				{
					return _En25;
				}
				set
				{
					if (_En25 != value)
					{
						_En25 = value;
						RaisePropertyChanged("En25");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En26;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En26
			{
				get
				{
					return _En26;
				}
				set
				{
					if (_En26 != value)
					{
						_En26 = value;
						RaisePropertyChanged("En26");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En27;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En27
			{
				get
				{
					return _En27;
				}
				set
				{
					if (_En27 != value)
					{
						_En27 = value;
						RaisePropertyChanged("En27");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En28;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En28
			{
				get
				{
					return _En28;
				}
				set
				{
					if (_En28 != value)
					{
						_En28 = value;
						RaisePropertyChanged("En28");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En29;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En29
			{
				get
				{
					return _En29;
				}
				set
				{
					if (_En29 != value)
					{
						_En29 = value;
						RaisePropertyChanged("En29");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En3;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En3
			{
				get
				{
					return _En3;
				}
				set
				{
					if (_En3 != value)
					{
						_En3 = value;
						RaisePropertyChanged("En3");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En30;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En30
			{
				get
				{
					return _En30;
				}
				set
				{
					if (_En30 != value)
					{
						_En30 = value;
						RaisePropertyChanged("En30");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En31;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En31
			{
				get
				{
					return _En31;
				}
				set
				{
					if (_En31 != value)
					{
						_En31 = value;
						RaisePropertyChanged("En31");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En32;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En32
			{
				get
				{
					return _En32;
				}
				set
				{
					if (_En32 != value)
					{
						_En32 = value;
						RaisePropertyChanged("En32");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En33;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En33
			{
				get
				{
					return _En33;
				}
				set
				{
					if (_En33 != value)
					{
						_En33 = value;
						RaisePropertyChanged("En33");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En34;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En34
			{
				get
				{
					return _En34;
				}
				set
				{
					if (_En34 != value)
					{
						_En34 = value;
						RaisePropertyChanged("En34");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En35;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En35
			{
				get
				{
					return _En35;
				}
				set
				{
					if (_En35 != value)
					{
						_En35 = value;
						RaisePropertyChanged("En35");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En36;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En36
			{
				get
				{
					return _En36;
				}
				set
				{
					if (_En36 != value)
					{
						_En36 = value;
						RaisePropertyChanged("En36");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En37;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En37
			{
				get
				{
					return _En37;
				}
				set
				{
					if (_En37 != value)
					{
						_En37 = value;
						RaisePropertyChanged("En37");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En38;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En38
			{
				get
				{
					return _En38;
				}
				set
				{
					if (_En38 != value)
					{
						_En38 = value;
						RaisePropertyChanged("En38");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En39;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En39
			{
				get
				{
					return _En39;
				}
				set
				{
					if (_En39 != value)
					{
						_En39 = value;
						RaisePropertyChanged("En39");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En4;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En4
			{
				get
				{
					return _En4;
				}
				set
				{
					if (_En4 != value)
					{
						_En4 = value;
						RaisePropertyChanged("En4");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En40;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En40
			{
				get
				{
					return _En40;
				}
				set
				{
					if (_En40 != value)
					{
						_En40 = value;
						RaisePropertyChanged("En40");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En41;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En41
			{
				get
				{
					return _En41;
				}
				set
				{
					if (_En41 != value)
					{
						_En41 = value;
						RaisePropertyChanged("En41");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En42;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En42
			{
				get
				{
					return _En42;
				}
				set
				{
					if (_En42 != value)
					{
						_En42 = value;
						RaisePropertyChanged("En42");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En43;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En43
			{
				get
				{
					return _En43;
				}
				set
				{
					if (_En43 != value)
					{
						_En43 = value;
						RaisePropertyChanged("En43");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En44;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En44
			{
				get
				{
					return _En44;
				}
				set
				{
					if (_En44 != value)
					{
						_En44 = value;
						RaisePropertyChanged("En44");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En45;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En45
			{
				get
				{
					return _En45;
				}
				set
				{
					if (_En45 != value)
					{
						_En45 = value;
						RaisePropertyChanged("En45");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En46;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En46
			{
				get
				{
					return _En46;
				}
				set
				{
					if (_En46 != value)
					{
						_En46 = value;
						RaisePropertyChanged("En46");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En47;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En47
			{
				get
				{
					return _En47;
				}
				set
				{
					if (_En47 != value)
					{
						_En47 = value;
						RaisePropertyChanged("En47");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En48;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En48
			{
				get
				{
					return _En48;
				}
				set
				{
					if (_En48 != value)
					{
						_En48 = value;
						RaisePropertyChanged("En48");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En5;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En5
			{
				get
				{
					return _En5;
				}
				set
				{
					if (_En5 != value)
					{
						_En5 = value;
						RaisePropertyChanged("En5");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En6;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En6
			{
				get
				{
					return _En6;
				}
				set
				{
					if (_En6 != value)
					{
						_En6 = value;
						RaisePropertyChanged("En6");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En7;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En7
			{
				get
				{
					return _En7;
				}
				set
				{
					if (_En7 != value)
					{
						_En7 = value;
						RaisePropertyChanged("En7");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En8;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En8
			{
				get
				{
					return _En8;
				}
				set
				{
					if (_En8 != value)
					{
						_En8 = value;
						RaisePropertyChanged("En8");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _En9;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule En9
			{
				get
				{
					return _En9;
				}
				set
				{
					if (_En9 != value)
					{
						_En9 = value;
						RaisePropertyChanged("En9");
					}
				}
			}

			/// <summary>
			/// Shares its name with the parent's key column but holds a state rule for the child
			/// grid, not a key value.
			/// </summary>
			private global::Beltaro.Tools.VisualStateRule _Filial;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Filial
			{
				get
				{
					return _Filial;
				}
				set
				{
					if (_Filial != value)
					{
						_Filial = value;
						RaisePropertyChanged("Filial");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _Preco1;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco1
			{
				get
				{
					return _Preco1;
				}
				set
				{
					if (_Preco1 != value)
					{
						_Preco1 = value;
						RaisePropertyChanged("Preco1");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _Preco2;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco2
			{
				get
				{
					return _Preco2;
				}
				set
				{
					if (_Preco2 != value)
					{
						_Preco2 = value;
						RaisePropertyChanged("Preco2");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _Preco3;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco3
			{
				get
				{
					return _Preco3;
				}
				set
				{
					if (_Preco3 != value)
					{
						_Preco3 = value;
						RaisePropertyChanged("Preco3");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _Preco4;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Preco4
			{
				get
				{
					return _Preco4;
				}
				set
				{
					if (_Preco4 != value)
					{
						_Preco4 = value;
						RaisePropertyChanged("Preco4");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _Produto;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Produto
			{
				get
				{
					return _Produto;
				}
				set
				{
					if (_Produto != value)
					{
						_Produto = value;
						RaisePropertyChanged("Produto");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _QtdeSaida;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule QtdeSaida
			{
				get
				{
					return _QtdeSaida;
				}
				set
				{
					if (_QtdeSaida != value)
					{
						_QtdeSaida = value;
						RaisePropertyChanged("QtdeSaida");
					}
				}
			}

			/// <summary>
			/// Like Filial above, this holds a display rule for the child column of the same name,
			/// not the romaneio value itself.
			/// </summary>
			private global::Beltaro.Tools.VisualStateRule _RomaneioProduto;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule RomaneioProduto
			{
				get
				{
					return _RomaneioProduto;
				}
				set
				{
					if (_RomaneioProduto != value)
					{
						_RomaneioProduto = value;
						RaisePropertyChanged("RomaneioProduto");
					}
				}
			}

			private global::Beltaro.Tools.VisualStateRule _Valor;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Valor
			{
				get
				{
					return _Valor;
				}
				set
				{
					if (_Valor != value)
					{
						_Valor = value;
						RaisePropertyChanged("Valor");
					}
				}
			}
		}
	}
}

#pragma warning restore 1591
#pragma warning restore 1573
