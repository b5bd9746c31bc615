/*
 * Defines an entity for rows of the MID_NOTA_ENTRADA_EVENTO table. Each row is identified by the
 * pair IdNota and IdServicoDetalhe and is linked to its parent MidNota through IdNota. The data
 * properties check and announce changes through the base Entity members before and after each
 * assignment. CreateMetaDataMaps tells the data layer which column each property maps to.
 * OnAfterAdd fills IdServicoDetalhe for new rows, and the StateRule properties hold per-field UI
 * settings that are never serialized.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro;
using Beltaro.MID6601;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using System.Xml;
namespace  Beltaro.MID6601.BO.VisoesRepositoriosDS
{

    /// <summary>
    /// The two primary key columns declared here must match the two [Key] properties and the IsKey
    /// entries in CreateMetaDataMaps. SubQueryInfo ties each row to its parent only through
    /// ID_NOTA.
    /// </summary>
    [Serializable]
	[DataContract (IsReference = false, Name = "MidNotaEntradaEvento")]
	[FunctionalPoint (ReplicationKey = "",IsAggregationView = false,ForceAggregationPaging = false, IsOlap = false,HasLocalResultEntityAdapters = false,	SizeGridConfigurations = "",SubQueryInfo = "Select 1 From MID_NOTA_ENTRADA_EVENTO as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA",LoadDetailsOnDemand = true,EdmEntityName = "MID_NOTA_ENTRADA_EVENTO",EdmParentEntityName = "MID_NOTA")]
	[BeltaroPublicationView(PrimaryKeys="MID_NOTA_ENTRADA_EVENTO.ID_NOTA,MID_NOTA_ENTRADA_EVENTO.ID_SERVICO_DETALHE", IsUpdatable= false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	public class MidNotaEntradaEvento : Entity
	{
		/// <summary>
		///Id Nota
		/// </summary>
		private  int _IdNota;

		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "IdNota")]
		[Editable(true)]
		[BeltaroRequiredAttribute]
		[Beltaro.Tools.FunctionalPoint(Precision = "12:0", IsEditable="true", IsAutomaticSequency="false", IsNull="false", ObjectClass="NumericTextBox", AggregationFunction="None", OrderBySequence="-1", OrderByOrientation="Ascending", ExcludedAsFilter="false", FilterDataKey="MID_NOTA_ENTRADA_EVENTO.ID_NOTA")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_ENTRADA_EVENTO.ID_NOTA")]
		[Display(Name = "Id Nota", Description = "", Order = 1)]
		[Key()]
		[RoundtripOriginal()]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}

			set
			{
				// The body runs only when the value really changes. Validation comes before the
				// changing notification and the assignment, so if ValidateProperty throws, the
				// field keeps its old value and no events are raised.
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
		///Id Servico Detalhe
		/// </summary>
		private  int _IdServicoDetalhe;

		/// <summary>
		/// Unlike IdNota, this key is marked IsAutomaticSequency="true". Its value for new rows
		/// comes from OnAfterAdd, not from the user.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "IdServicoDetalhe")]
		[Editable(true)]
		[BeltaroRequiredAttribute]
		[Beltaro.Tools.FunctionalPoint(Precision = "12:0", IsEditable="true", IsAutomaticSequency="true", IsNull="false", ObjectClass="NumericTextBox", AggregationFunction="None", OrderBySequence="-1", OrderByOrientation="Ascending", ExcludedAsFilter="false", FilterDataKey="MID_NOTA_ENTRADA_EVENTO.ID_SERVICO_DETALHE")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_ENTRADA_EVENTO.ID_SERVICO_DETALHE")]
		[Display(Name = "Id Servico Detalhe", Description = "", Order = 2)]
		[Key()]
		[RoundtripOriginal()]
		public int IdServicoDetalhe
		{
			get
			{
				return _IdServicoDetalhe;
			}

			set
			{
				if (_IdServicoDetalhe != value)
				{
					ValidateProperty("IdServicoDetalhe", value);
					RaiseDataMemberChanging("IdServicoDetalhe");
					_IdServicoDetalhe = value;
					RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}

		/// <summary>
		///ProtocoloEvento
		/// </summary>
		private  string _ProtocoloEvento;

		/// <summary>
		/// The 100-character limit appears in both BeltaroStringLength and Precision "100:0";
		/// change them together.
		/// </summary>
		[XmlAttribute()]
		[BeltaroStringLength(100)]
		[DataMember(IsRequired = true, Name = "ProtocoloEvento")]
		[Editable(true)]
		[BeltaroRequiredAttribute]
		[Beltaro.Tools.FunctionalPoint(Precision = "100:0", IsEditable="true", IsAutomaticSequency="false", IsNull="false", ObjectClass="TextBox", AggregationFunction="None", OrderBySequence="-1", OrderByOrientation="Ascending", ExcludedAsFilter="false", FilterDataKey="MID_NOTA_ENTRADA_EVENTO.PROTOCOLO_EVENTO")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_ENTRADA_EVENTO.PROTOCOLO_EVENTO")]
		[Display(Name = "Protocolo Evento", Description = "", Order = 3)]
		[RoundtripOriginal()]
		public string ProtocoloEvento
		{
			get
			{
				return _ProtocoloEvento;
			}

			set
			{
				// For strings, != compares content, so assigning an equal string with a different
				// reference raises no events.
				if (_ProtocoloEvento != value)
				{
					ValidateProperty("ProtocoloEvento", value);
					RaiseDataMemberChanging("ProtocoloEvento");
					_ProtocoloEvento = value;
					RaiseDataMemberChanged("ProtocoloEvento");
				}
			}
		}

		/// <summary>
		///Xml Evento Distribuicao
		/// </summary>
		private  string _XmlEventoDistribuicao;

		/// <summary>
		/// This is the only optional data field: it has no required attribute and IsNull="true".
		/// Precision "0:0" puts no length on it.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "XmlEventoDistribuicao")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint(Precision = "0:0", IsEditable="true", IsAutomaticSequency="false", IsNull="true", ObjectClass="EditBox", AggregationFunction="None", OrderBySequence="-1", OrderByOrientation="Ascending", ExcludedAsFilter="false", FilterDataKey="MID_NOTA_ENTRADA_EVENTO.XML_EVENTO_DISTRIBUICAO")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_ENTRADA_EVENTO.XML_EVENTO_DISTRIBUICAO")]
		[Display(Name = "Xml Evento Distribuicao", Description = "", Order = 4)]
		[RoundtripOriginal()]
		public string XmlEventoDistribuicao
		{
			get
			{
				return _XmlEventoDistribuicao;
			}

			set
			{
				if (_XmlEventoDistribuicao != value)
				{
					ValidateProperty("XmlEventoDistribuicao", value);
					RaiseDataMemberChanging("XmlEventoDistribuicao");
					_XmlEventoDistribuicao = value;
					RaiseDataMemberChanged("XmlEventoDistribuicao");
				}
			}
		}

		/// <summary>
		///MidNota
		/// </summary>
		private  MidNota _MidNota;

		/// <summary>
		/// The association pairs this entity's IdNota with MidNota.IdNota. Setting this property
		/// does not change IdNota; the key and the reference must be kept consistent by the caller.
		/// </summary>
		[Include()]
		[System.ComponentModel.DataAnnotations.Association("FK_MidNota_MidNotaEntradaEvento", "IdNota", "IdNota", IsForeignKey = true)]
		[XmlIgnore]
		[SoapIgnore]
		[XmlAttribute()]
		[DataMember(Name = "MidNota")]
		[Display(AutoGenerateField = false)]
		public  MidNota MidNota
		{
			get
			{
				return _MidNota;
			}
			set
			{
				// This compares references, not keys, so assigning a different MidNota instance
				// with the same IdNota still raises PropertyChanged. The setter skips
				// ValidateProperty and the DataMember events used by the data properties.
				if (!object.ReferenceEquals(_MidNota, value))
				{
					_MidNota = value;
					RaisePropertyChanged("MidNota");
				}
			}
		}




		#region Edm Mapping
		/// <summary>
		/// Extends the base list rather than replacing it: the entity-set entry is reused if the
		/// base already produced one, otherwise it is created. Then four property maps, one per
		/// data property, are appended to it. MidNota has no map entry.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> list = base.CreateMetaDataMaps();

			// If several entries share this set name, only the first one gets the property maps.
			Beltaro.Data.EdmEntityMetaData edmEntityMetaData = list.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_ENTRADA_EVENTO").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// CheckExistence is set only on an entry created here. An entry found in the base
				// list keeps its own settings.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA_EVENTO),QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO"};
				list.Add(edmEntityMetaData);
			}



			// Source is the property name and Target the column. Both key columns, ID_NOTA and
			// ID_SERVICO_DETALHE, carry IsKey = true to match the composite key.
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source = "IdNota",Target = "ID_NOTA",TargetKeyName = "",IsKey = true,IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", RelationPropertyName = "MID_NOTA_ENTRADA_EVENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source = "ProtocoloEvento",Target = "PROTOCOLO_EVENTO",IsKey = false,IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", RelationPropertyName = "MID_NOTA_ENTRADA_EVENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source = "IdServicoDetalhe",Target = "ID_SERVICO_DETALHE",TargetKeyName = "",IsKey = true,IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", RelationPropertyName = "MID_NOTA_ENTRADA_EVENTO"});
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source = "XmlEventoDistribuicao",Target = "XML_EVENTO_DISTRIBUICAO",IsKey = false,IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_EVENTO", RelationPropertyName = "MID_NOTA_ENTRADA_EVENTO"});





			return list;
		}
		#endregion Edm Mapping
		


		#region Métodos Auxiliares



		/// <summary>
		/// IdServicoDetalhe for a new row is taken from a fresh Guid rather than from a counter.
		/// </summary>
		public void OnAfterAdd()
		{
            // The first four Guid bytes are read as an Int32, and masking with int.MaxValue clears
            // the sign bit, so the result lies in 0..2147483647. For example, bytes FF FF FF FF
            // read as -1, and -1 & int.MaxValue gives 2147483647. The assignment goes through the
            // property setter, so it is validated and raises change events.
            IdServicoDetalhe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// The body is empty, so deleting a row performs no extra step here.
		/// </summary>
		public void OnBeforeDelete()
		{




		}

		

		
		#endregion







		#region Propriedades de apoio ao design

		/// <summary>
		/// Always returns null, and it is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
        public IBusinessContextControl BusinessControl {get { return null; }}
		
		/// <summary>
		/// Each StateRule property holds the UI configuration for one field. None of them is
		/// serialized, and setting one raises only PropertyChanged, with no validation.
		/// </summary>
		private VisualStateRule _IdNotaStateRule;

		/// <summary>
        /// Guarda a configuracao associada ao campo IdNota
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdNotaStateRule
		{
			get { return _IdNotaStateRule; }
			set
			{
				// This uses VisualStateRule's != operator, so assigning the same rule again raises
				// no event.
				if(_IdNotaStateRule != value)
				{
					_IdNotaStateRule = value;
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}

		private VisualStateRule _IdServicoDetalheStateRule;

		/// <summary>
        /// Guarda a configuracao associada ao campo IdServicoDetalhe
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdServicoDetalheStateRule
		{
			get { return _IdServicoDetalheStateRule; }
			set
			{
				if(_IdServicoDetalheStateRule != value)
				{
					_IdServicoDetalheStateRule = value;
					RaisePropertyChanged("IdServicoDetalheStateRule");
				}
			}
		}

		private VisualStateRule _ProtocoloEventoStateRule;

		/// <summary>
        /// Guarda a configuracao associada ao campo ProtocoloEvento
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProtocoloEventoStateRule
		{
			get { return _ProtocoloEventoStateRule; }
			set
			{
				if(_ProtocoloEventoStateRule != value)
				{
					_ProtocoloEventoStateRule = value;
					RaisePropertyChanged("ProtocoloEventoStateRule");
				}
			}
		}

		private VisualStateRule _XmlEventoDistribuicaoStateRule;

		/// <summary>
        /// Guarda a configuracao associada ao campo XmlEventoDistribuicao
        /// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule XmlEventoDistribuicaoStateRule
		{
			get { return _XmlEventoDistribuicaoStateRule; }
			set
			{
				if(_XmlEventoDistribuicaoStateRule != value)
				{
					_XmlEventoDistribuicaoStateRule = value;
					RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
				}
			}
		}
		#endregion
	}
}
