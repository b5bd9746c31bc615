/*
 * Defines an entity that links a status record to a solution record, with display fields copied in
 * from two lookups, and a small service provider that hands out a domain service. Every data
 * property uses one setter pattern: skip if unchanged, validate, raise changing, store, raise
 * changed. OnAfterAdd gives a new record a random non-negative key. OnSavingChanges queries the
 * domain service's records to reject a status/solution pair already stored under another key, and
 * the two lookup handlers copy an id and its text fields from the picked element.
 * CreateMetaDataMaps tells the data layer which property maps to which column and which are keys
 * or foreign keys.
 */
namespace Beltaro.MID6601.BO.MidStatusSefazSolucaoDS
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;

    /// <summary>
    /// Attributes set up data-contract serialization without reference tracking. They also give the
    /// publication layer its primary key column and EDM name, plus a descriptor string that lists
    /// the two entity tables and names IdStatusSefazSolucao as the temporary key. The class holds
    /// four mapped data properties, three display properties filled from lookups, and one visual
    /// state rule per field.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidStatusSefazSolucao")]
    [BeltaroPublicationView(PrimaryKeys="MID_STATUS_SEFAZ_SOLUCAO.ID_STATUS_SEFAZ_SOLUCAO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidStatusSefazSolucao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdStatusSefazSolucao];ReadOnly[false];Entities[MID_STATUS_SEFAZ_SOLUCAO:IdStatusSefazSolucao|MID_STATUS_SEFAZ:IdStatusSefaz];SubQueryInfo[];EdmEntityName[MID_STATUS_SEFAZ_SOLUCAO];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidStatusSefazSolucao : Entity
    {
        /// <summary>
        /// Extends the base mapping list rather than replacing it. The map for set
        /// MID6601.MID_STATUS_SEFAZ_SOLUCAO is reused if the base already has one; otherwise a new
        /// one is created with CheckExistence off and added. Four property entries are then
        /// appended to it, and the whole list is returned.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<EdmEntityMetaData> _base = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData _mainMap = _base.Where((e) => (e.QualifiedEntitySetName == "MID6601.MID_STATUS_SEFAZ_SOLUCAO")).FirstOrDefault();
            // FirstOrDefault gives null when no base entry has this set name; creating the map
            // here makes sure the Add calls below always have a target.
            if (_mainMap == null)
            {
                _mainMap = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_STATUS_SEFAZ_SOLUCAO), QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ_SOLUCAO" };
                _base.Add(_mainMap);
            }
            // Only Mensagem, IdSolucao, IdStatusSefazSolucao and IdStatusSefaz get entries;
            // CodStatusSefaz, DescrStatusSefaz and Solucao have none and are filled by the lookup
            // handlers. Entries are appended, so a map reused from the base keeps whatever entries
            // it already held.
            _mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Mensagem", Target = "MENSAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ_SOLUCAO", RelationPropertyName = "MID_STATUS_SEFAZ_SOLUCAO" });
            // Both foreign key entries name the related set (MID_SOLUCAO, MID_STATUS_SEFAZ) in
            // QualifiedEntitySetName, while the key and Mensagem entries name this entity's own
            // set. IsKey is true only for ID_STATUS_SEFAZ_SOLUCAO, matching the [Key] property.
            _mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdSolucao", Target = "ID_SOLUCAO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SOLUCAO", RelationPropertyName = "MID_SOLUCAO" });
            _mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdStatusSefazSolucao", Target = "ID_STATUS_SEFAZ_SOLUCAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ_SOLUCAO", RelationPropertyName = "MID_STATUS_SEFAZ_SOLUCAO" });
            _mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdStatusSefaz", Target = "ID_STATUS_SEFAZ", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            return _base;
        }

        /// <summary>
        /// Code of the linked status, required and at most 10 characters. The descriptor names
        /// IdStatusSefaz as its connected field, and OnLookUpedLookUpMidStatusSefaz sets it
        /// together with that id.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodStatusSefaz", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdStatusSefaz];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodStatusSefaz#false#::LookUpMidStatusSefaz##false#false#MID_STATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidStatusSefazSolucaoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Status SEFAZ", Order=1)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [XmlAttribute]
        public string CodStatusSefaz
        {
            get
            {
               return _CodStatusSefaz;
            }
            set
            {
                // Assigning an equal value does nothing, so no validation runs and no events fire;
                // strings compare by content here. Otherwise the value is validated under the
                // property name, the changing event is raised, the field is stored, and the
                // changed event follows.
                if ((_CodStatusSefaz != value))
                {
                     // ValidateProperty gets the new value while the field still holds the old
                     // one; the field is assigned only after validation and the changing event
                     // return.
                     ValidateProperty("CodStatusSefaz", value);
                    RaiseDataMemberChanging("CodStatusSefaz");
                    _CodStatusSefaz = value;
                    RaiseDataMemberChanged("CodStatusSefaz");
                }
            }
        }
        private string _CodStatusSefaz;

        /// <summary>
        /// Description of the linked status, required and at most 250 characters, also connected to
        /// IdStatusSefaz and set by the same lookup handler.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescrStatusSefaz", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdStatusSefaz];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrStatusSefaz#false#::LookUpMidStatusSefaz##false#false#MID_STATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidStatusSefazSolucaoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Status SEFAZ", Order=2)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute]
        public string DescrStatusSefaz
        {
            get
            {
               return _DescrStatusSefaz;
            }
            set
            {
                if ((_DescrStatusSefaz != value))
                {
                     ValidateProperty("DescrStatusSefaz", value);
                    RaiseDataMemberChanging("DescrStatusSefaz");
                    _DescrStatusSefaz = value;
                    RaiseDataMemberChanged("DescrStatusSefaz");
                }
            }
        }
        private string _DescrStatusSefaz;

        /// <summary>
        /// Foreign key to the solution table, stored as a byte, so it holds 0 to 255.
        /// OnSavingChanges treats 0 as unset and then leaves it out of its filter.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSolucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.MID_SOLUCAO.ID_SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#IdSolucao#true#::LookUpMidSolucao##false#false#MID_SOLUCAO#MID_SOLUCAO#Beltaro.MID6601.BO.MidStatusSefazSolucaoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.MID_SOLUCAO.ID_SOLUCAO")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Solução", Order=2)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute]
        public byte IdSolucao
        {
            get
            {
               return _IdSolucao;
            }
            set
            {
                if ((_IdSolucao != value))
                {
                     ValidateProperty("IdSolucao", value);
                    RaiseDataMemberChanging("IdSolucao");
                    _IdSolucao = value;
                    RaiseDataMemberChanged("IdSolucao");
                }
            }
        }
        private byte _IdSolucao;

        /// <summary>
        /// Foreign key to the status table; as with IdSolucao, a value of 0 makes OnSavingChanges
        /// skip filtering on it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStatusSefaz", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.MID_STATUS_SEFAZ.ID_STATUS_SEFAZ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStatusSefaz#true#::LookUpMidStatusSefaz##false#false#MID_STATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidStatusSefazSolucaoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.MID_STATUS_SEFAZ.ID_STATUS_SEFAZ")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Status SEFAZ", Order=3)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute]
        public int IdStatusSefaz
        {
            get
            {
               return _IdStatusSefaz;
            }
            set
            {
                if ((_IdStatusSefaz != value))
                {
                     ValidateProperty("IdStatusSefaz", value);
                    RaiseDataMemberChanging("IdStatusSefaz");
                    _IdStatusSefaz = value;
                    RaiseDataMemberChanged("IdStatusSefaz");
                }
            }
        }
        private int _IdStatusSefaz;

        /// <summary>
        /// Primary key ([Key] here and IsKey in the metadata), marked as automatically sequenced.
        /// OnAfterAdd writes a random non-negative value into it for new records.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStatusSefazSolucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.ID_STATUS_SEFAZ_SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.ID_STATUS_SEFAZ_SOLUCAO")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Id Status SEFAZ Solução", Order=3)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute]
        public int IdStatusSefazSolucao
        {
            get
            {
               return _IdStatusSefazSolucao;
            }
            set
            {
                if ((_IdStatusSefazSolucao != value))
                {
                     ValidateProperty("IdStatusSefazSolucao", value);
                    RaiseDataMemberChanging("IdStatusSefazSolucao");
                    _IdStatusSefazSolucao = value;
                    RaiseDataMemberChanged("IdStatusSefazSolucao");
                }
            }
        }
        private int _IdStatusSefazSolucao;

        /// <summary>
        /// The only optional data property: it has no required attribute, no length limit, and no
        /// IsRequired on its DataMember, so null is allowed.
        /// </summary>
        [DataMember(Name = "Mensagem", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.MENSAGEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.MENSAGEM")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Mensagem", Order=4)]
        [Editable(true)]
        [RoundtripOriginal()]
        [XmlAttribute]
        public string Mensagem
        {
            get
            {
               return _Mensagem;
            }
            set
            {
                if ((_Mensagem != value))
                {
                     ValidateProperty("Mensagem", value);
                    RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    RaiseDataMemberChanged("Mensagem");
                }
            }
        }
        private string _Mensagem;

        /// <summary>
        /// Name of the linked solution, required and at most 100 characters, connected to IdSolucao
        /// and filled by OnLookUpedLookUpMidSolucao.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Solucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdSolucao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_SOLUCAO.MID_SOLUCAO.SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Solucao#true#::LookUpMidSolucao##false#false#MID_SOLUCAO#MID_SOLUCAO#Beltaro.MID6601.BO.MidStatusSefazSolucaoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_SOLUCAO.MID_SOLUCAO.SOLUCAO")]
        [Display(AutoGenerateField=true, GroupName="", Description="", Name="Solução", Order=3)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(100)]
        [RoundtripOriginal()]
        [XmlAttribute]
        public string Solucao
        {
            get
            {
               return _Solucao;
            }
            set
            {
                if ((_Solucao != value))
                {
                     ValidateProperty("Solucao", value);
                    RaiseDataMemberChanging("Solucao");
                    _Solucao = value;
                    RaiseDataMemberChanged("Solucao");
                }
            }
        }
        private string _Solucao;

        /// <summary>
        /// Serialized under the name EntityKeyLocalRelation and hidden from generated UI; this is
        /// the temporary key named in the class descriptor.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(AutoGenerateField=false, GroupName="", Description="Temporary Key", Name="Id Status SEFAZ Solução (Tmp)", Order=3)]
        [Editable(true)]
        [XmlAttribute]
        public int TemporaryIdStatusSefazSolucao
        {
            get
            {
                // When the IsNullOrEmpty extension reports the field empty, the getter copies the
                // current key into it and keeps that copy. The first read therefore captures
                // IdStatusSefazSolucao, and later key changes are not reflected unless the setter
                // is used.
                if ((_TemporaryIdStatusSefazSolucao.IsNullOrEmpty() == true))
                {
                   _TemporaryIdStatusSefazSolucao = _IdStatusSefazSolucao;
                }
                return _TemporaryIdStatusSefazSolucao;
            }
            // Unlike the data properties, this setter runs no validation and raises no events; it
            // only stores a differing value.
            set
            {
                if ((_TemporaryIdStatusSefazSolucao != value))
                {
                    _TemporaryIdStatusSefazSolucao = value;
                }
            }
        }
        private int _TemporaryIdStatusSefazSolucao;


        /// <summary>
        /// Runs the duplicate check for a save. It builds a query over the domain service's records
        /// and narrows it by the pair being saved. If another record already holds that pair, it
        /// throws a plain Exception with a fixed message.
        /// </summary>
        public void OnSavingChanges(MidStatusSefazSolucaoDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            // Delete and None skip the check entirely, so only Insert and Update reach the query.
            if ((changeOperation == ChangeOperation.Delete || changeOperation == ChangeOperation.None)) return;
            string variable = "Status Sefaz X Solução já cadastrada! Faça a consulta e altere os dados!";
            // Values are copied into locals so the query lambdas capture plain ints fixed at
            // entry, rather than reading this entity's properties when the query runs.
            int cp_IdStatusSefazSolucao = IdStatusSefazSolucao;
            int cp_IdStatusSefaz = IdStatusSefaz;
            int cp_IdSolucao = IdSolucao;

            // Select(t => t).AsQueryable() yields an IQueryable, so the Where clauses below
            // compose onto one query that runs only at FirstOrDefault.
            var lstParametros = context.GetMidStatusSefazSolucao().Select(t => t).AsQueryable();

            // A 0 id skips its filter. For example, IdStatusSefaz 5 with IdSolucao 0 matches every
            // record with status 5 whatever its solution. With both ids at 0 no filter applies, so
            // an insert fails whenever any stored record has a positive key.
            if ((cp_IdStatusSefaz != 0))
            {
                lstParametros = lstParametros.Where(x => x.IdStatusSefaz == cp_IdStatusSefaz);
            }
            if ((cp_IdSolucao != 0))
            {
                lstParametros = lstParametros.Where(x => x.IdSolucao == cp_IdSolucao);
            }

            if (changeOperation == ChangeOperation.Insert)
            {
                // FirstOrDefault returns the key of the first matching record, or 0 when none
                // match. The value is a key, not a count, so the test below asks whether a match
                // with a positive key exists.
                int qtdCadastroesIguais = lstParametros.Select(x => x.IdStatusSefazSolucao).FirstOrDefault();
                // Example: inserting status 5 with solution 2 while record 16 already holds (5, 2)
                // yields 16, which is above 0, so the save is rejected.
                if (qtdCadastroesIguais > 0)
                {
                    throw (new Exception(variable));
                }
            }
            else if (changeOperation == ChangeOperation.Update)
            {
                // The record being updated is excluded by its own key. Saving record 16 with its
                // unchanged pair (5, 2) yields 0 and passes, while changing it to a pair held by
                // record 40 yields 40 and throws.
                int qtdCadastroesIguais = lstParametros.Where(x => x.IdStatusSefazSolucao != cp_IdStatusSefazSolucao).Select(x => x.IdStatusSefazSolucao).FirstOrDefault();
                if (qtdCadastroesIguais > 0)
                {
                    throw (new Exception(variable));
                }
            }
        }

        /// <summary>
        /// Copies the picked solution's id and name onto this entity through the normal setters, so
        /// each assignment is validated and raises change events.
        /// </summary>
        public void OnLookUpedLookUpMidSolucao(object lookUpElement)
        {
            global::Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.LookUpMidSolucao cast_lookUpElement = null;
            try
            {
                // A null argument casts to null and is skipped by the check below. An argument of
                // another type throws InvalidCastException, which the catch rethrows as a plain
                // Exception carrying only the message, without the original type or stack trace.
                cast_lookUpElement = (global::Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.LookUpMidSolucao)lookUpElement;

                if (cast_lookUpElement != null)
                {
                    // The id is set before the name, so listeners to the IdSolucao changed event
                    // see the new id while Solucao still holds the old text.
                    IdSolucao = cast_lookUpElement.IdSolucao;
                    Solucao = cast_lookUpElement.Solucao;
                }
            }
            catch (Exception exc)
            {
                throw (new Exception(exc.Message));
            }         
        }
        /// <summary>
        /// Same pattern for the status lookup, copying id, code and description in that order. If a
        /// setter throws partway, the fields already assigned keep their new values.
        /// </summary>
        public void OnLookUpedLookUpMidStatusSefaz(object lookUpElement)
        {
            global::Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.LookUpMidStatusSefaz cast_lookUpElement = null;
            try
            {
                cast_lookUpElement = (global::Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.LookUpMidStatusSefaz)lookUpElement;

                if (cast_lookUpElement != null)
                {
                    IdStatusSefaz = cast_lookUpElement.IdStatusSefaz;
                    CodStatusSefaz = cast_lookUpElement.CodStatusSefaz;
                    DescrStatusSefaz = cast_lookUpElement.DescrStatusSefaz;
                }
            }
            catch (Exception exc)
            {
                throw (new Exception(exc.Message));
            }         
        }

         /// <summary>
         /// The key is assigned through the IdStatusSefazSolucao setter, so it is validated and
         /// raises change events like any edit. The masked result is 0 when the first four bytes
         /// are zero or hold only the sign bit.
         /// </summary>
         public void OnAfterAdd()
        {
            // The new key is the first four bytes of a fresh Guid with the sign bit masked off, so
            // it is a non-negative int, for example bytes 0x10,0x00,0x00,0x80 read little-endian
            // give -2147483632 and the stored key is 16. The lookup step in OnSavingChanges
            // treats a positive key as a match, so keys assigned here are what it detects.
            IdStatusSefazSolucao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; 
        }

        /// <summary>
        /// Empty, so this step adds no checks or changes; OnSavingChanges likewise returns early
        /// for Delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            
            // Always returns null, and the property is excluded from data-contract and XML
            // serialization.
            get { return null; }
        }

        /// <summary>
        /// Each StateRule property holds a visual rule for the matching data field. They are kept
        /// out of data-contract and XML serialization, and they raise only RaisePropertyChanged,
        /// without validation or the data-member changing/changed pair.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodStatusSefazStateRule
        {
            get
            {
                return _CodStatusSefazStateRule;
            }
            set
            {
                // The != test skips the notification when the same rule, or null over null, is
                // assigned again.
                if (this._CodStatusSefazStateRule != value)
                {
                    _CodStatusSefazStateRule = value;
                    this.RaisePropertyChanged("CodStatusSefazStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _CodStatusSefazStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescrStatusSefazStateRule
        {
            get
            {
                return _DescrStatusSefazStateRule;
            }
            set
            {
                if (this._DescrStatusSefazStateRule != value)
                {
                    _DescrStatusSefazStateRule = value;
                    this.RaisePropertyChanged("DescrStatusSefazStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _DescrStatusSefazStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdSolucaoStateRule
        {
            get
            {
                return _IdSolucaoStateRule;
            }
            set
            {
                if (this._IdSolucaoStateRule != value)
                {
                    _IdSolucaoStateRule = value;
                    this.RaisePropertyChanged("IdSolucaoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _IdSolucaoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdStatusSefazStateRule
        {
            get
            {
                return _IdStatusSefazStateRule;
            }
            set
            {
                if (this._IdStatusSefazStateRule != value)
                {
                    _IdStatusSefazStateRule = value;
                    this.RaisePropertyChanged("IdStatusSefazStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _IdStatusSefazStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdStatusSefazSolucaoStateRule
        {
            get
            {
                return _IdStatusSefazSolucaoStateRule;
            }
            set
            {
                if (this._IdStatusSefazSolucaoStateRule != value)
                {
                    _IdStatusSefazSolucaoStateRule = value;
                    this.RaisePropertyChanged("IdStatusSefazSolucaoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _IdStatusSefazSolucaoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MensagemStateRule
        {
            get
            {
                return _MensagemStateRule;
            }
            set
            {
                if (this._MensagemStateRule != value)
                {
                    _MensagemStateRule = value;
                    this.RaisePropertyChanged("MensagemStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _MensagemStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SolucaoStateRule
        {
            get
            {
                return _SolucaoStateRule;
            }
            set
            {
                if (this._SolucaoStateRule != value)
                {
                    _SolucaoStateRule = value;
                    this.RaisePropertyChanged("SolucaoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _SolucaoStateRule;
    }
    /// <summary>
    /// Adapter that lets code asking an IServiceProvider obtain one domain service instance.
    /// </summary>
    public class MidStatusSefazSolucaoDSServiceProvider : IServiceProvider
    {

        /// <summary>
        /// Set once by the constructor and never replaced; a null argument is stored as is.
        /// </summary>
        private MidStatusSefazSolucaoDSDomainService instance;

        public MidStatusSefazSolucaoDSServiceProvider(MidStatusSefazSolucaoDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored: every request, whatever type it names, returns the same held
        /// instance, or null if null was passed in.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
