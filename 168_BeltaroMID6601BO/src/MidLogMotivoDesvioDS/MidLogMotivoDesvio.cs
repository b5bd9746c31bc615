/*
 * Holds one MID_LOG_MOTIVO_DESVIO row as a data entity. Its properties carry the row's own
 * columns, the MID_CADASTRO foreign key, and three text fields reached through MID_CADASTRO by a
 * lookup. Every data setter follows the same path: it skips an unchanged value, calls
 * ValidateProperty, raises the changing notice, stores the value and then raises the changed
 * notice. CreateMetaDataMaps ties ten of these properties to EDM columns, leaving the three lookup
 * texts and the temporary key unmapped. OnAfterAdd gives a new row its random key, and a set of
 * VisualStateRule properties, kept out of serialization, holds per-field display rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.MID6601.BO.Domains;

using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS
{
    /// <summary>
    /// Two entities make up a row: MID_LOG_MOTIVO_DESVIO, keyed by IdLogMotivoDesvio, and
    /// MID_CADASTRO, keyed by IdCadastro. FunctionalPoint also names IdLogMotivoDesvio as the
    /// temporary key, which TemporaryIdLogMotivoDesvio mirrors.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidLogMotivoDesvio];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLogMotivoDesvio];ReadOnly[false];Entities[MID_LOG_MOTIVO_DESVIO:IdLogMotivoDesvio|MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_LOG_MOTIVO_DESVIO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidLogMotivoDesvio")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidLogMotivoDesvio : Beltaro.Data.Entity
    {

        
		#region Mapped Properties
            				
		/// <summary>
		/// The 100-character limit from BeltaroStringLength matches Precision[100:0].
		/// </summary>
		private System.String _Ambiente;
        /// <summary>
        /// First in display order. Stored in the AMBIENTE column, as the map in CreateMetaDataMaps
        /// records.
        /// </summary>
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.AMBIENTE")]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.AMBIENTE]")]
        [DataMember(Name = "Ambiente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Ambiente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [RoundtripOriginalAttribute()]
        public System.String Ambiente
        {
            get
            {
                return _Ambiente;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no notices. Null and the empty string count as different, so
                // switching between them does fire the full sequence.
                if(_Ambiente != value)
                {
                    // Validation runs before the changing notice and before the field is written,
                    // so listeners are only told about a value that has already gone through
                    // ValidateProperty. Keep this order if more steps are added to any setter
                    // here.
                    ValidateProperty("Ambiente", value);
					RaiseDataMemberChanging("Ambiente");
                    _Ambiente = value;
					RaiseDataMemberChanged("Ambiente");
                }
            }
        }
        
        
		#region Extended Properties
		
		/// <summary>
		/// This is the only property whose OrderBySequence is 0 rather than -1, with Descending
		/// orientation, so the default sort puts the newest log entry first. It is shown as
		/// dd/MM/yyyy HH:mm:ss.
		/// </summary>
		private System.DateTime? _DataHora;
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.DATA_HORA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Descending];OrderBySequence[0];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.DATA_HORA]")]
        [DataMember(Name = "DataHora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Data Hora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.DateTime? DataHora
        {
            get
            {
                return _DataHora;
            }
            set
            {
                // Nullable.Compare returns 0 when both values are null or both hold equal dates,
                // so clearing a set date, or setting a cleared one, counts as a change. DateTime
                // comparison looks only at ticks, so the same instant with a different Kind is
                // treated as unchanged and is not stored.
                if(Nullable.Compare(_DataHora, value) != 0)
                {
                    ValidateProperty("DataHora", value);
					RaiseDataMemberChanging("DataHora");
                    _DataHora = value;
					RaiseDataMemberChanged("DataHora");
                }
            }
        }
        
        #endregion
    		
				
		/// <summary>
		/// Like Ambiente, this is a plain text column limited to 100 characters. It maps to
		/// ENDERECO.
		/// </summary>
		private System.String _Endereco;
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.ENDERECO")]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.ENDERECO]")]
        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Endereço", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [RoundtripOriginalAttribute()]
        public System.String Endereco
        {
            get
            {
                return _Endereco;
            }
            set
            {
                if(_Endereco != value)
                {
                    ValidateProperty("Endereco", value);
					RaiseDataMemberChanging("Endereco");
                    _Endereco = value;
					RaiseDataMemberChanged("Endereco");
                }
            }
        }
        
        
		#region Extended Properties
		
		/// <summary>
		/// The EdmKey path runs through MID_CADASTRO.CADASTRO, and CreateMetaDataMaps gives this
		/// property no map. Its value is tied to the LookUpMidCadastro lookup rather than to a log
		/// column. Unlike the other two lookup texts, FunctionalPoint leaves it editable. It is
		/// limited to 18 characters.
		/// </summary>
		private System.String _CnpjCpf;
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#CnpjCpf#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogMotivoDesvioDS#IQueryable", EdmKey = @"MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.CADASTRO.CNPJ_CPF")]
        [FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "CNPJ", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [RoundtripOriginalAttribute()]
        public System.String CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                if(_CnpjCpf != value)
                {
                    ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
                    _CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        
        #endregion
        
		#region Extended Properties
		
		private System.String _NomeFantasiaApelido;
        /// <summary>
        /// Filled through the LookUpMidCadastro lookup, and FunctionalPoint marks it not editable.
        /// Values longer than 40 characters fail BeltaroStringLength.
        /// </summary>
        [DisplayAttribute(Name = "Nome Fantasia", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#NomeFantasiaApelido#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogMotivoDesvioDS#IQueryable", EdmKey = @"MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        public System.String NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                if(_NomeFantasiaApelido != value)
                {
                    ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
					RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        
        #endregion
        
		#region Extended Properties
		
		/// <summary>
		/// Comes through the same LookUpMidCadastro lookup as NomeFantasiaApelido and is likewise
		/// marked not editable by FunctionalPoint. It allows up to 120 characters instead of 40.
		/// </summary>
		private System.String _RazaoSocialNomeCompleto;
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#RazaoSocialNomeCompleto#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogMotivoDesvioDS#IQueryable", EdmKey = @"MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [DataMember(Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Razão Social", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(120)]
        public System.String RazaoSocialNomeCompleto
        {
            get
            {
                return _RazaoSocialNomeCompleto;
            }
            set
            {
                if(_RazaoSocialNomeCompleto != value)
                {
                    ValidateProperty("RazaoSocialNomeCompleto", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    _RazaoSocialNomeCompleto = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }
        
        #endregion
    		
				
		/// <summary>
		/// This is the link to MID_CADASTRO, and the three lookup texts are tied to the same
		/// lookup. In the metadata map it is the only entry flagged IsFK, and that entry points at
		/// the MID_CADASTRO set. The lifted != treats null and null as equal, while null against a
		/// number is a change.
		/// </summary>
		private System.Int32? _IdCadastro;
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdCadastro#true#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogMotivoDesvioDS#IQueryable", EdmKey = @"MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.ID_CADASTRO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.MID_CADASTRO.ID_CADASTRO]")]
        [DataMember(Name = "IdCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Cadastro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.Int32? IdCadastro
        {
            get
            {
                return _IdCadastro;
            }
            set
            {
                // With int?, assigning null over 5 or 5 over null passes this test. Assigning null
                // over null does not.
                if(_IdCadastro != value)
                {
                    ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        
        
		#region Extended Properties
		
		/// <summary>
		/// No lookup is attached here, and CreateMetaDataMaps maps this property as an ordinary
		/// ID_CADASTRO_EMISSOR column with IsFK false. It is edited as a number.
		/// </summary>
		private System.Int32? _IdCadastroEmissor;
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.ID_CADASTRO_EMISSOR")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.ID_CADASTRO_EMISSOR]")]
        [DataMember(Name = "IdCadastroEmissor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Cadastro Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.Int32? IdCadastroEmissor
        {
            get
            {
                return _IdCadastroEmissor;
            }
            set
            {
                if(_IdCadastroEmissor != value)
                {
                    ValidateProperty("IdCadastroEmissor", value);
					RaiseDataMemberChanging("IdCadastroEmissor");
                    _IdCadastroEmissor = value;
					RaiseDataMemberChanged("IdCadastroEmissor");
                }
            }
        }
        
        #endregion
    		
				
		/// <summary>
		/// Primary key, declared by KeyAttribute and mapped with IsKey true. As a non-nullable
		/// Int32 it starts at 0 until OnAfterAdd assigns a value. It is required with ForceAlways
		/// false, while LxTipoLogMotivoDesvio uses ForceAlways true.
		/// </summary>
		private System.Int32 _IdLogMotivoDesvio;
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO")]
        [DisplayAttribute(Name = "Id", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "IdLogMotivoDesvio", EmitDefaultValue = true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        public System.Int32 IdLogMotivoDesvio
        {
            get
            {
                return _IdLogMotivoDesvio;
            }
            set
            {
                // Any change to the key, including the one made by OnAfterAdd, goes through
                // validation and change notices like the other columns. TemporaryIdLogMotivoDesvio
                // is not updated here.
                if(_IdLogMotivoDesvio != value)
                {
                    ValidateProperty("IdLogMotivoDesvio", value);
					RaiseDataMemberChanging("IdLogMotivoDesvio");
                    _IdLogMotivoDesvio = value;
					RaiseDataMemberChanged("IdLogMotivoDesvio");
                }
            }
        }
        
        
		#region Extended Properties
		
		/// <summary>
		/// Non-nullable byte, so it holds 0 to 255 and defaults to 0. The combo box draws its
		/// choices from the domain dmvLxTipoLogMotivoDesvio, which GetLxTipoLogMotivoDesvioValues
		/// also returns. It is required with ForceAlways true.
		/// </summary>
		private System.Byte _LxTipoLogMotivoDesvio;
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.LX_TIPO_LOG_MOTIVO_DESVIO")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoLogMotivoDesvio];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.LX_TIPO_LOG_MOTIVO_DESVIO]")]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = true)]
        [DisplayAttribute(Name = "Tipo Desvio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "LxTipoLogMotivoDesvio", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Byte LxTipoLogMotivoDesvio
        {
            get
            {
                return _LxTipoLogMotivoDesvio;
            }
            set
            {
                if(_LxTipoLogMotivoDesvio != value)
                {
                    ValidateProperty("LxTipoLogMotivoDesvio", value);
					RaiseDataMemberChanging("LxTipoLogMotivoDesvio");
                    _LxTipoLogMotivoDesvio = value;
					RaiseDataMemberChanged("LxTipoLogMotivoDesvio");
                }
            }
        }
        
        #endregion
    		
				
		/// <summary>
		/// Precision[0:0] and no BeltaroStringLength, so no length limit is declared here for this
		/// multi-line field.
		/// </summary>
		private System.String _Motivo;
        /// <summary>
        /// Edited in a multi-line EditBox. It is the first entry that CreateMetaDataMaps adds,
        /// mapped to MOTIVO.
        /// </summary>
        [DisplayAttribute(Name = "Motivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.MOTIVO]")]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.MOTIVO")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.String Motivo
        {
            get
            {
                return _Motivo;
            }
            set
            {
                // Same change test as the other strings: an equal text raises nothing, while null
                // versus empty text counts as a change.
                if(_Motivo != value)
                {
                    ValidateProperty("Motivo", value);
					RaiseDataMemberChanging("Motivo");
                    _Motivo = value;
					RaiseDataMemberChanged("Motivo");
                }
            }
        }
        
        
		#region Extended Properties
		
		/// <summary>
		/// Stored with two decimal places (Precision 19:2) and displayed with N2, so 1234.5 shows
		/// as 1,234.50 under a culture that uses comma grouping.
		/// </summary>
		private System.Decimal? _ValorMedido;
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.VALOR_MEDIDO")]
        [DataMember(Name = "ValorMedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.VALOR_MEDIDO]")]
        [DisplayAttribute(Name = "Valor Medido", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Decimal? ValorMedido
        {
            get
            {
                return _ValorMedido;
            }
            set
            {
                // Decimal equality ignores scale. If 1.5 is stored and 1.50 is assigned, the
                // values compare equal, so the field keeps 1.5 and no notices are raised.
                if(_ValorMedido != value)
                {
                    ValidateProperty("ValorMedido", value);
					RaiseDataMemberChanging("ValorMedido");
                    _ValorMedido = value;
					RaiseDataMemberChanged("ValorMedido");
                }
            }
        }
        
        #endregion
    		
        
		#region Extended Properties
		
		/// <summary>
		/// Set up exactly like ValorMedido, with the same precision, format and scale-insensitive
		/// change test. It maps to VALOR_PARAMETRO.
		/// </summary>
		private System.Decimal? _ValorParametro;
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.VALOR_PARAMETRO]")]
        [DataMember(Name = "ValorParametro", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Parâmetro", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"MID_LOG_MOTIVO_DESVIO.VALOR_PARAMETRO")]
        public System.Decimal? ValorParametro
        {
            get
            {
                return _ValorParametro;
            }
            set
            {
                if(_ValorParametro != value)
                {
                    ValidateProperty("ValorParametro", value);
					RaiseDataMemberChanging("ValorParametro");
                    _ValorParametro = value;
					RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        
        #endregion
		#endregion
		
		
		#region Unmapped Properties

		/// <summary>
		/// Unmapped copy of the key, serialized under the name EntityKeyLocalRelation and hidden
		/// from generated forms by AutoGenerateField false.
		/// </summary>
		private System.Int32 _TemporaryIdLogMotivoDesvio;
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public System.Int32 TemporaryIdLogMotivoDesvio
        {
            get
            {
                // When the stored temporary value counts as empty under IsNullOrEmpty, the getter
                // copies the current IdLogMotivoDesvio into it. Once a non-empty value is held,
                // later key changes no longer reach it. If the key is also empty at read time, the
                // copy is retried on the next read.
                if(_TemporaryIdLogMotivoDesvio.IsNullOrEmpty())
                {
                    _TemporaryIdLogMotivoDesvio = _IdLogMotivoDesvio;
                }
                return _TemporaryIdLogMotivoDesvio;
            }
            set
            {
                // Unlike the mapped properties, this setter skips ValidateProperty and raises no
                // change notices, so bound views are not told when it changes.
                if(_TemporaryIdLogMotivoDesvio != value)
                {
                    _TemporaryIdLogMotivoDesvio = value;
                }
            }
        }

		#endregion
		
		
		#region MetaData
		
		/// <summary>
		/// Builds on the list from the base class. It finds or creates the entry for this entity
		/// set and then appends ten property maps. CnpjCpf, NomeFantasiaApelido,
		/// RazaoSocialNomeCompleto and TemporaryIdLogMotivoDesvio get no map.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() 
		{
			var metaDataGroup = base.CreateMetaDataMaps();
			
			// FirstOrDefault picks the first entry whose set name matches. If the base list held
			// several, only that first one receives the maps below.
			var ambienteMetaData = metaDataGroup.Where(e => e.QualifiedEntitySetName == "MID6601.MID_LOG_MOTIVO_DESVIO").FirstOrDefault();
			
			if (ambienteMetaData == null) 
			{
				// Created only when the base list has no entry for this set. CheckExistence is
				// false, and the EDM type comes from the generated MID_LOG_MOTIVO_DESVIO class.
				ambienteMetaData = new EdmEntityMetaData
				{ 
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_LOG_MOTIVO_DESVIO),
					QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO"
				};
				metaDataGroup.Add(ambienteMetaData);
			}
    		
            // Each map pairs an entity property (Source) with its column name (Target). Except for
            // the IdCadastro entry, every entry names the log set as both QualifiedEntitySetName
            // and RelationPropertyName.
            ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "Motivo", 
				Target = "MOTIVO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "Ambiente", 
				Target = "AMBIENTE", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "Endereco", 
				Target = "ENDERECO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "DataHora", 
				Target = "DATA_HORA", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "ValorMedido", 
				Target = "VALOR_MEDIDO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "ValorParametro", 
				Target = "VALOR_PARAMETRO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "IdCadastroEmissor", 
				Target = "ID_CADASTRO_EMISSOR", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			// The only entry with IsKey true, which matches the KeyAttribute on IdLogMotivoDesvio.
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "IdLogMotivoDesvio", 
				Target = "ID_LOG_MOTIVO_DESVIO", 
				TargetKeyName = "",
				IsKey = true, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
			// This entry sits in the log entity's PropertiesMap, but its set name and relation
			// name point at MID_CADASTRO. IsFK true marks ID_CADASTRO as the link between the two
			// entities listed on the class.
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "IdCadastro", 
				Target = "ID_CADASTRO", 
				TargetKeyName = "",
				IsKey = false, 
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_CADASTRO",
                RelationPropertyName = "MID_CADASTRO" 
			});
			// LX_TIPO_LOG_MOTIVO_DESVIO is mapped as a plain column. Its allowed values come from
			// the domain named on the property, not from this map.
			ambienteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
			{ 
				Source = "LxTipoLogMotivoDesvio", 
				Target = "LX_TIPO_LOG_MOTIVO_DESVIO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO",
                RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" 
			});
						
			
			// Returns the same list the base produced, with the entry added if it was missing and
			// the ten maps appended.
			return metaDataGroup;
		}
		
		#endregion
		
        
        
        #region LifeCycleMethods
        
        /// <summary>
        /// Assigns the key through the property, so ValidateProperty and both notices run. The
        /// result always lies from 0 to int.MaxValue. On a little-endian machine, bytes 00 00 00 80
        /// read as int.MinValue, and masking that gives 0. Only 31 of the Guid's 128 bits are kept.
        /// </summary>
        public void OnAfterAdd()
        {
			// The key is random, not sequential. The first four bytes of a new Guid are read as an
			// Int32 in machine byte order, then the sign bit is masked off. On a little-endian
			// machine, bytes FE FF FF FF give -2, which becomes 2147483646. Ids therefore carry no
			// insertion order, so sort by DataHora instead.
			IdLogMotivoDesvio = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }
        
        #endregion
        
        /// <summary>
        /// Returns null on every read. It is excluded from both DataContract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get 
			{
				return null;
			}
		}
        #region Propriedades de StateRule

		/// <summary>
		/// Each data property has a matching VisualStateRule property here, thirteen in all;
		/// TemporaryIdLogMotivoDesvio has none. These raise RaisePropertyChanged instead of the
		/// data-member notices, skip ValidateProperty, and are ignored by both serializers, so the
		/// rules stay with the local instance.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule AmbienteStateRule
		{
			get
			{
				return _AmbienteStateRule;
			}
			set
			{
				// The notice fires only when != reports a different rule, so reassigning the
				// current rule object raises nothing.
				if (_AmbienteStateRule != value)
				{
					_AmbienteStateRule = value;
					RaisePropertyChanged("AmbienteStateRule");
				}
			}
		}
		private VisualStateRule _AmbienteStateRule;
        
		/// <summary>
		/// Rule for CnpjCpf, the one lookup text that FunctionalPoint leaves editable.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		private VisualStateRule _CnpjCpfStateRule;
        
		/// <summary>
		/// Rule for DataHora, the column that sets the default descending sort.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraStateRule
		{
			get
			{
				return _DataHoraStateRule;
			}
			set
			{
				if (_DataHoraStateRule != value)
				{
					_DataHoraStateRule = value;
					RaisePropertyChanged("DataHoraStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraStateRule;
        
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EnderecoStateRule
		{
			get
			{
				return _EnderecoStateRule;
			}
			set
			{
				if (_EnderecoStateRule != value)
				{
					_EnderecoStateRule = value;
					RaisePropertyChanged("EnderecoStateRule");
				}
			}
		}
		private VisualStateRule _EnderecoStateRule;
        
		/// <summary>
		/// Rule for IdCadastro, the foreign-key field that carries the MID_CADASTRO lookup.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		private VisualStateRule _IdCadastroStateRule;
        
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdCadastroEmissorStateRule
		{
			get
			{
				return _IdCadastroEmissorStateRule;
			}
			set
			{
				if (_IdCadastroEmissorStateRule != value)
				{
					_IdCadastroEmissorStateRule = value;
					RaisePropertyChanged("IdCadastroEmissorStateRule");
				}
			}
		}
		private VisualStateRule _IdCadastroEmissorStateRule;
        
		/// <summary>
		/// Rule for the key field, which OnAfterAdd fills and TemporaryIdLogMotivoDesvio mirrors.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdLogMotivoDesvioStateRule
		{
			get
			{
				return _IdLogMotivoDesvioStateRule;
			}
			set
			{
				if (_IdLogMotivoDesvioStateRule != value)
				{
					_IdLogMotivoDesvioStateRule = value;
					RaisePropertyChanged("IdLogMotivoDesvioStateRule");
				}
			}
		}
		private VisualStateRule _IdLogMotivoDesvioStateRule;
        
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxTipoLogMotivoDesvioStateRule
		{
			get
			{
				return _LxTipoLogMotivoDesvioStateRule;
			}
			set
			{
				if (_LxTipoLogMotivoDesvioStateRule != value)
				{
					_LxTipoLogMotivoDesvioStateRule = value;
					RaisePropertyChanged("LxTipoLogMotivoDesvioStateRule");
				}
			}
		}
		private VisualStateRule _LxTipoLogMotivoDesvioStateRule;
        
        
        /// <summary>
        /// Returns the value-to-text pairs from the dmvLxTipoLogMotivoDesvio domain, the same
        /// domain named in DomainName on LxTipoLogMotivoDesvio. It works without a loaded row.
        /// </summary>
        public Dictionary<string,string> GetLxTipoLogMotivoDesvioValues()
        {
            return dmvLxTipoLogMotivoDesvio.GetValues();
        }
        
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule MotivoStateRule
		{
			get
			{
				return _MotivoStateRule;
			}
			set
			{
				if (_MotivoStateRule != value)
				{
					_MotivoStateRule = value;
					RaisePropertyChanged("MotivoStateRule");
				}
			}
		}
		private VisualStateRule _MotivoStateRule;
        
		/// <summary>
		/// Rule for NomeFantasiaApelido, which FunctionalPoint marks not editable.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		private VisualStateRule _NomeFantasiaApelidoStateRule;
        
		/// <summary>
		/// Rule for RazaoSocialNomeCompleto, also marked not editable by FunctionalPoint.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RazaoSocialNomeCompletoStateRule
		{
			get
			{
				return _RazaoSocialNomeCompletoStateRule;
			}
			set
			{
				if (_RazaoSocialNomeCompletoStateRule != value)
				{
					_RazaoSocialNomeCompletoStateRule = value;
					RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
				}
			}
		}
		private VisualStateRule _RazaoSocialNomeCompletoStateRule;
        
		/// <summary>
		/// Rule for ValorMedido, shown with N2 formatting.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorMedidoStateRule
		{
			get
			{
				return _ValorMedidoStateRule;
			}
			set
			{
				if (_ValorMedidoStateRule != value)
				{
					_ValorMedidoStateRule = value;
					RaisePropertyChanged("ValorMedidoStateRule");
				}
			}
		}
		private VisualStateRule _ValorMedidoStateRule;
        
		/// <summary>
		/// Rule for ValorParametro. It follows the same change test and notice as every other rule
		/// property here.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorParametroStateRule
		{
			get
			{
				return _ValorParametroStateRule;
			}
			set
			{
				if (_ValorParametroStateRule != value)
				{
					_ValorParametroStateRule = value;
					RaisePropertyChanged("ValorParametroStateRule");
				}
			}
		}
		private VisualStateRule _ValorParametroStateRule;

        #endregion
    }
}
