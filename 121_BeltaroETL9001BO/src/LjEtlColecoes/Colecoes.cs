/*
 * Holds one row of the COLECOES table as a change-tracked entity. Each column value sits in a
 * private field behind a property. A setter acts only when the value really changes: it validates,
 * raises a changing notice, stores the value, then raises a changed notice. CreateMetaDataMaps
 * registers which property feeds which column on the POS9531.COLECOES entry. The static
 * OnSearching narrows an export query to collections queued in the LJ_ETL_REPOSITORIO table,
 * joining on the FiltroRep and TabelaRep values that the publication attributes compute. The
 * StateRule properties hold one visual rule per column property and raise only a plain
 * property-changed notice.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlColecoes {
	
	
	/// <summary>
	/// The &apos;Colecoes&apos; entity object.
	/// </summary>
	/// <purpose>
	/// Manage Table  Colecoes.
	/// </purpose>
	/// <remarks>
	/// Entidade representativa da tabela Colecoes.
	/// </remarks>
	[global::System.Serializable()]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Colecoes];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COLECOES];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Colecoes")]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="COLECOES.COLECAO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[global::Beltaro.Tools.InjectClientsideCode("GetIdentity", "\r\n            if (_colecao == null) _colecao =  String.Empty;")]
	public class Colecoes : global::Beltaro.Data.Entity {

		#region Private Fields

		/// <summary>
		/// Each field holds one column value and should be written through its property setter, so
		/// that validation and notifications run. The one exception is the Colecao getter, which
		/// writes string.Empty into _Colecao directly.
		/// </summary>
		private string _CodColecao;
		/// <summary>
		/// This field stays null on a new entity until the Colecao getter first reads it and stores
		/// an empty string. Its property is the entity key, limited to 6 characters by its length
		/// attribute.
		/// </summary>
		private string _Colecao;
		/// <summary>
		/// A null here means the column holds no date, because the property is
		/// Nullable&lt;DateTime&gt; and its attributes mark the column as accepting nulls.
		/// </summary>
		private global::System.Nullable<System.DateTime> _DataFinalMeta;
		private global::System.Nullable<System.DateTime> _DataInicioMeta;
		private global::System.Nullable<System.DateTime> _DataParaTransferencia;
		private string _DescColecao;
		/// <summary>
		/// The five Envia flags, Inativo and InibeDescontoCliente are plain bools. A new entity
		/// therefore starts with all seven false, and none of them can carry a null column value.
		/// </summary>
		private bool _EnviaAtacadoInternet;
		private bool _EnviaLojaAtacado;
		private bool _EnviaLojaVarejo;
		private bool _EnviaRepresentante;
		private bool _EnviaVarejoInternet;
		/// <summary>
		/// Nullable&lt;int&gt; lets the column be empty, and HasValue is false in that case. Its
		/// property is one of the fields mapped to a column in CreateMetaDataMaps.
		/// </summary>
		private global::System.Nullable<int> _IdAtributo;
		private bool _Inativo;
		private bool _InibeDescontoCliente;
		/// <summary>
		/// Nullable&lt;byte&gt; limits Temporada to the whole numbers 0 through 255, or null. A
		/// caller holding an int must cast it explicitly before assigning it.
		/// </summary>
		private global::System.Nullable<byte> _Temporada;
		/// <summary>
		/// The publication attribute on FiltroRep defines this value as an expression over COLECAO,
		/// and OnSearching joins on it. CreateMetaDataMaps adds no column map for it or for
		/// _TabelaRep.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// The publication attribute on TabelaRep defines this value as the literal COLECOES. It
		/// forms the second half of the join key in OnSearching.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// There is one visual rule for each data property, in the same order as the data fields
		/// above. These fields carry no row data and change only through their StateRule
		/// properties.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodColecaoStateRule;
		private Beltaro.Tools.VisualStateRule _ColecaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataFinalMetaStateRule;
		private Beltaro.Tools.VisualStateRule _DataInicioMetaStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _DescColecaoStateRule;
		private Beltaro.Tools.VisualStateRule _EnviaAtacadoInternetStateRule;
		private Beltaro.Tools.VisualStateRule _EnviaLojaAtacadoStateRule;
		private Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;
		private Beltaro.Tools.VisualStateRule _EnviaRepresentanteStateRule;
		private Beltaro.Tools.VisualStateRule _EnviaVarejoInternetStateRule;
		private Beltaro.Tools.VisualStateRule _IdAtributoStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _InibeDescontoClienteStateRule;
		private Beltaro.Tools.VisualStateRule _TemporadaStateRule;
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

		#endregion
		
		#region Primitive Properties

        
		/// <summary>
		/// The 'CodColecao' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Codcolecao.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna COD_COLECAO do tamanho 2 do banco de dados que aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMember(Name="CodColecao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute((2))]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Colecao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.COD_COLECAO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.COD_COLECAO]")]
		public string CodColecao
        {
			// This getter returns the field as it is, including null, because the column accepts
			// nulls.
			get
            {
					return this._CodColecao;
			}
			set
            {
				// String != compares contents, so assigning an equal string skips validation and
				// both notifications. Only a real change goes on.
				if (this._CodColecao != value)
                {
					// Validation runs before the changing notice and before the field is written.
					// If ValidateProperty throws, the old value stays and no notice has been sent.
					this.ValidateProperty("CodColecao", value);
					// The changing notice fires while the old value is still in the field, and the
					// changed notice fires only after the write. Listeners therefore see the old
					// value first and then the new one.
					this.RaiseDataMemberChanging("CodColecao");
					// The attributes mark this field as nullable with at most 2 characters, so
					// null is a legal value to store here.
					this._CodColecao = value;
					// The changed notice names the property, the same name used for validation and
					// for the changing notice. Renaming the property means updating all three
					// strings.
					this.RaiseDataMemberChanged("CodColecao");
				}
			}
		}


        
		/// <summary>
		/// The 'Colecao' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Colecao.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna COLECAO do tamanho 6 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="Colecao", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute((6))]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Colecao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.COLECAO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.COLECAO]")]
		public string Colecao
        {
			// Colecao is the only property whose getter rewrites its own field.
			get
            {
				// Reading the key never returns null. A null field becomes string.Empty here and
				// is written straight to the field, with no validation and no notifications.
				if ((this._Colecao == null))
                {
					this._Colecao = string.Empty;
				}
				// For example, a new entity returns "" here, and from then on _Colecao holds ""
				// instead of null.
				return this._Colecao;
			}
			set
            {
				// The getter may already have stored "". Assigning null after that counts as a
				// change, because "" != null is true. Validation and both notices run, and the
				// field holds null until the next read turns it back into "".
				if (this._Colecao != value)
                {
					// Validation sees the new key before it is stored. The attributes on this
					// property mark it as the key, required, with at most 6 characters: "ABCDEF"
					// fits, and "ABCDEFG" is one character over.
					this.ValidateProperty("Colecao", value);
					this.RaiseDataMemberChanging("Colecao");
					this._Colecao = value;
					// OnSearching relies on this key, because the publication expression behind
					// FiltroRep is built from COLECAO.
					this.RaiseDataMemberChanged("Colecao");
				}
			}
		}


        
		/// <summary>
		/// The 'DataFinalMeta' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Data Fina Lmeta.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna DATA_FINAL_META do tamanho 10 do banco de dados que aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMember(Name="DataFinalMeta", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Final Meta", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.DATA_FINAL_META", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DATA_FINAL_META]")]
		public global::System.Nullable<System.DateTime> DataFinalMeta
        {
			// The getter hands back the Nullable<DateTime> as stored. A date-only display format
			// is set on the property, but the stored value keeps any time of day.
			get
            {
					return this._DataFinalMeta;
			}
			set
            {
				// This is a lifted Nullable<DateTime> comparison. Null against null counts as
				// equal and does nothing. Null against a date, or two different dates, counts as a
				// change, and so do two dates on the same day with different times.
				if (this._DataFinalMeta != value)
                {
					this.ValidateProperty("DataFinalMeta", value);
					this.RaiseDataMemberChanging("DataFinalMeta");
					// Nothing in this setter compares DataFinalMeta with DataInicioMeta. Each date
					// is stored on its own.
					this._DataFinalMeta = value;
					this.RaiseDataMemberChanged("DataFinalMeta");
				}
			}
		}


        
		/// <summary>
		/// The 'DataInicioMeta' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Data Inicio Meta.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna DATA_INICIO_META do tamanho 10 do banco de dados que aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMember(Name="DataInicioMeta", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Inicio Meta", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.DATA_INICIO_META", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DATA_INICIO_META]")]
		public global::System.Nullable<System.DateTime> DataInicioMeta
        {
			// The getter returns the stored Nullable<DateTime> unchanged, so HasValue is false
			// when the column is empty.
			get
            {
					return this._DataInicioMeta;
			}
			set
            {
				// The same lifted comparison applies here. Setting a date that is already stored
				// does nothing, not even validation.
				if (this._DataInicioMeta != value)
                {
					this.ValidateProperty("DataInicioMeta", value);
					this.RaiseDataMemberChanging("DataInicioMeta");
					// The start date is stored without any check against DataFinalMeta in this
					// setter.
					this._DataInicioMeta = value;
					this.RaiseDataMemberChanged("DataInicioMeta");
				}
			}
		}


        
		/// <summary>
		/// The 'DataParaTransferencia' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Data Para Transferencia.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna DATA_PARA_TRANSFERENCIA do tamanho 10 do banco de dados que aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.DATA_PARA_TRANSFERENCIA", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DATA_PARA_TRANSFERENCIA]")]
		public global::System.Nullable<System.DateTime> DataParaTransferencia
        {
			// The getter returns the stored value unchanged. It is null when the column is empty.
			get
            {
					return this._DataParaTransferencia;
			}
			set
            {
				// Moving from a date to null is a change, so clearing DataParaTransferencia
				// validates and raises both notices.
				if (this._DataParaTransferencia != value)
                {
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					// DATA_PARA_TRANSFERENCIA is mapped from this property in CreateMetaDataMaps,
					// so the stored value is what the map carries to that column.
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}


        
		/// <summary>
		/// The 'DescColecao' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Desc Colecao.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna DESC_COLECAO do tamanho 40 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="DescColecao", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroStringLengthAttribute((40))]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Colecao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.DESC_COLECAO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DESC_COLECAO]")]
		public string DescColecao
        {
			get
            {
					// Unlike Colecao, this getter leaves a null description as null, even though
					// the attributes mark the field as required with at most 40 characters.
					return this._DescColecao;
			}
			set
            {
				// String equality applies, so assigning the same text again does nothing. Text
				// that differs only in letter case counts as a change.
				if (this._DescColecao != value)
                {
					this.ValidateProperty("DescColecao", value);
					this.RaiseDataMemberChanging("DescColecao");
					// A description of 40 characters meets the length attribute; 41 goes over it.
					// Whether that rejects the value is up to ValidateProperty, which runs just
					// before this line.
					this._DescColecao = value;
					this.RaiseDataMemberChanged("DescColecao");
				}
			}
		}


        
		/// <summary>
		/// The 'EnviaAtacadoInternet' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Envia Atacado Internet.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna ENVIA_ATACADO_INTERNET do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="EnviaAtacadoInternet", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Atacado Internet", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.ENVIA_ATACADO_INTERNET", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_ATACADO_INTERNET]")]
		public bool EnviaAtacadoInternet
        {
			get
            {
					// A bool field always has a value, so this getter never returns null.
					return this._EnviaAtacadoInternet;
			}
			set
            {
				// A bool can only flip between false and true, so every accepted assignment is a
				// toggle that validates and notifies exactly once.
				if (this._EnviaAtacadoInternet != value)
                {
					this.ValidateProperty("EnviaAtacadoInternet", value);
					this.RaiseDataMemberChanging("EnviaAtacadoInternet");
					// After the store, the value maps to ENVIA_ATACADO_INTERNET through the entry
					// built in CreateMetaDataMaps.
					this._EnviaAtacadoInternet = value;
					this.RaiseDataMemberChanged("EnviaAtacadoInternet");
				}
			}
		}


        
		/// <summary>
		/// The 'EnviaLojaAtacado' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Envia Loja Atacado.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna ENVIA_LOJA_ATACADO do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="EnviaLojaAtacado", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Loja Atacado", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.ENVIA_LOJA_ATACADO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_LOJA_ATACADO]")]
		public bool EnviaLojaAtacado
        {
			get
            {
					// This returns false on a new entity unless a setter has already run.
					return this._EnviaLojaAtacado;
			}
			set
            {
				// Assigning false to a new entity does nothing, because the field already holds
				// false. The first real change is to true.
				if (this._EnviaLojaAtacado != value)
                {
					this.ValidateProperty("EnviaLojaAtacado", value);
					this.RaiseDataMemberChanging("EnviaLojaAtacado");
					// This value maps to ENVIA_LOJA_ATACADO in CreateMetaDataMaps.
					this._EnviaLojaAtacado = value;
					this.RaiseDataMemberChanged("EnviaLojaAtacado");
				}
			}
		}


        
		/// <summary>
		/// The 'EnviaLojaVarejo' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Envia Loja Varejo.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna ENVIA_LOJA_VAREJO do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="EnviaLojaVarejo", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Loja Varejo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.ENVIA_LOJA_VAREJO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_LOJA_VAREJO]")]
		public bool EnviaLojaVarejo
        {
			get
            {
					// Like the other Envia flags, the getter reports the stored bool with no
					// conversion.
					return this._EnviaLojaVarejo;
			}
			set
            {
				// Only an actual toggle validates and notifies. Repeating the current value is
				// silent.
				if (this._EnviaLojaVarejo != value)
                {
					this.ValidateProperty("EnviaLojaVarejo", value);
					this.RaiseDataMemberChanging("EnviaLojaVarejo");
					// This value maps to ENVIA_LOJA_VAREJO in CreateMetaDataMaps.
					this._EnviaLojaVarejo = value;
					this.RaiseDataMemberChanged("EnviaLojaVarejo");
				}
			}
		}


        
		/// <summary>
		/// The 'EnviaRepresentante' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Envia Representante.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna ENVIA_REPRESENTANTE do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="EnviaRepresentante", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Representante", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.ENVIA_REPRESENTANTE", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_REPRESENTANTE]")]
		public bool EnviaRepresentante
        {
			get
            {
					// The getter reports the stored bool. It is false for a new entity.
					return this._EnviaRepresentante;
			}
			set
            {
				// The same toggle-only rule applies: setting true twice in a row notifies once.
				if (this._EnviaRepresentante != value)
                {
					this.ValidateProperty("EnviaRepresentante", value);
					this.RaiseDataMemberChanging("EnviaRepresentante");
					// This value maps to ENVIA_REPRESENTANTE in CreateMetaDataMaps.
					this._EnviaRepresentante = value;
					this.RaiseDataMemberChanged("EnviaRepresentante");
				}
			}
		}


        
		/// <summary>
		/// The 'EnviaVarejoInternet' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Envia Varejo Internet.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna ENVIA_VAREJO_INTERNET do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="EnviaVarejoInternet", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Varejo Internet", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.ENVIA_VAREJO_INTERNET", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_VAREJO_INTERNET]")]
		public bool EnviaVarejoInternet
        {
			get
            {
					// The getter reports the stored bool with no conversion.
					return this._EnviaVarejoInternet;
			}
			set
            {
				// Only a real flip from false to true, or true to false, runs validation and the
				// two notices.
				if (this._EnviaVarejoInternet != value)
                {
					this.ValidateProperty("EnviaVarejoInternet", value);
					this.RaiseDataMemberChanging("EnviaVarejoInternet");
					// This value maps to ENVIA_VAREJO_INTERNET in CreateMetaDataMaps.
					this._EnviaVarejoInternet = value;
					this.RaiseDataMemberChanged("EnviaVarejoInternet");
				}
			}
		}


        
		/// <summary>
		/// The 'IdAtributo' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Id Atributo.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna ID_ATRIBUTO do tamanho 12 do banco de dados que aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMember(Name="IdAtributo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.ID_ATRIBUTO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ID_ATRIBUTO]")]
		public global::System.Nullable<int> IdAtributo
        {
			get
            {
					// The getter returns the Nullable<int> unchanged. Null means no attribute is
					// set.
					return this._IdAtributo;
			}
			set
            {
				// This is a lifted int? comparison. Changing null to 0 counts as a change, because
				// null does not equal 0, while 5 to 5 does nothing.
				if (this._IdAtributo != value)
                {
					this.ValidateProperty("IdAtributo", value);
					this.RaiseDataMemberChanging("IdAtributo");
					// This value maps to ID_ATRIBUTO in CreateMetaDataMaps.
					this._IdAtributo = value;
					this.RaiseDataMemberChanged("IdAtributo");
				}
			}
		}


        
		/// <summary>
		/// The 'Inativo' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Inativo.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna INATIVO do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="Inativo", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.INATIVO", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.INATIVO]")]
		public bool Inativo
        {
			get
            {
					// The getter reports the stored bool. A new entity reads as false.
					return this._Inativo;
			}
			set
            {
				// Only a real toggle goes on. OnSearching does not look at Inativo, so an inactive
				// collection that is queued in the repository is still selected.
				if (this._Inativo != value)
                {
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					// This value maps to INATIVO in CreateMetaDataMaps.
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}


        
		/// <summary>
		/// The 'InibeDescontoCliente' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Inibe Desconto Cliente.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna INIBE_DESCONTO_CLIENTE do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="InibeDescontoCliente", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inibe Desconto Cliente", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.INIBE_DESCONTO_CLIENTE", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.INIBE_DESCONTO_CLIENTE]")]
		public bool InibeDescontoCliente
        {
			get
            {
					// The getter reports the stored bool with no conversion.
					return this._InibeDescontoCliente;
			}
			set
            {
				// Only a real toggle validates and notifies. Assigning the current value is
				// silent.
				if (this._InibeDescontoCliente != value)
                {
					this.ValidateProperty("InibeDescontoCliente", value);
					this.RaiseDataMemberChanging("InibeDescontoCliente");
					// This value maps to INIBE_DESCONTO_CLIENTE in CreateMetaDataMaps.
					this._InibeDescontoCliente = value;
					this.RaiseDataMemberChanged("InibeDescontoCliente");
				}
			}
		}


        
		/// <summary>
		/// The 'Temporada' property.
		/// </summary>
		/// <purpose>
		/// Manage Field  Temporada.
		/// </purpose>
		/// <remarks>
		/// Campo representativo da coluna TEMPORADA do tamanho 3 do banco de dados que aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMember(Name="Temporada", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Temporada", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COLECOES.TEMPORADA", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.TEMPORADA]")]
		public global::System.Nullable<byte> Temporada
        {
			get
            {
					// The getter returns the stored byte? as is. Null means no season is set.
					return this._Temporada;
			}
			set
            {
				// The comparison works on byte? values: 7 to 7 does nothing, 7 to null is a
				// change, and null to 0 is also a change.
				if (this._Temporada != value)
                {
					this.ValidateProperty("Temporada", value);
					this.RaiseDataMemberChanging("Temporada");
					// This value maps to TEMPORADA in CreateMetaDataMaps.
					this._Temporada = value;
					this.RaiseDataMemberChanged("Temporada");
				}
			}
		}


        
		/// <summary>
		/// The 'FiltroRep' property.
		/// </summary>
		/// <remarks>
		/// Campo representativo da coluna FiltroRep do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="FiltroRep", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="\"COLECAO=\" + System.Data.Objects.EntityFunctions.Left(COLECOES.COLECAO + \"      \",6)", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COLECAO=' + System.Data.Objects.EntityFunctions.Left(COLECOES.COLECAO + '      ',6)]")]
		public string FiltroRep
        {
			get
            {
					// The getter returns the stored value, whether it was computed by the
					// publication expression or assigned in memory.
					return this._FiltroRep;
			}
			set
            {
				// The publication attribute defines FiltroRep as "COLECAO=" followed by the first
				// six characters of COLECAO padded with six spaces. For Colecao "AB" that gives
				// "AB      ", cut to "AB    ", and so "COLECAO=AB    " with four trailing spaces.
				// OnSearching matches this exact string, so a repository FILTRO must use the same
				// padding.
				if (this._FiltroRep != value)
                {
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					// An in-memory assignment changes only this object. CreateMetaDataMaps gives
					// FiltroRep no column map.
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}


        
		/// <summary>
		/// The 'TabelaRep' property.
		/// </summary>
		/// <remarks>
		/// Campo representativo da coluna TabelaRep do tamanho 0 do banco de dados que não aceita valores nulos.
		/// </remarks>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[global::System.Runtime.Serialization.DataMember( Name="TabelaRep", EmitDefaultValue=true, IsRequired=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="\"COLECOES\"", LookUpInfo="", IsSuggestion=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COLECOES']")]
		public string TabelaRep
        {
			get
            {
					// The getter returns the stored value. The publication attribute defines it as
					// the constant COLECOES.
					return this._TabelaRep;
			}
			set
            {
				// The literal COLECOES is the same text that OnSearching requires in the
				// repository TABELA. For the repository rows it keeps, this second key matches
				// whenever the value comes from the publication expression.
				if (this._TabelaRep != value)
                {
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					// An in-memory assignment changes only this object. CreateMetaDataMaps gives
					// TabelaRep no column map.
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

        #endregion
		
		/// <summary>
		/// CreateMetaDataMaps method - Customize Beltaro.Data.EdmEntityMetaData maps using the available POCO implementation.
		/// </summary>
		/// <returns>List of Beltaro.Data.EdmEntityMetaData</returns>
		public override global::System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The method starts from the base class maps, so entries registered there are kept.
			// This override only adds or extends the POS9531.COLECOES entry.
			global::System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> List = base.CreateMetaDataMaps();
			// If several entries carry this name, FirstOrDefault takes the first one. If none
			// does, r is null and a new entry is built below.
			Beltaro.Data.EdmEntityMetaData r = List.Where(e => (e.QualifiedEntitySetName == "POS9531.COLECOES")).FirstOrDefault();
			if ((r == null))
            {
				// A new entry is created only when the base list has none for this entity set.
				r = new Beltaro.Data.EdmEntityMetaData();
				// A new entry is created with CheckExistence set to false.
				r.CheckExistence = false;
				// The entry is bound to the COLECOES data model type under the same qualified name
				// that the lookup above searched for.
				r.EdmEntityType = typeof(Beltaro.POS9531.EDM.COLECOES);
				r.QualifiedEntitySetName = "POS9531.COLECOES";
				// The entry is appended to the list, so the returned list holds it and the
				// property maps below reach the caller.
				List.Add(r);
			}

			// Colecao is the only map marked IsKey, matching the key attribute on the property and
			// PrimaryKeys on the class. Every map has IsFK false, so no foreign relation is
			// declared. Source names a property of this class, and Target names its column.
			r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="Colecao", Target="COLECAO", IsKey=true, IsFK=false, TargetKeyName="", QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            // The other 14 maps each link one property to its column, in no column order. Together
            // with Colecao they cover the 15 column properties; FiltroRep and TabelaRep are left
            // out.
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="Inativo", Target="INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="Temporada", Target="TEMPORADA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="CodColecao", Target="COD_COLECAO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="IdAtributo", Target="ID_ATRIBUTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="DescColecao", Target="DESC_COLECAO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="DataFinalMeta", Target="DATA_FINAL_META", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="DataInicioMeta", Target="DATA_INICIO_META", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="EnviaLojaVarejo", Target="ENVIA_LOJA_VAREJO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="EnviaLojaAtacado", Target="ENVIA_LOJA_ATACADO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="EnviaRepresentante", Target="ENVIA_REPRESENTANTE", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="EnviaVarejoInternet", Target="ENVIA_VAREJO_INTERNET", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="EnviaAtacadoInternet", Target="ENVIA_ATACADO_INTERNET", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="InibeDescontoCliente", Target="INIBE_DESCONTO_CLIENTE", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            r.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.COLECOES", RelationPropertyName="COLECOES"});
            // The same list the base produced is returned, now holding the extended or new entry.
            return List;
		}
		
		/// <summary>
		/// Verify if property has changed.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) 
        {
			// This only forwards to the base class, so the base handling applies unchanged to
			// every property-changed notice from this entity.
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// OnAfterAdd method.
		/// </summary>
		public void OnAfterAdd() {
		}
		
		/// <summary>
		/// OnBeforeDelete method.
		/// </summary>
		public void OnBeforeDelete() {
		}
		#region Extended Properties 
		
		/// <summary>
		/// OnSearching method.
		/// </summary>
		public static void OnSearching(ref global::System.Linq.IQueryable<Colecoes> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList) {

            // The data context is read from the query's Context property. The as-cast gives null
            // for any other type. The context is used only in the narrowing branch below, so a
            // full load never touches it.
            Beltaro.POS9531.EDM.ExtendedPOS9531 context = (searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531);

            // Export settings arrive in the search list as an entry named Exporting.
            // FirstOrDefault gives null when there is none, and the first one wins when there are
            // several.
            Beltaro.Tools.EntitySearch exp = searchList.Where(e => (e.EntityName == "Exporting")).FirstOrDefault();
            // These defaults leave the query untouched when there is no Exporting entry, because
            // both branches below need that entry.
            bool order = false;
            int take = 0;

            // CARGA and PAGINACAO_TAKE are unboxed directly to bool and int. Each stored value
            // must be exactly that boxed type, or the cast throws, and a null value for either
            // also throws.
            if (!exp.IsNullOrEmpty())
            {
                order = (bool)exp.GetExpressionValue("CARGA", 1);
                take = (int)exp.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // A true CARGA skips the filter and leaves searchDefinition as it came, so every row
            // the caller's query selects goes out. Only a false CARGA narrows the query to rows
            // queued in the repository.
            if (!exp.IsNullOrEmpty() && !order)
            {
                // The cutoff time and the version come from the same entry. The DateTime unbox
                // throws on null, while the string cast accepts null.
                var dtHrLeituraRepositorio = (DateTime)exp.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exp.GetExpressionValue("VERSAO", 1);

                // Repository rows count only when TABELA is COLECOES, the row was created at or
                // before the cutoff, and the version matches; rows queued after the cutoff wait
                // for a later run. Rows are ordered by ID and grouped into distinct FILTRO/TABELA
                // pairs. Take(take) caps the number of pairs, not raw rows: with take 500 and 800
                // distinct queued filters, at most 500 pairs join. A take of 0 gives no pairs and
                // so no entities.
                var entities = (from entity0 in searchDefinition
                                join entity1 in
                                    (from rg0 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                  where entityA0.TABELA == "COLECOES" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                                                  orderby entityA0.ID
                                                  group entityA0 by new
                                                  {
                                                      // Grouping by FILTRO and TABELA
                                                      // collapses repeated queue entries for the same
                                                      // collection into one group. Without it, a
                                                      // collection queued several times would join several
                                                      // times and be exported more than once. Entries
                                                      // for one filter that differ only in ID_ETL_TIPO
                                                      // share one group and yield one match.
                                                      FiltroRep = entityA0.FILTRO,
                                                      TabelaRep = entityA0.TABELA
                                                  })
                                     select new
                                     {
                                         // The projection renames the group key to FILTRO and
                                         // TABELA, the names the join condition and the where
                                         // clause use.
                                         FILTRO = rg0.Key.FiltroRep,
                                         TABELA = rg0.Key.TabelaRep
                                     }).Take(take)
                                on new
                                {
                                    // The join pairs the entity's computed FiltroRep and TabelaRep
                                    // with the repository pair. For equals to compile, the
                                    // anonymous types on both sides need the same member names and
                                    // types in the same order, so the repository side is also
                                    // built with FiltroRep and TabelaRep.
                                    FiltroRep = entity0.FiltroRep,
                                    TabelaRep = entity0.TabelaRep
                                }
                    equals new
                    {
                        // FILTRO must match FiltroRep character for character, including the
                        // trailing spaces from the six-character padding.
                        FiltroRep = entity1.FILTRO,
                        TabelaRep = entity1.TABELA
                    }
                                where entity1.TABELA == entity0.TabelaRep
                                select entity0);

                // The narrowed query replaces the caller's through the ref parameter. Nothing has
                // run yet, because IQueryable composition is deferred until the caller enumerates
                // the result. Each entity appears at most once, since each FILTRO/TABELA pair
                // forms a single group.
                searchDefinition = entities;
            }
		}
		
		/// <summary>
        /// BusinessControl method.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
				// This always returns null, so the entity offers no business context control. The
				// property is also excluded from XML and data-contract serialization.
				return null;
			}
		}
		
		
		/// <summary>
		/// CodColecaoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodColecaoStateRule
        {
			get
            {
				// The getter returns the stored rule, which is null until something assigns one.
				return this._CodColecaoStateRule;
			}
			set
            {
				// A rule is replaced only when != reports a difference. Unlike the data
				// properties, there is no validation and no changing or changed member notice.
				if ((this._CodColecaoStateRule != value))
                {
					this._CodColecaoStateRule = value;
					// Only RaisePropertyChanged runs, with the rule property's own name, so
					// listeners watching CodColecao itself hear nothing.
					this.RaisePropertyChanged("CodColecaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// ColecaoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ColecaoStateRule
        {
			get
            {
				// The getter returns the stored rule for the key field, which is null until one is
				// assigned.
				return this._ColecaoStateRule;
			}
			set
            {
				// Setting this rule leaves the Colecao value and its notices untouched.
				if ((this._ColecaoStateRule != value))
                {
					this._ColecaoStateRule = value;
					// The notice is named ColecaoStateRule, so a listener must watch that exact
					// name to react.
					this.RaisePropertyChanged("ColecaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// DataFinalMetaStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataFinalMetaStateRule
        {
			get
            {
				// The getter returns the rule paired with DataFinalMeta, which is null until
				// assigned.
				return this._DataFinalMetaStateRule;
			}
			set
            {
				// Swapping this rule has no effect on the stored end date.
				if ((this._DataFinalMetaStateRule != value))
                {
					this._DataFinalMetaStateRule = value;
					// This raises a plain property-changed notice with the rule's own name.
					this.RaisePropertyChanged("DataFinalMetaStateRule");
				}
			}
		}
		
		/// <summary>
		/// DataInicioMetaStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataInicioMetaStateRule
        {
			get
            {
				// The getter returns the rule paired with DataInicioMeta, which is null until
				// assigned.
				return this._DataInicioMetaStateRule;
			}
			set
            {
				// Assigning the same rule again does nothing. A different one replaces it and
				// notifies once.
				if ((this._DataInicioMetaStateRule != value))
                {
					this._DataInicioMetaStateRule = value;
					this.RaisePropertyChanged("DataInicioMetaStateRule");
				}
			}
		}
		
		/// <summary>
		/// DataParaTransferenciaStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
			get
            {
				// The getter returns the rule paired with DataParaTransferencia.
				return this._DataParaTransferenciaStateRule;
			}
			set
            {
				// This setter runs no validation, unlike the date setter it pairs with.
				if ((this._DataParaTransferenciaStateRule != value))
                {
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// DescColecaoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescColecaoStateRule
        {
			get
            {
				// The getter returns the rule paired with DescColecao, which is null until
				// assigned.
				return this._DescColecaoStateRule;
			}
			set
            {
				// Replacing this rule leaves the description and its validation as they are.
				if ((this._DescColecaoStateRule != value))
                {
					this._DescColecaoStateRule = value;
					this.RaisePropertyChanged("DescColecaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// EnviaAtacadoInternetStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EnviaAtacadoInternetStateRule
        {
			get
            {
				// The getter returns the rule paired with EnviaAtacadoInternet.
				return this._EnviaAtacadoInternetStateRule;
			}
			set
            {
				// Only a change of rule notifies; the flag's value is not touched.
				if ((this._EnviaAtacadoInternetStateRule != value))
                {
					this._EnviaAtacadoInternetStateRule = value;
					this.RaisePropertyChanged("EnviaAtacadoInternetStateRule");
				}
			}
		}
		
		/// <summary>
		/// EnviaLojaAtacadoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EnviaLojaAtacadoStateRule
        {
			get
            {
				// The getter returns the rule paired with EnviaLojaAtacado.
				return this._EnviaLojaAtacadoStateRule;
			}
			set
            {
				// Setting this rule runs neither validation nor member notices.
				if ((this._EnviaLojaAtacadoStateRule != value))
                {
					this._EnviaLojaAtacadoStateRule = value;
					this.RaisePropertyChanged("EnviaLojaAtacadoStateRule");
				}
			}
		}
		
		/// <summary>
		/// EnviaLojaVarejoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EnviaLojaVarejoStateRule
        {
			get
            {
				// The getter returns the rule paired with EnviaLojaVarejo.
				return this._EnviaLojaVarejoStateRule;
			}
			set
            {
				// Only a different rule is stored, followed by one notice carrying this property's
				// name.
				if ((this._EnviaLojaVarejoStateRule != value))
                {
					this._EnviaLojaVarejoStateRule = value;
					this.RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}
		
		/// <summary>
		/// EnviaRepresentanteStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EnviaRepresentanteStateRule
        {
			get
            {
				// The getter returns the rule paired with EnviaRepresentante.
				return this._EnviaRepresentanteStateRule;
			}
			set
            {
				// Assigning the rule already stored does nothing.
				if ((this._EnviaRepresentanteStateRule != value))
                {
					this._EnviaRepresentanteStateRule = value;
					this.RaisePropertyChanged("EnviaRepresentanteStateRule");
				}
			}
		}
		
		/// <summary>
		/// EnviaVarejoInternetStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EnviaVarejoInternetStateRule
        {
			get
            {
				// The getter returns the rule paired with EnviaVarejoInternet.
				return this._EnviaVarejoInternetStateRule;
			}
			set
            {
				// Replacing this rule leaves the flag unchanged.
				if ((this._EnviaVarejoInternetStateRule != value))
                {
					this._EnviaVarejoInternetStateRule = value;
					this.RaisePropertyChanged("EnviaVarejoInternetStateRule");
				}
			}
		}
		
		/// <summary>
		/// IdAtributoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdAtributoStateRule
        {
			get
            {
				// The getter returns the rule paired with IdAtributo, which is null until
				// assigned.
				return this._IdAtributoStateRule;
			}
			set
            {
				// Only a different rule is stored and announced.
				if ((this._IdAtributoStateRule != value))
                {
					this._IdAtributoStateRule = value;
					this.RaisePropertyChanged("IdAtributoStateRule");
				}
			}
		}
		
		/// <summary>
		/// InativoStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InativoStateRule
        {
			get
            {
				// The getter returns the rule paired with Inativo.
				return this._InativoStateRule;
			}
			set
            {
				// Changing this rule does not change whether OnSearching selects the collection,
				// because OnSearching reads neither rules nor Inativo.
				if ((this._InativoStateRule != value))
                {
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		
		/// <summary>
		/// InibeDescontoClienteStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InibeDescontoClienteStateRule
        {
			get
            {
				// The getter returns the rule paired with InibeDescontoCliente.
				return this._InibeDescontoClienteStateRule;
			}
			set
            {
				// Only a change of rule notifies; the flag stays as stored.
				if ((this._InibeDescontoClienteStateRule != value))
                {
					this._InibeDescontoClienteStateRule = value;
					this.RaisePropertyChanged("InibeDescontoClienteStateRule");
				}
			}
		}
		
		/// <summary>
		/// TemporadaStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TemporadaStateRule
        {
			get
            {
				// The getter returns the rule paired with Temporada, which is null until assigned.
				return this._TemporadaStateRule;
			}
			set
            {
				// Swapping this rule leaves the byte? value untouched.
				if ((this._TemporadaStateRule != value))
                {
					this._TemporadaStateRule = value;
					this.RaisePropertyChanged("TemporadaStateRule");
				}
			}
		}
		
		/// <summary>
		/// FiltroRepStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
			get
            {
				// The getter returns the rule paired with FiltroRep.
				return this._FiltroRepStateRule;
			}
			set
            {
				// Setting this rule has no effect on the join key that OnSearching uses.
				if ((this._FiltroRepStateRule != value))
                {
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		/// <summary>
		/// TabelaRepStateRule method.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
			get
            {
				// The getter returns the rule paired with TabelaRep, the last of the rule
				// properties.
				return this._TabelaRepStateRule;
			}
			set
            {
				// As with every rule property, a different rule is stored and then announced once
				// under this property's own name.
				if ((this._TabelaRepStateRule != value))
                {
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
