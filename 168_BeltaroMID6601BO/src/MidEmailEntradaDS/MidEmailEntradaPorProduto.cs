/*
 * Read-only view row that relates a MID_EMAIL_ENTRADA record to a MID_CADASTRO_PRODUTO record,
 * exposed as a domain-service entity. Each property has a private backing field, and its
 * attributes map it onto a path that starts at the MID_CADASTRO_PRODUTO_EMAIL entity.
 * IdEmailEntrada and IdCadastroProduto together form the composite key. Data-member setters
 * validate and raise changing and changed notifications, while the navigation and state-rule
 * setters raise only a property-changed notification. CreateMetaDataMaps extends the base metadata
 * so the two key properties map onto that entity's foreign-key columns, and the MidEmailEntrada
 * navigation ties each row back to its parent by IdEmailEntrada.
 */
using System;
using System.Web.Security;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using anonymous = System.Collections.Generic.IEnumerable<Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA>;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.MID6601.BO;


namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
	/// <summary>
	/// PrimaryKeys lists the same two EDM columns that the [Key] properties IdCadastroProduto and
	/// IdEmailEntrada map to. SubQueryInfo selects MID_CADASTRO_PRODUTO_EMAIL rows whose
	/// MEMAIL_ENTRADA.ID_EMAIL_ENTRADA equals the parent alias's ID_EMAIL_ENTRADA, so these rows
	/// are filtered as children of a single MID_EMAIL_ENTRADA, and LoadDetailsOnDemand is true.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="MidEmailEntradaPorProduto")]	
	[BeltaroPublicationView(PrimaryKeys="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.ID_CADASTRO_PRODUTO,MID_CADASTRO_PRODUTO_EMAIL.MEMAIL_ENTRADA.ID_EMAIL_ENTRADA", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Vínculo de cadastro de e-mail com produto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_CADASTRO_PRODUTO:IdCadastroProduto];SubQueryInfo[Select 1 From MID_CADASTRO_PRODUTO_EMAIL as #Alias#  where #Alias#.MEMAIL_ENTRADA.ID_EMAIL_ENTRADA == #ParentAlias#.ID_EMAIL_ENTRADA];EdmEntityName[MID_CADASTRO_PRODUTO_EMAIL];EdmParentEntityName[MID_EMAIL_ENTRADA];IsIQueryable[true]")]
	public class MidEmailEntradaPorProduto : Entity
	{

		#region Declarations

		#region cnd
		private static Func<EdmEntityMetaData, bool> cnd;
		#endregion cnd

		#region _CnpjCpf
		/// <summary>
		/// Within this class each backing field is written only by its property setter, so the
		/// validation and change notifications that the setter performs are never bypassed here.
		/// </summary>
		private string _CnpjCpf;
		#endregion _CnpjCpf
		
		#region _CodigoPfj
		private string _CodigoPfj;
		#endregion _CodigoPfj
		
		#region _DescrProduto
		private string _DescrProduto;
		#endregion _DescrProduto
		
		#region _IdCadastro
		private int _IdCadastro;
		#endregion _IdCadastro
		
		#region _IdCadastroProduto
		private System.Guid _IdCadastroProduto;
		#endregion _IdCadastroProduto
		
		#region _IdEmailEntrada
		private System.Guid _IdEmailEntrada;
		#endregion _IdEmailEntrada
		
		#region _IdProduto
		private int _IdProduto;
		#endregion _IdProduto
		
		#region _NomeFantasiaApelido
		private string _NomeFantasiaApelido;
		#endregion _NomeFantasiaApelido
		
		#region _MidEmailEntrada
        /// <summary>
        /// Holds whatever parent instance was last assigned. It is compared by reference in its
        /// setter, not by content.
        /// </summary>
        private MidEmailEntrada _MidEmailEntrada;
		#endregion
		
		#region _CnpjCpfStateRule
		/// <summary>
		/// The properties that wrap these rule fields carry IgnoreDataMember and XmlIgnore, so the
		/// rules stay out of the data contract and the XML form even though each data member has a
		/// matching rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
		#endregion _CnpjCpfStateRule
		
		#region _CodigoPfjStateRule
		private Beltaro.Tools.VisualStateRule _CodigoPfjStateRule;
		#endregion _CodigoPfjStateRule
		
		#region _DescrProdutoStateRule
		private Beltaro.Tools.VisualStateRule _DescrProdutoStateRule;
		#endregion _DescrProdutoStateRule
		
		#region _IdCadastroStateRule
		private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		#endregion _IdCadastroStateRule
		
		#region _IdCadastroProdutoStateRule
		private Beltaro.Tools.VisualStateRule _IdCadastroProdutoStateRule;
		#endregion _IdCadastroProdutoStateRule
		
		#region _IdEmailEntradaStateRule
		private Beltaro.Tools.VisualStateRule _IdEmailEntradaStateRule;
		#endregion _IdEmailEntradaStateRule
		
		#region _IdProdutoStateRule
		private Beltaro.Tools.VisualStateRule _IdProdutoStateRule;
		#endregion _IdProdutoStateRule
		
		#region _NomeFantasiaApelidoStateRule
		private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
		#endregion _NomeFantasiaApelidoStateRule
		#endregion Declarations
		
		#region Properties

		#region CnpjCpf
		/// <summary>
		/// Filled from the LookUpMcadastroProduto lookup and mapped to CNPJ_CPF, which is reached
		/// through MCADASTRO_PRODUTO.MCADASTRO.CADASTRO. The value is nullable (IsNull[true]) and
		/// limited to 20 characters by both Precision and BeltaroStringLength.
		/// </summary>
		[DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="CNPJ", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CnpjCpf#false#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.CNPJ_CPF")]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
                // Assigning an equal value does nothing: no validation and no events. String !=
                // compares contents, so null and an empty string still count as different and do
                // trigger the full sequence.
                if (_CnpjCpf != value)
                {
                    // Validation sees the proposed value while the field still holds the old one.
                    // Changing is raised before the write and Changed after it, so listeners
                    // observe the state before and after the change, in that order.
                    ValidateProperty("CnpjCpf", value);
                    RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;				
                    RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		#endregion CnpjCpf
		
		#region CodigoPfj
		/// <summary>
		/// Comes from the same lookup as CnpjCpf but maps to CODIGO_PFJ. It is nullable, holds at
		/// most 18 characters, and its setter follows the same order: validate, raise changing,
		/// assign, raise changed.
		/// </summary>
		[DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Terceiro", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(18)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoPfj#false#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ")]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ]")]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			set
			{
                if (_CodigoPfj != value)
                {
                    ValidateProperty("CodigoPfj", value);
                    RaiseDataMemberChanging("CodigoPfj");
					this._CodigoPfj = value;				
                    RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		#endregion CodigoPfj
		
		#region DescrProduto
		/// <summary>
		/// Required twice over, through IsRequired on the data contract and through
		/// BeltaroRequired. It is non-nullable, holds up to 90 characters, comes from
		/// MPRODUTO.DESCR_PRODUTO through the product-registration lookup, and is shown first
		/// (Order=1).
		/// </summary>
		[DataMember(IsRequired=true, Name="DescrProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(90)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescrProduto#false#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
                if (_DescrProduto != value)
                {
                    ValidateProperty("DescrProduto", value);
                    RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;				
                    RaiseDataMemberChanged("DescrProduto");
				}
			}
		}
		#endregion DescrProduto
		
		#region IdCadastro
		/// <summary>
		/// Required, non-nullable integer mapped to MCADASTRO.ID_CADASTRO through the same lookup
		/// as the other descriptive columns.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Emissor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCadastro#true#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO]")]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
                if (_IdCadastro != value)
                {
                    ValidateProperty("IdCadastro", value);
                    RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;				
                    RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		#endregion IdCadastro
		
		#region IdCadastroProduto
		/// <summary>
		/// First half of the composite key. Together with IdEmailEntrada it identifies a row,
		/// matching the view's PrimaryKeys. CreateMetaDataMaps maps it to ID_CADASTRO_PRODUTO as
		/// both key and foreign key toward MID_CADASTRO_PRODUTO.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdCadastroProduto", EmitDefaultValue=true)]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Cadastro Produto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#IdCadastroProduto#true#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.ID_CADASTRO_PRODUTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.ID_CADASTRO_PRODUTO]")]
		public System.Guid IdCadastroProduto
		{
			get
			{
				return this._IdCadastroProduto;
			}
			set
			{
                if (_IdCadastroProduto != value)
                {
                    ValidateProperty("IdCadastroProduto", value);
                    RaiseDataMemberChanging("IdCadastroProduto");
					this._IdCadastroProduto = value;				
                    RaiseDataMemberChanged("IdCadastroProduto");
				}
			}
		}
		#endregion IdCadastroProduto
		
		#region IdEmailEntrada
		/// <summary>
		/// Second half of the composite key, and the foreign key that the MidEmailEntrada
		/// association joins on. It has no lookup and is edited as a NumericTextBox. Changing it
		/// leaves the MidEmailEntrada reference as it was, because the two are set independently.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdEmailEntrada", EmitDefaultValue=true)]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MEMAIL_ENTRADA.ID_EMAIL_ENTRADA")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MEMAIL_ENTRADA.ID_EMAIL_ENTRADA]")]
		public System.Guid IdEmailEntrada
		{
			get
			{
				return this._IdEmailEntrada;
			}
			set
			{
                if (_IdEmailEntrada != value)
                {
                    ValidateProperty("IdEmailEntrada", value);
                    RaiseDataMemberChanging("IdEmailEntrada");
					this._IdEmailEntrada = value;				
                    RaiseDataMemberChanged("IdEmailEntrada");
				}
			}
		}
		#endregion IdEmailEntrada
		
		#region IdProduto
		/// <summary>
		/// Required integer mapped to MPRODUTO.ID_PRODUTO through the product-registration lookup;
		/// like IdCadastro it cannot be null.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdProduto#true#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO]")]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
                if (_IdProduto != value)
                {
                    ValidateProperty("IdProduto", value);
                    RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;				
                    RaiseDataMemberChanged("IdProduto");
				}
			}
		}
		#endregion IdProduto
		
		#region NomeFantasiaApelido
		/// <summary>
		/// Optional (IsNull[true]) string of at most 40 characters from
		/// CADASTRO.NOME_FANTASIA_APELIDO. It is placed last in display order (Order=20).
		/// </summary>
		[DataMember(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nome Fantasia do Terceiro", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(40)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelido#false#::LookUpMcadastroProduto##false#false#MCADASTRO_PRODUTO#MID_CADASTRO_PRODUTO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO_EMAIL.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			set
			{
                if (_NomeFantasiaApelido != value)
                {
                    ValidateProperty("NomeFantasiaApelido", value);
                    RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;				
                    RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		#endregion NomeFantasiaApelido

		#region MidEmailEntrada
		/// <summary>
		/// Navigation to the parent MID_EMAIL_ENTRADA entity, joined on IdEmailEntrada on both
		/// sides. [Include] lets the domain service return the parent together with this row, and
		/// AutoGenerateField=false keeps the property out of generated fields.
		/// </summary>
		[XmlIgnore()]
		[DataMember(Name = "MidEmailEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [Include()]
        [Association("FK_MidEmailEntrada_MidEmailEntradaPorProduto", "IdEmailEntrada", "IdEmailEntrada", IsForeignKey = true)]
		public MidEmailEntrada MidEmailEntrada
		{
			get
			{
                return this._MidEmailEntrada;
			}
			set
			{
                // Compared by reference, so assigning a different instance with equal data still
                // raises the event. No validation or changing notification happens here, only
                // RaisePropertyChanged.
                if (!object.ReferenceEquals(this._MidEmailEntrada, value))
				{
                    this._MidEmailEntrada = value;
                    base.RaisePropertyChanged("MidEmailEntrada");			
				}
			}
		}
		#endregion MidEmailEntrada
		#endregion Properties
		
		#region CreateMetaDataMaps
		/// <summary>
		/// Starts from the base metadata list. It reuses the entry for
		/// MID6601.MID_CADASTRO_PRODUTO_EMAIL if the base list has one, otherwise it creates that
		/// entry. It then appends mappings for the two key properties and returns the whole base
		/// list, entries from the base included.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData list;
			List<EdmEntityMetaData> baseReturn = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when no entry matches, which leads to the creation branch
			// below. If several entries matched, only the first would be extended.
			list = baseReturn.Where(e => (e.QualifiedEntitySetName == "MID6601.MID_CADASTRO_PRODUTO_EMAIL")).FirstOrDefault();
			
			if (list == null)
			{
				// A new entry gets CheckExistence=false and the EDM type of
				// MID_CADASTRO_PRODUTO_EMAIL. It has to be added to baseReturn because only that
				// list is returned to the caller.
				list = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL), QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO_EMAIL" };
				baseReturn.Add(list);
			}
			
			// Maps IdEmailEntrada to ID_EMAIL_ENTRADA as key and foreign key, reached through the
			// MEMAIL_ENTRADA relation into MID6601.MID_EMAIL_ENTRADA. The map is appended whether
			// the entry was found or just created.
			list.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                    Source = "IdEmailEntrada", 
                    Target = "ID_EMAIL_ENTRADA", 
                    TargetKeyName = "ID_EMAIL_ENTRADA", 
                    IsKey = true, 
                    IsFK = true, 
                    QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", 
                    RelationPropertyName = "MEMAIL_ENTRADA" });
            
			// Same pattern for IdCadastroProduto, through the MCADASTRO_PRODUTO relation into
			// MID6601.MID_CADASTRO_PRODUTO. Only these two properties receive property maps in
			// this method; the descriptive columns get none here.
			list.PropertiesMap.Add(new EdmEntityPropertydMap() { 
                    Source = "IdCadastroProduto", 
                    Target = "ID_CADASTRO_PRODUTO", 
                    TargetKeyName = "ID_CADASTRO_PRODUTO", 
                    IsKey = true, 
                    IsFK = true, 
                    QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", 
                    RelationPropertyName = "MCADASTRO_PRODUTO" });
            
			return baseReturn;      
		}
		#endregion

		#region Methods
		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		#endregion

		#region BusinessControl
		/// <summary>
		/// Always returns null, and it is excluded from both data-contract and XML serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
                return null;
			}
		}
		#endregion

		#region State Rules

		#region CnpjCpfStateRule
		/// <summary>
		/// Each state-rule property holds the VisualStateRule for the data member of the same name.
		/// The setter skips the write when the type's != operator finds the values equal, and
		/// otherwise raises only PropertyChanged, with no validation. Every rule property below
		/// follows this pattern.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule CnpjCpfStateRule
		{
			get
			{
                return this._CnpjCpfStateRule;
			}
			set
			{
                if (this._CnpjCpfStateRule != value)
				{
                    this._CnpjCpfStateRule = value;
                    RaisePropertyChanged("CnpjCpfStateRule");			
				}
			}
		}
		#endregion CnpjCpfStateRule
		
		#region CodigoPfjStateRule
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule CodigoPfjStateRule
		{
			get
			{
                return this._CodigoPfjStateRule;
			}
			set
			{
                if (this._CodigoPfjStateRule != value)
				{
                    this._CodigoPfjStateRule = value;
                    RaisePropertyChanged("CodigoPfjStateRule");			
				}
			}
		}
		#endregion CodigoPfjStateRule
		
		#region DescrProdutoStateRule
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule DescrProdutoStateRule
		{
			get
			{
                return this._DescrProdutoStateRule;
			}
			set
			{
                if (this._DescrProdutoStateRule != value)
				{
                    this._DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");			
				}
			}
		}
		#endregion DescrProdutoStateRule
		
		#region IdCadastroStateRule
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule IdCadastroStateRule
		{
			get
			{
                return this._IdCadastroStateRule;
			}
			set
			{
                if (this._IdCadastroStateRule != value)
				{
                    this._IdCadastroStateRule = value;
                    RaisePropertyChanged("IdCadastroStateRule");			
				}
			}
		}
		#endregion IdCadastroStateRule
		
		#region IdCadastroProdutoStateRule
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule IdCadastroProdutoStateRule
		{
			get
			{
                return this._IdCadastroProdutoStateRule;
			}
			set
			{
                if (this._IdCadastroProdutoStateRule != value)
				{
                    this._IdCadastroProdutoStateRule = value;
                    RaisePropertyChanged("IdCadastroProdutoStateRule");			
				}
			}
		}
		#endregion IdCadastroProdutoStateRule
		
		#region IdEmailEntradaStateRule
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule IdEmailEntradaStateRule
		{
			get
			{
                return this._IdEmailEntradaStateRule;
			}
			set
			{
                if (this._IdEmailEntradaStateRule != value)
				{
                    this._IdEmailEntradaStateRule = value;
                    RaisePropertyChanged("IdEmailEntradaStateRule");			
				}
			}
		}
		#endregion IdEmailEntradaStateRule
		
		#region IdProdutoStateRule
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule IdProdutoStateRule
		{
			get
			{
                return this._IdProdutoStateRule;
			}
			set
			{
                if (this._IdProdutoStateRule != value)
				{
                    this._IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");			
				}
			}
		}
		#endregion IdProdutoStateRule
		
		#region NomeFantasiaApelidoStateRule
		/// <summary>
		/// As with the other rules, setting this one does not touch NomeFantasiaApelido itself or
		/// run its validation; the rule and the value are independent.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]	
		public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
                return this._NomeFantasiaApelidoStateRule;
			}
			set
			{
                if (this._NomeFantasiaApelidoStateRule != value)
				{
                    this._NomeFantasiaApelidoStateRule = value;
                    RaisePropertyChanged("NomeFantasiaApelidoStateRule");			
				}
			}
		}
		#endregion NomeFantasiaApelidoStateRule

		#endregion State Rules
	}
}
