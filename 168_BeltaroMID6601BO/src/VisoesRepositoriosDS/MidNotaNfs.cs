/*
 * Carries one MID_NOTA_NFS row through the data layer: fourteen column values, a temporary key, a
 * link to its parent MidNota, and one display rule per column. Every column setter follows the
 * same order. It skips an equal value, validates, raises the changing notification, stores the
 * value, then raises the changed notification. CreateMetaDataMaps adds an entry for the
 * MID6601.MID_NOTA_NFS entity set to the base class's metadata list, pairing each property name
 * with its column name. The TemporaryIdNota getter copies IdNota whenever its own field reads as
 * empty, so the temporary key follows the real key until something else fills it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS{
		/// <summary>
		/// Publication Name: MidNotaNfs class
		/// </summary>
		[Serializable()]
        [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFS:IdNota];SubQueryInfo[Select 1 From MID_NOTA_NFS as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFS];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
        [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_NOTA_NFS.ID_NOTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
		[DataContractAttribute(IsReference = false, Name = "MidNotaNfs")]
		public class MidNotaNfs : Beltaro.Data.Entity{

		   #region Private Fields
		
           /// <summary>
           /// Backing fields for the fourteen mapped columns. Each value-typed column whose
           /// FunctionalPoint metadata has IsNull[true] uses a nullable type, and each one with
           /// IsNull[false] uses a plain value type.
           /// </summary>
           private System.Nullable<DateTime> _DataHoraRecepcao;
           private System.Nullable<DateTime> _DataHoraRetorno;
           private int _IdCadastroEmissorFk;
           private int _IdNota;
           /// <summary>
           /// Byte holds 0 to 255, which covers the three-digit Precision[3:0] of both status
           /// columns. An entity whose status was never assigned reads 0.
           /// </summary>
           private Byte _LxStatusHubfiscal;
           private Byte _LxStatusNota;
           private string _NfCnpjTerceiro;
           private string _NfEmailTerceiro;
           /// <summary>
           /// Not nullable, so a new entity holds DateTime.MinValue here until NfEmissao is
           /// assigned.
           /// </summary>
           private DateTime _NfEmissao;
           private System.Nullable<long> _NfNumero;
           private System.Nullable<int> _NfNumeroNfe;
           private string _NfSerie;
           private string _Protocolo;
           private string _XmlRecebido;
 
           /// <summary>
           /// Backing field for TemporaryIdNota. It is kept apart from _IdNota: the IdNota setter
           /// never writes it, and only the TemporaryIdNota getter copies _IdNota into it.
           /// </summary>
           private int _TemporaryIdNota;
      
		   #endregion

           #region Association Fields
           /// <summary>
           /// Parent note reached through the FK_MidNota_MidNotaNfs association. It holds only a
           /// reference, and CreateMetaDataMaps builds no column map for it.
           /// </summary>
           private MidNota _MidNota;
           #endregion
      		
		   #region Visual State Rule
		
           /// <summary>
           /// One display rule per column property, fourteen in all. Nothing in this class assigns
           /// them except the matching StateRule setters near the end, and they are never
           /// serialized.
           /// </summary>
           private VisualStateRule _DataHoraRecepcaoStateRule;
           private VisualStateRule _DataHoraRetornoStateRule;
           private VisualStateRule _IdCadastroEmissorFkStateRule;
           private VisualStateRule _IdNotaStateRule;
           private VisualStateRule _LxStatusHubfiscalStateRule;
           private VisualStateRule _LxStatusNotaStateRule;
           private VisualStateRule _NfCnpjTerceiroStateRule;
           private VisualStateRule _NfEmailTerceiroStateRule;
           private VisualStateRule _NfEmissaoStateRule;
           private VisualStateRule _NfNumeroStateRule;
           private VisualStateRule _NfNumeroNfeStateRule;
           private VisualStateRule _NfSerieStateRule;
           private VisualStateRule _ProtocoloStateRule;
           private VisualStateRule _XmlRecebidoStateRule;
     
		   #endregion
		

	        #region Basic Fields

        	
        	/// <summary>
        	/// Optional column with no BeltaroRequired, so null is a valid value. RoundtripOriginal
        	/// makes RIA Services send the original value back with an update, and every column
        	/// property below carries the same attribute.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.DATA_HORA_RECEPCAO")]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.DATA_HORA_RECEPCAO]")]
        	[XmlAttribute()]
        	[DataMember(Name="DataHoraRecepcao", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Data Hora Recepcao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public System.Nullable<DateTime> DataHoraRecepcao
			{
				// Getters return the backing field directly, with no validation, notification or
				// lazy work. The only getter that changes state is TemporaryIdNota.
				get
				{
                	return this._DataHoraRecepcao;
                }
				set
				{
					// Lifted comparison on nullable values. Null to null counts as equal and
					// raises nothing, while null to a date, or a date to null, counts as a change.
					if ((this._DataHoraRecepcao != value))
					{						
						// Validation runs before any notification. If ValidateProperty throws, the
						// assignment below never runs, the field keeps its old value, and neither
						// Changing nor Changed is raised.
						ValidateProperty("DataHoraRecepcao", value);
						// Changing is raised before the store and Changed after it, so a listener
						// on Changing still reads the old value. All fourteen column setters keep
						// this same order.
						this.RaiseDataMemberChanging("DataHoraRecepcao");
						this._DataHoraRecepcao = value;
						this.RaiseDataMemberChanged("DataHoraRecepcao");
					}
				}
			}

        	/// <summary>
        	/// Optional date like DataHoraRecepcao, but a separate column with its own state rule
        	/// and its own entry in CreateMetaDataMaps.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.DATA_HORA_RETORNO")]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.DATA_HORA_RETORNO]")]
        	[XmlAttribute()]
        	[DataMember(Name="DataHoraRetorno", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Data Hora Retorno", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public System.Nullable<DateTime> DataHoraRetorno
			{
				get
				{
                	return this._DataHoraRetorno;
                }
				set
				{
					if ((this._DataHoraRetorno != value))
					{						
						ValidateProperty("DataHoraRetorno", value);
						this.RaiseDataMemberChanging("DataHoraRetorno");
						this._DataHoraRetorno = value;
						this.RaiseDataMemberChanged("DataHoraRetorno");
					}
				}
			}

        	/// <summary>
        	/// Required int column. DataMember IsRequired true makes DataContractSerializer reject
        	/// a payload that lacks this member. CreateMetaDataMaps maps it with IsFK false, and no
        	/// association property in this class uses it.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.ID_CADASTRO_EMISSOR_FK")]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.ID_CADASTRO_EMISSOR_FK]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="IdCadastroEmissorFk", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Id Cadastro Emissor Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public int IdCadastroEmissorFk
			{
				get
				{
                	return this._IdCadastroEmissorFk;
                }
				set
				{
					// An int never holds null, so the only skipped case is assigning the same
					// number again. Zero is an ordinary value that passes through validation like
					// any other.
					if ((this._IdCadastroEmissorFk != value))
					{						
						ValidateProperty("IdCadastroEmissorFk", value);
						this.RaiseDataMemberChanging("IdCadastroEmissorFk");
						this._IdCadastroEmissorFk = value;
						this.RaiseDataMemberChanged("IdCadastroEmissorFk");
					}
				}
			}

        	/// <summary>
        	/// Primary key of the row: it is marked Key and listed in the view's PrimaryKeys. It is
        	/// also this side of the MidNota association and the value TemporaryIdNota is seeded
        	/// from.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.ID_NOTA")]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.ID_NOTA]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="IdNota", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Id Nota", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        	[Key()]
        	[RoundtripOriginal()]
        	public int IdNota
			{
				get
				{
                	return this._IdNota;
                }
				set
				{
					// A new key leaves MidNota and the TemporaryIdNota field untouched.
					// TemporaryIdNota picks up the new key only if its own field still reads as
					// empty on the next read.
					if ((this._IdNota != value))
					{						
						ValidateProperty("IdNota", value);
						this.RaiseDataMemberChanging("IdNota");
						this._IdNota = value;
						this.RaiseDataMemberChanged("IdNota");
					}
				}
			}

        	/// <summary>
        	/// Required byte status. An int source needs an explicit cast before it reaches this
        	/// setter. That cast wraps a value above 255 in an unchecked context and throws in a
        	/// checked one, so validation sees only the result.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.LX_STATUS_HUBFISCAL")]
            [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.LX_STATUS_HUBFISCAL]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="LxStatusHubfiscal", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Lx Status Hubfiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public Byte LxStatusHubfiscal
			{
				get
				{
                	return this._LxStatusHubfiscal;
                }
				set
				{
					if ((this._LxStatusHubfiscal != value))
					{						
						ValidateProperty("LxStatusHubfiscal", value);
						this.RaiseDataMemberChanging("LxStatusHubfiscal");
						this._LxStatusHubfiscal = value;
						this.RaiseDataMemberChanged("LxStatusHubfiscal");
					}
				}
			}

        	/// <summary>
        	/// Second byte status with the same rules as LxStatusHubfiscal, stored in its own
        	/// LX_STATUS_NOTA column.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.LX_STATUS_NOTA")]
            [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.LX_STATUS_NOTA]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="LxStatusNota", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Lx Status Nota", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public Byte LxStatusNota
			{
				get
				{
                	return this._LxStatusNota;
                }
				set
				{
					if ((this._LxStatusNota != value))
					{						
						ValidateProperty("LxStatusNota", value);
						this.RaiseDataMemberChanging("LxStatusNota");
						this._LxStatusNota = value;
						this.RaiseDataMemberChanged("LxStatusNota");
					}
				}
			}

        	/// <summary>
        	/// The length cap of 14 comes from BeltaroStringLength and matches Precision 14. The
        	/// value is required, so null fails validation when BeltaroRequired is enforced.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_CNPJ_TERCEIRO")]
            [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_CNPJ_TERCEIRO]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="NfCnpjTerceiro", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Nf Cnpj Terceiro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        	[BeltaroStringLength(14)]
        	[RoundtripOriginal()]
        	public string NfCnpjTerceiro
			{
				get
				{
                	return this._NfCnpjTerceiro;
                }
				set
				{
					// The string inequality operator compares by value. Assigning an equal string
					// held in another instance is skipped and raises no events, while null against
					// an empty string counts as a change.
					if ((this._NfCnpjTerceiro != value))
					{						
						ValidateProperty("NfCnpjTerceiro", value);
						this.RaiseDataMemberChanging("NfCnpjTerceiro");
						this._NfCnpjTerceiro = value;
						this.RaiseDataMemberChanged("NfCnpjTerceiro");
					}
				}
			}

        	/// <summary>
        	/// Optional text limited to 1000 characters by BeltaroStringLength. It uses the EditBox
        	/// object class, while the shorter text columns use TextBox.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_EMAIL_TERCEIRO")]
            [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_EMAIL_TERCEIRO]")]
        	[XmlAttribute()]
        	[DataMember(Name="NfEmailTerceiro", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Nf Email Terceiro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	[BeltaroStringLength(1000)]
        	public string NfEmailTerceiro
			{
				get
				{
                	return this._NfEmailTerceiro;
                }
				set
				{
					if ((this._NfEmailTerceiro != value))
					{						
						ValidateProperty("NfEmailTerceiro", value);
						this.RaiseDataMemberChanging("NfEmailTerceiro");
						this._NfEmailTerceiro = value;
						this.RaiseDataMemberChanged("NfEmailTerceiro");
					}
				}
			}

        	/// <summary>
        	/// Required date. DateTime is a value type, so this property never holds null, and an
        	/// entity whose date was never assigned carries DateTime.MinValue.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_EMISSAO")]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_EMISSAO]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="NfEmissao", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Nf Emissao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public DateTime NfEmissao
			{
				get
				{
                	return this._NfEmissao;
                }
				set
				{
					// DateTime equality compares ticks only. A value that differs from the stored
					// one only in Kind counts as equal, so it is neither validated nor stored.
					if ((this._NfEmissao != value))
					{						
						ValidateProperty("NfEmissao", value);
						this.RaiseDataMemberChanging("NfEmissao");
						this._NfEmissao = value;
						this.RaiseDataMemberChanged("NfEmissao");
					}
				}
			}

        	/// <summary>
        	/// Null is allowed here (IsNull true), so no BeltaroRequired attribute is applied. The
        	/// value is a nullable long.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_NUMERO")]
            [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_NUMERO]")]
        	[XmlAttribute()]
        	[DataMember(Name="NfNumero", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Nf Numero", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public System.Nullable<long> NfNumero
			{
				get
				{
                	return this._NfNumero;
                }
				set
				{
					// Null to null is equal, while any number against null is a change. For
					// example, going from 5 to null raises both notifications.
					if ((this._NfNumero != value))
					{						
						ValidateProperty("NfNumero", value);
						this.RaiseDataMemberChanging("NfNumero");
						this._NfNumero = value;
						this.RaiseDataMemberChanged("NfNumero");
					}
				}
			}

        	/// <summary>
        	/// Optional int number kept separate from NfNumero, which is a long. The two go to
        	/// different columns, NF_NUMERO_NFE and NF_NUMERO.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_NUMERO_NFE")]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_NUMERO_NFE]")]
        	[XmlAttribute()]
        	[DataMember(Name="NfNumeroNfe", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Nf Numero Nfe", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public System.Nullable<int> NfNumeroNfe
			{
				get
				{
                	return this._NfNumeroNfe;
                }
				set
				{
					// Same lifted comparison as NfNumero. Null and 0 are different values here, so
					// replacing null with 0 is stored and announced.
					if ((this._NfNumeroNfe != value))
					{						
						ValidateProperty("NfNumeroNfe", value);
						this.RaiseDataMemberChanging("NfNumeroNfe");
						this._NfNumeroNfe = value;
						this.RaiseDataMemberChanged("NfNumeroNfe");
					}
				}
			}

        	/// <summary>
        	/// Required text limited to 6 characters by BeltaroStringLength, matching
        	/// Precision[6:0].
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_SERIE")]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_SERIE]")]
        	[XmlAttribute()]
        	[DataMember(IsRequired = true, Name="NfSerie", EmitDefaultValue=true)]
        	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        	[Editable(true)]
        	[Display(Name = "Nf Serie", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	[BeltaroStringLength(6)]
        	public string NfSerie
			{
				get
				{
                	return this._NfSerie;
                }
				set
				{
					if ((this._NfSerie != value))
					{						
						ValidateProperty("NfSerie", value);
						this.RaiseDataMemberChanging("NfSerie");
						this._NfSerie = value;
						this.RaiseDataMemberChanged("NfSerie");
					}
				}
			}

        	/// <summary>
        	/// Optional text limited to 100 characters by BeltaroStringLength.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.PROTOCOLO")]
            [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.PROTOCOLO]")]
        	[XmlAttribute()]
        	[DataMember(Name="Protocolo", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Protocolo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	[BeltaroStringLength(100)]
        	public string Protocolo
			{
				get
				{
                	return this._Protocolo;
                }
				set
				{
					if ((this._Protocolo != value))
					{						
						ValidateProperty("Protocolo", value);
						this.RaiseDataMemberChanging("Protocolo");
						this._Protocolo = value;
						this.RaiseDataMemberChanged("Protocolo");
					}
				}
			}

        	/// <summary>
        	/// Precision 0 and no BeltaroStringLength mean no length limit is applied to the
        	/// received XML here.
        	/// </summary>
        	[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.XML_RECEBIDO")]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.XML_RECEBIDO]")]
        	[XmlAttribute()]
        	[DataMember(Name="XmlRecebido", EmitDefaultValue=true)]
        	[Editable(true)]
        	[Display(Name = "Xml Recebido", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        	[RoundtripOriginal()]
        	public string XmlRecebido
			{
				get
				{
                	return this._XmlRecebido;
                }
				set
				{
					// Comparison is by string value. Unless both sides are the same instance or
					// differ in length, a large received XML is compared character by character
					// before being stored.
					if ((this._XmlRecebido != value))
					{						
						ValidateProperty("XmlRecebido", value);
						this.RaiseDataMemberChanging("XmlRecebido");
						this._XmlRecebido = value;
						this.RaiseDataMemberChanged("XmlRecebido");
					}
				}
			}
        	
			/// <summary>
			/// Gets or sets the Temporary Key value
			/// </summary>
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "")]
			[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
			public int TemporaryIdNota
			{
				// Lazily seeds the temporary key from _IdNota whenever the IsNullOrEmpty extension
				// reports the field as empty, and stores the result, so reading this property can
				// change state. Example: with _IdNota at 42 and the field reported empty, the
				// first read stores and returns 42. Later reads still return 42 after IdNota
				// changes to 50, unless the field reads as empty again.
				get
        		{
					if (this._TemporaryIdNota.IsNullOrEmpty())
					{
						this._TemporaryIdNota = this._IdNota;
        			}
					return this._TemporaryIdNota;
        		}
				// Writes the field with no validation and no change notification, unlike the
				// column setters. Display hides the property with AutoGenerateField false, and it
				// is serialized under the name EntityKeyLocalRelation.
				set
				{
					if (this._TemporaryIdNota != value)
					{
						this._TemporaryIdNota = value;
					}
				}
			}
			#endregion
			
			#region Association Fields
			
	        #region Properties

            	/// <summary>
            	/// Include lets RIA Services send a loaded parent along with this entity. The
            	/// Association pairs this entity's IdNota with the parent's IdNota, and
            	/// IsForeignKey true marks this side as the one holding the foreign key.
            	/// </summary>
            	[DataMember(Name="MidNota", EmitDefaultValue=true)]
            	[Include()]
            	[Display(AutoGenerateField = false)]
            	[XmlIgnore()]
            	[SoapIgnore()]
            	[Association("FK_MidNota_MidNotaNfs", "IdNota", "IdNota", IsForeignKey = true)]
            	[XmlAttribute()]
            	public MidNota MidNota
                {
                    get
                    {
                        return this._MidNota;
                    }
                    set
                    {
                        // Reference equality decides whether the parent changed. A different
                        // instance for the same row still counts as a change. Only
                        // RaisePropertyChanged is raised here: no validation and no data member
                        // events.
                        if (!ReferenceEquals(this._MidNota, value))
                        {
                            this._MidNota = value;
                            RaisePropertyChanged("MidNota");
                        }
                    }
        		}
	        #endregion
			#endregion

			#region Metadata Methods
            /// <summary>
            /// Creates the meta data maps.
            /// </summary>
            /// <remarks>Creates the intrinsic EdmEntityPropertydMap for linq operations.</remarks>
            public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                EdmEntityMetaData edmEntity;
                // Starts from the base class's list so entries built there are kept. This method
                // adds to that same list and returns it.
                List<EdmEntityMetaData> edmEntitys = base.CreateMetaDataMaps();
                // Looks for an existing entry for the MID6601.MID_NOTA_NFS entity set.
                // FirstOrDefault gives null when the list has none, and the first match when there
                // are several.
                edmEntity =
                     ((from e in edmEntitys 
                       where e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFS"
                       select e)).FirstOrDefault();
                if (edmEntity == null)
                {
                    // Creates the entry on demand, bound to the EDM type MID_NOTA_NFS with
                    // CheckExistence false, and adds it to the list. This ensures the property
                    // maps below always have an entry to go into.
                    edmEntity = 
                        new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFS), QualifiedEntitySetName = "MID6601.MID_NOTA_NFS" };
                    edmEntitys.Add(edmEntity);
                    
                }

                // Fourteen maps follow, one per column property, each pairing a property name
                // (Source) with its column name (Target). Only IdNota is flagged IsKey and given
                // an empty TargetKeyName, and every map has IsFK false. A newly added column
                // property gets no map until a line is added here.
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Protocolo", Target = "PROTOCOLO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NfNumeroNfe", Target = "NF_NUMERO_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NfCnpjTerceiro", Target = "NF_CNPJ_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataHoraRetorno", Target = "DATA_HORA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NfEmailTerceiro", Target = "NF_EMAIL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxStatusHubfiscal", Target = "LX_STATUS_HUBFISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
                edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdCadastroEmissorFk", Target = "ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });

                // Returns the base list itself, now holding this entity set's entry and its
                // fourteen property maps.
                return edmEntitys;
            }
			#endregion
	

			#region Validation
			

			#endregion

			#region Methods
            
			#endregion
    
			#region Business Control
            
			/// <summary>
			/// Excluded from both XML and data contract serialization. The getter returns null on
			/// every read and there is no setter.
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
			#endregion
			#region Methods of Business Control

		    public void OnAfterAdd() 
            {

            }
		    	
		    public void OnBeforeDelete()
            {
         		
            }
			#endregion


			#region Visual State Rule
            /// <summary>
			/// Gets or sets the DataHoraRecepcao state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule DataHoraRecepcaoStateRule
			{
				// State rules are marked XmlIgnore and IgnoreDataMember, so they exist only in
				// memory and never travel with the entity. Each setter raises RaisePropertyChanged
				// with the rule's own property name, not the column's name.
				get
				{
					return this._DataHoraRecepcaoStateRule;
				}
				set
				{
					// Uses the != operator of VisualStateRule. Unless that type overloads it, this
					// compares references, so assigning a new rule instance always counts as a
					// change and raises the notification.
					if (this._DataHoraRecepcaoStateRule != value)
					{
						this._DataHoraRecepcaoStateRule = value;
						RaisePropertyChanged("DataHoraRecepcaoStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the DataHoraRetorno state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule DataHoraRetornoStateRule
			{
				// Separate from the DataHoraRetorno value. Changing the date does not touch this
				// rule, and changing the rule does not touch the date.
				get
				{
					return this._DataHoraRetornoStateRule;
				}
				set
				{
					if (this._DataHoraRetornoStateRule != value)
					{
						this._DataHoraRetornoStateRule = value;
						RaisePropertyChanged("DataHoraRetornoStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the IdCadastroEmissorFk state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IdCadastroEmissorFkStateRule
			{
				// Follows the same pattern as the other rules: changing IdCadastroEmissorFk leaves
				// this rule as it is.
				get
				{
					return this._IdCadastroEmissorFkStateRule;
				}
				set
				{
					if (this._IdCadastroEmissorFkStateRule != value)
					{
						this._IdCadastroEmissorFkStateRule = value;
						RaisePropertyChanged("IdCadastroEmissorFkStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the IdNota state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule IdNotaStateRule
			{
				// The rule for the key column is set independently of the key, so assigning a new
				// IdNota leaves this rule unchanged.
				get
				{
					return this._IdNotaStateRule;
				}
				set
				{
					if (this._IdNotaStateRule != value)
					{
						this._IdNotaStateRule = value;
						RaisePropertyChanged("IdNotaStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the LxStatusHubfiscal state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule LxStatusHubfiscalStateRule
			{
				// One rule per status column. LxStatusHubfiscal and LxStatusNota each have their
				// own rule, and setting one does not affect the other.
				get
				{
					return this._LxStatusHubfiscalStateRule;
				}
				set
				{
					if (this._LxStatusHubfiscalStateRule != value)
					{
						this._LxStatusHubfiscalStateRule = value;
						RaisePropertyChanged("LxStatusHubfiscalStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the LxStatusNota state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule LxStatusNotaStateRule
			{
				get
				{
					return this._LxStatusNotaStateRule;
				}
				set
				{
					if (this._LxStatusNotaStateRule != value)
					{
						this._LxStatusNotaStateRule = value;
						RaisePropertyChanged("LxStatusNotaStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the NfCnpjTerceiro state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule NfCnpjTerceiroStateRule
			{
				// Kept in memory only, like every rule in this region. A copy of the entity made
				// through serialization comes back with this rule null.
				get
				{
					return this._NfCnpjTerceiroStateRule;
				}
				set
				{
					if (this._NfCnpjTerceiroStateRule != value)
					{
						this._NfCnpjTerceiroStateRule = value;
						RaisePropertyChanged("NfCnpjTerceiroStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the NfEmailTerceiro state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule NfEmailTerceiroStateRule
			{
				get
				{
					return this._NfEmailTerceiroStateRule;
				}
				set
				{
					if (this._NfEmailTerceiroStateRule != value)
					{
						this._NfEmailTerceiroStateRule = value;
						RaisePropertyChanged("NfEmailTerceiroStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the NfEmissao state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule NfEmissaoStateRule
			{
				// Rule for the required emission date. Like every rule here, it carries no
				// validation of its own, and the value's checks still run in the NfEmissao setter.
				get
				{
					return this._NfEmissaoStateRule;
				}
				set
				{
					if (this._NfEmissaoStateRule != value)
					{
						this._NfEmissaoStateRule = value;
						RaisePropertyChanged("NfEmissaoStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the NfNumero state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule NfNumeroStateRule
			{
				// Rule for NfNumero. It is distinct from NfNumeroNfeStateRule below even though
				// the two columns hold related numbers.
				get
				{
					return this._NfNumeroStateRule;
				}
				set
				{
					if (this._NfNumeroStateRule != value)
					{
						this._NfNumeroStateRule = value;
						RaisePropertyChanged("NfNumeroStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the NfNumeroNfe state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule NfNumeroNfeStateRule
			{
				get
				{
					return this._NfNumeroNfeStateRule;
				}
				set
				{
					if (this._NfNumeroNfeStateRule != value)
					{
						this._NfNumeroNfeStateRule = value;
						RaisePropertyChanged("NfNumeroNfeStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the NfSerie state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule NfSerieStateRule
			{
				// Rule for NfSerie. Setting it raises only NfSerieStateRule, so anyone watching
				// NfSerie itself gets no notice.
				get
				{
					return this._NfSerieStateRule;
				}
				set
				{
					if (this._NfSerieStateRule != value)
					{
						this._NfSerieStateRule = value;
						RaisePropertyChanged("NfSerieStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the Protocolo state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule ProtocoloStateRule
			{
				get
				{
					return this._ProtocoloStateRule;
				}
				set
				{
					if (this._ProtocoloStateRule != value)
					{
						this._ProtocoloStateRule = value;
						RaisePropertyChanged("ProtocoloStateRule");
					}
				}
			}

			/// <summary>
			/// Gets or sets the XmlRecebido state rule.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember]
			public VisualStateRule XmlRecebidoStateRule
			{
				// Last of the fourteen rules. Nothing in this class assigns it except this setter,
				// and it has no link to the XmlRecebido value.
				get
				{
					return this._XmlRecebidoStateRule;
				}
				set
				{
					if (this._XmlRecebidoStateRule != value)
					{
						this._XmlRecebidoStateRule = value;
						RaisePropertyChanged("XmlRecebidoStateRule");
					}
				}
			}
		#endregion

	}

}
