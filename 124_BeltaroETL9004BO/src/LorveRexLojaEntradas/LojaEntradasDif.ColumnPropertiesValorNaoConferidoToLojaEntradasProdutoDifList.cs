/*
 * Extends the LojaEntradasDif entity with two nullable decimal amounts, a child collection of
 * LojaEntradasProdutoDif rows, and the metadata that maps entity properties to columns of the
 * POS9508.LOJA_ENTRADAS_DIF entity set. The amount setters change their backing fields only when
 * the value differs, and validate and notify around each assignment. The collection is created
 * lazily on first read, so readers get an empty list rather than null. CreateMetaDataMaps builds
 * on the base result, finding or adding one entry for this entity set and appending
 * property-to-column maps to it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class LojaEntradasDif : Entity
    {
        #region Propriedades
        


		
		/// <summary>NãoConferido</summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO]")]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO", IsSuggestion=false, LookUpInfo="")]
        [DisplayAttribute(Name="Valor Nao Conferido", Description="", Order=31, GroupName="", ResourceType=null, AutoGenerateField=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [DataMember(Name="ValorNaoConferido", EmitDefaultValue=true)]
        [Editable(true)]
        public Nullable<decimal> ValorNaoConferido
        {
            // Returns the stored value as is; null means no amount has been set.
            get
            {
                return this._ValorNaoConferido;
            }
            set
            {
                // The lifted Nullable comparison treats two nulls as equal, so assigning null over
                // null does nothing, while 0 over null goes through. Decimal equality ignores
                // scale, so assigning 1.00 when 1.0 is stored is skipped and the stored 1.0 keeps
                // its scale.
                if ((this._ValorNaoConferido != value))
                {
					// Validation sees the incoming value before any event fires or the field
					// changes.
					this.ValidateProperty("ValorNaoConferido", value);
                    // The changing notice is raised while the field still holds the old value.
                    this.RaiseDataMemberChanging("ValorNaoConferido");
                    this._ValorNaoConferido = value;
                    // The changed notice comes after the assignment, so handlers read the new
                    // value.
                    this.RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

		
		/// <summary>VlrTotal</summary>
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_DIF.VALOR_TOTAL", IsSuggestion=false, LookUpInfo="")]
        [RoundtripOriginal()]
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_TOTAL]")]
        [DisplayAttribute(Name="Valor Total", Description="", Order=32, GroupName="", ResourceType=null, AutoGenerateField=true)]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                // Returns the stored total; null when unset.
                return this._ValorTotal;
            }
            set
            {
                // Uses the same lifted comparison as ValorNaoConferido: null over null is skipped,
                // and values equal apart from scale are skipped.
                if ((this._ValorTotal != value))
                {
					// Follows the same order as ValorNaoConferido: validate, changing notice,
					// assign, changed notice.
					this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        
        /// <summary>Propriedade de coleção da Relação [FK_LojaEntradasDif_LojaEntradasProdutoDif] => [LorveRexLojaEntradasProdutoDif]</summary>
        [Include()]
        [Composition()]
        [DataMember(Name="LojaEntradasProdutoDifList", EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [Association("FK_LojaEntradasDif_LojaEntradasProdutoDif", "Filial,RomaneioProduto", "Filial,RomaneioProduto", IsForeignKey=false)]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<LojaEntradasProdutoDif> LojaEntradasProdutoDifList
        {
            // The association pairs Filial and RomaneioProduto on this entity with the same two
            // fields on each child row. These are the two fields marked as keys in
            // CreateMetaDataMaps.
            get
            {
                // Lazy creation means the getter does not return null, even after null was
                // assigned: the next read replaces it with a new empty list.
                if ((this._LojaEntradasProdutoDifList == null))
                {
                    this._LojaEntradasProdutoDifList = new System.Collections.Generic.List<LojaEntradasProdutoDif>();
                }
                // Returns whatever enumerable was last stored, so it is a List only when created
                // here or when a List was assigned.
                return this._LojaEntradasProdutoDifList;
            }
            set
            {
                // The comparison on the interface type is by reference, so assigning a different
                // collection with the same items still counts as a change.
                if ((this._LojaEntradasProdutoDifList != value))
                {
                    this._LojaEntradasProdutoDifList = value;
                    // Unlike the amount setters, this one calls no validation and raises no
                    // changing notice, only a property-changed notice after the swap.
                    this.RaisePropertyChanged("LojaEntradasProdutoDifList");
                }
            }
        }
		#endregion
		
		/// <summary>
		/// Returns the base metadata list with this entity set's entry added if it was missing,
		/// plus the property maps declared below appended to that entry.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list comes first so entries it already holds are kept and extended rather
			// than rebuilt.
			var list = base.CreateMetaDataMaps();



			// The lookup uses exact, case-sensitive string equality on the qualified set name, and
			// takes the first match if several exist.
			var firstOrDefault = list.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_ENTRADAS_DIF").FirstOrDefault();
				
			// With no matching entry, a new one is made for the same set name and added to the
			// list, so the maps below always land in an entry the caller receives.
			if (firstOrDefault == null)
			{
				// The new entry binds the set name to the LOJA_ENTRADAS_DIF type and sets
				// CheckExistence to true.
				firstOrDefault = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_ENTRADAS_DIF), QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF" };
				list.Add(firstOrDefault);
			}

			// Each map pairs a Source property name on this entity with a Target column name. It
			// marks key and foreign-key status and carries the same set name and relation property
			// name. None of the maps in this method sets IsFK to true.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// Filial is one of the two maps with IsKey true; only the two key maps set
			// TargetKeyName, both to an empty string.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// Target strings are passed as written, so Chavenfe maps to the mixed-case Chave_nfe
			// rather than an all-capitals name like the others.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Chavenfe", Target = "Chave_nfe", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataSaida", Target = "DATA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fornecedor", Target = "FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaPor", Target = "ENTRADA_POR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// Maps the ValorTotal property declared in this class to VALOR_TOTAL.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusTransito", Target = "STATUS_TRANSITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// RomaneioProduto is the second key map; with Filial it forms the composite key that
			// the child association also joins on.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaCancelada", Target = "ENTRADA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaConferida", Target = "ENTRADA_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoStatusLoja", Target = "PEDIDO_STATUS_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeNaoConferida", Target = "QTDE_NAO_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// Maps the ValorNaoConferido property declared in this class to VALOR_NAO_CONFERIDO.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorNaoConferido", Target = "VALOR_NAO_CONFERIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaSemProdutos", Target = "ENTRADA_SEM_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEntradaConferida", Target = "DATA_ENTRADA_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTipoEntradaSaida", Target = "DESC_TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// This is the last of the 29 maps added here.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
			// Returns the same list object the base produced, now holding this entity's entry and
			// maps.
			return list;
		}

    }
}
#pragma warning restore 1591
