/*
 * Defines the LJV_CTRL record as a serializable domain entity that also roots a small tree:
 * LjvCtrlLog and LjvCaixaCtrl children hang off it by sharing its IdControle, and LjvCaixaCtrl
 * children have children of their own. FillDetails loads those child lists through the domain
 * service, GetFlatEntities flattens the loaded tree into one list, and ResetDetails clears it
 * again. Before saving, AdjustHierarchyForSaving rebuilds parent and child links inside a change
 * set by matching on IdControle. The property setters share one change pattern, and
 * CreateMetaDataMaps ties each property to its LJV_CTRL column.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization.Advanced;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCtrl
{
	/// <summary>
	/// No documentation is available for this class.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_CTRL.ID_CONTROLE", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlCtrlDomainService:LxStatusRegistro];CompositionHierarchy[LjvCtrl,LjvCtrl.LjvCtrlLog,LjvCtrl.LjvCaixaCtrl,LjvCaixaCtrl.LjvCaixaFechamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdControle];ReadOnly[false];Entities[LJV_CTRL:IdControle];SubQueryInfo[];EdmEntityName[LJV_CTRL];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvCtrl")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtlCtrl.LjvCtrl")]
	public class LjvCtrl : Entity
	{
		
		#region Extensibility Method Declarations
		
		/// <summary>
		/// Walks the loaded tree depth first and returns this entity, then every log subtree, then
		/// every cash subtree. Each child contributes its own flattened list, so grandchildren
		/// follow their parent directly. With two logs and one cash child that has one closing
		/// child, the result holds five items in that order.
		/// </summary>
		public virtual List<object> GetFlatEntities()
        {
            // The root is always first, so even an entity with no loaded children yields a
            // one-item list.
            List<object> lstEntities = new List<object>() { this };
		
            // The getter never returns null because it creates an empty list on demand. An
            // unloaded list therefore fails the Count test and adds nothing.
            if (LjvCtrlLogList != null && LjvCtrlLogList.Count() > 0)
            {
                foreach (var value in LjvCtrlLogList)
                {
                    // AddRange keeps each child's own depth-first order, so a child is always
                    // followed by its own descendants.
                    lstEntities.AddRange(value.GetFlatEntities());
                }
            }
		
            // Cash children are appended only after all log subtrees, so callers that rely on
            // position see logs first.
            if (LjvCaixaCtrlList != null && LjvCaixaCtrlList.Count() > 0)
            {
                foreach (var value in LjvCaixaCtrlList)
                {
                    lstEntities.AddRange(value.GetFlatEntities());
                }
            }
		
            return lstEntities;
        }
		
        /// <summary>
        /// Clears the loaded tree from the leaves up: each child first drops its own details, then
        /// the list on this entity is released.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (LjvCtrlLogList != null)
            {
                foreach (var ljvCtrlLog in LjvCtrlLogList)
                {
                    // Children are reset before the list is dropped. Otherwise their own subtrees
                    // would stay attached to objects that are no longer reachable from this
                    // entity.
                    ljvCtrlLog.ResetDetails();
                }
		
                // Setting null raises a property change. The next read of the property then
                // creates a new empty list rather than returning null.
                LjvCtrlLogList = null;
            }
		
            if (LjvCaixaCtrlList != null)
            {
                foreach (var ljvCaixaCtrl in LjvCaixaCtrlList)
                {
                    ljvCaixaCtrl.ResetDetails();
                }
		
                LjvCaixaCtrlList = null;
            }
        }
		
		/// <summary>
		/// Loads child lists for this entity from the domain service. A null viewNames loads every
		/// child type; otherwise only the names it contains are loaded. A take above zero limits
		/// each list to its first page of that size. Lists that already hold items are kept and not
		/// queried again.
		/// </summary>
		public virtual void FillDetails(LjvEtlCtrlDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The name test is an exact match against "LjvCtrlLog", so any other spelling skips
            // the log list.
            if (viewNames == null || viewNames.Contains("LjvCtrlLog"))
            {
                // The caller's search list is deserialized afresh for each child type. This keeps
                // the IdControle filter added for logs out of the cash-child query, which builds
                // its own copy at the same step.
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                // The new search targets the child type by name and adds the condition IdControle
                // == this entity's IdControle, so only this entity's children match.
                var esdLjvCtrlLogs = new EntitySearch(typeof(LjvCtrlLog).Name);
                esdLjvCtrlLogs.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdControle"));
                esdLjvCtrlLogs.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                // The current IdControle is captured at this moment, so it must be set before
                // FillDetails is called for the query to match the right rows.
                esdLjvCtrlLogs.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdControle));
                entitySearch.Add(esdLjvCtrlLogs);
                // The combined filter, the caller's searches plus the key match, is passed to the
                // service as one serialized string.
                var jESLjvCtrlLog = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
                // A list that already has items is left as is, so repeated calls do not refetch or
                // overwrite children assigned earlier.
                if (LjvCtrlLogList == null || LjvCtrlLogList.Count() == 0)
                {
                    // The paged call asks for rows from offset 0, so take = 20 yields at most the
                    // first 20 matching logs.
                    if (take > 0)
                        LjvCtrlLogList = context.GetPagedLjvCtrlLog(jESLjvCtrlLog, 0, take, jEntitySearch).ToArray();
                    else
                        LjvCtrlLogList = context.GetLjvCtrlLogByEntitySearchNoAssociations(jESLjvCtrlLog, jEntitySearch).Select(r => r).ToArray();
                }
            }
		
            // The cash-child block repeats the log-child steps with its own filter. Unlike logs,
            // it also recurses into each loaded child.
            if (viewNames == null || viewNames.Contains("LjvCaixaCtrl"))
            {
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                var esdLjvCaixaCtrls = new EntitySearch(typeof(LjvCaixaCtrl).Name);
                esdLjvCaixaCtrls.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdControle"));
                esdLjvCaixaCtrls.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                esdLjvCaixaCtrls.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdControle));
                entitySearch.Add(esdLjvCaixaCtrls);
                var jESLjvCaixaCtrl = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
                if (LjvCaixaCtrlList == null || LjvCaixaCtrlList.Count() == 0)
                {
                    if (take > 0)
                        LjvCaixaCtrlList = context.GetPagedLjvCaixaCtrl(jESLjvCaixaCtrl, 0, take, jEntitySearch).ToArray();
                    else
                        LjvCaixaCtrlList = context.GetLjvCaixaCtrlByEntitySearchNoAssociations(jESLjvCaixaCtrl, jEntitySearch).Select(r => r).ToArray();
                }
		
                // The recursion passes the caller's original serialized search and not the one
                // with this entity's key added. Each child then appends its own filter for its own
                // children.
                foreach (var ljvCaixaCtrl in LjvCaixaCtrlList)
                {
                    ljvCaixaCtrl.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }
		
		/// <summary>
		/// Rebuilds links in a change set whose entries reached the server without association
		/// data. Child entries with the same IdControle, no parent reference and no associations
		/// are attached to this entity, and their change-set indexes are recorded in both
		/// directions. Returns true if at least one child group was attached.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var flagContinue = false;
		
            // A child counts as unlinked only when its parent reference and both association maps
            // are null. Entries already wired by the change set are left out, so they are not
            // attached twice.
            var ljvCtrlLogListModified = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCtrlLog && ((LjvCtrlLog)e.Entity).LjvCtrl == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCtrlLog)e.Entity).IdControle.Equals(IdControle)).ToList();
            // Children are attached only when this entity has none yet. If a list was already
            // filled, the change-set entries are left untouched.
            if (ljvCtrlLogListModified.Count > 0 && LjvCtrlLogList.Count() == 0)
            {
                LjvCtrlLogList = ljvCtrlLogListModified.Select(e => (LjvCtrlLog)e.Entity).ToList();
                var relatedKeys = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries. For
                // example, with the parent at index 0 and logs at 3 and 5, each log gets LjvCtrl =
                // [0] and the parent gets LjvCtrlLogList = [3, 5].
                var parentEntityKey = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in ljvCtrlLogListModified)
                {
                    // Child indexes are gathered in the order the entries appear in the change
                    // set.
                    relatedKeys.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LjvCtrlLog)childEntity.Entity).LjvCtrl = this;
                    // A fresh map is created for each child. This is sound because the filter
                    // above only selects children whose Associations was null.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Each child gets a single back-reference to its parent under the key
                    // "LjvCtrl".
                    childEntity.Associations.Add("LjvCtrl", new int[] { parentEntityKey});
                }
		
                // The flag stays true once set, so the result reports whether either child group
                // was attached.
                flagContinue = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
			
                // Dictionary.Add throws if the key is already present. The parent's map must
                // therefore not already hold "LjvCtrlLogList" when this runs.
                entity.Associations.Add("LjvCtrlLogList", relatedKeys.ToArray());
            }
		
            // The same matching rule is applied to cash children, again keyed on this entity's
            // IdControle.
            var ljvCaixaCtrlListModified = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaCtrl && ((LjvCaixaCtrl)e.Entity).LjvCtrl == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCaixaCtrl)e.Entity).IdControle.Equals(IdControle)).ToList();
            // As with logs, an already populated cash list disables the matching for this group.
            if (ljvCaixaCtrlListModified.Count > 0 && LjvCaixaCtrlList.Count() == 0)
            {
                LjvCaixaCtrlList = ljvCaixaCtrlListModified.Select(e => (LjvCaixaCtrl)e.Entity).ToList();
                var relatedKeys = new List<int>();
                var parentEntityKey = changeSet.ChangeSetEntries.IndexOf(entity);
                // All cash children share the parent's index computed just above. Each is then
                // asked to link its own children in the same change set, after its back-reference
                // to this entity is set.
                foreach (var childEntity in ljvCaixaCtrlListModified)
                {
                    relatedKeys.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LjvCaixaCtrl)childEntity.Entity).LjvCtrl = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Each cash child is linked to this entity before it adjusts its own children.
                    // Its child links are then built on top of this association.
                    childEntity.Associations.Add("LjvCtrl", new int[] { parentEntityKey});
				
                    ((LjvCaixaCtrl)childEntity.Entity).AdjustHierarchyForSaving(childEntity, changeSet);
                }
		
                // Attaching cash children also makes the method return true, even if no logs were
                // found.
                flagContinue = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
			
                // The cash indexes are stored under their own key, next to any log indexes added
                // earlier in the same call.
                entity.Associations.Add("LjvCaixaCtrlList", relatedKeys.ToArray());
            }
		
            // False means neither child group changed: none matched, or both lists were already
            // populated.
            return flagContinue;
        }
		
		#endregion
				
		#region Entity Members
		
		/// <summary>
		/// Backing field for the store identifier that maps to LJV_CTRL.ID_LOJA.
		/// </summary>
		private int _CodigoLoja;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_LOJA")]
		public int CodigoLoja
		{
			get
			{
				return _CodigoLoja;
			}
			set
			{
				// Setting an equal value does nothing. A real change runs validation first, then
				// raises the changing notice, writes the field and raises the changed notice, so
				// observers see the old value during the changing notice.
				if (_CodigoLoja != value)
				{
					// Validation runs before any notification or assignment, so the field is
					// written only after ValidateProperty returns.
					ValidateProperty("CodigoLoja", value);
					RaiseDataMemberChanging("CodigoLoja");
					_CodigoLoja = value;
					RaiseDataMemberChanged("CodigoLoja");
				}
			}
		}
		
		/// <summary>
		/// Backing field for the control date. Its metadata formats it with the short date pattern
		/// "d".
		/// </summary>
		private DateTime _DataCtrl;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Ctrl", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.DATA_CTRL")]
		public System.DateTime DataCtrl
		{
			get
			{
				return _DataCtrl;
			}
			set
			{
				if (_DataCtrl != value)
				{
					ValidateProperty("DataCtrl", value);
					RaiseDataMemberChanging("DataCtrl");
					_DataCtrl = value;
					RaiseDataMemberChanged("DataCtrl");
				}
			}
		}
		
		/// <summary>
		/// Backing field for the key of this record. Children of both types are matched on this
		/// value when loading and when linking a change set.
		/// </summary>
		private System.Guid _IdControle;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Controle", Description="", Order=2, AutoGenerateField=false, GroupName="")]
		[RoundtripOriginalAttribute()]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_CONTROLE")]
		public System.Guid IdControle
		{
			get
			{
				return _IdControle;
			}
			// The key setter follows the same validate-then-notify pattern as the other data
			// members. Changing it after children were loaded does not update their IdControle.
			set
			{
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}
		
		/// <summary>
		/// Backing field mapped to LJV_CTRL.ID_FILIAL_PFJ.
		/// </summary>
		private int _IdFilialPfj;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// Backing field mapped to LJV_CTRL.ID_GERENTE_LOJA.
		/// </summary>
		private int _IdGerenteLoja;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Gerente Loja", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_GERENTE_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_GERENTE_LOJA")]
		public int IdGerenteLoja
		{
			get
			{
				return _IdGerenteLoja;
			}
			set
			{
				if (_IdGerenteLoja != value)
				{
					ValidateProperty("IdGerenteLoja", value);
					RaiseDataMemberChanging("IdGerenteLoja");
					_IdGerenteLoja = value;
					RaiseDataMemberChanged("IdGerenteLoja");
				}
			}
		}
		
		/// <summary>
		/// Backing field mapped to LJV_CTRL.ID_GPECON.
		/// </summary>
		private int _IdGpecon;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Gpecon", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// Stored as a byte, so values are limited to 0 through 255, in line with the
		/// Precision[3:0] metadata.
		/// </summary>
		private byte _LxStatusOperacao;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Status Operacao", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_OPERACAO")]
		public byte LxStatusOperacao
		{
			get
			{
				return _LxStatusOperacao;
			}
			set
			{
				if (_LxStatusOperacao != value)
				{
					ValidateProperty("LxStatusOperacao", value);
					RaiseDataMemberChanging("LxStatusOperacao");
					_LxStatusOperacao = value;
					RaiseDataMemberChanged("LxStatusOperacao");
				}
			}
		}
		
		/// <summary>
		/// Also a byte in the range 0 to 255. The class metadata names LxStatusRegistro as its
		/// replication key.
		/// </summary>
		private byte _LxStatusRegistro;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember(IsRequired=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Status Registro", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO")]
		public byte LxStatusRegistro
		{
			get
			{
				return _LxStatusRegistro;
			}
			set
			{
				if (_LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		
		/// <summary>
		/// Holds a key that can differ from IdControle. It is not a round-tripped original value
		/// and is not validated.
		/// </summary>
		private System.Guid _TemporaryIdControle;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Controle (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="")]
		public System.Guid TemporaryIdControle
		{
			get
			{
				// While this field is unset, reading it copies the current IdControle. After that
				// first copy, later changes to IdControle no longer show up here unless the field
				// is reset.
				if (_TemporaryIdControle.IsNullOrEmpty()) _TemporaryIdControle = _IdControle;
				return _TemporaryIdControle;
			}
			set
			{
				// Unlike the data members, this setter raises no changing or changed notice and
				// performs no validation.
				if (_TemporaryIdControle != value)
				{
					_TemporaryIdControle = value;
				}
			}
		}
			
		/// <summary>
		/// Holds the cash children. It is marked as an included composition through the
		/// FK_LjvCtrl_LjvCaixaCtrl association on IdControle.
		/// </summary>
		private IEnumerable<LjvCaixaCtrl> _LjvCaixaCtrlList;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember()]
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_LjvCtrl_LjvCaixaCtrl", "IdControle", "IdControle", IsForeignKey=false)]
		public IEnumerable<LjvCaixaCtrl> LjvCaixaCtrlList
		{
			get
			{
				// Reading the property creates and keeps an empty list when none is set, so
				// callers never get null back.
				if (_LjvCaixaCtrlList == null)
					_LjvCaixaCtrlList = new List<LjvCaixaCtrl>();
					
				return _LjvCaixaCtrlList;
			}
			set
			{
				// The reference is compared, not the contents, so assigning the same list object
				// raises no notice. Only a plain property change is raised here, without
				// validation.
				if (_LjvCaixaCtrlList != value)
				{
					_LjvCaixaCtrlList = value;
					RaisePropertyChanged("LjvCaixaCtrlList");
				}
			}
		}
			
		/// <summary>
		/// Holds the log children, linked by the FK_LjvCtrl_LjvCtrlLog association on IdControle.
		/// </summary>
		private IEnumerable<LjvCtrlLog> _LjvCtrlLogList;
		
		/// <summary>
		/// No documentation is available for this property.
		/// </summary>
		[DataMember()]
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_LjvCtrl_LjvCtrlLog", "IdControle", "IdControle", IsForeignKey=false)]
		public IEnumerable<LjvCtrlLog> LjvCtrlLogList
		{
			get
			{
				// Like the cash list, the getter fills in an empty list on first read, which is
				// why the null checks in the methods above never see null.
				if (_LjvCtrlLogList == null)
					_LjvCtrlLogList = new List<LjvCtrlLog>();
					
				return _LjvCtrlLogList;
			}
			set
			{
				if (_LjvCtrlLogList != value)
				{
					_LjvCtrlLogList = value;
					RaisePropertyChanged("LjvCtrlLogList");
				}
			}
		}
		
		#endregion
		#region Metadata Map
		
		/// <summary>
		/// Extends the base maps with an entry for the LJV_CTRL entity set. Each property name
		/// (Source) is tied to its column (Target) under the same EdmKey used in the property
		/// attributes.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
			var metaDataMaps = base.CreateMetaDataMaps();
		
			// An existing map for this entity set is reused, so the property maps below are added
			// to it rather than placed in a second map for the same set.
			var metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CTRL").FirstOrDefault();
			// A new map is created only when the base gave none. It binds to the
			// SolsaDex.BM.LJV_CTRL type with CheckExistence turned off.
			if (metaDataMap == null)
			{
				metaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_CTRL), QualifiedEntitySetName = "SolsaDex.LJV_CTRL" };
				metaDataMaps.Add(metaDataMap);
			}
			// Every entry below is updatable and none is a foreign key.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.ID_LOJA", Source="CodigoLoja", Target="ID_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.DATA_CTRL", Source="DataCtrl", Target="DATA_CTRL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.ID_GPECON", Source="IdGpecon", Target="ID_GPECON", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			// IdControle is the only property marked IsKey, matching the single primary key
			// declared on the class.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.ID_CONTROLE", Source="IdControle", Target="ID_CONTROLE", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.ID_FILIAL_PFJ", Source="IdFilialPfj", Target="ID_FILIAL_PFJ", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.ID_GERENTE_LOJA", Source="IdGerenteLoja", Target="ID_GERENTE_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.LX_STATUS_OPERACAO", Source="LxStatusOperacao", Target="LX_STATUS_OPERACAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_CTRL.LX_STATUS_REGISTRO", Source="LxStatusRegistro", Target="LX_STATUS_REGISTRO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_CTRL", RelationPropertyName="LJV_CTRL" });
			// The returned list contains the base entries together with the LJV_CTRL map populated
			// above.
			return metaDataMaps;
		}
		#endregion
	}
	#pragma warning restore 1591
}
