/*
 * Holds one scheduling row of a client configuration: an application code, a communication URL and
 * a scheduled date, tied to a parent MidClientConfig through IdClientConfig. Column setters
 * validate and raise changing and changed notifications only when the value really differs, and
 * CreateMetaDataMaps pairs each property with its database column. When a row is added, OnAfterAdd
 * gives it a new key and then calls OnAdded, which copies the code and URL from the parent's
 * latest schedule and sets today's date. On insert or update, OnSavingChanges logs the operation,
 * rejects past or repeated dates and probes the URL twice over HTTP. OnTransactingChanges then
 * passes the row to the ETL step inside the transaction, and OnSearching sorts query results
 * newest date first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.EDM;
using System.Net;
using System.Web.Security;
using Beltaro.TCS0101.BO.TcsAutorizacao;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
	
	
	/// <summary>
    /// No MetaData. Class generate from table MID_CLIENT_CONFIG_AGENDA
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Agendamento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdClientConfigAgenda];ReadOnly[false];Entities[MID_CLIENT_CONFIG_AGENDA:IdClientConfigAgenda];SubQueryInfo[Select 1 From MID_CLIENT_CONFIG_AGENDA as #Alias#  where #Alias#.MCLIENT_CONFIG.ID_CLIENT_CONFIG == #ParentAlias#.ID_CLIENT_CONFIG];EdmEntityName[MID_CLIENT_CONFIG_AGENDA];EdmParentEntityName[MID_CLIENT_CONFIG];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "MID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_AGENDA", IsUpdatable =  false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[System.Runtime.Serialization.DataContract(IsReference = false, Name = "MidClientConfigAgenda")]
	public class MidClientConfigAgenda : Beltaro.Data.Entity
	{

		#region Private Variables

		private string _CodigoAplicacao;
		private DateTime _DataAgendamento;
		private System.Guid _IdClientConfig;
		private System.Guid _IdClientConfigAgenda;
		private System.Guid _IdClientConfigFk;
		private string _UrlComunicacao;
		/// <summary>
		/// Starts as Guid.Empty. The TemporaryIdClientConfigAgenda getter fills it from the real
		/// key on first read, and after that it keeps whatever value it holds.
		/// </summary>
		private System.Guid _TemporaryIdClientConfigAgenda;
		/// <summary>
		/// Parent reference. Unlike the column fields, it is not validated and does not go through
		/// the data-member changing and changed events.
		/// </summary>
		private MidClientConfig _MidClientConfig;
		/// <summary>
		/// These visual state rule fields are only reached through the StateRule properties. Those
		/// properties are marked to be ignored by both XML and data-contract serialization, so
		/// these values are never sent with the entity.
		/// </summary>
		private VisualStateRule _CodigoAplicacaoStateRule;
		private VisualStateRule _DataAgendamentoStateRule;
		private VisualStateRule _IdClientConfigStateRule;
		private VisualStateRule _IdClientConfigAgendaStateRule;
		private VisualStateRule _IdClientConfigFkStateRule;
		private VisualStateRule _UrlComunicacaoStateRule;
		#endregion
		
		#region Private Functions
		#endregion

		#region Public Properties
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Código Aplicação", Description =  "", Order =  1, AutoGenerateField =  true, GroupName =  "", ResourceType =  null)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember(IsRequired =  true, Name =  "CodigoAplicacao", EmitDefaultValue =  true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage =  "RequiredMessage", ForceAlways =  false)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_AGENDA.CODIGO_APLICACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_AGENDA.CODIGO_APLICACAO")]
        public string CodigoAplicacao
		{
			get
			{
				return _CodigoAplicacao;
			}
			set
			{
				// The equality check comes first, so assigning the current value skips validation
				// and both notifications. Every column setter below follows this same pattern.
				if( _CodigoAplicacao != value )
				{
					// ValidateProperty receives the candidate value while the field still holds
					// the old one. The changing event then fires before the assignment and the
					// changed event after it, so listeners see the old value and then the new one.
					ValidateProperty("CodigoAplicacao", value);
					RaiseDataMemberChanging("CodigoAplicacao");
					_CodigoAplicacao = value;
					RaiseDataMemberChanged("CodigoAplicacao");
				}
			}
		}
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Agendamento", Description =  "", Order =  2, AutoGenerateField =  true, GroupName =  "", ResourceType =  null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired =  true, Name =  "DataAgendamento", EmitDefaultValue =  true)]
        [BeltaroRequired(ErrorMessage =  "RequiredMessage", ForceAlways =  false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_AGENDA.DATA_AGENDAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_AGENDA.DATA_AGENDAMENTO")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public DateTime DataAgendamento
		{
			get
			{
				return _DataAgendamento;
			}
			set
			{
				// DateTime comparison includes the time of day, so the same date with a different
				// time counts as a change and raises the notifications.
				if( _DataAgendamento != value )
				{
					ValidateProperty("DataAgendamento", value);
					RaiseDataMemberChanging("DataAgendamento");
					_DataAgendamento = value;
					RaiseDataMemberChanged("DataAgendamento");
				}
			}
		}
		[System.Runtime.Serialization.DataMember(IsRequired =  true, Name =  "IdClientConfig", EmitDefaultValue =  true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Id Client Config", Description =  "", Order =  2, AutoGenerateField =  false, GroupName =  "", ResourceType =  null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage =  "RequiredMessage", ForceAlways =  false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_AGENDA.MCLIENT_CONFIG.ID_CLIENT_CONFIG]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_AGENDA.MCLIENT_CONFIG.ID_CLIENT_CONFIG")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Guid IdClientConfig
		{
			get
			{
				return _IdClientConfig;
			}
			set
			{
				if( _IdClientConfig != value )
				{
					ValidateProperty("IdClientConfig", value);
					RaiseDataMemberChanging("IdClientConfig");
					_IdClientConfig = value;
					RaiseDataMemberChanged("IdClientConfig");
				}
			}
		}
		/// <summary>
		/// This is the primary key. Its metadata marks it as an automatic sequence, and OnAfterAdd
		/// fills it with a new Guid for rows created through the add flow.
		/// </summary>
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroRequired(ErrorMessage =  "RequiredMessage", ForceAlways =  false)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_AGENDA]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Id Client Config Agenda", Description =  "", Order =  3, AutoGenerateField =  false, GroupName =  "", ResourceType =  null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_AGENDA")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMember(IsRequired =  true, Name =  "IdClientConfigAgenda", EmitDefaultValue =  true)]
		public System.Guid IdClientConfigAgenda
		{
			get
			{
				return _IdClientConfigAgenda;
			}
			set
			{
				if( _IdClientConfigAgenda != value )
				{
					ValidateProperty("IdClientConfigAgenda", value);
					RaiseDataMemberChanging("IdClientConfigAgenda");
					_IdClientConfigAgenda = value;
					RaiseDataMemberChanged("IdClientConfigAgenda");
				}
			}
		}
		/// <summary>
		/// CreateMetaDataMaps maps this value to ID_CLIENT_CONFIG_FK with IsFK false. The
		/// foreign-key role for the parent belongs to IdClientConfig.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired =  true, Name =  "IdClientConfigFk", EmitDefaultValue =  true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_FK")]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Id Client Config Fk", Description =  "", Order =  4, AutoGenerateField =  false, GroupName =  "", ResourceType =  null)]
		[BeltaroRequired(ErrorMessage =  "RequiredMessage", ForceAlways =  false)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_FK]")]
		public System.Guid IdClientConfigFk
		{
			get
			{
				return _IdClientConfigFk;
			}
			set
			{
				if( _IdClientConfigFk != value )
				{
					ValidateProperty("IdClientConfigFk", value);
					RaiseDataMemberChanging("IdClientConfigFk");
					_IdClientConfigFk = value;
					RaiseDataMemberChanged("IdClientConfigFk");
				}
			}
		}
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Url Comunicação", Description =  "", Order =  6, AutoGenerateField =  true, GroupName =  "", ResourceType =  null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_AGENDA.URL_COMUNICACAO")]
		[System.Runtime.Serialization.DataMember(IsRequired =  true, Name =  "UrlComunicacao", EmitDefaultValue =  true)]
		[BeltaroRequired(ErrorMessage =  "RequiredMessage", ForceAlways =  false)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_AGENDA.URL_COMUNICACAO]")]
        [BeltaroStringLength(100)]
        public string UrlComunicacao
		{
			get
			{
				return _UrlComunicacao;
			}
			set
			{
				if( _UrlComunicacao != value )
				{
					ValidateProperty("UrlComunicacao", value);
					RaiseDataMemberChanging("UrlComunicacao");
					_UrlComunicacao = value;
					RaiseDataMemberChanged("UrlComunicacao");
				}
			}
		}
		
		//has If has MID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_AGENDA is null then use a Local PK reference to work in batch Insert 
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember(Name =  "EntityKeyLocalRelation", EmitDefaultValue =  true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name =  "Id Client Config Agenda (Tmp)", Description =  "Temporary Key", Order =  3, AutoGenerateField =  false, GroupName =  "", ResourceType =  null)]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Guid TemporaryIdClientConfigAgenda
		{
			// Example: a new row whose key is G returns G on its first read. It keeps returning G
			// even if IdClientConfigAgenda is later changed, because the field is no longer empty.
			get
			{
				// Inicializa a chave temporária ao retornar o valor na primeira vez
				if (_TemporaryIdClientConfigAgenda.IsNullOrEmpty())
					_TemporaryIdClientConfigAgenda = _IdClientConfigAgenda;
				return _TemporaryIdClientConfigAgenda;
			}
			set
			{
				// This setter has no validation and no notification, so changing the temporary key
				// is invisible to change listeners.
				if (_TemporaryIdClientConfigAgenda != value)
				
					_TemporaryIdClientConfigAgenda = value;
					
			}
		}

		/// <summary>
		/// The association links IdClientConfig on both sides to the parent entity. Include makes
		/// the parent travel with this entity when it is returned.
		/// </summary>
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidClientConfig_MidClientConfigAgenda", "IdClientConfig", "IdClientConfig", IsForeignKey =  true)]
		[System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
		[System.Runtime.Serialization.DataMember(Name =  "MidClientConfig", EmitDefaultValue =  true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Include()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField =  false)]
		public MidClientConfig MidClientConfig
		{
			get { return _MidClientConfig; }
			set
			{
				// The comparison is by reference. Only a PropertyChanged event is raised, while
				// the column properties go through ValidateProperty and the data-member events.
				if( _MidClientConfig != value )
				{
					_MidClientConfig = value;
					RaisePropertyChanged("MidClientConfig");
				}
			}
		}
		#endregion

        /// <summary>
        /// Builds on the base list: it finds or creates the entry for this entity set, then appends
        /// one property map per mapped property, pairing each .NET property with its column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EdmEntityMetaDataItem;

            List<EdmEntityMetaData> _EdmMetaDataMaps = base.CreateMetaDataMaps();
            // The lookup uses the qualified set name, so an entry the base already supplied is
            // reused and extended instead of being added a second time.
            EdmEntityMetaDataItem = _EdmMetaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CLIENT_CONFIG_AGENDA").FirstOrDefault();
            if (EdmEntityMetaDataItem == null)
            {
                // CheckExistence is false, and the entry points at the generated EDM type for the
                // table.
                EdmEntityMetaDataItem = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA),
                    QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_AGENDA"
                };

                _EdmMetaDataMaps.Add(EdmEntityMetaDataItem);
                                             
            }
            EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UrlComunicacao",Target = "URL_COMUNICACAO",
                                                                            IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_AGENDA", RelationPropertyName = "MID_CLIENT_CONFIG_AGENDA" });
            EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoAplicacao",Target = "CODIGO_APLICACAO",
                                                                            IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_AGENDA", RelationPropertyName = "MID_CLIENT_CONFIG_AGENDA" });
            EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAgendamento",Target = "DATA_AGENDAMENTO",
                                                                            IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_AGENDA", RelationPropertyName = "MID_CLIENT_CONFIG_AGENDA" });
            EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdClientConfigFk",Target = "ID_CLIENT_CONFIG_FK",
                                                                            IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_AGENDA", RelationPropertyName = "MID_CLIENT_CONFIG_AGENDA" });
            // Only the agenda key is marked IsKey. Its empty TargetKeyName matches the entry for
            // IdClientConfig below.
            EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdClientConfigAgenda",Target = "ID_CLIENT_CONFIG_AGENDA",TargetKeyName="",
                                                                            IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_AGENDA", RelationPropertyName = "MID_CLIENT_CONFIG_AGENDA" });
            // This map points at the parent set MID_CLIENT_CONFIG through the relation
            // MCLIENT_CONFIG and is flagged IsFK. This is the same path used by the SubQueryInfo
            // and FilterDataKey of IdClientConfig.
            EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdClientConfig",Target = "ID_CLIENT_CONFIG",TargetKeyName="",
                                                                            IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG", RelationPropertyName = "MCLIENT_CONFIG" });
            
            return _EdmMetaDataMaps;
        }

		#region Regras de Validação
        /// <summary>
        /// Runs before a change is saved. All three operations are logged, but only inserts and
        /// updates are checked: date, duplicate date, URL syntax, a routes probe and an
        /// authentication probe, in that order. The first failure throws and stops the rest.
        /// </summary>
        public void OnSavingChanges(MidClienteConfigDSDomainService context, ChangeOperation changeOperation)
		{


            //Informações de Auditoria (MidLogRules)
            if (changeOperation.Equals(ChangeOperation.Insert) ||
                changeOperation.Equals(ChangeOperation.Delete) ||
                changeOperation.Equals(ChangeOperation.Update))
            {
                // The log call comes before every check below. It therefore runs even for an
                // insert or update that one of those checks then rejects.
                Beltaro.MID6601.BO.Classes.MidLogRules parMidLogRules = new Beltaro.MID6601.BO.Classes.MidLogRules();

                // The arguments are positional. Only the URL, date, application code and parent id
                // are filled, and the other slots are passed as null.
                parMidLogRules.GerarLog("MidClientConfigAgenda", changeOperation, null, null, null, null, null, null, null, this.UrlComunicacao, this.DataAgendamento, this.CodigoAplicacao, this.IdClientConfig, null, null, null);
            }

            if (changeOperation.Equals(ChangeOperation.Insert) || changeOperation.Equals(ChangeOperation.Update))
            {
                // DateTime.Today is midnight of the current local day. Example: today at 00:00 or
                // any later time passes, while yesterday at 23:59 throws.
                if (this.DataAgendamento < DateTime.Today) { throw new Exception("Data de Agendamento informada não pode ser menor que a data atual."); }
                // A match needs exact DateTime equality with another row from
                // context.GetJsonMidClientConfigAgenda(). Excluding rows that share this row's key
                // lets an update keep its own date without colliding with itself.
                if (context.GetJsonMidClientConfigAgenda().Where(x => x.DataAgendamento.Equals(this.DataAgendamento) && !x.IdClientConfigAgenda.Equals(this.IdClientConfigAgenda)).Count() > 0)
                {
                    throw new Exception("Já existe Agendamento para está data.");
                }

                Uri uriComunicacao;
                if (!Uri.TryCreate(this.UrlComunicacao, UriKind.Absolute, out uriComunicacao) ||
                    (uriComunicacao.Scheme != Uri.UriSchemeHttp && uriComunicacao.Scheme != Uri.UriSchemeHttps))
                {
                    throw new Exception("Url de Comunicação inválida.");
                }

                try
                {
                    WebClient webRequest = new WebClient();
                    webRequest.Headers[HttpRequestHeader.ContentType] = "application/json";
                    webRequest.UseDefaultCredentials = false;
                    var routes = this.UrlComunicacao.LastIndexOf("/").Equals(this.UrlComunicacao.Length - 1) ? "routes.axd" : "/routes.axd";

                    // The downloaded text is thrown away; only whether the request succeeds
                    // matters. Any exception, including an HTTP error status, is caught and
                    // replaced by the same generic message.
                    webRequest.DownloadString(this.UrlComunicacao + routes);

                }
                catch
                {
                    throw new Exception("Url de Comunicação inválida.");
                }
                try
                {
                    // The second probe calls the AuthenticateJson endpoint with a random
                    // applicationId and fixed placeholder credentials. If the call completes
                    // without an exception, the check passes.
                    WebClient webRequestTEst = new WebClient();
                    webRequestTEst.DownloadString(this.UrlComunicacao + (this.UrlComunicacao.EndsWith("/") ? "" : "/") + "Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson?applicationId=" + Guid.NewGuid() + "&password=" + "xx" + "&username=" + "xx");
                }
                catch (WebException ex)
                {
                    // A WebException with no response, such as a connection that could not be
                    // made, is treated as an invalid URL.
                    if (ex.Response.IsNullOrEmpty()) { throw new Exception("Url de Comunicação inválida."); }
                    using (StreamReader sr2 = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        var teste = sr2.ReadToEnd();
                        // An error response passes only if its body contains the marker ERRAUT008.
                        // Exceptions other than WebException are not caught here and reach the
                        // caller unchanged.
                        if (!teste.Contains("ERRAUT008"))
                        {
                            throw new Exception("Url de Comunicação inválida.");
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Replaces the query passed by reference with a descending sort on DataAgendamento, so the
        /// newest schedule comes first. Because OrderByDescending starts a new primary ordering, it
        /// takes the place of any earlier sort.
        /// </summary>
        public static void OnSearching(ref IQueryable<MidClientConfigAgenda> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            searchDefinition = searchDefinition.OrderByDescending(x => x.DataAgendamento);
        }

        /// <summary>
        /// Chamado sempre após efetuar o submitchanges e ainda estiver em escopo transacional
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changeOperation"></param>
        public void OnTransactingChanges(MidClienteConfigDSDomainService context, ChangeOperation changeOperation)
        {
            // Deletes do not go to the ETL step. Inserts and updates pass this entity together
            // with the context's EDM.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
            }
        }
		#endregion


        public void OnAdded()
        {
            // Takes the parent's schedule with the latest date. If the list has no entries,
            // FirstOrDefault returns null and the copy below is skipped.
            MidClientConfigAgenda parMidClientConfigAgenda = this.MidClientConfig.MidClientConfigAgendaList.OrderByDescending(x => x.DataAgendamento).FirstOrDefault();

            if (!parMidClientConfigAgenda.IsNull())
            {
                // Only the code and URL are inherited from that latest schedule; its key and date
                // are not copied.
                this.CodigoAplicacao = parMidClientConfigAgenda.CodigoAplicacao;
                this.UrlComunicacao = parMidClientConfigAgenda.UrlComunicacao;
            }
            // The date is always reset to today, whether or not a previous schedule was found.
            // Today passes the past-date check, but saving still fails if another row already has
            // exactly this value.
            this.DataAgendamento = DateTime.Today;
           

        }
        public void OnAfterAdd()
        {
            // The key is set before OnAdded runs, so the new row already has its own identity. The
            // duplicate-date check in OnSavingChanges relies on that key to exclude the row
            // itself.
            this.IdClientConfigAgenda = System.Guid.NewGuid();
            OnAdded();
        }


        /// <summary>
        /// Deletes pass through with no checks here. The only delete-time work is the audit log in
        /// OnSavingChanges.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

		#region VisualObjectStatePropertys
		
        /// <summary>
        /// This property always returns null and is excluded from both XML and data-contract
        /// serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
	    [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }



		/// <summary>
		/// Each state-rule setter raises PropertyChanged only when the reference changes, and no
		/// validation or data-member event is involved. The other five state-rule properties below
		/// follow the same pattern.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoAplicacaoStateRule
		{
			get
			{
				return _CodigoAplicacaoStateRule;
			}
			set
			{
				if (_CodigoAplicacaoStateRule != value)
				{
					_CodigoAplicacaoStateRule = value;
					RaisePropertyChanged("CodigoAplicacaoStateRule");
				}
			}
		}


		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataAgendamentoStateRule
		{
			get
			{
				return _DataAgendamentoStateRule;
			}
			set
			{
				if (_DataAgendamentoStateRule != value)
				{
					_DataAgendamentoStateRule = value;
					RaisePropertyChanged("DataAgendamentoStateRule");
				}
			}
		}


		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdClientConfigStateRule
		{
			get
			{
				return _IdClientConfigStateRule;
			}
			set
			{
				if (_IdClientConfigStateRule != value)
				{
					_IdClientConfigStateRule = value;
					RaisePropertyChanged("IdClientConfigStateRule");
				}
			}
		}


		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdClientConfigAgendaStateRule
		{
			get
			{
				return _IdClientConfigAgendaStateRule;
			}
			set
			{
				if (_IdClientConfigAgendaStateRule != value)
				{
					_IdClientConfigAgendaStateRule = value;
					RaisePropertyChanged("IdClientConfigAgendaStateRule");
				}
			}
		}


		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdClientConfigFkStateRule
		{
			get
			{
				return _IdClientConfigFkStateRule;
			}
			set
			{
				if (_IdClientConfigFkStateRule != value)
				{
					_IdClientConfigFkStateRule = value;
					RaisePropertyChanged("IdClientConfigFkStateRule");
				}
			}
		}


		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UrlComunicacaoStateRule
		{
			get
			{
				return _UrlComunicacaoStateRule;
			}
			set
			{
				if (_UrlComunicacaoStateRule != value)
				{
					_UrlComunicacaoStateRule = value;
					RaisePropertyChanged("UrlComunicacaoStateRule");
				}
			}
		}
		#endregion
	}
}
