/*
 * Validates XML strings against schema documents held as MidXsdConteudo children of a MidXsd
 * entity, and carries that entity through load and save. A caller fills MidXsdConteudoList first,
 * either with FillDetails from a search or with AdjustHierarchyForSaving from a change set.
 * ValidaXml then builds an XmlSchemaSet from every child's Conteudo text and reads the input
 * through a validating reader, which throws on the first error. On save, CreateMetaDataMaps
 * supplies the column mapping, and both transaction hooks pass inserted or updated entities to
 * ETL.InsereDadosETL. OnAfterAdd gives a new entity a fresh Guid key and schema version 2.00, and
 * the nested state-rule class holds per-column visual state for the child rows.
 */
namespace Beltaro.MID6601.BO.MidXsdDS {
        using System;
        using System.ComponentModel;
        using System.ComponentModel.DataAnnotations;
        using System.ServiceModel.DomainServices.Hosting;
        using System.ServiceModel.DomainServices.Server;
        using System.Xml.Serialization;
        using System.Linq;
        using Beltaro.Data;
        using Beltaro.MID6601.BO;
        using Beltaro.MID6601.BO.MidXsdDS;
        using Beltaro.Resources.Localization;
        using Beltaro.Tools;
        using System.Collections.Generic;



        using System.Runtime.Serialization;



        /// <summary>
        /// Entity keyed by the Guid IdXsd, with a composed list of MidXsdConteudo children.
        /// IsReference=false on the DataContract means instances are serialized by value, not as
        /// shared object references. No code in this class reads the FunctionalPoint and
        /// BeltaroPublicationView strings; they are metadata for the Beltaro libraries.
        /// </summary>
        [Serializable()]
        [DataContract(IsReference=false, Name="MidXsd")]
        [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidXsdDSDomainService:LxStatusEtl];CompositionHierarchy[MidXsd,MidXsd.MidXsdConteudo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdXsd];ReadOnly[false];Entities[MID_XSD:IdXsd|MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_XSD];EdmParentEntityName[];IsIQueryable[true]")]
		[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="MID_XSD.ID_XSD", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
		public class MidXsd : Entity
        {

                
                            /// <summary>
                            /// Namespace that GetSchemaSet uses as the target namespace for a
                            /// schema document whose root declares no default xmlns.
                            /// </summary>
                            public const string __NAMESPACE_SEFAZ__ = "http://www.portalfiscal.inf.br/nfe";

                    #region [ Private Variables ]

                            /// <summary>
                            /// Backing fields for the data-member properties below. In this class
                            /// each one is written only through its property setter, which skips
                            /// validation and notifications when the new value equals the old one.
                            /// </summary>
                            private string _DescrProduto;

                            private string _DescrXsd;

                            private Int32 _IdProduto;

                            private System.Guid _IdXsd;

                            private System.Boolean _Inativo;

                            private Decimal _VersaoSchema;

                            /// <summary>
                            /// Separate copy of the key. The TemporaryIdXsd getter fills it lazily
                            /// from _IdXsd, and the IdXsd setter never updates it.
                            /// </summary>
                            private System.Guid _TemporaryIdXsd;


                            /// <summary>
                            /// Child rows. This field can hold null, a List or an array: the getter
                            /// replaces null with an empty List, FillDetails stores an array, and
                            /// AdjustHierarchyForSaving stores a List.
                            /// </summary>
                            private IEnumerable<MidXsdConteudo> _MidXsdConteudoList;


                            /// <summary>
                            /// Per-property visual state results. They stay null until something
                            /// assigns them through the matching StateRule property, because no
                            /// code in this class creates them.
                            /// </summary>
                            private VisualStateRule _DescrProdutoStateRule;

                            private VisualStateRule _DescrXsdStateRule;

                            private VisualStateRule _IdProdutoStateRule;

                            private VisualStateRule _IdXsdStateRule;

                            private VisualStateRule _InativoStateRule;

                            private VisualStateRule _VersaoSchemaStateRule;

                            /// <summary>
                            /// Created on the first read of MidXsdConteudoListStateRule and reused
                            /// after that, so all callers share one instance per entity.
                            /// </summary>
                            private MidXsd.MidXsdConteudoVisualStateRule _MidXsdConteudoListStateRule;

                    #endregion

            

            #region [ Public Functions ]
            
                        /// <summary>
                        /// Validates an XML string against the schemas in MidXsdConteudoList, so
                        /// the list must be loaded first, for example by FillDetails. If it is not
                        /// loaded, the getter returns an empty list and the schema set is empty. A
                        /// new set is built on every call, so each Conteudo is parsed again every
                        /// time.
                        /// </summary>
                        public void ValidaXml(String xml)
                        {
                            var schemaSet = this.GetSchemaSet();
                            // The built set goes to the private overload, which does the reading
                            // and throws on the first problem. This public method adds no handling
                            // of its own around it.
                            this.ValidaXml(xml, schemaSet);
                        }
                        private System.Xml.Schema.XmlSchemaSet GetSchemaSet()
                        {
                            // Schemas from all children go into one set. The validating reader
                            // then checks each element against whichever added schema declares
                            // that element's namespace.
                            var schemaSet = new System.Xml.Schema.XmlSchemaSet();

                            // Each Conteudo must be a complete schema document as text. A null
                            // Conteudo makes the StringReader constructor throw
                            // ArgumentNullException, and malformed text makes XElement.Load throw
                            // before anything is added to the set.
                            foreach (string conteudoXMLString in this.MidXsdConteudoList.Select(x => x.Conteudo))
                            {
                                // This reader is kept unread while the namespace is found below,
                                // so the XmlReader created from it later starts at the first
                                // character of the schema text.
                                var txtRead = new System.IO.StringReader(conteudoXMLString);

                                using (txtRead)
                                {
                                    // The text is parsed a first time through a second
                                    // StringReader, only to inspect the root element's namespace
                                    // declarations. The schema set then reads it again from
                                    // txtRead.
                                    var doc = System.Xml.Linq.XElement.Load(new System.IO.StringReader(conteudoXMLString));

                                    // GetDefaultNamespace gives the namespace bound by an
                                    // unprefixed xmlns on the root, or an empty name when the root
                                    // declares none.
                                    var defaultNamespace = doc.GetDefaultNamespace().NamespaceName;
                                    // A root with no default xmlns is registered under
                                    // __NAMESPACE_SEFAZ__.
                                    if (string.IsNullOrEmpty(defaultNamespace))
                                        defaultNamespace = __NAMESPACE_SEFAZ__;
                                    
                                    // A root whose default namespace is the XML Schema namespace
                                    // itself, meaning its xs elements are written without a
                                    // prefix, is registered under the XML digital signature
                                    // namespace instead.
                                    if (defaultNamespace.Equals("http://www.w3.org/2001/XMLSchema"))
                                        defaultNamespace = "http://www.w3.org/2000/09/xmldsig#";

                                    // This reader is built over the untouched txtRead, so it sees
                                    // the whole schema document from the start.
                                    var reader = System.Xml.XmlReader.Create(txtRead);

                                    // A non-null namespace passed to Add is used as the schema's
                                    // target namespace. If the document's own targetNamespace
                                    // attribute differs, Add throws XmlSchemaException. The
                                    // substitutions above therefore have to agree with the stored
                                    // schemas' targetNamespace values.
                                    schemaSet.Add(defaultNamespace, reader);

                                    txtRead.Dispose();
                                }
                            }

                            // The set holds one entry per child whose Conteudo loaded and added
                            // without error. An empty child list gives an empty set.
                            return schemaSet;
                        }
                        /// <summary>
                        /// Reads the whole input with a validating reader and returns nothing. No
                        /// ValidationEventHandler is attached, so the reader throws
                        /// XmlSchemaValidationException on the first schema error instead of
                        /// collecting errors. The method returns normally only for a well-formed
                        /// document that raised no such error.
                        /// </summary>
                        private void ValidaXml(String xml, System.Xml.Schema.XmlSchemaSet schemaSet)
                        {
				            // A null or empty string is rejected before any reader is created.
				            // Whitespace-only text passes this check and later fails in the load
				            // as an XmlException for a missing root element.
				            if (String.IsNullOrEmpty(xml)) throw new ArgumentException("O XML de consulta está vazio.");

                            var strSchemaErrors = new System.Text.StringBuilder();

                            // Validation runs while the document is read, not as a separate step
                            // after loading.
                            var xmlrsettings = new System.Xml.XmlReaderSettings();
                            xmlrsettings.Schemas = schemaSet;
                            // With these default flags, validation warnings are not reported. An
                            // element in a namespace that no added schema covers only produces a
                            // warning, so that content is checked for well-formedness alone.
                            xmlrsettings.ValidationType = System.Xml.ValidationType.Schema;
                                
                            System.Xml.XmlReader reader = null;
                            System.IO.MemoryStream stream = null;
                            try
                            {
                                // The string is encoded as UTF-8 bytes without a byte-order mark
                                // and read from memory. The reader works out the encoding from
                                // those bytes and from any XML declaration at the start.
                                stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));
                                // The settings object is applied here, so schemaSet must be
                                // complete before this call.
                                reader = System.Xml.XmlReader.Create(stream, xmlrsettings);

                                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                                // Loading into an XmlDocument drives the reader through every node
                                // of the input, so the whole document is validated. The resulting
                                // document is discarded.
                                doc.Load(reader);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                            finally
                            {
                                // Runs whether loading succeeded or threw, releasing the memory
                                // stream and then the reader.
                                if (stream != null)
                                {
                                    stream.Close();
                                    stream.Dispose();
                                    stream = null;
                                }

                                if (reader != null)
                                {
                                    reader.Close();
                                    reader = null;
                                }
                            }
                        }



                        /// <summary>
                        /// This function was created to populate MidXsdConteudoList property
                        /// </summary>
                        /// <param name="context">Domain Service</param>
                        /// <param name="serializedEntitySearch">
                        /// A string in XML format that specifies the query criteria for loading MidXsdConteudo the details. 
                        /// This parameter is serialized with the [Beltaro.Data.Filter.FilterOperator.Equal] operator based 
                        /// on the external filters set on the view model.
                        ///  The Filter in XML can be serialized on the client-side using helper functions found in 
                        /// [Beltaro.Resources.Localization.State] class. You may also create a XML Filter with [Beltaro.Data.Filter.EntityFilter] on the server side
                        /// and serialize it using Beltaro.Tools.StringHelper.XmlSerialize;
                        /// </param>
                        public virtual void FillDetails(MidXsdDSDomainService context, string serializedEntitySearch = null)
                        {

                            // The service result is filtered to rows whose IdXsd equals this
                            // entity's key and copied into an array, which replaces the previous
                            // list instead of merging with it. With a null search string the
                            // service receives null, and the filter still keeps only this entity's
                            // children. Because the array is always a new reference, the setter
                            // always raises PropertyChanged.
                            this.MidXsdConteudoList = context.GetMidXsdConteudoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdXsd == IdXsd).ToArray();
                        }
                   
                        /// <summary>
                        /// This function Adjust the hierarchy for saving before to invoking, Insert, Update and Delete functions in Domain Service
                        /// </summary>
                        /// <param name="entity">The entity that will invoke Insert, Update and Delete function of the child entities</param>
                        /// <param name="changeSet">The Change Set Instance that contains the shared objects between the entities modified</param>
                        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
                        {
                            // Reports whether this entity and its children were linked here. The
                            // caller receives false whenever nothing was changed.
                            var isChanged = false;

                            // Selects change-set entries for MidXsdConteudo children whose IdXsd
                            // matches this key but which arrived with no MidXsd reference and no
                            // association data in either direction. Entries with any association
                            // already set are left alone.
                            var changeSetEntriesNoAssoc = changeSet.ChangeSetEntries.Where(e =>
                                e.Entity is Beltaro.MID6601.BO.MidXsdDS.MidXsdConteudo &&
                                ((Beltaro.MID6601.BO.MidXsdDS.MidXsdConteudo)e.Entity).MidXsd == null &&
                                e.Associations == null && e.OriginalAssociations == null &&
                                ((Beltaro.MID6601.BO.MidXsdDS.MidXsdConteudo)e.Entity).IdXsd == this.IdXsd).ToList();

                            // Linking happens only when orphan children exist and this entity has
                            // no children loaded. If it already holds one or more, nothing is
                            // touched and false is returned, even when orphans exist.
                            if (changeSetEntriesNoAssoc.Count > 0 && this.MidXsdConteudoList.Count() == 0)
                            {
                                // The orphan children become this entity's list, in the order they
                                // appear in the change set.
                                this.MidXsdConteudoList = changeSetEntriesNoAssoc.Select(e => (Beltaro.MID6601.BO.MidXsdDS.MidXsdConteudo)e.Entity).ToList();
                                var changeSetEntryIndexList = new List<int>();
                                // Position of this entity's own entry, stored in each child's
                                // association. IndexOf returns -1 if entity is not in
                                // ChangeSetEntries.
                                var changeSetEntryMe = changeSet.ChangeSetEntries.IndexOf(entity);

                                // Each child is linked by object reference (MidXsd) and by
                                // change-set index under the association name MidXsd. For example,
                                // a parent at index 0 with children at 3 and 5 gives each child
                                // MidXsd → [0] and the parent MidXsdConteudoList → [3, 5].
                                foreach (var changeSetEntryNoAssoc in changeSetEntriesNoAssoc)
                                {
                                    changeSetEntryIndexList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntryNoAssoc));
                                    ((Beltaro.MID6601.BO.MidXsdDS.MidXsdConteudo)changeSetEntryNoAssoc.Entity).MidXsd = this;
                                    // The filter already required Associations to be null for
                                    // these entries, so a fresh dictionary replaces nothing.
                                    changeSetEntryNoAssoc.Associations = new Dictionary<string, int[]>();
                                    changeSetEntryNoAssoc.Associations.Add("MidXsd", new int[] { changeSetEntryMe });
                                }
                                isChanged = true;
                                
                                // An existing dictionary on the parent is kept. Dictionary.Add
                                // throws ArgumentException if it already has a MidXsdConteudoList
                                // key.
                                if(entity.Associations == null)
                                    entity.Associations = new Dictionary<string, int[]>();
                                entity.Associations.Add("MidXsdConteudoList", changeSetEntryIndexList.ToArray());
                            }

                            return isChanged;
                        }
                    #endregion

            #region [ Validate Rules ]

                        /// <summary>
                        /// Parameters: Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.MPRODUTO.DESCR_PRODUTO]
                        /// </summary>        
                        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidXsdDS#IQueryable", EdmKey="MID_XSD.MPRODUTO.DESCR_PRODUTO")]
                        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescrProduto")]
                        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
                        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
                        [Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.MPRODUTO.DESCR_PRODUTO]")]
                        [Beltaro.Tools.BeltaroStringLength(90)]
                        [global::System.Xml.Serialization.XmlAttribute()]
		                [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descrição do XSD ", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
                        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                        public string DescrProduto
                        {
                            get
                            {
				                return _DescrProduto;
                            }
                            set
                            {		
                                // Assigning the current value does nothing. Otherwise
                                // ValidateProperty runs before the field changes, so if it throws,
                                // the old value stays and no notification is raised; the changing
                                // and changed notifications then bracket the assignment.
                                if (this._DescrProduto != value)
                                {
                                    this.ValidateProperty("DescrProduto", value);  
                                    this.RaiseDataMemberChanging("DescrProduto");
                                    this._DescrProduto = value;

                                    this.RaiseDataMemberChanged("DescrProduto");
                                }
                            }
                        }
        
                        /// <summary>
                        /// Parameters: Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.DESCR_XSD]
                        /// </summary>        
                        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descrição do Schema", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
                        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_XSD.DESCR_XSD")]
                        [Beltaro.Tools.BeltaroStringLength(90)]
                        [global::System.Xml.Serialization.XmlAttribute()]
                        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescrXsd")]
                        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
                        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
                        [Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.DESCR_XSD]")]
                        public string DescrXsd
                        {
                            get
                            {
				                return _DescrXsd;
                            }
                            set
                            {		
                                // Same guarded sequence as DescrProduto: validate, raise changing,
                                // store, raise changed. An unchanged value skips all four steps.
                                if (this._DescrXsd != value)
                                {
                                    this.ValidateProperty("DescrXsd", value);  
                                    this.RaiseDataMemberChanging("DescrXsd");
                                    this._DescrXsd = value;

                                    this.RaiseDataMemberChanged("DescrXsd");
                                }
                            }
                        }
        
                        /// <summary>
                        /// Parameters: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.MPRODUTO.ID_PRODUTO]
                        /// </summary>        
                        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.MPRODUTO.ID_PRODUTO]")]
                        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidXsdDS#IQueryable", EdmKey="MID_XSD.MPRODUTO.ID_PRODUTO")]
                        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdProduto")]
                        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
                        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
                        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		                [global::System.Xml.Serialization.XmlAttribute()]
                        public Int32 IdProduto
                        {
                            get
                            {
				                return _IdProduto;
                            }
                            set
                            {		
                                // CreateMetaDataMaps maps IdProduto as the foreign key into
                                // MID_PRODUTO. This setter touches only this field, so
                                // DescrProduto is not refreshed when the product id changes.
                                if (this._IdProduto != value)
                                {
                                    this.ValidateProperty("IdProduto", value);  
                                    this.RaiseDataMemberChanging("IdProduto");
                                    this._IdProduto = value;

                                    this.RaiseDataMemberChanged("IdProduto");
                                }
                            }
                        }
        
                        /// <summary>
                        /// Parameters: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.ID_XSD]
                        /// </summary>        
                        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_XSD.ID_XSD")]
                        [global::System.Xml.Serialization.XmlAttribute()]
                        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdXsd")]
                        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
                        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
                        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Xsd", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
                        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
                        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.ID_XSD]")]
                        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                        public System.Guid IdXsd
                        {
                            get
                            {
				                return _IdXsd;
                            }
                            set
                            {		
                                // IdXsd is the key, and OnAfterAdd sets it to a new Guid. Changing
                                // it here does not update TemporaryIdXsd once that copy has been
                                // filled, nor the IdXsd of children already in MidXsdConteudoList.
                                if (this._IdXsd != value)
                                {
                                    this.ValidateProperty("IdXsd", value);  
                                    this.RaiseDataMemberChanging("IdXsd");
                                    this._IdXsd = value;

                                    this.RaiseDataMemberChanged("IdXsd");
                                }
                            }
                        }
        
                        /// <summary>
                        /// Parameters: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.INATIVO]
                        /// </summary>        
                        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
                        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_XSD.INATIVO")]
                        [global::System.Xml.Serialization.XmlAttribute()]
                        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo")]
                        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
                        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
                        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.INATIVO]")]
                        public bool Inativo
                        {
                            get
                            {
				                return _Inativo;
                            }
                            set
                            {		
                                // Stored in the INATIVO column by the map in CreateMetaDataMaps.
                                // Because the set is guarded, assigning the same flag raises no
                                // notifications.
                                if (this._Inativo != value)
                                {
                                    this.ValidateProperty("Inativo", value);  
                                    this.RaiseDataMemberChanging("Inativo");
                                    this._Inativo = value;

                                    this.RaiseDataMemberChanged("Inativo");
                                }
                            }
                        }
        
                        /// <summary>
                        /// Parameters: Precision[1:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[#.##];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.VERSAO_SCHEMA]
                        /// </summary>        
                        [Beltaro.Tools.FunctionalPoint("Precision[1:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[#.##];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_XSD.VERSAO_SCHEMA]")]
                        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_XSD.VERSAO_SCHEMA")]
                        [global::System.Xml.Serialization.XmlAttribute()]
                        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VersaoSchema")]
                        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
                        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
                        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Versão Schema", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
                        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                        public Decimal VersaoSchema
                        {
                            get
                            {
				                return _VersaoSchema;
                            }
                            set
                            {		
                                // Decimal equality ignores scale. Setting 2.0m while 2.00m is
                                // stored counts as unchanged, so no validation or notification
                                // runs and the stored value keeps its two decimal places.
                                if (this._VersaoSchema != value)
                                {
                                    this.ValidateProperty("VersaoSchema", value);  
                                    this.RaiseDataMemberChanging("VersaoSchema");
                                    this._VersaoSchema = value;

                                    this.RaiseDataMemberChanged("VersaoSchema");
                                }
                            }
                        }

		/// <summary>
		/// Serialized under the data-member name EntityKeyLocalRelation instead of its own name,
		/// and hidden from generated fields.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "EntityKeyLocalRelation")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Xsd (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public System.Guid TemporaryIdXsd
        {
            get
            {
                // On a read while the copy is unset, it takes the current IdXsd. For example, if
                // OnAfterAdd set IdXsd to G and this getter is then read, it returns G and keeps G
                // even if IdXsd changes later. If IdXsd is itself still unset at that read, the
                // copy stays unset and is tried again on the next read.
                if (this._TemporaryIdXsd.IsNullOrEmpty())
                {
                    this._TemporaryIdXsd = this._IdXsd;
                }
					
                return _TemporaryIdXsd;
            }
            set
            {
                // Unlike the data-member setters, this runs no validation and raises no change
                // notification.
                if (this._TemporaryIdXsd != value)
                {
                    this._TemporaryIdXsd = value;
                }
            }
        }


		/// <summary>
		/// Composition together with Include makes the children travel with this entity and be
		/// submitted as part of its change set. The association joins each child's IdXsd to this
		/// entity's IdXsd. XmlIgnore keeps the list out of XML serialization, while DataMember
		/// keeps it in data-contract serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ServiceModel.DomainServices.Server.Include()]
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "MidXsdConteudoList")]
        [global::System.ComponentModel.DataAnnotations.Composition()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute(@"FK_MidXsd_MidXsdConteudo", "IdXsd", "IdXsd", IsForeignKey=false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public IEnumerable<MidXsdConteudo> MidXsdConteudoList
        {
            get
            {
                // Never returns null: a null field, whether initial or assigned, is replaced by an
                // empty List on read.
                if ((this._MidXsdConteudoList == null))
                {
                    this._MidXsdConteudoList = new System.Collections.Generic.List<MidXsdConteudo>();
                }
				return _MidXsdConteudoList;
            }
            set
            {
                // Compares by reference, so a new collection with the same items still raises a
                // notification. It uses RaisePropertyChanged, not the data-member changing and
                // changed pair that the scalar setters use.
                if ((this._MidXsdConteudoList != value))
                {
                    this._MidXsdConteudoList = value;
                    this.RaisePropertyChanged("MidXsdConteudoList");
                }
            }
        }
            #endregion
            
            #region [ Metadata Maps Function ]

                    /// <summary>
                    /// Extends the base maps with the column mapping for this view. The
                    /// MID6601.MID_XSD map is reused if the base list already has one, or created
                    /// otherwise, and five property entries are appended to it. DescrProduto gets
                    /// no entry in this map.
                    /// </summary>
                    public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
                    {
                    
                         EdmEntityMetaData entityMap;
                    
                         var maps = base.CreateMetaDataMaps();

                         // 1.Mapping Entity
                         entityMap = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_XSD").FirstOrDefault();

                         // FirstOrDefault yields null when the base list has no map for
                         // MID6601.MID_XSD. A new map is then built for the EDM type MID_XSD with
                         // CheckExistence false and added to the list returned below.
                         if (entityMap == null)
                         {
                              entityMap = new EdmEntityMetaData()
                              {
                                   CheckExistence = false,
                                   EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_XSD),
                                   QualifiedEntitySetName = "MID6601.MID_XSD"
                              };
                              maps.Add(entityMap);
                         }

    
                              // IdXsd is the only property marked as key. TargetKeyName is empty
                              // on this entry and on the foreign-key entry, and left unset on the
                              // other three.
                              entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
                              { 
                              Source="IdXsd", Target="ID_XSD", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "MID6601.MID_XSD", 
                              RelationPropertyName = "MID_XSD"
                              });
                              entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
                              { 
                              Source="Inativo", Target="INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_XSD", 
                              RelationPropertyName = "MID_XSD"
                              });
                              entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
                              { 
                              Source="DescrXsd", Target="DESCR_XSD", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_XSD", 
                              RelationPropertyName = "MID_XSD"
                              });
                              entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
                              { 
                              Source="VersaoSchema", Target="VERSAO_SCHEMA", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_XSD", 
                              RelationPropertyName = "MID_XSD"
                              });
                              // The only entry aimed at the MID6601.MID_PRODUTO set. IsFK is true
                              // and the relation is MPRODUTO, so IdProduto is tied to ID_PRODUTO
                              // through that relation instead of being a plain MID_XSD column like
                              // the entries above.
                              entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
                              { 
                              Source="IdProduto", Target="ID_PRODUTO", TargetKeyName="", IsKey=false, IsFK=true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", 
                              RelationPropertyName = "MPRODUTO"
                              });
                         // The base maps plus the one for this view, which is either the reused
                         // one or the one added above.
                         return maps;
                    }
            #endregion



    
                #region [ OnTransactingContextChanges Functions ]
                        /// <summary>
                        /// This function is invoked after each Insert, Update and Delete operation performed on Domain Service
                        /// </summary>
                        /// <param name="context">Domain Service</param>
                        /// <param name="entities">Entities Modified in current operation</param>
                        public static void OnTransactingContextChanges(MidXsdDSDomainService context, ChangeSetEntry[] entities)
                        {

                            // Passes each inserted or updated entry to ETL.InsereDadosETL together
                            // with the domain service's EDM; delete entries are skipped. The as
                            // cast passes null for any entry whose entity is not a Data.Entity,
                            // and an empty array does nothing.
                            foreach(var entity in entities)
                            {
                                if(entity.Operation == DomainOperation.Insert || entity.Operation == DomainOperation.Update)
                                {
                                    Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(entity.Entity as Data.Entity, context.GetEDM());
                                }
                            }
                        }
                #endregion

                #region [ OnTransactingChanges functions ]
                        /// <summary>
                        /// This function is invoked before each Insert, Update and Delete operation performed on Domain Service
                        /// </summary>
                        /// <param name="context">Domain Service</param>
                        /// <param name="changeOperation">Database Operation</param>
                        public void OnTransactingChanges(MidXsdDSDomainService context, ChangeOperation changeOperation) 
                        {
                            // Runs the same ETL step for this entity alone, chosen by
                            // ChangeOperation instead of DomainOperation. Delete and any other
                            // operation do nothing.
                            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
                            {
                                Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
                            }
                        }
                #endregion
                
                #region [ OnAdded Function ]

                    /// <summary>
                    /// Default schema version for a new record. The value 2.00m keeps two decimal
                    /// places, and the #.## display format shows it as 2.
                    /// </summary>
                    public void OnAdded()
                    {     
                        this.VersaoSchema = 2.00m;
                    }
                
                #endregion

                #region [ OnAfterAdd Function ]

                    public void OnAfterAdd()
                    {
                        // The key is assigned first, then OnAdded sets the defaults. Both values
                        // go through the property setters, so each one is validated and raises
                        // changing and changed notifications.
                        this.IdXsd = System.Guid.NewGuid();        
                    
                        // Invokes the OnAdded Function as soon as possible.
                        this.OnAdded();
                    }

                #endregion

                #region [ OnBeforeDelete Function ]

                    public void OnBeforeDelete()
                    {
                    }

                #endregion


            #region [ Child Rules State ]
  
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property MidXsdConteudoList.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
					[global::System.Runtime.Serialization.IgnoreDataMember]
					public MidXsdConteudoVisualStateRule MidXsdConteudoListStateRule
					{
						// After the first read this never returns null. The property has no
						// setter, so callers change the child-state properties on the shared
						// instance instead of replacing it.
						get
						{
							if (_MidXsdConteudoListStateRule == null)
							{
								_MidXsdConteudoListStateRule = new MidXsdConteudoVisualStateRule();
							}
							
							return _MidXsdConteudoListStateRule;
						}
					}

                    /// <summary>
                    /// Represents the entity instance result rule.
                    /// </summary>
                    public class MidXsdConteudoVisualStateRule : INotifyPropertyChanged 
                    {
                        /// <summary>
                        /// Event listener handler for properties nofication. (PropertyChanged)
                        /// </summary>
                        private event PropertyChangedEventHandler PropertyChangedEvent;
                    
                        /// <summary>
                        /// Per-column visual state for MidXsdConteudo rows: All, plus one slot for
                        /// each child property. Every slot starts null and is announced through
                        /// PropertyChanged when replaced.
                        /// </summary>
                        private VisualStateRule _All;
                        private VisualStateRule _Conteudo;
                        private VisualStateRule _IdXsd;
                        private VisualStateRule _IdXsdConteudo;
                        private VisualStateRule _NomeArquivo;

                        /// <summary>
                        /// Event that is raised when a property has been changed.
                        /// </summary>
                        public event PropertyChangedEventHandler PropertyChanged 
                        {
                            // Subscribes without a lock. It reads the current delegate, builds the
                            // combined one, and swaps it in with CompareExchange only if the field
                            // still holds what was read. If another thread replaced the delegate
                            // in between, the loop goes round again with the newer value.
                            add 
                            {
                                PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                                PropertyChangedEventHandler eventDelegate;
                                do 
                                {
                                    eventDelegate = propertyChangedEventHandler;
                                    PropertyChangedEventHandler newEventDelegate = (PropertyChangedEventHandler)System.Delegate.Combine(eventDelegate, value);
                                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, newEventDelegate, eventDelegate);
                                } 
                                while ((object)propertyChangedEventHandler != (object)eventDelegate);
                            }
                            // Removal uses the same compare-and-retry loop with Delegate.Remove.
                            // Removing a handler that was never added leaves the delegate as it
                            // was, and without interference the loop ends after one pass.
                            remove 
                            {
                                PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                                PropertyChangedEventHandler eventDelegate;
                                do 
                                {
                                    eventDelegate = propertyChangedEventHandler;
                                    PropertyChangedEventHandler newEventDelegate = (PropertyChangedEventHandler)System.Delegate.Remove(eventDelegate, value);
                                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, newEventDelegate, eventDelegate);
                                } 
                                while ((object)propertyChangedEventHandler != (object)eventDelegate);
                            }
                        }
                    
                        /// <summary>
                        /// Raises event PropertyChanged.
                        /// </summary>
                        /// <param name="e">Event arguments.</param>
                        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
                        {
                            // Does nothing when no handler is subscribed. IsNull is an extension
                            // method, so it can be called on a null delegate field without
                            // dereferencing it.
                            if (!this.PropertyChangedEvent.IsNull())
                            {
                                PropertyChangedEvent(this, e);
                            }
                        }
                    
                        /// <summary>
                        /// Raises event PropertyChanged with a specific property.
                        /// </summary>
                        /// <param name="propertyName">Specific property to be notified.</param>
                        protected void RaisePropertyChanged(string propertyName)
                        {
                            // Builds new event arguments on each call, naming the property that
                            // changed.
                            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
                        }
                    
                
                        /// <summary>
                        /// <p>Gets or sets the All.</p>
                        /// <p>Parameters: null</p>
                        /// </summary>
                        [global::System.Xml.Serialization.XmlIgnore()]
                        [global::System.Runtime.Serialization.IgnoreDataMember]
                        public VisualStateRule All
                        {
                            get
                            {
                                return _All;
                            }
                            set
                            {
					            // The != operator on VisualStateRule decides whether anything
					            // changed. Only a differing value is stored and announced under
					            // the name All.
					            if (this._All != value)
					            {
						            this._All = value;
						            this.RaisePropertyChanged("All");
					            }
                            }
                        }
						
                        /// <summary>
						/// <p>Gets or sets the Conteudo.</p>
                        /// <p>Parameters: null</p>
                        /// </summary>
                        [global::System.Xml.Serialization.XmlIgnore()]
						[global::System.Runtime.Serialization.IgnoreDataMember]
						public VisualStateRule Conteudo
						{
							get
							{
								return _Conteudo;
							}
							set
							{
					            // Same compare, store and notify sequence, announced under the
					            // name Conteudo.
					            if (this._Conteudo != value)
					            {
						            this._Conteudo = value;
						            this.RaisePropertyChanged("Conteudo");
					            }
							}
						}
                
                        /// <summary>
						/// <p>Gets or sets the IdXsd.</p>
                        /// <p>Parameters: null</p>
                        /// </summary>
                        [global::System.Xml.Serialization.XmlIgnore()]
						[global::System.Runtime.Serialization.IgnoreDataMember]
						public VisualStateRule IdXsd
						{
							get
							{
								return _IdXsd;
							}
							set
							{
					            // Same sequence, for the child's IdXsd column. It is unrelated to
					            // the IdXsd key of the outer entity.
					            if (this._IdXsd != value)
					            {
						            this._IdXsd = value;
						            this.RaisePropertyChanged("IdXsd");
					            }
							}
						}
                
                        /// <summary>
						/// <p>Gets or sets the IdXsdConteudo.</p>
                        /// <p>Parameters: null</p>
                        /// </summary>
                        [global::System.Xml.Serialization.XmlIgnore()]
						[global::System.Runtime.Serialization.IgnoreDataMember]
						public VisualStateRule IdXsdConteudo
						{
							get
							{
								return _IdXsdConteudo;
							}
							set
							{
					            // Same sequence, announced under the name IdXsdConteudo.
					            if (this._IdXsdConteudo != value)
					            {
						            this._IdXsdConteudo = value;
						            this.RaisePropertyChanged("IdXsdConteudo");
					            }
							}
						}
                
                        /// <summary>
						/// <p>Gets or sets the NomeArquivo.</p>
                        /// <p>Parameters: null</p>
                        /// </summary>
                        [global::System.Xml.Serialization.XmlIgnore()]
						[global::System.Runtime.Serialization.IgnoreDataMember]
						public VisualStateRule NomeArquivo
						{
							get
							{
								return _NomeArquivo;
							}
							set
							{
					            // Same sequence, announced under the name NomeArquivo. Like the
					            // other slots, it holds null until the first assignment.
					            if (this._NomeArquivo != value)
					            {
						            this._NomeArquivo = value;
						            this.RaisePropertyChanged("NomeArquivo");
					            }
							}
						}
                        
                   }
            #endregion
            

            #region [ Rules State ]
                
                    
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property DescrProduto.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
                    [global::System.Runtime.Serialization.IgnoreDataMember]
                    public VisualStateRule DescrProdutoStateRule
                    {
                        get
                        {
                            return _DescrProdutoStateRule;
                        }
                        set
                        {
							// These state-rule properties can be null, unlike
							// MidXsdConteudoListStateRule, because nothing here creates them. A
							// new value is announced with RaisePropertyChanged under the
							// property's own name, for example DescrProdutoStateRule.
							if (this._DescrProdutoStateRule != value)
							{
								this._DescrProdutoStateRule = value;
								this.RaisePropertyChanged("DescrProdutoStateRule");
							}
                        }
                    }
        
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property DescrXsd.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
                    [global::System.Runtime.Serialization.IgnoreDataMember]
                    public VisualStateRule DescrXsdStateRule
                    {
                        get
                        {
                            return _DescrXsdStateRule;
                        }
                        set
                        {
							if (this._DescrXsdStateRule != value)
							{
								this._DescrXsdStateRule = value;
								this.RaisePropertyChanged("DescrXsdStateRule");
							}
                        }
                    }
        
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property IdProduto.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
                    [global::System.Runtime.Serialization.IgnoreDataMember]
                    public VisualStateRule IdProdutoStateRule
                    {
                        get
                        {
                            return _IdProdutoStateRule;
                        }
                        set
                        {
							if (this._IdProdutoStateRule != value)
							{
								this._IdProdutoStateRule = value;
								this.RaisePropertyChanged("IdProdutoStateRule");
							}
                        }
                    }
        
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property IdXsd.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
                    [global::System.Runtime.Serialization.IgnoreDataMember]
                    public VisualStateRule IdXsdStateRule
                    {
                        get
                        {
                            return _IdXsdStateRule;
                        }
                        set
                        {
							// Same pattern for the key column's visual state. It does not affect
							// the IdXsd value or TemporaryIdXsd.
							if (this._IdXsdStateRule != value)
							{
								this._IdXsdStateRule = value;
								this.RaisePropertyChanged("IdXsdStateRule");
							}
                        }
                    }
        
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property Inativo.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
                    [global::System.Runtime.Serialization.IgnoreDataMember]
                    public VisualStateRule InativoStateRule
                    {
                        get
                        {
                            return _InativoStateRule;
                        }
                        set
                        {
							if (this._InativoStateRule != value)
							{
								this._InativoStateRule = value;
								this.RaisePropertyChanged("InativoStateRule");
							}
                        }
                    }
        
                    /// <summary>
                    /// Returns a VisualStateRule object that contains the result of the following entity 
					/// instance rules for the property VersaoSchema.
                    /// </summary>
                    [global::System.Xml.Serialization.XmlIgnore()]
                    [global::System.Runtime.Serialization.IgnoreDataMember]
                    public VisualStateRule VersaoSchemaStateRule
                    {
                        get
                        {
                            return _VersaoSchemaStateRule;
                        }
                        set
                        {
							if (this._VersaoSchemaStateRule != value)
							{
								this._VersaoSchemaStateRule = value;
								this.RaisePropertyChanged("VersaoSchemaStateRule");
							}
                        }
                    }
        
                    #region [ BusinessControl ]

				            /// <summary>
				            /// Ignore Attribute
				            /// Returns the IBusinessContextControl Instance
				            /// </summary>
				            [global::System.Xml.Serialization.XmlIgnore()]
				            [global::System.Runtime.Serialization.IgnoreDataMember]
                            public IBusinessContextControl BusinessControl
				            {
					            get 
					            {
						            // Always returns null, so any caller reading BusinessControl
						            // from this entity gets no context control.
						            return null;
					            }
				            }
		            #endregion
            #endregion
        }
}
