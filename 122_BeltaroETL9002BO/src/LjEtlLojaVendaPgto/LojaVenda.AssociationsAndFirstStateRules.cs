/*
 * Holds part of the LojaVenda entity: four scalar column properties, five association properties,
 * two state-rule properties and the metadata that maps the entity onto the POS9502.LOJA_VENDA
 * entity set. A scalar setter acts only when the value really changes. It then validates, raises a
 * changing notice, stores and raises a changed notice, in that fixed order. Association and
 * state-rule setters only store and raise a property-changed notice. The child collections are
 * created empty on first read, so a read never returns null. CreateMetaDataMaps extends the base
 * metadata with one column map per property, keyed on Ticket, DataVenda and CodigoFilial, the same
 * columns the child associations join on.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Transactions;
using System.Linq;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	/// <summary>
	/// Objeto referente a minha publicação
	/// </summary>
	public partial class LojaVenda :  Beltaro.Data.Entity
    {
        #region INotifyPropertyChanging members
        #endregion INotifyPropertyChanging members

        #region INotifyPropertyChanged members 
        #endregion INotifyPropertyChanged members

        #region IEquatable members 
        #endregion IEquatable members 
        #region VALOR_TIKET
        /// <summary>
        /// Valor do Tiket
        /// </summary>
        /// <remarks>
        ///  Campo : VALOR_TIKET / Tipo : DECIMAL none
        /// 
        /// </remarks>
        [DataMember(Name = "ValorTiket", EmitDefaultValue = true)]
	    [Display(Name = "Valor Tiket", Description = "", Order = 11, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA.VALOR_TIKET", LookUpInfo="", IsSuggestion = false)]
        [XmlAttribute]        
		[Editable(true)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_TIKET]")]
        public decimal? ValorTiket
        {
            get
            {
                // Returns the stored nullable value as is; null means no ticket value was set or
                // loaded.
                return this._ValorTiket;
            }
            set
            {
                // A change is detected when the numbers differ or when only one side is null.
                // Going from null to 0 gives equal GetValueOrDefault results of 0 but different
                // HasValue flags, so it still counts. Going from 5.0 to 5.00 compares equal as
                // decimals and is ignored, so the stored scale stays as it was.
                if ((this._ValorTiket.GetValueOrDefault() != value.GetValueOrDefault()
                            || (this._ValorTiket.HasValue != value.HasValue)))
                {
                    // Validation runs before any notification and before the field is written, so
                    // the old value is still stored while ValidateProperty executes.
                    this.ValidateProperty("ValorTiket", value);
                    // The changing notice goes out while the field still holds the old value, so
                    // listeners can read what is about to be replaced.
                    this.RaiseDataMemberChanging("ValorTiket");
                    this._ValorTiket = value;
                    // Raised only after the write, so handlers reading ValorTiket here see the new
                    // value.
                    this.RaiseDataMemberChanged("ValorTiket");
                }
            }
        }
        #endregion VALOR_TIKET

        #region VALOR_TROCA
        /// <remarks>
        ///  Campo : VALOR_TROCA / Tipo : DECIMAL none
        /// 
        /// </remarks>
        [DataMember(Name = "ValorTroca", EmitDefaultValue = true)]
	    [Display(Name = "Valor Troca", Description = "", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA.VALOR_TROCA", LookUpInfo="", IsSuggestion = false)]
        [XmlAttribute]        
		[Editable(true)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_TROCA]")]
        public decimal? ValorTroca
        {
            get
            {
                return this._ValorTroca;
            }
            set
            {
                // Same null-aware test as ValorTiket: switching between null and 0 counts as a
                // change, but a scale-only difference such as 2.5 to 2.50 does not and raises
                // nothing.
                if ((this._ValorTroca.GetValueOrDefault() != value.GetValueOrDefault()
                            || (this._ValorTroca.HasValue != value.HasValue)))
                {
                    // Validate, announce, store, announce, in the same order as the other scalar
                    // setters. The literal name is what validation and listeners receive, so
                    // renaming the property means changing all three strings with it.
                    this.ValidateProperty("ValorTroca", value);
                    this.RaiseDataMemberChanging("ValorTroca");
                    this._ValorTroca = value;
                    this.RaiseDataMemberChanged("ValorTroca");
                }
            }
        }
        #endregion VALOR_TROCA

        #region VALOR_VENDA_BRUTA
        /// <summary>
        /// Valor da venda sem somar o
        ///     valor do
        ///     frete
        /// </summary>
        /// <remarks>
        ///  Campo : VALOR_VENDA_BRUTA / Tipo : DECIMAL none
        /// 
        /// </remarks>
        [DataMember(Name = "ValorVendaBruta", EmitDefaultValue = true)]
	    [Display(Name = "Valor Venda Bruta", Description = "", Order = 16, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA.VALOR_VENDA_BRUTA", LookUpInfo="", IsSuggestion = false)]
        [XmlAttribute]        
		[Editable(true)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_VENDA_BRUTA]")]
        public decimal? ValorVendaBruta
        {
            get
            {
                return this._ValorVendaBruta;
            }
            set
            {
                // Null-aware comparison as in the other decimal setters; assigning the value
                // already held, including null over null, leaves the field and all notifications
                // untouched.
                if ((this._ValorVendaBruta.GetValueOrDefault() != value.GetValueOrDefault()
                            || (this._ValorVendaBruta.HasValue != value.HasValue)))
                {
                    // ValidateProperty sees the candidate value before _ValorVendaBruta is
                    // written, so the entity keeps its old total until validation has returned.
                    this.ValidateProperty("ValorVendaBruta", value);
                    this.RaiseDataMemberChanging("ValorVendaBruta");
                    this._ValorVendaBruta = value;
                    this.RaiseDataMemberChanged("ValorVendaBruta");
                }
            }
        }
        #endregion VALOR_VENDA_BRUTA

        #region VENDEDOR_FK
        /// <summary>
        /// Identificação do vendedor
        /// </summary>
        /// <remarks>
        ///  Campo : VENDEDOR_FK / Tipo : VARCHAR(25) none
        /// 
        /// </remarks>
		[DataMember(Name = "VendedorFk", EmitDefaultValue = true)]
	    [Display(Name = "Vendedor Fk", Description = "", Order = 28, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA.VENDEDOR_FK", LookUpInfo="", IsSuggestion = false)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VENDEDOR_FK]")]
        public string VendedorFk
        {
            get
            {
                return this._VendedorFk;
            }
            set
            {
                // Strings compare by value and case-sensitively. "A1" to "a1" counts as a change,
                // and so does null to an empty string, while an equal string from another instance
                // does not.
                if ((this._VendedorFk != value))
                {
                    // Runs validation for VendedorFk before the changing notice, mirroring the
                    // decimal setters above.
                    this.ValidateProperty("VendedorFk", value);
                    this.RaiseDataMemberChanging("VendedorFk");
                    this._VendedorFk = value;
                    this.RaiseDataMemberChanged("VendedorFk");
                }
            }
        }
        #endregion VENDEDOR_FK

		#region RELACIONAMENTOS

		#region LojaVendaPgto
		
		/// <summary>
		/// Backing field for the single related LojaVendaPgto, left null until assigned. The
		/// association pairs this entity's CodigoFilial, TerminalFk and LancamentoCaixaFk with the
		/// payment's CodigoFilial, Terminal and LancamentoCaixa, position by position, and marks
		/// this side as holding the foreign key.
		/// </summary>
		private LojaVendaPgto _LojaVendaPgto;
		/// <summary>
        /// Relacionamento 'FK_LojaVendaPgto_LojaVenda' (LojaVenda --> LojaVendaPgto)
        /// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaPgto", EmitDefaultValue = true)]
        [Association("FK_LojaVendaPgto_LojaVenda", "CodigoFilial,TerminalFk,LancamentoCaixaFk", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey = true)]
        [Include()]
        [XmlIgnore]
        [XmlAttribute]
        [SoapIgnore]
        public LojaVendaPgto LojaVendaPgto
        {
            get
            {
                return this._LojaVendaPgto;
            }
            set
            {
                // Unlike the scalar columns, this setter skips ValidateProperty and the changing
                // notice and raises only RaisePropertyChanged after storing.
                if ((this._LojaVendaPgto != value))
                {
                    this._LojaVendaPgto = value;
                    this.RaisePropertyChanged("LojaVendaPgto");
                }
            }
        }
		
		#endregion
		#region LojaVendaProdutoList
		
		/// <summary>
		/// Backing field for the product lines. The association joins on DataVenda, CodigoFilial
		/// and Ticket with the same names on both sides; these are the three columns mapped as keys
		/// in CreateMetaDataMaps. Composition marks the lines as owned by this entity.
		/// </summary>
		private IEnumerable<LojaVendaProduto> _LojaVendaProdutoList;
		/// <summary>
        /// Relacionamento 'FK_LojaVenda_LojaVendaProduto' (LojaVenda --> LojaVendaProduto)
		/// Relacionamento 1:N
		/// Descrição ausente no Backoffice
        /// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaProdutoList", EmitDefaultValue = true)]
        [Association("FK_LojaVenda_LojaVendaProduto", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = false)]
        [Include()]
        [Composition()]
        [XmlIgnore]
        [XmlAttribute]
        [SoapIgnore]
        public IEnumerable<LojaVendaProduto> LojaVendaProdutoList
        {
            get
            {
                // A null field, whether never set or set to null, is replaced on read by a new
                // empty List without raising a change notice, so callers can enumerate without a
                // null check.
                if (this._LojaVendaProdutoList == null)
                {
                    this._LojaVendaProdutoList = new List<LojaVendaProduto>();
                }
                return this._LojaVendaProdutoList;
            }
            set
            {
                // The comparison is by reference. Assigning a different collection with the same
                // items still raises the notice, while changing the contents of the current
                // instance and reassigning it does not.
                if ((this._LojaVendaProdutoList != value))
                {
                    this._LojaVendaProdutoList = value;
                    this.RaisePropertyChanged("LojaVendaProdutoList");
                }
            }
        }
		
		#endregion
		#region LojaVendaPromocaoList
		
		/// <summary>
		/// Backing field for the promotion rows, joined and owned like the product lines, through
		/// DataVenda, CodigoFilial and Ticket.
		/// </summary>
		private IEnumerable<LojaVendaPromocao> _LojaVendaPromocaoList;
		/// <summary>
        /// Relacionamento 'FK_LojaVenda_LojaVendaPromocao' (LojaVenda --> LojaVendaPromocao)
		/// Relacionamento 1:N
		/// Descrição ausente no Backoffice
        /// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaPromocaoList", EmitDefaultValue = true)]
        [Association("FK_LojaVenda_LojaVendaPromocao", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = false)]
        [Include()]
        [Composition()]
        [XmlIgnore]
        [XmlAttribute]
        [SoapIgnore]
        public IEnumerable<LojaVendaPromocao> LojaVendaPromocaoList
        {
            get
            {
                // Lazily replaced by an empty List on read, so an entity with no promotions still
                // yields an empty sequence rather than null.
                if (this._LojaVendaPromocaoList == null)
                {
                    this._LojaVendaPromocaoList = new List<LojaVendaPromocao>();
                }
                return this._LojaVendaPromocaoList;
            }
            set
            {
                // Reference comparison on IEnumerable: only a different collection object triggers
                // the LojaVendaPromocaoList notice.
                if ((this._LojaVendaPromocaoList != value))
                {
                    this._LojaVendaPromocaoList = value;
                    this.RaisePropertyChanged("LojaVendaPromocaoList");
                }
            }
        }
		
		#endregion
		#region LojaVendaTrocaList
		
		/// <summary>
		/// Backing field for the exchange rows, joined on the same three key columns and marked as
		/// a composition of this entity.
		/// </summary>
		private IEnumerable<LojaVendaTroca> _LojaVendaTrocaList;
		/// <summary>
        /// Relacionamento 'FK_LojaVenda_LojaVendaTroca' (LojaVenda --> LojaVendaTroca)
		/// Relacionamento 1:N
		/// Descrição ausente no Backoffice
        /// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaTrocaList", EmitDefaultValue = true)]
        [Association("FK_LojaVenda_LojaVendaTroca", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = false)]
        [Include()]
        [Composition()]
        [XmlIgnore]
        [XmlAttribute]
        [SoapIgnore]
        public IEnumerable<LojaVendaTroca> LojaVendaTrocaList
        {
            get
            {
                // First read of an unset or nulled list stores and returns a new empty List; later
                // reads return that same instance.
                if (this._LojaVendaTrocaList == null)
                {
                    this._LojaVendaTrocaList = new List<LojaVendaTroca>();
                }
                return this._LojaVendaTrocaList;
            }
            set
            {
                // Setting null raises the notice, and the next read then silently swaps in an
                // empty List.
                if ((this._LojaVendaTrocaList != value))
                {
                    this._LojaVendaTrocaList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaList");
                }
            }
        }
		
		#endregion
		#region LojaVendaVendedoresList
		
		/// <summary>
		/// Backing field for the seller rows, using the same DataVenda, CodigoFilial and Ticket
		/// join as the other child collections.
		/// </summary>
		private IEnumerable<LojaVendaVendedores> _LojaVendaVendedoresList;
		/// <summary>
        /// Relacionamento 'FK_LojaVenda_LojaVendaVendedores' (LojaVenda --> LojaVendaVendedores)
		/// Relacionamento 1:N
		/// Descrição ausente no Backoffice
        /// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaVendedoresList", EmitDefaultValue = true)]
        [Association("FK_LojaVenda_LojaVendaVendedores", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = false)]
        [Include()]
        [Composition()]
        [XmlIgnore]
        [XmlAttribute]
        [SoapIgnore]
        public IEnumerable<LojaVendaVendedores> LojaVendaVendedoresList
        {
            get
            {
                // Creates the empty List on demand, so enumerating LojaVendaVendedoresList never
                // needs a null check.
                if (this._LojaVendaVendedoresList == null)
                {
                    this._LojaVendaVendedoresList = new List<LojaVendaVendedores>();
                }
                return this._LojaVendaVendedoresList;
            }
            set
            {
                // Notifies only when a different collection reference is assigned, as for the
                // other child lists.
                if ((this._LojaVendaVendedoresList != value))
                {
                    this._LojaVendaVendedoresList = value;
                    this.RaisePropertyChanged("LojaVendaVendedoresList");
                }
            }
        }
		
		#endregion
		#endregion
		
	    /// <summary>
	    /// Builds the entity-to-storage map. It takes the base list, finds or creates the entry for
	    /// POS9502.LOJA_VENDA and appends one EdmEntityPropertydMap per column, where Source is the
	    /// entity property name and Target is the column name.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metadata = base.CreateMetaDataMaps();

            // Looks the entry up by qualified set name. If the base already supplied one, its
            // existing property maps are kept and the maps below are appended after them with no
            // duplicate check.
            EdmEntityMetaData lojaVenda = metadata.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA").FirstOrDefault();
            if (lojaVenda == null)
            {
                // Created only when the base returned none, and added to the list that is
                // returned, so the result always holds an entry for this set.
                lojaVenda = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA), QualifiedEntitySetName = "POS9502.LOJA_VENDA" };
                metadata.Add(lojaVenda);
            }
            // Every entry repeats the set name and RelationPropertyName LOJA_VENDA and sets IsFK
            // false, including columns whose names end in FK. Only the Ticket, DataVenda and
            // CodigoFilial entries set IsKey true.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fator", Target = "FATOR", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            // Ticket is one of the three key columns, together with DataVenda and CodigoFilial.
            // These are the same properties the child collections join on, and only the key
            // entries also set TargetKeyName.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey=true, IsFK=false, TargetKeyName="", QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName="LOJA_VENDA" });
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Periodo", Target = "PERIODO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Comissao", Target = "COMISSAO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Desconto", Target = "DESCONTO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorIpi", Target = "VALOR_IPI", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            // DataVenda belongs to the composite key, so two rows with the same Ticket and
            // CodigoFilial are told apart by this date.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", IsKey=true, IsFK=false, TargetKeyName="", QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName="LOJA_VENDA" });
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorPago", Target = "VALOR_PAGO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CpfCgcEcf", Target = "CPF_CGC_ECF", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            // TerminalFk is one of the columns of the LojaVendaPgto association, yet here it is
            // mapped as an ordinary column with IsKey and IsFK both false.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TerminalFk", Target = "TERMINAL_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorFrete", Target = "VALOR_FRETE", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            // The ValorTiket, ValorTroca, ValorVendaBruta and VendedorFk properties declared above
            // are mapped like the rest, with Source naming the property and Target its column.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTiket", Target = "VALOR_TIKET", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTroca", Target = "VALOR_TROCA", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendedorFk", Target = "VENDEDOR_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            // CodigoFilial completes the three-part key and is also the first column shared with
            // the LojaVendaPgto association.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey=true, IsFK=false, TargetKeyName="", QualifiedEntitySetName = "POS9502.LOJA_VENDA", RelationPropertyName="LOJA_VENDA" });
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDigitacao", Target = "DATA_DIGITACAO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GerenteLojaFk", Target = "GERENTE_LOJA_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxVendaOrigem", Target = "LX_VENDA_ORIGEM", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TicketImpresso", Target = "TICKET_IMPRESSO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCancelado", Target = "VALOR_CANCELADO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTrocaTotal", Target = "QTDE_TROCA_TOTAL", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TerminalPgtoFk", Target = "TERMINAL_PGTO_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoClienteFk", Target = "CODIGO_CLIENTE_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" });
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorVendaBruta", Target = "VALOR_VENDA_BRUTA", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GerentePeriodoFk", Target = "GERENTE_PERIODO_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PeriodoFechamento", Target = "PERIODO_FECHAMENTO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PgtoIntermediador", Target = "PGTO_INTERMEDIADOR", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            // LancamentoCaixaFk, the last column of the LojaVendaPgto association, is likewise
            // mapped as a plain non-key column.
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixaFk", Target = "LANCAMENTO_CAIXA_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalQtdeCancelada", Target = "TOTAL_QTDE_CANCELADA", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialPgtoFk", Target = "CODIGO_FILIAL_PGTO_FK", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFidelidadeResgate", Target = "COD_FIDELIDADE_RESGATE", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NsuAcumuloFidelidade", Target = "NSU_ACUMULO_FIDELIDADE", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeIxranoAcumulados", Target = "QTDE_IXRANO_ACUMULADOS", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeIxranoResgatados", Target = "QTDE_IXRANO_RESGATADOS", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFidelidadePrograma", Target = "COD_FIDELIDADE_PROGRAMA", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 
            lojaVenda.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SugestaoCodFormaPgto", Target = "SUGESTAO_COD_FORMA_PGTO", QualifiedEntitySetName = "POS9502.LOJA_VENDA", IsKey=false, IsFK=false, RelationPropertyName="LOJA_VENDA" }); 

			// Returns the same list the base produced, now also carrying the LOJA_VENDA entry and
			// its appended column maps.
			return metadata;
		}
		
		/// <summary>
		/// Empty hook: adding an entity runs no extra logic from this class.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook: nothing is checked or cleaned up here before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
        }
		/// <summary>
		/// Always returns null, and is left out of XML and data-contract serialization, so no
		/// business context is carried with the entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Display state rule for CodFidelidadePrograma, excluded from both XML and data-contract
        /// serialization, so it never travels with the serialized entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodFidelidadeProgramaStateRule
        {
            get
            {
                return this._CodFidelidadeProgramaStateRule;
            }
            set
            {
                // Stores the rule and raises RaisePropertyChanged only when a different rule is
                // assigned, with no validation or changing notice.
                if (this._CodFidelidadeProgramaStateRule != value)
                {
                    this._CodFidelidadeProgramaStateRule = value;
                    this.RaisePropertyChanged("CodFidelidadeProgramaStateRule");
                }
            }
        }

        /// <summary>
        /// Display state rule for CodFidelidadeResgate, likewise kept out of both serializers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodFidelidadeResgateStateRule
        {
            get
            {
                return this._CodFidelidadeResgateStateRule;
            }
            set
            {
                // Same change-only notification as CodFidelidadeProgramaStateRule: assigning the
                // rule already held raises nothing.
                if (this._CodFidelidadeResgateStateRule != value)
                {
                    this._CodFidelidadeResgateStateRule = value;
                    this.RaisePropertyChanged("CodFidelidadeResgateStateRule");
                }
            }
        }
    }
}
