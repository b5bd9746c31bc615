/*
 * Exposes two string columns of the PARAMETROS table, a key and its current value, as an entity
 * whose attributes carry display, validation, serialization and mapping settings. Each data
 * property setter validates the new value and raises changing and changed notifications around the
 * assignment. CreateMetaDataMaps ties both properties to the PARAMETRO and VALOR_ATUAL columns of
 * the TCS0101PV.PARAMETROS entity set. A small IServiceProvider wraps one SizeGridDSDomainService
 * and returns it for every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101PV.EDM;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    #region Entities

    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Parametros];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = "Parametros", IsReference = false)]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "PARAMETROS.PARAMETRO", EdmName = "Beltaro.TCS0101PV.EDM.TCS0101PV")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", 
            "\r\n" +
            "            if (_parametro == null) _parametro =  String.Empty;")]
	public class Parametros : Beltaro.Data.Entity
    {
        #region Constructors
        public Parametros()
        {
        }
        #endregion

        #region collections

        #endregion

        #region Properties

        #region FieldsMap
        private string _Parametro;
        [FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PARAMETRO]")]
        [Display(Name = "Parametro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Parametro", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "PARAMETROS.PARAMETRO", LookUpInfo = "", IsSuggestion = false)]
		public string Parametro
        {
            // When IsNullOrEmpty reports true, the field is overwritten with string.Empty and that
            // is returned, so a freshly constructed entity reads "" and its backing field becomes
            // "" after the first read.
            get { return _Parametro.IsNullOrEmpty() ? _Parametro = string.Empty : _Parametro; }
            set
            {
                // The comparison uses the raw field, not the getter, so with the field still null,
                // assigning "" counts as a change: validation runs and both notifications fire.
                // Assigning the current value again does nothing.
                if (_Parametro != value)
                {
					// Validation runs before the changing notification and before the field is
					// written, so the value is checked before any listener hears about the change.
					ValidateProperty("Parametro", value);
                    RaiseDataMemberChanging("Parametro");
                    _Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }
        private string _ValorAtual;
        [FunctionalPoint("Precision[1000];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.VALOR_ATUAL]")]
        [Display(Name = "Valor Atual", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "ValorAtual", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(EdmKey = "PARAMETROS.VALOR_ATUAL", LookUpInfo = "", IsSuggestion = false)]
		public string ValorAtual
        {
            // Unlike Parametro, there is no normalization here, so this returns null until a value
            // is assigned.
            get { return _ValorAtual; }
            set
            {
                if (_ValorAtual != value)
                {
					ValidateProperty("ValorAtual", value);
                    RaiseDataMemberChanging("ValorAtual");
                    _ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
		
        #endregion
		#region metaData
        /// <summary>
        /// Starts from the base class maps and reuses the entry for TCS0101PV.PARAMETROS if the
        /// base already supplied one. Otherwise it adds a new entry with CheckExistence off. Either
        /// way, the two property maps are then appended to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
	       	EdmEntityMetaData item;
		    List<EdmEntityMetaData> returnValue = base.CreateMetaDataMaps();
			
			item = returnValue.Where(e => e.QualifiedEntitySetName == "TCS0101PV.PARAMETROS").FirstOrDefault();
			if(item == null)
			{
				item = new EdmEntityMetaData() {
						CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101PV.EDM.PARAMETROS), QualifiedEntitySetName = "TCS0101PV.PARAMETROS" };
				returnValue.Add(item);
			}
			
			// Parametro is flagged as the key with no foreign key, which matches the Key attribute
			// and the PARAMETROS.PARAMETRO primary key declared on the class.
			item.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PARAMETROS", RelationPropertyName = "PARAMETROS" });
			// ValorAtual maps to VALOR_ATUAL as a plain non-key, non-foreign-key column of the
			// same entity set.
			item.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PARAMETROS", RelationPropertyName = "PARAMETROS" });
		    return returnValue;	
        }
		#endregion
        #endregion

        #region Events
        /// <summary>
        /// Both lifecycle hooks are empty, so adding or deleting this entity runs no extra logic
        /// here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
		
		#endregion
        #region IBusinessControlProperty
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null. Serialization ignores it for both XML and data contracts, so it is
                // never sent over the wire.
                return null;
            }
        }
        #endregion

        #region ViewStateProperties
		/// <summary>
		/// The visual state rules are kept out of serialization and signal changes through
		/// RaisePropertyChanged rather than the data member events, so setting them goes through no
		/// property validation.
		/// </summary>
		private VisualStateRule _ParametroStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ParametroStateRule
        {
            get
            {
                return this._ParametroStateRule;
            }
            set
            {
                // The equality check skips the notification when the same rule instance, or an
                // equal one, is assigned again.
                if (!(_ParametroStateRule == value))
                {
                    this._ParametroStateRule = value;
                    this.RaisePropertyChanged("ParametroStateRule");
                }
            }
        }
		private VisualStateRule _ValorAtualStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorAtualStateRule
        {
            get
            {
                return this._ValorAtualStateRule;
            }
            set
            {
                if (!(_ValorAtualStateRule == value))
                {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
        #endregion ViewStateProperties

        #region Others code

        #endregion Others code

    }


    #endregion Entities
	
	#region Query provider
	
    /// <summary>
    /// Lets code that asks an IServiceProvider for services reach the domain service this instance
    /// was built with.
    /// </summary>
    public class SizeGridDSServiceProvider : IServiceProvider
    {
        private SizeGridDSDomainService instance;

        public SizeGridDSServiceProvider(SizeGridDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored. Any requested type, including null, gets the same wrapped
            // instance, which is null if the constructor received null.
            return this.instance;
        }
    }
	
	#endregion
}
