/*
 * Represents one MID_NOTA row as a serializable domain-service entity. Each data property pairs a
 * private backing field with a setter that acts only when the value actually differs: it
 * validates, raises the changing notification, stores the value, then raises the changed
 * notification. CreateMetaDataMaps links these property names to MID_NOTA column names for the EDM
 * layer, so its column table and the property names must stay in step. OnAfterAdd gives a newly
 * added note an IdNota, and TemporaryIdNota copies that key whenever its own field is reported
 * empty. A parallel set of VisualStateRule properties is kept out of XML and data-contract
 * serialization and raises only a plain property-changed event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
/* EDMMIGRATION - Keep the using's - BEGIN */
using Beltaro.MID6601.EDM;
/* EDMMIGRATION - Keep the using's - END */

using EDM = Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidNotaDS
{
	/// <summary>
	/// The publication key MID_NOTA.ID_NOTA matches the [Key] on IdNota. TemporaryKeyName[IdNota]
	/// in the functional-point string names the key whose temporary copy TemporaryIdNota holds.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "MID_NOTA.ID_NOTA", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNota];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MidNota")]
	[Serializable]
	public class MidNota : Entity
	{
		
		/// <summary>
		/// Backing fields for the serialized data properties below. Code in this class writes them
		/// only through the property setters, except _TemporaryIdNota, which its own getter can
		/// fill.
		/// </summary>
		private string _CnpjEmissorNfeEntrada;
		
		private Nullable<System.DateTime> _DataHoraRecAutorizacao;
		
		private Nullable<System.DateTime> _DataHoraRecCancelamento;
		
		private Nullable<System.DateTime> _DataHoraRecDenegada;
		
		private Nullable<System.DateTime> _DataHoraRecInutilizacao;
		
		private Nullable<System.DateTime> _DataHoraRetAutorizacao;
		
		private Nullable<System.DateTime> _DataHoraRetCancelamento;
		
		private Nullable<System.DateTime> _DataHoraRetDenegada;
		
		private Nullable<System.DateTime> _DataHoraRetInutilizacao;
		
		/// <summary>
		/// _IdCadastro, _IdNota, _IdProduto and _NfNumero are non-nullable value types, so a new
		/// instance holds 0 in each until a setter, or OnAfterAdd for the key, assigns one.
		/// </summary>
		private int _IdCadastro;
		
		private int _IdNota;
		
		private Nullable<int> _IdNotaFila;
		
		private int _IdProduto;
		
		private string _LxModeloNf;
		
		private string _NfEmailTerceiro;
		
		private long _NfNumero;
		
		private Nullable<long> _NfNumeroFinal;
		
		private string _NfSerie;
		
		private string _Servidor;
		
		private Nullable<System.DateTime> _DataHoraRecClient;
		
		private Nullable<System.DateTime> _DataHoraRetClient;
		
		/// <summary>
		/// Holds the value exposed by TemporaryIdNota. Because that property's getter may write
		/// here, merely reading the property can change this field.
		/// </summary>
		private int _TemporaryIdNota;
		
		/// <summary>
		/// One VisualStateRule slot per data property. They start null, are written in this class
		/// only through their public properties, and are skipped by both serializers.
		/// </summary>
		private VisualStateRule _CnpjEmissorNfeEntradaStateRule;
		
		private VisualStateRule _DataHoraRecAutorizacaoStateRule;
		
		private VisualStateRule _DataHoraRecCancelamentoStateRule;
		
		private VisualStateRule _DataHoraRecDenegadaStateRule;
		
		private VisualStateRule _DataHoraRecInutilizacaoStateRule;
		
		private VisualStateRule _DataHoraRetAutorizacaoStateRule;
		
		private VisualStateRule _DataHoraRetCancelamentoStateRule;
		
		private VisualStateRule _DataHoraRetDenegadaStateRule;
		
		private VisualStateRule _DataHoraRetInutilizacaoStateRule;
		
		private VisualStateRule _IdCadastroStateRule;
		
		private VisualStateRule _IdNotaStateRule;
		
		private VisualStateRule _IdNotaFilaStateRule;
		
		private VisualStateRule _IdProdutoStateRule;
		
		private VisualStateRule _LxModeloNfStateRule;
		
		private VisualStateRule _NfEmailTerceiroStateRule;
		
		private VisualStateRule _NfNumeroStateRule;
		
		private VisualStateRule _NfNumeroFinalStateRule;
		
		private VisualStateRule _NfSerieStateRule;
		
		private VisualStateRule _ServidorStateRule;
		
		private VisualStateRule _DataHoraRecClientStateRule;
		
		private VisualStateRule _DataHoraRetClientStateRule;

        /* 
         * Method:
         *  
         *      CreateMetaDataMaps
         * 
         * Description:
         * 
         *      Returns a list with meta data that describe the mapping between 
         * widget properties and the columns of the EDM entity MID_NOTA;
         */
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The qualified set name is the match key: the base list is searched by it and every
            // map added below carries it. Changing it here changes which base entry is found.
            string entitySetName = "MID6601.MID_NOTA";
            // The base list is extended in place rather than copied, so whatever entries the base
            // produced for other sets are returned unchanged alongside this one.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first entry whose set name matches; if the base list held
            // two for MID_NOTA, only the first would receive the column maps below.
            EdmEntityMetaData midNotaMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == entitySetName).FirstOrDefault();

            // When the base supplies no MID_NOTA entry, one is built for the EDM.MID_NOTA type
            // with CheckExistence off and appended. Either way, the code below has an entry to
            // fill.
            if (midNotaMetaData == null)
            {
                midNotaMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(EDM.MID_NOTA), QualifiedEntitySetName = entitySetName };
                metaDataMaps.Add(midNotaMetaData);
            }

            // The key map is added first and is the only one flagged IsKey. It also sets
            // TargetKeyName to an empty string, which the loop's maps leave unset.
            midNotaMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "MID_NOTA" });

            // Two-column table: column 0 is the property name on this class and column 1 the
            // MID_NOTA column. Names differ in places, for example IdProduto to ID_PRODUTO_FK and
            // IdCadastro to ID_CADASTRO_EMISSOR_FK, so renaming a property means updating its row
            // here.
            string[,] columns = new string[,]
            {
                { "NfSerie", "NF_SERIE" },
                { "Servidor", "SERVIDOR" },
                { "NfNumero", "NF_NUMERO" },
                { "LxModeloNf", "LX_MODELO_NF" },
                { "IdProduto", "ID_PRODUTO_FK" },
                { "IdNotaFila", "ID_NOTA_FILA_FK" },
                { "NfNumeroFinal", "NF_NUMERO_FINAL" },
                { "NfEmailTerceiro", "NF_EMAIL_TERCEIRO" },
                { "DataHoraRecClient", "DATA_HORA_REC_CLIENT" },
                { "DataHoraRetClient", "DATA_HORA_RET_CLIENT" },
                { "DataHoraRecDenegada", "DATA_HORA_REC_DENEGADA" },
                { "DataHoraRetDenegada", "DATA_HORA_RET_DENEGADA" },
                { "IdCadastro", "ID_CADASTRO_EMISSOR_FK" },
                { "CnpjEmissorNfeEntrada", "CNPJ_EMISSOR_NFE_ENTRADA" },
                { "DataHoraRecAutorizacao", "DATA_HORA_REC_AUTORIZACAO" },
                { "DataHoraRetAutorizacao", "DATA_HORA_RET_AUTORIZACAO" },
                { "DataHoraRecCancelamento", "DATA_HORA_REC_CANCELAMENTO" },
                { "DataHoraRecInutilizacao", "DATA_HORA_REC_INUTILIZACAO" },
                { "DataHoraRetCancelamento", "DATA_HORA_RET_CANCELAMENTO" },
                { "DataHoraRetInutilizacao", "DATA_HORA_RET_INUTILIZACAO" }
            };

            // GetLength(0) is the row count, 20 here, so with the key map each call adds 21
            // property maps. They are appended with no check for an existing Source, and each loop
            // entry is marked non-key and non-FK, including the three _FK columns.
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                midNotaMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = columns[i, 0], Target = columns[i, 1], IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "MID_NOTA" });
            }

            // The returned list is the base's own list, now holding the filled MID_NOTA entry.
            return metaDataMaps;
        }

        /// <summary>
        /// Save hook for this entity. Its body is empty, so neither the domain service context nor
        /// the change operation it receives is used here.
        /// </summary>
        public void OnSavingChanges(MidNotaDSDomainService context, ChangeOperation changeOperation)
        {}

		/// <summary>
		/// Runs for a newly added note and assigns IdNota through its property, so validation and
		/// the changing and changed notifications fire as for any edit. Worked mask: if the Guid's
		/// first four bytes read as -5 (0xFFFFFFFB), ANDing with int.MaxValue (0x7FFFFFFF) gives
		/// 0x7FFFFFFB, which is 2147483643. A value already non-negative, such as 1000, passes
		/// unchanged. BitConverter reads the bytes in the machine's byte order.
		/// </summary>
		public void OnAfterAdd()
		{
			// Draws a new key from the first four bytes of a fresh Guid and masks off the sign
			// bit, so a newly added note gets a non-negative int key without a database round
			// trip. Two notes can still draw the same value, because only 32 of the Guid's bits
			// are used.
			IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Delete hook with an empty body, so deleting a note performs no entity-specific step in
		/// this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Excluded from both XML and data-contract serialization. The getter returns null on every
		/// call, so callers never receive a business context control from this entity.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return (IBusinessContextControl)null;
			}
		}

        /// <summary>
        /// Optional string (IsNull[true], IsRequired false) mapped to CNPJ_EMISSOR_NFE_ENTRADA. Its
        /// length attribute and its Precision both carry 14.
        /// </summary>
        [DataMember(Name = "CnpjEmissorNfeEntrada",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Cnpj Emissor Nfe Entrada",Description = "",Order = 1,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.CNPJ_EMISSOR_NFE_ENTRADA]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.CNPJ_EMISSOR_NFE_ENTRADA")][Beltaro.Tools.BeltaroStringLength((int)14)][RoundtripOriginal()]
		public string CnpjEmissorNfeEntrada
		{
			get
			{
				return _CnpjEmissorNfeEntrada;
			}
			set
			{
				// String != compares by value, and null differs from an empty string, so setting
				// "" over null still validates and notifies. Setting the same text again does
				// nothing.
				if (_CnpjEmissorNfeEntrada != value)
				{
					// Validation sees the new value before the field changes and before any
					// notification, and the changing and changed events bracket the store. Every
					// data property setter in this class follows this same order; moving the
					// assignment ahead of ValidateProperty would store values before they are
					// checked.
					ValidateProperty("CnpjEmissorNfeEntrada", value);
					RaiseDataMemberChanging("CnpjEmissorNfeEntrada");
					
					_CnpjEmissorNfeEntrada = value;
					
					
					RaiseDataMemberChanged("CnpjEmissorNfeEntrada");
				}
			}
		}

        /// <summary>
        /// Optional timestamp mapped to DATA_HORA_REC_AUTORIZACAO. It sets DataFormatString[d],
        /// whereas DataHoraRecClient and DataHoraRetClient leave that format empty.
        /// </summary>
        [DataMember(Name = "DataHoraRecAutorizacao",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Rec Autorizacao",Description = "",Order = 2,AutoGenerateField = true,GroupName = "",ResourceType = null)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_REC_AUTORIZACAO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_REC_AUTORIZACAO")][RoundtripOriginal()][Editable(true)]
		public Nullable<System.DateTime> DataHoraRecAutorizacao
		{
			get
			{
				return _DataHoraRecAutorizacao;
			}
			set
			{
                // Lifted != on Nullable<DateTime>: two nulls count as equal and skip the setter
                // body, null against a value differs, and two values compare by DateTime equality,
                // which looks at ticks and ignores Kind. So changing only the Kind of an equal
                // time is silently dropped.
                if (_DataHoraRecAutorizacao != value)
				{
					ValidateProperty("DataHoraRecAutorizacao", value);
					RaiseDataMemberChanging("DataHoraRecAutorizacao");
					
					_DataHoraRecAutorizacao = value;
					
					
					RaiseDataMemberChanged("DataHoraRecAutorizacao");
				}
			}
		}

        /// <summary>
        /// Optional, mapped to DATA_HORA_REC_CANCELAMENTO. Like every timestamp in this class it
        /// has no required attribute, so null passes through the setter.
        /// </summary>
        [DataMember(Name = "DataHoraRecCancelamento",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Rec Cancelamento",Description = "",Order = 3,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_REC_CANCELAMENTO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_REC_CANCELAMENTO")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRecCancelamento
		{
			get
			{
				return _DataHoraRecCancelamento;
			}
			set
			{
                // Same lifted comparison as above: clearing an already-null value is a no-op,
                // while clearing a set value validates and raises both events.
                if (_DataHoraRecCancelamento != value)
				{
					ValidateProperty("DataHoraRecCancelamento", value);
					RaiseDataMemberChanging("DataHoraRecCancelamento");
					
					_DataHoraRecCancelamento = value;
					
					
					RaiseDataMemberChanged("DataHoraRecCancelamento");
				}
			}
		}

        /// <summary>
        /// Mapped to DATA_HORA_REC_DENEGADA. Its Ret partner, DataHoraRetDenegada, is set
        /// independently; no code here checks one against the other.
        /// </summary>
        [DataMember(Name = "DataHoraRecDenegada",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Rec Denegada",Description = "",Order = 4,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_REC_DENEGADA]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_REC_DENEGADA")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRecDenegada
		{
			get
			{
				return _DataHoraRecDenegada;
			}
			set
			{
                if (_DataHoraRecDenegada != value)
				{
					ValidateProperty("DataHoraRecDenegada", value);
					RaiseDataMemberChanging("DataHoraRecDenegada");
					
					_DataHoraRecDenegada = value;
					
					
					RaiseDataMemberChanged("DataHoraRecDenegada");
				}
			}
		}

        /// <summary>
        /// Mapped to DATA_HORA_REC_INUTILIZACAO. In the column table it sits before
        /// DataHoraRetCancelamento; row order only affects the sequence of maps, not which column
        /// each property reaches.
        /// </summary>
        [DataMember(Name = "DataHoraRecInutilizacao",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Rec Inutilizacao",Description = "",Order = 5,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_REC_INUTILIZACAO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_REC_INUTILIZACAO")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRecInutilizacao
		{
			get
			{
				return _DataHoraRecInutilizacao;
			}
			set
			{
                if (_DataHoraRecInutilizacao != value)
				{
					ValidateProperty("DataHoraRecInutilizacao", value);
					RaiseDataMemberChanging("DataHoraRecInutilizacao");
					
					_DataHoraRecInutilizacao = value;
					
					
					RaiseDataMemberChanged("DataHoraRecInutilizacao");
				}
			}
		}

        /// <summary>
        /// Optional, mapped to DATA_HORA_RET_AUTORIZACAO. Nothing in this class requires it to be
        /// later than DataHoraRecAutorizacao or to be set only after that value.
        /// </summary>
        [DataMember(Name = "DataHoraRetAutorizacao",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Ret Autorizacao",Description = "",Order = 6,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_RET_AUTORIZACAO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_RET_AUTORIZACAO")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRetAutorizacao
		{
			get
			{
				return _DataHoraRetAutorizacao;
			}
			set
			{
                if (_DataHoraRetAutorizacao != value)
				{
					ValidateProperty("DataHoraRetAutorizacao", value);
					RaiseDataMemberChanging("DataHoraRetAutorizacao");
					
					_DataHoraRetAutorizacao = value;
					
					
					RaiseDataMemberChanged("DataHoraRetAutorizacao");
				}
			}
		}

        /// <summary>
        /// Optional, mapped to DATA_HORA_RET_CANCELAMENTO. It follows the same validate, changing,
        /// store, changed sequence as the other timestamps.
        /// </summary>
        [DataMember(Name = "DataHoraRetCancelamento",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Ret Cancelamento",Description = "",Order = 7,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_RET_CANCELAMENTO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_RET_CANCELAMENTO")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRetCancelamento
		{
			get
			{
				return _DataHoraRetCancelamento;
			}
			set
			{
                if (_DataHoraRetCancelamento != value)
				{
					ValidateProperty("DataHoraRetCancelamento", value);
					RaiseDataMemberChanging("DataHoraRetCancelamento");
					
					_DataHoraRetCancelamento = value;
					
					
					RaiseDataMemberChanged("DataHoraRetCancelamento");
				}
			}
		}

        /// <summary>
        /// Optional, mapped to DATA_HORA_RET_DENEGADA. Its changes are reported under the name
        /// DataHoraRetDenegada, which must match the string passed to the notification calls in the
        /// setter.
        /// </summary>
        [DataMember(Name = "DataHoraRetDenegada",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Ret Denegada",Description = "",Order = 8,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_RET_DENEGADA]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_RET_DENEGADA")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRetDenegada
		{
			get
			{
				return _DataHoraRetDenegada;
			}
			set
			{
                if (_DataHoraRetDenegada != value)
				{
					ValidateProperty("DataHoraRetDenegada", value);
					RaiseDataMemberChanging("DataHoraRetDenegada");
					
					_DataHoraRetDenegada = value;
					
					
					RaiseDataMemberChanged("DataHoraRetDenegada");
				}
			}
		}

        /// <summary>
        /// Optional, mapped to DATA_HORA_RET_INUTILIZACAO, the last row of the column table.
        /// </summary>
        [DataMember(Name = "DataHoraRetInutilizacao",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Ret Inutilizacao",Description = "",Order = 9,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_RET_INUTILIZACAO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_RET_INUTILIZACAO")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRetInutilizacao
		{
			get
			{
				return _DataHoraRetInutilizacao;
			}
			set
			{
                // Any property name passed to ValidateProperty or the notification calls must
                // match the property exactly; a mismatched string would report or validate a
                // different member.
                if (_DataHoraRetInutilizacao != value)
				{
					ValidateProperty("DataHoraRetInutilizacao", value);
					RaiseDataMemberChanging("DataHoraRetInutilizacao");
					
					_DataHoraRetInutilizacao = value;
					
					
					RaiseDataMemberChanged("DataHoraRetInutilizacao");
				}
			}
		}

        /// <summary>
        /// Required int mapped to ID_CADASTRO_EMISSOR_FK, the one mapping whose property name is
        /// shorter than its column. As an int it cannot be null, so an unset value is 0 rather than
        /// missing.
        /// </summary>
        [DataMember(Name = "IdCadastro",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Id Cadastro Emissor Fk",Description = "",Order = 11,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)][FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_CADASTRO_EMISSOR_FK]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.ID_CADASTRO_EMISSOR_FK")][RoundtripOriginal()]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			set
			{
				// Integer != is plain numeric comparison, so reassigning the current id fires
				// neither validation nor events.
				if (_IdCadastro != value)
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					
					_IdCadastro = value;
					
					
					RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

        /// <summary>
        /// The [Key] property and the only one mapped with IsKey in CreateMetaDataMaps.
        /// FunctionalPoint marks it non-editable and automatically sequenced while [Editable(true)]
        /// leaves the setter public. OnAfterAdd is the code here that fills it for a new note.
        /// </summary>
        [DataMember(Name = "IdNota",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Id Nota",Description = "",Order = 3,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_NOTA]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.ID_NOTA")][Key()][RoundtripOriginal()][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
				// Changing the key raises the same notifications as any data member.
				// TemporaryIdNota re-reads it only while its own field is reported empty.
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
        /// Optional Nullable&lt;int&gt; mapped to ID_NOTA_FILA_FK and carrying a lookup descriptor
        /// in its publication attribute. IsNull[true] and the absence of BeltaroRequired let null
        /// through.
        /// </summary>
        [DataMember(Name = "IdNotaFila",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Id Nota Fila Fk",Description = "",Order = 13,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_NOTA_FILA_FK]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdNotaFila#true#::LookUpMnotaFila##false#false#MNOTA_FILA#MID_NOTA_FILA#Beltaro.MID6601.BO.MidNotaDS#IQueryable", EdmKey = "MID_NOTA.ID_NOTA_FILA_FK")][RoundtripOriginal()]
		public Nullable<int> IdNotaFila
		{
			get
			{
				return _IdNotaFila;
			}
			set
			{
                // Null to null is no change; null to a number, or one number to another, runs
                // validation and both events.
                if (_IdNotaFila != value)
				{
					ValidateProperty("IdNotaFila", value);
					RaiseDataMemberChanging("IdNotaFila");
					
					_IdNotaFila = value;
					
					
					RaiseDataMemberChanged("IdNotaFila");
				}
			}
		}

        /// <summary>
        /// Required int mapped to ID_PRODUTO_FK with a lookup descriptor. Unlike IdNotaFila it is
        /// non-nullable, so it holds 0 until assigned.
        /// </summary>
        [DataMember(Name = "IdProduto",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Id Produto Fk",Description = "",Order = 14,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_PRODUTO_FK]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidNotaDS#IQueryable", EdmKey = "MID_NOTA.ID_PRODUTO_FK")][RoundtripOriginal()][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdProduto
		{
			get
			{
				return _IdProduto;
			}
			set
			{
				if (_IdProduto != value)
				{
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					
					_IdProduto = value;
					
					
					RaiseDataMemberChanged("IdProduto");
				}
			}
		}

        /// <summary>
        /// Required string mapped to LX_MODELO_NF, with 2 in both its length attribute and
        /// Precision.
        /// </summary>
        [DataMember(Name = "LxModeloNf",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Lx Modelo Nf",Description = "",Order = 6,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.LX_MODELO_NF]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.LX_MODELO_NF")][Beltaro.Tools.BeltaroStringLength((int)2)][RoundtripOriginal()][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string LxModeloNf
		{
			get
			{
				return _LxModeloNf;
			}
			set
			{
				if (_LxModeloNf != value)
				{
					ValidateProperty("LxModeloNf", value);
					RaiseDataMemberChanging("LxModeloNf");
					
					_LxModeloNf = value;
					
					
					RaiseDataMemberChanged("LxModeloNf");
				}
			}
		}

        /// <summary>
        /// Optional string mapped to NF_EMAIL_TERCEIRO with length 100. The setter adds no format
        /// check of its own, so any checking comes from ValidateProperty and the attributes.
        /// </summary>
        [DataMember(Name = "NfEmailTerceiro",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Nf Email Terceiro",Description = "",Order = 6,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_EMAIL_TERCEIRO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.NF_EMAIL_TERCEIRO")][Beltaro.Tools.BeltaroStringLength((int)100)][RoundtripOriginal()]
		public string NfEmailTerceiro
		{
			get
			{
				return _NfEmailTerceiro;
			}
			set
			{
				if (_NfEmailTerceiro != value)
				{
					ValidateProperty("NfEmailTerceiro", value);
					RaiseDataMemberChanging("NfEmailTerceiro");
					
					_NfEmailTerceiro = value;
					
					
					RaiseDataMemberChanged("NfEmailTerceiro");
				}
			}
		}

        /// <summary>
        /// Required long mapped to NF_NUMERO with Precision 24 and a plain TextBox object class.
        /// Values set here are bounded by long's range, up to 9223372036854775807.
        /// </summary>
        [DataMember(Name = "NfNumero",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Nf Numero",Description = "",Order = 8,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_NUMERO]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.NF_NUMERO")][RoundtripOriginal()][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
        /// Optional Nullable&lt;long&gt; mapped to NF_NUMERO_FINAL. Nothing in this class compares
        /// it with NfNumero, so a final number below the starting one is not rejected here.
        /// </summary>
        [DataMember(Name = "NfNumeroFinal",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Nf Numero Final",Description = "",Order = 9,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_NUMERO_FINAL]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.NF_NUMERO_FINAL")][RoundtripOriginal()]
		public Nullable<long> NfNumeroFinal
		{
			get
			{
				return _NfNumeroFinal;
			}
			set
			{
                if (_NfNumeroFinal != value)
				{
					ValidateProperty("NfNumeroFinal", value);
					RaiseDataMemberChanging("NfNumeroFinal");
					
					_NfNumeroFinal = value;
					
					
					RaiseDataMemberChanged("NfNumeroFinal");
				}
			}
		}

        /// <summary>
        /// Required string of length 6 mapped to NF_SERIE, the first row of the column table.
        /// </summary>
        [DataMember(Name = "NfSerie",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Nf Serie",Description = "",Order = 10,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_SERIE]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.NF_SERIE")][Beltaro.Tools.BeltaroStringLength((int)6)][RoundtripOriginal()][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
        /// Required string of length 100 mapped to SERVIDOR. It is one of three properties, with
        /// DataHoraRecClient and DataHoraRetClient, that carry Display Order 0.
        /// </summary>
        [DataMember(Name = "Servidor",
                    IsRequired = true,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Servidor",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.SERVIDOR]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.SERVIDOR")][Beltaro.Tools.BeltaroStringLength((int)100)][RoundtripOriginal()][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Servidor
		{
			get
			{
				return _Servidor;
			}
			set
			{
				if (_Servidor != value)
				{
					ValidateProperty("Servidor", value);
					RaiseDataMemberChanging("Servidor");
					
					_Servidor = value;
					
					
					RaiseDataMemberChanged("Servidor");
				}
			}
		}

        /// <summary>
        /// Optional timestamp mapped to DATA_HORA_REC_CLIENT. It has no DataFormatString, unlike
        /// the authorization, cancellation, denial and inutilization timestamps.
        /// </summary>
        [DataMember(Name = "DataHoraRecClient",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Rec Client",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_REC_CLIENT]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_REC_CLIENT")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRecClient
		{
			get
			{
				return _DataHoraRecClient;
			}
			set
			{
                if (_DataHoraRecClient != value)
				{
					ValidateProperty("DataHoraRecClient", value);
					RaiseDataMemberChanging("DataHoraRecClient");
					
					_DataHoraRecClient = value;
					
					
					RaiseDataMemberChanged("DataHoraRecClient");
				}
			}
		}

        /// <summary>
        /// Optional timestamp mapped to DATA_HORA_RET_CLIENT, the Ret partner of DataHoraRecClient.
        /// The two are set independently.
        /// </summary>
        [DataMember(Name = "DataHoraRetClient",
                    IsRequired = false,
                    EmitDefaultValue = true)][XmlAttribute][Display(Name = "Data Hora Rec Client",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)][Editable(true)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.DATA_HORA_RET_CLIENT]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA.DATA_HORA_RET_CLIENT")][RoundtripOriginal()]
		public Nullable<System.DateTime> DataHoraRetClient
		{
			get
			{
				return _DataHoraRetClient;
			}
			set
			{
                if (_DataHoraRetClient != value)
				{
					ValidateProperty("DataHoraRetClient", value);
					RaiseDataMemberChanging("DataHoraRetClient");
					
					_DataHoraRetClient = value;
					
					
					RaiseDataMemberChanged("DataHoraRetClient");
				}
			}
		}

		/// <summary>
		/// Serialized under the data-member name EntityKeyLocalRelation rather than its property
		/// name, and hidden from generated fields. It carries no validation or required attribute.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation",
					IsRequired = false,
					EmitDefaultValue = true)]
		[XmlAttribute][Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName= "", ResourceType = null)][Editable(true)]
		public int TemporaryIdNota
		{
			get
			{
				// Lazily seeds from the current key: while the IsNullOrEmpty extension reports the
				// field empty, each read copies _IdNota into it. Example: after OnAfterAdd sets
				// IdNota to 2147483643 and nothing has set this property, the first read that
				// finds the field empty stores and returns 2147483643.
				if (_TemporaryIdNota.IsNullOrEmpty() == true)
				{ 
					_TemporaryIdNota = _IdNota;
				}

				return _TemporaryIdNota;
			}
			set
			{
				// Stores directly, with no validation and no change notification, unlike the data
				// properties. An explicit value stops the getter from copying IdNota only if the
				// extension then reports the field non-empty.
				if (_TemporaryIdNota != value)
				{
					_TemporaryIdNota = value;
				}
			}
		}

		/// <summary>
		/// State-rule properties are excluded from both XML and data-contract serialization, so
		/// they exist only on the live instance. Setting one raises RaisePropertyChanged with its
		/// own name and skips ValidateProperty and the data-member changing and changed pair.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule CnpjEmissorNfeEntradaStateRule
		{
			get
			{
				return _CnpjEmissorNfeEntradaStateRule;
			}
			set
			{
				// The event fires only when != reports a difference. For a reference type with no
				// overloaded operator this is identity, so assigning the same instance again is
				// silent.
				if (_CnpjEmissorNfeEntradaStateRule != value)
				{
					_CnpjEmissorNfeEntradaStateRule = value;
					RaisePropertyChanged("CnpjEmissorNfeEntradaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot paired by name with DataHoraRecAutorizacao. Nothing in this class reads it or
		/// links it to that property's value.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRecAutorizacaoStateRule
		{
			get
			{
				return _DataHoraRecAutorizacaoStateRule;
			}
			set
			{
				if (_DataHoraRecAutorizacaoStateRule != value)
				{
					_DataHoraRecAutorizacaoStateRule = value;
					RaisePropertyChanged("DataHoraRecAutorizacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRecCancelamento. Assigning null over a set rule counts as a change
		/// and raises the event.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRecCancelamentoStateRule
		{
			get
			{
				return _DataHoraRecCancelamentoStateRule;
			}
			set
			{
				if (_DataHoraRecCancelamentoStateRule != value)
				{
					_DataHoraRecCancelamentoStateRule = value;
					RaisePropertyChanged("DataHoraRecCancelamentoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRecDenegada. The property-changed name passed below must match
		/// this property's name.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRecDenegadaStateRule
		{
			get
			{
				return _DataHoraRecDenegadaStateRule;
			}
			set
			{
				if (_DataHoraRecDenegadaStateRule != value)
				{
					_DataHoraRecDenegadaStateRule = value;
					RaisePropertyChanged("DataHoraRecDenegadaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRecInutilizacao. It uses the same change-only-on-difference guard.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRecInutilizacaoStateRule
		{
			get
			{
				return _DataHoraRecInutilizacaoStateRule;
			}
			set
			{
				if (_DataHoraRecInutilizacaoStateRule != value)
				{
					_DataHoraRecInutilizacaoStateRule = value;
					RaisePropertyChanged("DataHoraRecInutilizacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRetAutorizacao. It is independent of the rule for the Rec partner.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRetAutorizacaoStateRule
		{
			get
			{
				return _DataHoraRetAutorizacaoStateRule;
			}
			set
			{
				if (_DataHoraRetAutorizacaoStateRule != value)
				{
					_DataHoraRetAutorizacaoStateRule = value;
					RaisePropertyChanged("DataHoraRetAutorizacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRetCancelamento.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRetCancelamentoStateRule
		{
			get
			{
				return _DataHoraRetCancelamentoStateRule;
			}
			set
			{
				if (_DataHoraRetCancelamentoStateRule != value)
				{
					_DataHoraRetCancelamentoStateRule = value;
					RaisePropertyChanged("DataHoraRetCancelamentoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRetDenegada.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRetDenegadaStateRule
		{
			get
			{
				return _DataHoraRetDenegadaStateRule;
			}
			set
			{
				if (_DataHoraRetDenegadaStateRule != value)
				{
					_DataHoraRetDenegadaStateRule = value;
					RaisePropertyChanged("DataHoraRetDenegadaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRetInutilizacao.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRetInutilizacaoStateRule
		{
			get
			{
				return _DataHoraRetInutilizacaoStateRule;
			}
			set
			{
				if (_DataHoraRetInutilizacaoStateRule != value)
				{
					_DataHoraRetInutilizacaoStateRule = value;
					RaisePropertyChanged("DataHoraRetInutilizacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for IdCadastro. Setting it does not revalidate IdCadastro itself.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		/// <summary>
		/// Rule slot for the key IdNota. It is independent of the key's value and of OnAfterAdd.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule IdNotaStateRule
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
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for IdNotaFila.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule IdNotaFilaStateRule
		{
			get
			{
				return _IdNotaFilaStateRule;
			}
			set
			{
				if (_IdNotaFilaStateRule != value)
				{
					_IdNotaFilaStateRule = value;
					RaisePropertyChanged("IdNotaFilaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for IdProduto.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule IdProdutoStateRule
		{
			get
			{
				return _IdProdutoStateRule;
			}
			set
			{
				if (_IdProdutoStateRule != value)
				{
					_IdProdutoStateRule = value;
					RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for LxModeloNf.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule LxModeloNfStateRule
		{
			get
			{
				return _LxModeloNfStateRule;
			}
			set
			{
				if (_LxModeloNfStateRule != value)
				{
					_LxModeloNfStateRule = value;
					RaisePropertyChanged("LxModeloNfStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for NfEmailTerceiro.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule NfEmailTerceiroStateRule
		{
			get
			{
				return _NfEmailTerceiroStateRule;
			}
			set
			{
				if (_NfEmailTerceiroStateRule != value)
				{
					_NfEmailTerceiroStateRule = value;
					RaisePropertyChanged("NfEmailTerceiroStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for NfNumero.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule NfNumeroStateRule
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
					RaisePropertyChanged("NfNumeroStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for NfNumeroFinal.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule NfNumeroFinalStateRule
		{
			get
			{
				return _NfNumeroFinalStateRule;
			}
			set
			{
				if (_NfNumeroFinalStateRule != value)
				{
					_NfNumeroFinalStateRule = value;
					RaisePropertyChanged("NfNumeroFinalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for NfSerie.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule NfSerieStateRule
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
					RaisePropertyChanged("NfSerieStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for Servidor.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ServidorStateRule
		{
			get
			{
				return _ServidorStateRule;
			}
			set
			{
				if (_ServidorStateRule != value)
				{
					_ServidorStateRule = value;
					RaisePropertyChanged("ServidorStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRecClient.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRecClientStateRule
		{
			get
			{
				return _DataHoraRecClientStateRule;
			}
			set
			{
				if (_DataHoraRecClientStateRule != value)
				{
					_DataHoraRecClientStateRule = value;
					RaisePropertyChanged("DataHoraRecClientStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for DataHoraRetClient, the last of the per-property rules; like the others it
		/// starts null and is never serialized.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataHoraRetClientStateRule
		{
			get
			{
				return _DataHoraRetClientStateRule;
			}
			set
			{
				if (_DataHoraRetClientStateRule != value)
				{
					_DataHoraRetClientStateRule = value;
					RaisePropertyChanged("DataHoraRetClientStateRule");
				}
			}
		}
	}
}
