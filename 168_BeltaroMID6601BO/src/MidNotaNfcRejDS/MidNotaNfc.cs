/*
 * Represents a row of the MID_NOTA_NFC table as a domain-service entity. Its MidNotaLote children
 * are held as a composition keyed by IdNota. OnSearching narrows and orders the query the service
 * runs, and FillDetails then loads the children for one loaded parent. AdjustHierarchyForSaving
 * rebuilds parent–child links in an incoming change set when the children arrived without them,
 * OnAfterAdd gives a new row its key, and CreateMetaDataMaps maps properties to columns. Data
 * properties raise changing and changed notifications around each write, while VisualStateRule
 * properties, including a nested rule set for the child grid, carry display state outside
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO;
namespace Beltaro.MID6601.BO.MidNotaNfcRejDS
{
	/// <summary>
	/// The FunctionalPoint string declares the MidNotaNfc → MidNotaLote composition, IdNota as
	/// temporary key and LoadDetailsOnDemand[true], which fits FillDetails loading children as a
	/// separate step; the publication view names ID_NOTA as primary key with IsUpdatable false.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidNotaNfc")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfc,MidNotaNfc.MidNotaLote];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFC:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA_NFC];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "MID_NOTA_NFC.ID_NOTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	public class MidNotaNfc : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the published data members; write them through their properties so
		/// validation and change notifications run.
		/// </summary>
		private string _ChaveAcessoMid;
		private string _ChaveAcessoRecebida;
		private string _CnpjCpf;
		private string _CodStatus;
		private string _DescrStatus;
		private int _IdMidPfj;
		private int _IdNota;
		private byte _LxStatusNota;
		private DateTime _NfEmissao;
		private long _NfNumero;
		private string _NfSerie;
		/// <summary>
		/// Filled lazily from IdNota by the TemporaryIdNota getter.
		/// </summary>
		private int _TemporaryIdNota;
		/// <summary>
		/// Stays null until MidNotaLoteList is first read, when the getter replaces null with an
		/// empty list.
		/// </summary>
		private IEnumerable<MidNotaLote> _MidNotaLoteList;
		/// <summary>
		/// Per-column display rules; their properties keep them out of serialization.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _ChaveAcessoMidStateRule;
		private global::Beltaro.Tools.VisualStateRule _ChaveAcessoRecebidaStateRule;
		private global::Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
		private global::Beltaro.Tools.VisualStateRule _CodStatusStateRule;
		private global::Beltaro.Tools.VisualStateRule _DescrStatusStateRule;
		private global::Beltaro.Tools.VisualStateRule _IdMidPfjStateRule;
		private global::Beltaro.Tools.VisualStateRule _IdNotaStateRule;
		private global::Beltaro.Tools.VisualStateRule _LxStatusNotaStateRule;
		private global::Beltaro.Tools.VisualStateRule _NfEmissaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _NfNumeroStateRule;
		private global::Beltaro.Tools.VisualStateRule _NfSerieStateRule;
		/// <summary>
		/// Created on first read of MidNotaLoteListStateRule and then kept for the life of this
		/// entity.
		/// </summary>
		private global::Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc.MidNotaLoteVisualStateRule _MidNotaLoteListStateRule;
		/// <summary>
		/// Loads this parent's children: rows returned by the service for the given serialized
		/// search (null when none is passed) are filtered to those whose IdNota equals this row's,
		/// and the result is copied into a new array. A new array is always a different reference,
		/// so the MidNotaLoteList setter raises its change event on every call, even when nothing
		/// matches and the array is empty.
		/// </summary>
		public virtual void FillDetails(global::Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfcRejDSDomainService context, string serializedEntitySearch = null)
		{
			MidNotaLoteList = (from r in context.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch)
			where r.@IdNota == IdNota
			select r).ToArray<global::Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaLote>();
		}

		/// <summary>
		/// Links detail entries that reached the change set without association data to this
		/// parent, returning true only when it made links. It does nothing when no orphan matches
		/// or when MidNotaLoteList already has items. Example: entries [this parent, lote A, lote
		/// B] give entityIndex 0 and detailIndexes [1, 2]; A and B each get Associations
		/// {MidNotaNfc: [0]}, and the parent gets MidNotaLoteList: [1, 2].
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;
			// An orphan is a MidNotaLote entry with no back-reference, no current or original
			// associations, and this parent's IdNota; requiring null Associations is what lets the
			// loop give each one a fresh dictionary without losing entries.
			List<ChangeSetEntry> orphanDetails = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaLote && ((MidNotaLote)e.Entity).MidNotaNfc == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaLote)e.Entity).IdNota == IdNota).ToList();
			// Count() never sees null, because the getter turns a null list into an empty one.
			if (orphanDetails.Count > 0 && MidNotaLoteList.Count() == 0)
			{
				// The children become the list before indexes are recorded, so the object graph
				// and the change-set associations agree.
				MidNotaLoteList = orphanDetails.Select(e => (MidNotaLote)e.Entity).ToList();
				List<int> detailIndexes = new List<int>();
				// Association arrays hold positions in ChangeSetEntries; IndexOf returns -1 if the
				// entity is not in the list.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry detail in orphanDetails)
				{
					detailIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detail));
					((MidNotaLote)detail.Entity).MidNotaNfc = this;
					detail.Associations = new Dictionary<string, int[]>();
					// Points the child at its parent's position under the parent-side property
					// name.
					detail.Associations.Add("MidNotaNfc", new int[] { entityIndex });
				}
				adjusted = true;
				// The parent may already carry associations to other members, so the dictionary is
				// created only when it has none.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws ArgumentException if the parent's Associations already
				// holds a MidNotaLoteList key.
				entity.Associations.Add("MidNotaLoteList", detailIndexes.ToArray());
			}
			return adjusted;
		}

		/// <summary>
		/// String columns like this one are capped by BeltaroStringLength (100 here) and nullable
		/// per IsNull[true]; RoundtripOriginal sends the original value back with updates.
		/// </summary>
		[global::Beltaro.Tools.BeltaroStringLength(100)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.CHAVE_ACESSO_MID")]
		[XmlAttribute()]
		[DataMember(Name = "ChaveAcessoMid", IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Chave Acesso Mid", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_MID]")]
		public string ChaveAcessoMid
		{
			get
			{
				return _ChaveAcessoMid;
			}
			set
			{
				// Assigning the value already held is a no-op, with no validation and no
				// notification. Otherwise the order is validate, announce changing, store,
				// announce changed, so listeners of the changing event still see the old value.
				if (_ChaveAcessoMid != value)
				{
					ValidateProperty("ChaveAcessoMid", value);
					RaiseDataMemberChanging("ChaveAcessoMid");
					_ChaveAcessoMid = value;
					RaiseDataMemberChanged("ChaveAcessoMid");
				}
			}
		}

		/// <summary>
		/// Same shape as ChaveAcessoMid, mapped to CHAVE_ACESSO_RECEBIDA with a 100-character cap.
		/// </summary>
		[global::Beltaro.Tools.BeltaroStringLength(100)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA")]
		[XmlAttribute()]
		[DataMember(Name = "ChaveAcessoRecebida", IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Chave Acesso Recebida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA]")]
		public string ChaveAcessoRecebida
		{
			get
			{
				return _ChaveAcessoRecebida;
			}
			set
			{
				if (_ChaveAcessoRecebida != value)
				{
					ValidateProperty("ChaveAcessoRecebida", value);
					RaiseDataMemberChanging("ChaveAcessoRecebida");
					_ChaveAcessoRecebida = value;
					RaiseDataMemberChanged("ChaveAcessoRecebida");
				}
			}
		}

		/// <summary>
		/// CnpjCpf and IdMidPfj share the LookUpCadastroEmissor lookup over CADASTRO_EMISSOR, and
		/// ConnectedField[IdMidPfj] ties this text to that key; neither is mapped in
		/// CreateMetaDataMaps, since their EdmKey runs through the related CADASTRO record.
		/// </summary>
		[global::Beltaro.Tools.BeltaroStringLength(20)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfcRejDS#IQueryable", EdmKey = "MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]
		[XmlAttribute()]
		[DataMember(Name = "CnpjCpf", IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdMidPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// String inequality compares contents, so setting an equal string built elsewhere
				// does not re-validate or notify.
				if (_CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		/// <summary>
		/// A free-text column of up to 10 characters, separate from the byte LxStatusNota that
		/// OnSearching filters on.
		/// </summary>
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.COD_STATUS")]
		[XmlAttribute()]
		[DataMember(Name = "CodStatus", IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.COD_STATUS]")]
		public string CodStatus
		{
			get
			{
				return _CodStatus;
			}
			set
			{
				if (_CodStatus != value)
				{
					ValidateProperty("CodStatus", value);
					RaiseDataMemberChanging("CodStatus");
					_CodStatus = value;
					RaiseDataMemberChanged("CodStatus");
				}
			}
		}

		/// <summary>
		/// Holds up to 250 characters.
		/// </summary>
		[global::Beltaro.Tools.BeltaroStringLength(250)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DESCR_STATUS")]
		[XmlAttribute()]
		[DataMember(Name = "DescrStatus", IsRequired = false, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Descrição", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DESCR_STATUS]")]
		public string DescrStatus
		{
			get
			{
				return _DescrStatus;
			}
			set
			{
				if (_DescrStatus != value)
				{
					ValidateProperty("DescrStatus", value);
					RaiseDataMemberChanging("DescrStatus");
					_DescrStatus = value;
					RaiseDataMemberChanged("DescrStatus");
				}
			}
		}

		/// <summary>
		/// Required on input with ForceAlways false; being a non-nullable int, an unset value is 0
		/// rather than null.
		/// </summary>
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMidPfj#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfcRejDS#IQueryable", EdmKey = "MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ")]
		[XmlAttribute()]
		[DataMember(Name = "IdMidPfj", IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Emissor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ]")]
		public int IdMidPfj
		{
			get
			{
				return _IdMidPfj;
			}
			set
			{
				if (_IdMidPfj != value)
				{
					ValidateProperty("IdMidPfj", value);
					RaiseDataMemberChanging("IdMidPfj");
					_IdMidPfj = value;
					RaiseDataMemberChanged("IdMidPfj");
				}
			}
		}

		/// <summary>
		/// IdNota is the entity key and the association key toward MidNotaLote; OnAfterAdd fills it
		/// for new rows, and unlike the other properties Editable(true) here does not set
		/// AllowInitialValue.
		/// </summary>
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key()]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.ID_NOTA")]
		[XmlAttribute()]
		[DataMember(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Id Nota", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.ID_NOTA]")]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
				// Children already in MidNotaLoteList keep their own IdNota; FillDetails and
				// AdjustHierarchyForSaving match children against whatever value this holds when
				// they run.
				if (_IdNota != value)
				{
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}

		/// <summary>
		/// The only property whose required check has ForceAlways true; its values come from the
		/// dmvLxStatusNota domain listed by GetLxStatusNotaValues, and ExcludedAsFilter[true] keeps
		/// it out of user filters while OnSearching filters on it in code.
		/// </summary>
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.LX_STATUS_NOTA")]
		[XmlAttribute()]
		[DataMember(Name = "LxStatusNota", IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Status Nota", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusNota];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_NOTA_NFC.LX_STATUS_NOTA]")]
		public byte LxStatusNota
		{
			get
			{
				return _LxStatusNota;
			}
			set
			{
				if (_LxStatusNota != value)
				{
					ValidateProperty("LxStatusNota", value);
					RaiseDataMemberChanging("LxStatusNota");
					_LxStatusNota = value;
					RaiseDataMemberChanged("LxStatusNota");
				}
			}
		}

		/// <summary>
		/// DataFormatString[d] asks for a short-date display; the stored DateTime still carries its
		/// time of day.
		/// </summary>
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "NfEmissao", IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_EMISSAO")]
		[Display(Name = "Emissao", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_EMISSAO]")]
		public DateTime NfEmissao
		{
			get
			{
				return _NfEmissao;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so a value with the same
				// ticks but another Kind counts as unchanged and is not stored.
				if (_NfEmissao != value)
				{
					ValidateProperty("NfEmissao", value);
					RaiseDataMemberChanging("NfEmissao");
					_NfEmissao = value;
					RaiseDataMemberChanged("NfEmissao");
				}
			}
		}

		/// <summary>
		/// A long with Precision[24:0] in its metadata; it is the last sort key in OnSearching.
		/// </summary>
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_NUMERO")]
		[XmlAttribute()]
		[DataMember(Name = "NfNumero", IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Numero", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_NUMERO]")]
		public long NfNumero
		{
			get
			{
				return _NfNumero;
			}
			set
			{
				if (_NfNumero != value)
				{
					ValidateProperty("NfNumero", value);
					RaiseDataMemberChanging("NfNumero");
					_NfNumero = value;
					RaiseDataMemberChanged("NfNumero");
				}
			}
		}

		/// <summary>
		/// Required and capped at 6 characters; it is the second sort key in OnSearching.
		/// </summary>
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.BeltaroStringLength(6)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_SERIE")]
		[XmlAttribute()]
		[DataMember(Name = "NfSerie", IsRequired = true, EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[Display(Name = "Serie", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true, AllowInitialValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_SERIE]")]
		public string NfSerie
		{
			get
			{
				return _NfSerie;
			}
			set
			{
				if (_NfSerie != value)
				{
					ValidateProperty("NfSerie", value);
					RaiseDataMemberChanging("NfSerie");
					_NfSerie = value;
					RaiseDataMemberChanged("NfSerie");
				}
			}
		}

		/// <summary>
		/// Published under the data-member name EntityKeyLocalRelation and hidden from generated
		/// forms; TemporaryKeyName[IdNota] in the class metadata names the key it shadows.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", IsRequired = false, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int TemporaryIdNota
		{
			get
			{
				// When ObjectExtension.IsNullOrEmpty reports the stored value empty, the getter
				// copies the current IdNota into it, so a read before any set yields the entity
				// key.
				if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdNota))
				{
					_TemporaryIdNota = IdNota;
				}
				return _TemporaryIdNota;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises any
				// notification.
				if (_TemporaryIdNota != value)
				{
					_TemporaryIdNota = value;
				}
			}
		}

		/// <summary>
		/// Composition ties the children's save to this parent, and the association matches IdNota
		/// on both sides; XmlIgnore and SoapIgnore keep the list out of XML and SOAP output, while
		/// DataMember still sends it over the data contract.
		/// </summary>
		[IncludeAttribute()]
		[AssociationAttribute("FK_MidNotaNfc_MidNotaLote", "IdNota", "IdNota", IsForeignKey=false)]
		[CompositionAttribute()]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "MidNotaLoteList", IsRequired = false, EmitDefaultValue = true)]
		public IEnumerable<MidNotaLote> MidNotaLoteList
		{
			get
			{
				// Never returns null: the first read of an unset list stores and returns an empty
				// List, which AdjustHierarchyForSaving relies on when it calls Count().
				if (_MidNotaLoteList == null)
				{
					_MidNotaLoteList = new List<MidNotaLote>();
				}
				return _MidNotaLoteList;
			}
			set
			{
				// Reference comparison: assigning a different collection with the same items still
				// raises the event, while reassigning the same instance after changing its
				// contents does not. Only PropertyChanged is raised, with no validation and no
				// changing notification.
				if (!object.ReferenceEquals(_MidNotaLoteList, value))
				{
					_MidNotaLoteList = value;
					this.RaisePropertyChanged("MidNotaLoteList");
				}
			}
		}

		/// <summary>
		/// Extends the base mapping list with the MID6601.MID_NOTA_NFC entry, creating it with
		/// CheckExistence false when the base list lacks it, then appends one property-to-column
		/// map per mapped column. Nine maps are added, with ID_NOTA as the only key; each call
		/// appends them to whichever entry it finds or creates.
		/// </summary>
		public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData e;
			List<global::Beltaro.Data.EdmEntityMetaData> l = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this set, which is
			// the case the block below handles.
			e = l.Where(_ => _.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC").FirstOrDefault();
			if (e == null)
			{
				e = new EdmEntityMetaData {
					CheckExistence = false,
					EdmEntityType = typeof (global::Beltaro.MID6601.EDM.MID_NOTA_NFC),
					QualifiedEntitySetName = "MID6601.MID_NOTA_NFC"
				};
				l.Add(e);
			}
			// Source must match a property of this class and Target a MID_NOTA_NFC column; a data
			// property added to the class without a map here stays out of this mapping.
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "IdNota",
				Target = "ID_NOTA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "NfSerie",
				Target = "NF_SERIE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "NfNumero",
				Target = "NF_NUMERO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "CodStatus",
				Target = "COD_STATUS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "NfEmissao",
				Target = "NF_EMISSAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "DescrStatus",
				Target = "DESCR_STATUS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "LxStatusNota",
				Target = "LX_STATUS_NOTA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ChaveAcessoMid",
				Target = "CHAVE_ACESSO_MID",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			e.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ChaveAcessoRecebida",
				Target = "CHAVE_ACESSO_RECEBIDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
				RelationPropertyName = "MID_NOTA_NFC"
			});
			return l;
		}

		/// <summary>
		/// Rewrites the query the service is about to run. Rows whose LxStatusNota equals any of
		/// four domain values are removed, and the rest are sorted by emission date, then series,
		/// then number. The caller sees the change because the query is passed by ref. Example: a
		/// row whose status equals the AUTORIZADO value is dropped, and two remaining rows with the
		/// same NfEmissao are ordered by NfSerie, then by NfNumero if that ties too.
		/// </summary>
		public static void OnSearching(ref IQueryable<MidNotaNfc> searchDefinition, bool noAssociations, List<global::Beltaro.Tools.EntitySearch> searchList)
		{
			byte autorizado;
			byte inutilizado;
			byte cancelado;
			byte denegado;
			// The domain values are converted first so each comparison is byte against the byte
			// LxStatusNota; Convert.ToByte throws if a value cannot be turned into a byte.
			autorizado = Convert.ToByte(global::Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value);
			inutilizado = Convert.ToByte(global::Beltaro.MID6601.BO.Domains.dmvLxStatusNota.INUTILIZADO.Value);
			cancelado = Convert.ToByte(global::Beltaro.MID6601.BO.Domains.dmvLxStatusNota.CANCELADO.Value);
			denegado = Convert.ToByte(global::Beltaro.MID6601.BO.Domains.dmvLxStatusNota.DENEGADO.Value);
			// Nothing is run here: the filter and ordering are only composed onto the incoming
			// query, and AsQueryable keeps the declared IQueryable type.
			searchDefinition = (searchDefinition.Where(t => (t.@LxStatusNota != autorizado) && (t.@LxStatusNota != inutilizado) && (t.@LxStatusNota != cancelado) && (t.@LxStatusNota != denegado)).OrderBy(t => t.@NfEmissao).ThenBy(t => t.@NfSerie).ThenBy(t => t.@NfNumero)).AsQueryable();
		}

		/// <summary>
		/// Gives a new row a non-negative key: the first four bytes of a new Guid are read as an
		/// int and the sign bit is cleared. Example: bytes read as -5 (0xFFFFFFFB) become
		/// 0x7FFFFFFB, which is 2147483643; every result lies between 0 and 2147483647.
		/// </summary>
		public void OnAfterAdd()
		{
			IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Always yields null; IgnoreDataMember and XmlIgnore keep it out of both serializers.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Display rule for the ChaveAcessoMid column. Like the other rule properties below, it is
		/// kept out of serialization, and its setter raises only PropertyChanged, without
		/// validation or a changing event, and only when the new rule differs from the current one.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule ChaveAcessoMidStateRule
		{
			get
			{
				return _ChaveAcessoMidStateRule;
			}
			set
			{
				if (_ChaveAcessoMidStateRule != value)
				{
					_ChaveAcessoMidStateRule = value;
					this.RaisePropertyChanged("ChaveAcessoMidStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule ChaveAcessoRecebidaStateRule
		{
			get
			{
				return _ChaveAcessoRecebidaStateRule;
			}
			set
			{
				if (_ChaveAcessoRecebidaStateRule != value)
				{
					_ChaveAcessoRecebidaStateRule = value;
					this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CnpjCpfStateRule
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
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CodStatusStateRule
		{
			get
			{
				return _CodStatusStateRule;
			}
			set
			{
				if (_CodStatusStateRule != value)
				{
					_CodStatusStateRule = value;
					this.RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule DescrStatusStateRule
		{
			get
			{
				return _DescrStatusStateRule;
			}
			set
			{
				if (_DescrStatusStateRule != value)
				{
					_DescrStatusStateRule = value;
					this.RaisePropertyChanged("DescrStatusStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule IdMidPfjStateRule
		{
			get
			{
				return _IdMidPfjStateRule;
			}
			set
			{
				if (_IdMidPfjStateRule != value)
				{
					_IdMidPfjStateRule = value;
					this.RaisePropertyChanged("IdMidPfjStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule IdNotaStateRule
		{
			get
			{
				return _IdNotaStateRule;
			}
			set
			{
				if (_IdNotaStateRule != value)
				{
					_IdNotaStateRule = value;
					this.RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule LxStatusNotaStateRule
		{
			get
			{
				return _LxStatusNotaStateRule;
			}
			set
			{
				if (_LxStatusNotaStateRule != value)
				{
					_LxStatusNotaStateRule = value;
					this.RaisePropertyChanged("LxStatusNotaStateRule");
				}
			}
		}

		/// <summary>
		/// Returns the dmvLxStatusNota dictionary. This is the domain named in LxStatusNota's
		/// DomainName metadata, and OnSearching takes its excluded values from the same domain.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNotaValues()
		{
			return global::Beltaro.MID6601.BO.Domains.dmvLxStatusNota.GetValues();
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule NfEmissaoStateRule
		{
			get
			{
				return _NfEmissaoStateRule;
			}
			set
			{
				if (_NfEmissaoStateRule != value)
				{
					_NfEmissaoStateRule = value;
					this.RaisePropertyChanged("NfEmissaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule NfNumeroStateRule
		{
			get
			{
				return _NfNumeroStateRule;
			}
			set
			{
				if (_NfNumeroStateRule != value)
				{
					_NfNumeroStateRule = value;
					this.RaisePropertyChanged("NfNumeroStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule NfSerieStateRule
		{
			get
			{
				return _NfSerieStateRule;
			}
			set
			{
				if (_NfSerieStateRule != value)
				{
					_NfSerieStateRule = value;
					this.RaisePropertyChanged("NfSerieStateRule");
				}
			}
		}

		/// <summary>
		/// Has no setter: the getter creates the rule set on first read and returns that same
		/// instance afterwards, so a binding can subscribe to its PropertyChanged once and keep
		/// receiving updates.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc.MidNotaLoteVisualStateRule MidNotaLoteListStateRule
		{
			get
			{
				if (_MidNotaLoteListStateRule == null)
				{
					_MidNotaLoteListStateRule = new MidNotaLoteVisualStateRule();
				}
				return _MidNotaLoteListStateRule;
			}
		}

		/// <summary>
		/// Holds one display rule per named child column plus All, and raises its own
		/// PropertyChanged whenever one of them changes.
		/// </summary>
		public class MidNotaLoteVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
		{
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Raises only when IsNull reports a subscriber, so changing a rule before any
				// binding attaches makes no call.
				if (!global::Beltaro.Tools.ObjectExtension.IsNull(PropertyChanged))
				{
					PropertyChanged(this, e);
				}
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// One backing field per property below.
			/// </summary>
			private global::Beltaro.Tools.VisualStateRule _All;
			private global::Beltaro.Tools.VisualStateRule _DataLote;
			private global::Beltaro.Tools.VisualStateRule _DescrServicoTipo;
			private global::Beltaro.Tools.VisualStateRule _IdNota;
			private global::Beltaro.Tools.VisualStateRule _IdNotaLote;
			private global::Beltaro.Tools.VisualStateRule _IdServicoDetalheFk;
			private global::Beltaro.Tools.VisualStateRule _LxGrupoServico;
			private global::Beltaro.Tools.VisualStateRule _LxStatusLote;
			private global::Beltaro.Tools.VisualStateRule _NrRecibo;
			/// <summary>
			/// All sits beside the per-column rules; this class stores it separately and does not
			/// copy it into the others.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					// Comparing before assigning keeps a repeated assignment of the same rule from
					// raising an event.
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}

			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule DataLote
			{
				get
				{
					return _DataLote;
				}
				set
				{
					if (_DataLote != value)
					{
						_DataLote = value;
						RaisePropertyChanged("DataLote");
					}
				}
			}

			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule DescrServicoTipo
			{
				get
				{
					return _DescrServicoTipo;
				}
				set
				{
					if (_DescrServicoTipo != value)
					{
						_DescrServicoTipo = value;
						RaisePropertyChanged("DescrServicoTipo");
					}
				}
			}

			/// <summary>
			/// Shares the name of the parent's key property, but here it is only a display rule for
			/// the child grid's IdNota column.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule IdNota
			{
				get
				{
					return _IdNota;
				}
				set
				{
					if (_IdNota != value)
					{
						_IdNota = value;
						RaisePropertyChanged("IdNota");
					}
				}
			}

			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule IdNotaLote
			{
				get
				{
					return _IdNotaLote;
				}
				set
				{
					if (_IdNotaLote != value)
					{
						_IdNotaLote = value;
						RaisePropertyChanged("IdNotaLote");
					}
				}
			}

			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule IdServicoDetalheFk
			{
				get
				{
					return _IdServicoDetalheFk;
				}
				set
				{
					if (_IdServicoDetalheFk != value)
					{
						_IdServicoDetalheFk = value;
						RaisePropertyChanged("IdServicoDetalheFk");
					}
				}
			}

			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule LxGrupoServico
			{
				get
				{
					return _LxGrupoServico;
				}
				set
				{
					if (_LxGrupoServico != value)
					{
						_LxGrupoServico = value;
						RaisePropertyChanged("LxGrupoServico");
					}
				}
			}

			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule LxStatusLote
			{
				get
				{
					return _LxStatusLote;
				}
				set
				{
					if (_LxStatusLote != value)
					{
						_LxStatusLote = value;
						RaisePropertyChanged("LxStatusLote");
					}
				}
			}

			/// <summary>
			/// Last rule in the set; like the others, it raises through RaisePropertyChanged, which
			/// goes through the overridable OnPropertyChanged.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public global::Beltaro.Tools.VisualStateRule NrRecibo
			{
				get
				{
					return _NrRecibo;
				}
				set
				{
					if (_NrRecibo != value)
					{
						_NrRecibo = value;
						RaisePropertyChanged("NrRecibo");
					}
				}
			}
		}

	}
}
