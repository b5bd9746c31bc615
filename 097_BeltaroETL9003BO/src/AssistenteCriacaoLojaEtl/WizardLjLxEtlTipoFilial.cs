/*
 * Defines a read-only published entity row for the ETL table LJ_LX_ETL_TIPO_FILIAL, keyed by a
 * branch code and a short type id, with an int batch counter. Each data property validates a new
 * value and raises changing and changed notifications before and after storing it. A parallel set
 * of visual state rule properties carries UI state outside serialization. CreateMetaDataMaps links
 * the three properties to their table columns for the EDM layer, and OnAfterAdd fills the type id
 * for new rows. A small service provider hands out one domain service instance for any requested
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
 using Beltaro.Data;
using Beltaro.Tools;
 using SolsaDex.EDM;
namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// The view's composite primary key lists CODIGO_FILIAL and ID_ETL_TIPO, which matches the two
    /// properties marked [Key] and the two maps flagged IsKey in CreateMetaDataMaps; IsUpdatable is
    /// false for the view. The injected client-side snippet turns a null _codigoFilial into an
    /// empty string when GetIdentity runs.
    /// </summary>
    [DataContract(IsReference = false, Name = "WizardLjLxEtlTipoFilial")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL,LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [Serializable]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WizardLjLxEtlTipoFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    public class WizardLjLxEtlTipoFilial : Beltaro.Data.Entity
    {
        

        /// <summary>
        /// Backing fields for the three mapped columns; _CodigoFilial starts as null until the
        /// getter or setter touches it.
        /// </summary>
        private string _CodigoFilial; 
        private short _IdEtlTipo; 
        private int _UltimoLote; 

		/// <summary>
		/// Branch code column, limited to six characters and part of the key; it is shown first in
		/// generated forms (Order = 1).
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL]")]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL")]		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]		[System.Xml.Serialization.XmlAttribute]		[EditableAttribute (true)]		[Display (Name ="Codigo Filial", Description ="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]		[Key]		[RoundtripOriginal]		[BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                // Reading the property writes the field: a null or empty code is stored back as
                // String.Empty, so callers get an empty string rather than null, and later reads
                // take the same branch.
                if (this._CodigoFilial.IsNullOrEmpty()) {
                    this._CodigoFilial = String.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // An equal value skips everything, including validation and notifications.
                // Otherwise the new value is validated before the field changes, and the changing
                // and changed events bracket the assignment in that order.
                if (this._CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

		/// <summary>
		/// Second key column, edited as a numeric box; being a short, any value assigned here must
		/// fit -32768..32767.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO]")]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO")]		[DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]		[System.Xml.Serialization.XmlAttribute]		[EditableAttribute (true)]		[Display (Name ="Id Etl Tipo", Description ="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]		[Key]		[RoundtripOriginal]		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                // Same compare, validate, notify, assign, notify sequence as CodigoFilial, on the
                // short value.
                if (this._IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

		/// <summary>
		/// Batch number column, Precision 12 but stored in an int; unlike the other two properties
		/// it is not marked [Key], so it maps as a plain column.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE]")]		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE")]		[DataMember(IsRequired = true, Name = "UltimoLote", EmitDefaultValue = true)]		[System.Xml.Serialization.XmlAttribute]		[EditableAttribute (true)]		[Display (Name ="Ultimo Lote", Description ="", Order = 3, AutoGenerateField = true, GroupName="", ResourceType = null)]		[RoundtripOriginal]		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int UltimoLote
        {
            get
            {
                return this._UltimoLote;
            }
            set
            {
                if (this._UltimoLote != value)
                {
                    ValidateProperty("UltimoLote", value);
                    RaiseDataMemberChanging("UltimoLote");
                    this._UltimoLote = value;
                    RaiseDataMemberChanged("UltimoLote");
                }
            }
        }

        /// <summary>
        /// UI state holders for each data property; they are excluded from XML and data contract
        /// serialization, so they never travel with the entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    // Uses RaisePropertyChanged instead of the data member events, so a change
                    // here is a plain property notification and runs no ValidateProperty call.
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;

        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
        {
            get { return _IdEtlTipoStateRule; }
            set
            {
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _UltimoLoteStateRule;

        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UltimoLoteStateRule
        {
            get { return _UltimoLoteStateRule; }
            set
            {
                if (_UltimoLoteStateRule != value)
                {
                    _UltimoLoteStateRule = value;
                    RaisePropertyChanged("UltimoLoteStateRule");
                }
            }
        }



        /// <summary>
        /// Extends the base class's metadata list rather than replacing it, so maps registered by
        /// the base stay in the result.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			EdmEntityMetaData metaData;
			// Looks for an existing entry for this entity set; FirstOrDefault takes only the first
			// if several share the name.
			metaData = result.Where(e => e.QualifiedEntitySetName == "ETL.LJ_LX_ETL_TIPO_FILIAL").FirstOrDefault();
			// When the base list has no entry, a new one is created with CheckExistence false and
			// typed to LJ_LX_ETL_TIPO_FILIAL, then appended so the maps below have a target.
			if (metaData == null)
			{
				metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJ_LX_ETL_TIPO_FILIAL), QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO_FILIAL" };
				result.Add(metaData);
			}
			// Three maps follow: IdEtlTipo to ID_ETL_TIPO and CodigoFilial to CODIGO_FILIAL
			// flagged IsKey, UltimoLote to ULTIMO_LOTE as a non-key, none as foreign keys.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO_FILIAL", RelationPropertyName = "LJ_LX_ETL_TIPO_FILIAL" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UltimoLote", Target = "ULTIMO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO_FILIAL", RelationPropertyName = "LJ_LX_ETL_TIPO_FILIAL" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO_FILIAL", RelationPropertyName = "LJ_LX_ETL_TIPO_FILIAL" });
			return result;
        }

       /// <summary>
       /// Only IdEtlTipo is assigned; CodigoFilial and UltimoLote keep whatever values they held
       /// when the row was added.
       /// </summary>
       public void OnAfterAdd()
       {
            // Builds a pseudo-random type id from the first two bytes of a new Guid. For example,
            // bytes 0x34, 0x12 read on a little-endian machine give 0x1234, which is 4660.
            // The sign bit is masked off, so ids lie in 0..32767 and zero is possible.
            // Nothing here checks the id against existing rows, so two records can draw the same
            // key.
            IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
       }
       
       public void OnBeforeDelete()
       {
       }
       
      [XmlIgnore]
      [System.Runtime.Serialization.IgnoreDataMember]
	  public Beltaro.Tools.IBusinessContextControl BusinessControl
      {
		 // Always returns null, so code reading BusinessControl from this entity gets no business
		 // context.
		 get
         {
            return null;
         }
      }

    }

	/// <summary>
	/// Wraps a single AssistenteCriacaoLojaEtlDomainService so it can be passed where an
	/// IServiceProvider is expected.
	/// </summary>
	public class AssistenteCriacaoLojaEtlServiceProvider : IServiceProvider
	{
		AssistenteCriacaoLojaEtlDomainService instance;

		public AssistenteCriacaoLojaEtlServiceProvider(AssistenteCriacaoLojaEtlDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		/// <summary>
		/// Ignores serviceType entirely: every request, whatever type it names, gets the same
		/// instance passed to the constructor, which is null if null was supplied.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}//end
